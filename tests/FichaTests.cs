using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GesFicCom;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The ficha jobs of the Fichas menu, run through the main window.
    /// </summary>
    public class FichaTests
    {
        /// <summary>
        /// Two companies and three ingredients in the catalogues of a new data root.
        /// </summary>
        internal static GestionFichas PrincipalConCatalogos()
        {
            GestionFichas principal = Entorno.Principal();
            ProcessDatos pd = new ProcessDatos();
            Dialogos.Responder(() =>
            {
                pd.guardarEmpresas(new List<Empresa> {
                    new Empresa(false, "Química Sur", "", "B11111111", "C/ Mayor 1", "911111111", "", "sur@q.es", "Ana", "Gerente"),
                    new Empresa(false, "Laboratorio Norte", "", "B22222222", "C/ Real 2", "922222222", "", "norte@l.es", "Luis", "Técnico") },
                    principal.listViewPath, "EMPRESAS.xml");
                pd.guardarIngredientes(new List<Componente_Hoja> {
                    new Componente_Hoja(false, "Peligrosidad 2", "Agua", "7732-18-5", "AQUA", "", "", "", "No clasificado", ""),
                    new Componente_Hoja(false, "Peligrosidad 1", "Metanol", "67-56-1", "", "", "", "", "Acute Tox. 3 H301", ""),
                    new Componente_Hoja(false, "SU3-Telf. 24h", "Perfume", "", "PARFUM", "", "", "", "", "") },
                    principal.listViewPath, "INGREDIENTES.xml");
            });
            principal.Show();
            return principal;
        }

        internal static T Control<T>(Form form, string nombre) where T : Control
        {
            return Dialogos.Campo<T>(form, nombre);
        }

        internal static void Pestana(frmFicha ficha, string pagina)
        {
            Control<TabControl>(ficha, "tabControl1").SelectedTab = Control<TabPage>(ficha, pagina);
        }

        internal static void Menu(GestionFichas principal, string item)
        {
            Dialogos.Evento(principal, "toolStripMenuItem" + item + "_Click");
        }

        internal static void Enlace(frmFicha ficha, string enlace)
        {
            Dialogos.Evento(ficha, enlace + "_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
        }

        /// <summary>
        /// Ticks the named lines of an aux-table picker and accepts it.
        /// </summary>
        internal static Respuesta Marcar(params string[] lineas)
        {
            return Dialogos.Con<frmAuxTables>(f =>
            {
                TreeView arbol = Control<TreeView>(f, "treeViewDatos");
                foreach (string linea in lineas)
                    Nodos(arbol.Nodes).First(n => n.Text == linea).Checked = true;
                Control<Button>(f, "buttonAceptar").PerformClick();
            });
        }

        internal static IEnumerable<TreeNode> Nodos(TreeNodeCollection nodos)
        {
            foreach (TreeNode n in nodos)
            {
                yield return n;
                foreach (TreeNode h in Nodos(n.Nodes)) yield return h;
            }
        }

        /// <summary>
        /// Ticks the rows of a catalogue grid whose given column holds one of the texts, then
        /// presses its Usar button.
        /// </summary>
        internal static void Usar(Form f, Button usar, int columna, params string[] textos)
        {
            DataGridView grid = Control<DataGridView>(f, "dataGridView1");
            foreach (DataGridViewRow row in grid.Rows)
                if (textos.Contains(Convert.ToString(row.Cells[columna].Value)))
                    row.Cells[0].Value = true;
            usar.PerformClick();
        }

        /// <summary>
        /// A new ficha from the main window filled in as its user does, up to the attachment.
        /// </summary>
        internal static frmFicha NuevaRellena(GestionFichas principal, string adjunto)
        {
            Menu(principal, "Nueva");
            frmFicha ficha = (frmFicha)principal.ActiveMdiChild;
            Control<TextBox>(ficha, "textBoxNombre").Text = "Limpiador multiusos";
            Control<TextBox>(ficha, "textBoxRef").Text = "UFI-0001";
            Control<TextBox>(ficha, "textBoxPersona").Text = "Ana";
            Control<TextBox>(ficha, "textBoxAplica").Text = "Limpieza de suelos";
            Control<ComboBox>(ficha, "comboBoxPresent").Text = "Líquido";
            Control<TextBox>(ficha, "textBoxPh").Text = "7";
            Dialogos.Responder(() => Enlace(ficha, "linkLblTipoProd"), Marcar("Detergentes"));
            Dialogos.Responder(() => Enlace(ficha, "linkLblClp"), Marcar("Eye Irrit. 2 H319"));
            Dialogos.Responder(() => Enlace(ficha, "linkLblTipoUsuarioFinal"), Marcar("Profesional"));
            Dialogos.Responder(() => Enlace(ficha, "linkLblRespon"), Dialogos.Con<frmEmpresa>(f => Usar(f, f.buttonUsar, 1, "Química Sur")));
            Dialogos.Responder(() => Enlace(ficha, "linkLblEmpre"), Dialogos.Con<frmEmpresa>(f => Usar(f, f.buttonUsar, 1, "Laboratorio Norte")));
            Pestana(ficha, "tabPage2");
            Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonActualizar_Click"), Dialogos.Con<frmInfoComponente>(f => Usar(f, f.buttonUsar, 3, "Agua", "Metanol")));
            DataGridView grid = Control<DataGridView>(ficha, "dataGridView1");
            grid.Rows[0].Cells[8].Value = "60%";
            grid.Rows[1].Cells[9].Value = "1 - 3%";

            Adjuntar(ficha, adjunto);
            return ficha;
        }

        /// <summary>
        /// Adds an attachment row and browses its file. Mono's grid mishandles its new row when
        /// code moves into it (it adds items twice, or fails when the bound list grows), so the
        /// row is added to the bound list, as the grid's binding does when the user types in the
        /// new row, with the new row switched off meanwhile.
        /// </summary>
        internal static void Adjuntar(frmFicha ficha, string adjunto)
        {
            DataGridView grid = Control<DataGridView>(ficha, "dataGridViewAdjuntos");
            grid.AllowUserToAddRows = false;
            ficha.ficha.adjuntos.Add(new Adjunto_Ficha(false, null, "Etiqueta"));
            Dialogos.Campo<BindingSource>(ficha, "adjuntosBindingSource").ResetBindings(false);
            grid.AllowUserToAddRows = true;
            int fila = ficha.ficha.adjuntos.Count - 1;
            Dialogos.Responder(() => Dialogos.Evento(ficha, "dataGridViewAdjuntos_CellContentClick", new DataGridViewCellEventArgs(3, fila)), Dialogos.Fichero(adjunto));
            Assert.Equal(adjunto, ficha.ficha.adjuntos[fila].path);
        }

        [Fact]
        public void Nueva_vacia_lista_lo_obligatorio_y_rellena_se_guarda_con_estado_0_y_alta_en_pendientes()
        {
            GestionFichas principal = PrincipalConCatalogos();
            Menu(principal, "Nueva");
            Dialogos vacia = Dialogos.Responder(() => Menu(principal, "Guardar"));
            foreach (string campo in new[] { "Nombre", "UFI", "Tipo de Usuario Final", "Tipo de Producto", "Aplicaciones", "Presentación", "Ph", "Composición Cuantitativa", "Empresa Responsable de la Puesta en el Mercado", "Adjuntos" })
                Assert.Contains(vacia.Mensajes, m => m.Contains("\"" + campo + "\" es obligatorio"));
            Assert.Empty(Directory.GetFiles(principal.workPath));
            principal.ActiveMdiChild.Dispose();

            string adjunto = Path.Combine(Entorno.Temporal(), "etiqueta.pdf");
            File.WriteAllText(adjunto, "%PDF");
            frmFicha ficha = NuevaRellena(principal, adjunto);
            string file = Path.Combine(principal.workPath, "limpiador.xml");
            Dialogos guardar = Dialogos.Responder(() => Menu(principal, "Guardar"), Dialogos.Fichero(file));
            Assert.Contains(guardar.Mensajes, m => m.Contains("Ficha Guardada Correctamente."));

            XElement raiz = XDocument.Load(file).Root;
            Assert.Equal("0", raiz.Attribute("STATE").Value);
            Dictionary<string, string> campos = raiz.Descendants("CAMPO").ToDictionary(c => c.Attribute("ETICARGA").Value, c => c.Value);
            Assert.Equal("Limpiador multiusos", campos["..NOMB:"]);
            Assert.Equal("Productos de limpieza\nDetergentes", campos["..TIPR:"]);
            Assert.StartsWith("NOMBRE: Química Sur\nC/ Mayor 1", campos["..ERPM:"]);
            Assert.Equal("B22222222", campos["..CIF2:"]);
            // Sorted by the band, descending: the ranged Metanol before Agua with its own 60%.
            Assert.Equal(new[] { "Metanol", "Agua" }, raiz.Descendants("COMPONENTE").Select(c => c.Attribute("QUIMICA").Value));
            Assert.Equal("60%", raiz.Descendants("COMPONENTE").Last().Attribute("PORCENTAJEFIJO").Value);
            Assert.Equal("\\ADJUNTOS\\etiqueta.pdf", raiz.Descendants("ADJ").Single().Attribute("PATH").Value);
            Assert.True(File.Exists(Path.Combine(principal.workPath, "ADJUNTOS", "etiqueta.pdf")));

            Productos alta = new ProcessDatos().cargarProductos(Path.Combine(principal.printPath, "Pendientes.xml")).Single();
            Assert.Equal(new[] { file, "Nuevo", "Limpiador multiusos", "UFI-0001" }, new[] { alta.path, alta.estado, alta.nombre, alta.reip });
            Assert.True(ficha.IsDisposed);
        }
    }
}
