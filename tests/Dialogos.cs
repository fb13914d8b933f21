using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Answers the modal forms (message boxes, file dialogs, the program's own dialogs) that an
    /// action opens, from a WinForms Timer on the calling thread, so no test waits on a dialog.
    /// Each answer is tried on the topmost modal form in turn; a message box that the next answer
    /// does not take is accepted with its first button. Every message box text is kept in
    /// Mensajes. A modal form that no answer takes is cancelled and fails the call.
    /// </summary>
    public class Dialogos
    {
        public List<string> Mensajes = new List<string>();
        private readonly Queue<Func<Form, bool>> respuestas;
        private readonly List<string> sinRespuesta = new List<string>();

        private Dialogos(Func<Form, bool>[] respuestas)
        {
            this.respuestas = new Queue<Func<Form, bool>>(respuestas);
        }

        public static Dialogos Responder(Action accion, params Func<Form, bool>[] respuestas)
        {
            Dialogos d = new Dialogos(respuestas);
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => d.Atender();
                timer.Start();
                accion();
                timer.Stop();
            }
            if (d.sinRespuesta.Count > 0)
                throw new InvalidOperationException("Diálogos sin respuesta: " + string.Join(" | ", d.sinRespuesta) + " | mensajes: " + string.Join(" | ", d.Mensajes));
            if (d.respuestas.Count > 0)
                throw new InvalidOperationException(d.respuestas.Count + " respuestas sin usar; mensajes: " + string.Join(" | ", d.Mensajes));
            return d;
        }

        private bool atendiendo;

        private void Atender()
        {
            if (atendiendo) return;
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (form == null) return;
            atendiendo = true;
            try
            {
                string texto = Texto(form);
                if (texto != null) Mensajes.Add(texto);
                if (respuestas.Count > 0 && respuestas.Peek()(form))
                {
                    respuestas.Dequeue();
                }
                else if (texto != null)
                {
                    form.Controls.OfType<Button>().First().PerformClick();
                }
                else
                {
                    sinRespuesta.Add(form.GetType().Name + " '" + form.Text + "'");
                    form.DialogResult = DialogResult.Cancel;
                }
            }
            finally
            {
                atendiendo = false;
            }
        }

        /// <summary>
        /// The text of a message box, or null for any other form.
        /// </summary>
        public static string Texto(Form form)
        {
            FieldInfo campo = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return campo != null ? form.Text + ": " + campo.GetValue(form) : null;
        }

        public static IEnumerable<Control> Controles(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                yield return c;
                foreach (Control h in Controles(c)) yield return h;
            }
        }

        /// <summary>
        /// Answers a message box whose text holds the given words with the named button
        /// ("OK", "Yes", "No").
        /// </summary>
        public static Func<Form, bool> Mensaje(string contiene, string boton)
        {
            return f =>
            {
                string texto = Texto(f);
                if (texto == null || !texto.Contains(contiene)) return false;
                f.Controls.OfType<Button>().First(b => b.Text == boton).PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Answers an open or save file dialog with the given file.
        /// </summary>
        public static Func<Form, bool> Fichero(string path)
        {
            return f =>
            {
                if (f.GetType().Name != "DialogForm" || !f.Controls.OfType<ComboBox>().Any()) return false;
                foreach (ComboBox c in f.Controls.OfType<ComboBox>().Where(c => c.DropDownStyle != ComboBoxStyle.DropDownList)) c.Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Answers a folder browser dialog with the given folder.
        /// </summary>
        public static Func<Form, bool> Carpeta(string path)
        {
            return f =>
            {
                Control arbol = Controles(f).FirstOrDefault(c => c.GetType().Name == "FolderBrowserTreeView");
                if (arbol == null) return false;
                arbol.GetType().GetProperty("SelectedPath", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(arbol, path, null);
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Answers one of the program's own forms of type T by running the given steps on it.
        /// </summary>
        public static Func<Form, bool> Con<T>(Action<T> pasos) where T : Form
        {
            return f =>
            {
                T form = f as T;
                if (form == null) return false;
                pasos(form);
                return true;
            };
        }

        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }

        /// <summary>
        /// Runs a private event handler of a form or control with empty arguments.
        /// </summary>
        public static void Evento(object objeto, string manejador, EventArgs e = null)
        {
            MethodInfo m = objeto.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            m.Invoke(objeto, new object[] { objeto, e ?? EventArgs.Empty });
        }
    }
}
