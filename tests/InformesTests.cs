/*
 * Tests that drive the main window's Listados menu, the ficha print view and the backup tools,
 * checking both the report text in the viewer and the files written to disk. The listing test
 * seeds the register with four products in different states. For each listing it checks the window
 * title, the report name and which names appear, first on screen and then in the PDF saved under
 * exportPath. One test calls guardarPDF directly and temporarily rewrites ReportAltas.rdlc,
 * restoring it in a finally block. The backup test copies folders with one box unchecked, changes
 * the live files, then restores with another box unchecked.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using GesFicCom;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Listados menu, printing a ficha and the backup tools, run through the main window.
    /// </summary>
    public class InformesTests
    {
        /// <summary>
        /// The report as the viewer shows it: its text box inside the ReportViewer.
        /// </summary>
        private static string Informe(Form form)
        {
            // Single fails the test if the viewer holds zero or several text boxes, so the report
            // text must live in exactly one.
            return Dialogos.Controles(Dialogos.Campo<Control>(form, "reportViewer1")).OfType<TextBox>().Single().Text;
        }

        /// <summary>
        /// The bytes of a PDF as text, with the string escapes of ( and ) undone.
        /// </summary>
        private static string Pdf(string path)
        {
            // PDF string literals escape their parentheses with a backslash, so without this a
            // search for "(Tipo_Mod: ( No Esencial ))" would not match the bytes.
            return Encoding.ASCII.GetString(File.ReadAllBytes(path)).Replace("\\(", "(").Replace("\\)", ")");
        }

        /// <summary>
        /// One name sets path, nombre and reip. For example, "ALTAUNO" gives "ALTAUNO.xml" and
        /// "UFI-ALTAUNO", so a name check also matches the reip text.
        /// </summary>
        private static Productos Producto(string nombre, string estado, string tipo_mod)
        {
            return new Productos { path = nombre + ".xml", nombre = nombre, reip = "UFI-" + nombre, estado = estado, tipo_mod = tipo_mod };
        }

        [Fact]
        public void Listados_muestran_las_entradas_de_su_estado_y_Guardar_PDF_las_deja_en_Export()
        {
            GestionFichas principal = Entorno.Principal();
            principal.Show();
            // Seeds one product per case: Nuevo, Modificado Esencial, Modificado No Esencial and
            // Baja, saved as Pendientes.xml under printPath.
            Dialogos.Responder(() => new ProcessDatos().guardarProductos(new List<Productos> {
                Producto("ALTAUNO", "Nuevo", ""), Producto("MODIFDOS", "Modificado", "Esencial"),
                Producto("NOESENTRES", "Modificado", "No Esencial"), Producto("BAJACUATRO", "Baja", "") },
                "Registro", principal.printPath, "Pendientes.xml", false));
            string[] todos = { "ALTAUNO", "MODIFDOS", "NOESENTRES", "BAJACUATRO" };
            // Each row pairs a menu item with the expected window title, the report name on its
            // first line and the names it must show. Modificaciones takes both Modificado entries
            // whatever their tipo_mod.
            var listados = new[] {
                new { Menu = "Pendientes", Titulo = "Listado de Pendientes", Informe = "ReportPendientes", Nombres = todos },
                new { Menu = "Altas", Titulo = "Listado de Altas", Informe = "ReportAltas", Nombres = new[] { "ALTAUNO" } },
                new { Menu = "Modificaciones", Titulo = "Listado de Modificaciones", Informe = "ReportModificaciones", Nombres = new[] { "MODIFDOS", "NOESENTRES" } },
                new { Menu = "Bajas", Titulo = "Listado de Bajas", Informe = "ReportBajas", Nombres = new[] { "BAJACUATRO" } },
                new { Menu = "Historico", Titulo = "Listado Histórico", Informe = "ReportHistorico", Nombres = todos } };
            foreach (var l in listados)
            {
                Assert.Empty(Dialogos.Responder(() => FichaTests.Menu(principal, l.Menu)).Mensajes);
                frmImprimirProductos frm = (frmImprimirProductos)principal.ActiveMdiChild;
                Assert.Equal(l.Titulo, frm.Text);
                string texto = Informe(frm);
                // Carriage returns are stripped so line endings don't matter, and the report name
                // must be the whole first line.
                Assert.StartsWith(l.Informe + "\n", texto.Replace("\r", ""));
                // Comparing flags over all four names checks absence as well as presence. For
                // Altas the expected sequence is true, false, false, false.
                Assert.Equal(todos.Select(n => l.Nombres.Contains(n)), todos.Select(n => texto.Contains(n)));
                // Disposing the listing keeps the next pass from reading this window as
                // ActiveMdiChild.
                frm.Dispose();

                // Saving must raise exactly one message, the confirmation naming exportPath, which
                // is answered with OK.
                Dialogos guardar = Dialogos.Responder(() => FichaTests.Menu(principal, "Pdf" + l.Menu), Dialogos.Mensaje("Listado guardado en " + principal.exportPath, "OK"));
                Assert.Single(guardar.Mensajes);
                // The PDF is named after the window title, for example "Listado de Altas.PDF".
                string pdf = Pdf(Path.Combine(principal.exportPath, l.Titulo + ".PDF"));
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("(" + l.Informe + ")", pdf);
                Assert.Equal(todos.Select(n => l.Nombres.Contains(n)), todos.Select(n => pdf.Contains(n)));
            }
        }

        [Fact]
        public void GuardarPDF_No_Esencial_toma_el_de_modificaciones_y_un_informe_sin_su_parametro_da_error_sin_PDF()
        {
            // The separator is appended because the PDF path below is built by plain
            // concatenation.
            string dir = Entorno.Temporal() + Path.DirectorySeparatorChar;
            // The state is Nuevo, yet a No Esencial tipo_mod must still select
            // ReportModificaciones. The file takes its name from Text.
            using (frmImprimirProductos frm = new frmImprimirProductos { estado = "Nuevo", tipo_mod = "No Esencial", Text = "Cambio" })
            {
                frm.productos.Add(Producto("CAMBIOETIQ", "Nuevo", "No Esencial"));
                Assert.Empty(Dialogos.Responder(() => frm.guardarPDF(dir)).Mensajes);
                string pdf = Pdf(dir + "Cambio.PDF");
                Assert.Contains("(ReportModificaciones)", pdf);
                Assert.Contains("(Tipo_Mod: ( No Esencial ))", pdf);
                Assert.Contains("CAMBIOETIQ", pdf);
            }

            // The form reads its reports from the exe folder, here the tests' output folder.
            string altas = Path.Combine(Application.StartupPath, "ReportAltas.rdlc");
            // The original bytes are kept so finally can put the report back even when an
            // assertion fails.
            byte[] original = File.ReadAllBytes(altas);
            try
            {
                XDocument sinErpm = XDocument.Load(altas);
                // Matching on LocalName ignores the rdlc namespace, and every ReportParameter
                // named ERPM is removed.
                sinErpm.Descendants().Where(e => e.Name.LocalName == "ReportParameter" && (string)e.Attribute("Name") == "ERPM").Remove();
                sinErpm.Save(altas);
                using (frmImprimirProductos frm = new frmImprimirProductos { estado = "Nuevo", Text = "Sin ERPM" })
                {
                    // The only dialog expected is a message matched by "ERPM", answered with OK.
                    Dialogos error = Dialogos.Responder(() => frm.guardarPDF(dir), Dialogos.Mensaje("ERPM", "OK"));
                    Assert.Single(error.Mensajes);
                    // A failed render must leave no PDF behind.
                    Assert.False(File.Exists(dir + "Sin ERPM.PDF"));
                }
            }
            finally
            {
                File.WriteAllBytes(altas, original);
            }
        }

        [Fact]
        public void Imprimir_ficha_muestra_sus_datos_y_exporta_con_el_nombre_de_su_fichero()
        {
            GestionFichas principal = FichaTests.PrincipalConCatalogos();
            // Opens a saved ficha for editing so the Imprimir menu has a ficha to print.
            FichaTests.Abrir(principal, "Editar", FichaTests.FichaGuardada(principal));

            Assert.Empty(Dialogos.Responder(() => FichaTests.Menu(principal, "Imprimir")).Mensajes);
            frmImprimirFicha frm = (frmImprimirFicha)principal.ActiveMdiChild;
            // The print window is titled with the ficha's file name.
            Assert.Equal("limpiador.xml", frm.Text);
            string texto = Informe(frm);
            foreach (string dato in new[] { "Limpiador multiusos", "UFI-0001", "Metanol", "67-56-1", "Agua", "60%", "Etiqueta", "etiqueta.pdf" })
                Assert.Contains(dato, texto);

            string salida = Path.Combine(Entorno.Temporal(), "exportado.pdf");
            // Set by the dialog handler below, so the test can read the name the save dialog
            // proposes.
            string propuesto = null;
            Respuesta guardar = Dialogos.Fichero(salida);
            Control visor = Dialogos.Campo<Control>(frm, "reportViewer1");
            // Wraps the file-dialog response: it uses the same match, but first records the
            // proposed name, then delegates to save to salida.
            Dialogos.Responder(() => Dialogos.Campo<ToolStripButton>(visor, "exportButton").PerformClick(), new Respuesta
            {
                Es = guardar.Es,
                Hacer = f =>
                {
                    // The first combo box that is not a drop-down list is taken as the editable
                    // file-name box.
                    propuesto = f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text;
                    guardar.Hacer(f);
                }
            });
            // The proposed name is the ficha's file name with a .pdf extension.
            Assert.Equal("limpiador.pdf", propuesto);
            Assert.Contains("(limpiador)", Pdf(salida));
            Assert.Contains("Metanol", Pdf(salida));
        }

        [Fact]
        public void Copia_de_seguridad_guarda_las_carpetas_marcadas_y_restaurar_las_devuelve()
        {
            GestionFichas principal = Entorno.Principal();
            principal.Show();
            string ficha = Path.Combine(principal.workPath, "limpiador.xml");
            string empresas = Path.Combine(principal.listViewPath, "EMPRESAS.xml");
            string registro = Path.Combine(principal.printPath, "Pendientes.xml");
            // The folders are created up front so the file writes below don't fail.
            foreach (string d in new[] { principal.listViewPath, principal.printPath, principal.exportPath })
                Directory.CreateDirectory(d);
            File.WriteAllText(ficha, "ficha");
            File.WriteAllText(empresas, "empresas 1");
            File.WriteAllText(registro, "registro 1");
            File.WriteAllText(Path.Combine(principal.exportPath, "Listado.PDF"), "%PDF");

            string copia = Entorno.Temporal();
            // Backs up with Export unchecked, picks the copy folder and answers the final "Proceso
            // Finalizado." message.
            Dialogos.Responder(() => FichaTests.Menu(principal, "CrearCopia"), Dialogos.Con<frmBackup>(f =>
            {
                Dialogos.Campo<CheckBox>(f, "checkBoxExport").Checked = false;
                Dialogos.Campo<Button>(f, "buttonAceptar").PerformClick();
            }), Dialogos.Carpeta(copia), Dialogos.Mensaje("Proceso Finalizado.", "OK"));
            // The copies land in the subfolders Ficheros, ListView and Print.
            Assert.Equal("ficha", File.ReadAllText(Path.Combine(copia, "Ficheros", "limpiador.xml")));
            Assert.Equal("empresas 1", File.ReadAllText(Path.Combine(copia, "ListView", "EMPRESAS.xml")));
            Assert.Equal("registro 1", File.ReadAllText(Path.Combine(copia, "Print", "Pendientes.xml")));
            // The unchecked Export folder must not be copied.
            Assert.False(Directory.Exists(Path.Combine(copia, "Export")));

            // The live files are changed so the restore can be seen: the ficha is deleted and the
            // other two are rewritten.
            File.Delete(ficha);
            File.WriteAllText(empresas, "empresas 2");
            File.WriteAllText(registro, "registro 2");
            Dialogos.Responder(() => FichaTests.Menu(principal, "RestaurarCopia"), Dialogos.Con<frmBackup>(f =>
            {
                // With Print unchecked, the ficha and EMPRESAS come back from the copy while the
                // register keeps "registro 2".
                Dialogos.Campo<CheckBox>(f, "checkBoxPrint").Checked = false;
                Dialogos.Campo<Button>(f, "buttonAceptar").PerformClick();
            }), Dialogos.Carpeta(copia), Dialogos.Mensaje("Proceso Finalizado.", "OK"));
            Assert.Equal("ficha", File.ReadAllText(ficha));
            Assert.Equal("empresas 1", File.ReadAllText(empresas));
            Assert.Equal("registro 2", File.ReadAllText(registro));
        }
    }
}
