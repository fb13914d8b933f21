using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// An answer to a modal form: whether it is the form meant, and what to do on it.
    /// </summary>
    public class Respuesta
    {
        public Func<Form, bool> Es;
        public Action<Form> Hacer;
    }

    /// <summary>
    /// Answers the modal forms (message boxes, file dialogs, the program's own dialogs) that an
    /// action opens, from a WinForms Timer on the calling thread, so no test waits on a dialog.
    /// The answers are taken in order on the topmost modal form; a message box that the next
    /// answer is not meant for is accepted with its first button. Every message box text is kept
    /// in Mensajes. A modal form that no answer is meant for is cancelled and fails the call.
    /// The steps run from the form's message loop (Mono does not tick a Timer again while its
    /// Tick runs), so a dialog they open in turn is answered too.
    /// </summary>
    public class Dialogos
    {
        public List<string> Mensajes = new List<string>();
        private readonly Queue<Respuesta> respuestas;
        private readonly List<string> errores = new List<string>();
        private readonly Dictionary<Form, int> atendidos = new Dictionary<Form, int>();

        private Dialogos(Respuesta[] respuestas)
        {
            this.respuestas = new Queue<Respuesta>(respuestas);
        }

        public static Dialogos Responder(Action accion, params Respuesta[] respuestas)
        {
            Dialogos d = new Dialogos(respuestas);
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) => d.Atender();
                timer.Start();
                accion();
                timer.Stop();
            }
            if (d.errores.Count > 0)
                throw new InvalidOperationException(string.Join(" | ", d.errores) + " | mensajes: " + string.Join(" | ", d.Mensajes));
            if (d.respuestas.Count > 0)
                throw new InvalidOperationException(d.respuestas.Count + " respuestas sin usar; mensajes: " + string.Join(" | ", d.Mensajes));
            return d;
        }

        private void Atender()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (form == null) return;
            if (atendidos.ContainsKey(form))
            {
                // Still open two seconds after its answer: it did not take it.
                if (++atendidos[form] == 40)
                {
                    errores.Add("no se cerró: " + form.GetType().Name + " '" + form.Text + "'");
                    form.DialogResult = DialogResult.Cancel;
                }
                return;
            }
            atendidos[form] = 0;
            string texto = Texto(form);
            if (texto != null) Mensajes.Add(texto);
            Action<Form> hacer;
            if (respuestas.Count > 0 && respuestas.Peek().Es(form))
                hacer = respuestas.Dequeue().Hacer;
            else if (texto != null)
                hacer = f => f.Controls.OfType<Button>().First().PerformClick();
            else
            {
                errores.Add("sin respuesta: " + form.GetType().Name + " '" + form.Text + "'");
                hacer = f => f.DialogResult = DialogResult.Cancel;
            }
            form.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    hacer(form);
                }
                catch (Exception ex)
                {
                    errores.Add(form.GetType().Name + ": " + ex);
                    if (!form.IsDisposed) form.DialogResult = DialogResult.Cancel;
                }
            }));
        }

        /// <summary>
        /// The caption and text of a message box, or null for any other form.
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
        /// A message box whose text holds the given words, answered with the named button
        /// ("OK", "Yes", "No").
        /// </summary>
        public static Respuesta Mensaje(string contiene, string boton)
        {
            return new Respuesta
            {
                Es = f => Texto(f) != null && Texto(f).Contains(contiene),
                Hacer = f => f.Controls.OfType<Button>().First(b => b.Text == boton).PerformClick()
            };
        }

        /// <summary>
        /// An open or save file dialog, answered with the given file.
        /// </summary>
        public static Respuesta Fichero(string path)
        {
            return new Respuesta
            {
                Es = f => f.GetType().Name == "DialogForm" && f.Controls.OfType<Button>().Any(b => b.Text == "Open" || b.Text == "Save"),
                Hacer = f =>
                {
                    foreach (ComboBox c in f.Controls.OfType<ComboBox>().Where(c => c.DropDownStyle != ComboBoxStyle.DropDownList)) c.Text = path;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                }
            };
        }

        /// <summary>
        /// A folder browser dialog, answered with the given folder (handed to the dialog itself:
        /// Mono's folder tree ignores a path it has not listed).
        /// </summary>
        public static Respuesta Carpeta(string path)
        {
            return new Respuesta
            {
                Es = f => Controles(f).Any(c => c.GetType().Name == "FolderBrowserTreeView"),
                Hacer = f =>
                {
                    Control arbol = Controles(f).First(c => c.GetType().Name == "FolderBrowserTreeView");
                    Campo<FolderBrowserDialog>(arbol, "parentDialog").SelectedPath = path;
                    f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
            };
        }

        /// <summary>
        /// One of the program's own forms of type T, answered by the given steps.
        /// </summary>
        public static Respuesta Con<T>(Action<T> pasos) where T : Form
        {
            return new Respuesta { Es = f => f is T, Hacer = f => pasos((T)f) };
        }

        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }

        /// <summary>
        /// Runs a private event handler of a form with the given arguments.
        /// </summary>
        public static void Evento(object objeto, string manejador, EventArgs e = null)
        {
            MethodInfo m = objeto.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            m.Invoke(objeto, new object[] { objeto, e ?? EventArgs.Empty });
        }
    }
}
