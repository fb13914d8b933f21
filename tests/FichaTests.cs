/*
 * End-to-end tests that drive the ficha window through the main window's menu and event handlers.
 * Each test starts from a new data root whose catalogues PrincipalConCatalogos fills. It opens a
 * ficha through a menu item and fills it or changes it through its controls. Dialogos answers the
 * pickers, file dialogs and message boxes that open along the way. The test then saves and checks
 * the written XML, the ADJUNTOS and Bajas copies, and the Pendientes.xml register read back
 * through ProcessDatos. The helpers build on each other: NuevaRellena uses Menu, Enlace, Marcar,
 * Usar and Adjuntar; FichaGuardada saves a NuevaRellena ficha; Abrir reopens a saved file under a
 * chosen menu action.
 */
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
            // Entorno.Principal gives a window on a new temporary root. The catalogue folder is
            // created here because the company, ingredient and logo files below are written into
            // it.
            GestionFichas principal = Entorno.Principal();
            Directory.CreateDirectory(principal.listViewPath);
            string logo = Path.Combine(principal.listViewPath, "logo.png");
            // A 4×4 PNG is enough to be a loadable logo. The first company points at it, and one
            // Editar test deletes it to check that the picture stays empty when the file is gone.
            new System.Drawing.Bitmap(4, 4).Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            ProcessDatos pd = new ProcessDatos();
            // The catalogue saves run inside Dialogos.Responder, the same wrapper the tests use
            // for every step that may open a window, and no answer is given for them.
            Dialogos.Responder(() =>
            {
                // The first company has the logo and is picked as Responsable, so its name,
                // address and CIF are checked later. The second company has no logo and is picked
                // through the Empresa link; its CIF is checked as ..CIF2:. Usar matches both
                // companies on column 1.
                pd.guardarEmpresas(new List<Empresa> {
                    new Empresa(false, "Química Sur", logo, "B11111111", "C/ Mayor 1", "911111111", "", "sur@q.es", "Ana", "Gerente"),
                    new Empresa(false, "Laboratorio Norte", "", "B22222222", "C/ Real 2", "922222222", "", "norte@l.es", "Luis", "Técnico") },
                    principal.listViewPath, "EMPRESAS.xml");
                // Agua and Metanol are the ingredients NuevaRellena picks by column 3. Their first
                // field puts them in two groups, and the percentage test expects a different
                // number of band choices for each: 9 for Agua and 2 for Metanol.
                pd.guardarIngredientes(new List<Componente_Hoja> {
                    new Componente_Hoja(false, "Peligrosidad 2", "Agua", "7732-18-5", "AQUA", "", "", "", "No clasificado", ""),
                    new Componente_Hoja(false, "Peligrosidad 1", "Metanol", "67-56-1", "", "", "", "", "Acute Tox. 3 H301", ""),
                    new Componente_Hoja(false, "SU3-Telf. 24h", "Perfume", "", "PARFUM", "", "", "", "", "") },
                    principal.listViewPath, "INGREDIENTES.xml");
            });
            // The window is shown before any menu handler runs, and the tests later read the
            // opened ficha from its ActiveMdiChild.
            principal.Show();
            return principal;
        }

        /// <summary>
        /// A short alias over Dialogos.Campo, which looks a form's control up by its name, so the
        /// tests can reach controls the forms do not expose.
        /// </summary>
        internal static T Control<T>(Form form, string nombre) where T : Control
        {
            return Dialogos.Campo<T>(form, nombre);
        }

        internal static void Pestana(frmFicha ficha, string pagina)
        {
            // The tab is changed through the tab control, the same as a click on the tab. Abrir
            // depends on this so that the composition grid gets filled.
            Control<TabControl>(ficha, "tabControl1").SelectedTab = Control<TabPage>(ficha, pagina);
        }

        internal static void Menu(GestionFichas principal, string item)
        {
            // A menu item is reached through its Click handler name. For example, "Guardar" raises
            // toolStripMenuItemGuardar_Click on the main window.
            Dialogos.Evento(principal, "toolStripMenuItem" + item + "_Click");
        }

        internal static void Enlace(frmFicha ficha, string enlace)
        {
            // The event args carry a null link, so only the handler name decides what runs.
            Dialogos.Evento(ficha, enlace + "_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
        }

        /// <summary>
        /// Ticks the named lines of an aux-table picker and accepts it.
        /// </summary>
        internal static Respuesta Marcar(params string[] lineas)
        {
            // Builds an answer for the frmAuxTables picker. The ticks and the accept happen only
            // when a picker of that type opens inside a Responder call.
            return Dialogos.Con<frmAuxTables>(f =>
            {
                // Nodos walks the whole tree, so a line is found at any depth. First throws when
                // no node has that text, which fails the test instead of ticking nothing. A ticked
                // child such as "Detergentes" is saved together with its parent, as the first test
                // checks.
                TreeView arbol = Control<TreeView>(f, "treeViewDatos");
                foreach (string linea in lineas)
                    Nodos(arbol.Nodes).First(n => n.Text == linea).Checked = true;
                Control<Button>(f, "buttonAceptar").PerformClick();
            });
        }

        /// <summary>
        /// Depth-first walk in pre-order: each node is yielded before its children, and each level
        /// of the tree adds one recursive call.
        /// </summary>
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
            // Column 0 is the tick column. Other cells are compared as text through
            // Convert.ToString, so a null cell becomes "" and matches none of the texts. Rows that
            // do not match keep whatever tick they had.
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
            // Nueva opens a new ficha, and the next line takes it as the active MDI child.
            Menu(principal, "Nueva");
            frmFicha ficha = (frmFicha)principal.ActiveMdiChild;
            // The fields typed below are among those the first test lists as required when saving.
            Control<TextBox>(ficha, "textBoxNombre").Text = "Limpiador multiusos";
            Control<TextBox>(ficha, "textBoxRef").Text = "UFI-0001";
            Control<TextBox>(ficha, "textBoxPersona").Text = "Ana";
            Control<TextBox>(ficha, "textBoxAplica").Text = "Limpieza de suelos";
            Control<ComboBox>(ficha, "comboBoxPresent").Text = "Líquido";
            Control<TextBox>(ficha, "textBoxPh").Text = "7";
            // Each link opens an aux-table picker, and Marcar ticks the named line in it. The
            // chosen type of product, CLP class and end-user type are then checked in the saved
            // file and when the ficha is reopened.
            Dialogos.Responder(() => Enlace(ficha, "linkLblTipoProd"), Marcar("Detergentes"));
            Dialogos.Responder(() => Enlace(ficha, "linkLblClp"), Marcar("Eye Irrit. 2 H319"));
            Dialogos.Responder(() => Enlace(ficha, "linkLblTipoUsuarioFinal"), Marcar("Profesional"));
            // Both company links open frmEmpresa. This one sets the Responsable, whose logo and
            // ..ERPM: text the first test checks; the next link sets the company whose CIF is
            // checked as ..CIF2:.
            Dialogos.Responder(() => Enlace(ficha, "linkLblRespon"), Dialogos.Con<frmEmpresa>(f => Usar(f, f.buttonUsar, 1, "Química Sur")));
            Dialogos.Responder(() => Enlace(ficha, "linkLblEmpre"), Dialogos.Con<frmEmpresa>(f => Usar(f, f.buttonUsar, 1, "Laboratorio Norte")));
            // The composition page is shown before the grid is filled from the ingredient
            // catalogue.
            Pestana(ficha, "tabPage2");
            // Actualizar opens the ingredient catalogue, and Usar ticks Agua and Metanol there by
            // their name column.
            Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonActualizar_Click"), Dialogos.Con<frmInfoComponente>(f => Usar(f, f.buttonUsar, 3, "Agua", "Metanol")));
            DataGridView grid = Control<DataGridView>(ficha, "dataGridView1");
            // Column 8 holds a fixed percentage and column 9 a band. Agua gets a fixed 60% and
            // Metanol the band 1 - 3%. The first test expects Metanol to be saved first because of
            // this.
            grid.Rows[0].Cells[8].Value = "60%";
            grid.Rows[1].Cells[9].Value = "1 - 3%";

            // The attachment is added last, and the helper checks that it reached the ficha's
            // model.
            Adjuntar(ficha, adjunto);
            return ficha;
        }

        /// <summary>
        /// Adds an attachment as its user does: Añadir Adjunto puts the current cell on the new
        /// row's type, picked in its list, and the file is browsed with the row's button.
        /// </summary>
        internal static void Adjuntar(frmFicha ficha, string adjunto)
        {
            DataGridView grid = Control<DataGridView>(ficha, "dataGridViewAdjuntos");
            // Añadir Adjunto leaves the current cell on the new row. The row index is read from it
            // so that the browse click and the check both use that same row.
            Dialogos.Evento(ficha, "buttonAdjuntarFich_Click");
            int fila = grid.CurrentCell.RowIndex;
            // BeginEdit(true) creates the combo box that edits the type cell. Choosing "Etiqueta"
            // in it fills the cell the way a user's pick would.
            grid.BeginEdit(true);
            ((ComboBox)grid.EditingControl).SelectedItem = "Etiqueta";
            // Column 3 is the row's browse button. Its file dialog is answered with the
            // attachment's path.
            Dialogos.Responder(() => Dialogos.Evento(ficha, "dataGridViewAdjuntos_CellContentClick", new DataGridViewCellEventArgs(3, fila)), Dialogos.Fichero(adjunto));
            // The grid row and the ficha's adjuntos list share the same index, so both the type
            // and the path must show up at that row in the model.
            Assert.Equal(new[] { "Etiqueta", adjunto }, new[] { ficha.ficha.adjuntos[fila].tipo, ficha.ficha.adjuntos[fila].path });
        }

        [Fact]
        public void Nueva_vacia_lista_lo_obligatorio_y_rellena_se_guarda_con_estado_0_y_alta_en_pendientes()
        {
            GestionFichas principal = PrincipalConCatalogos();
            Menu(principal, "Nueva");
            // Saving an empty ficha is expected to report every missing field by its quoted label,
            // one per entry in the list below.
            Dialogos vacia = Dialogos.Responder(() => Menu(principal, "Guardar"));
            foreach (string campo in new[] { "Nombre", "UFI", "Tipo de Usuario Final", "Tipo de Producto", "Aplicaciones", "Presentación", "Ph", "Composición Cuantitativa", "Empresa Responsable de la Puesta en el Mercado", "Adjuntos" })
                Assert.Contains(vacia.Mensajes, m => m.Contains("\"" + campo + "\" es obligatorio"));
            // When validation fails, nothing is written to the work folder.
            Assert.Empty(Directory.GetFiles(principal.workPath));
            // The empty ficha is closed, so the next Nueva becomes the active child without it.
            principal.ActiveMdiChild.Dispose();

            // The attachment lives outside the data root, so its copy into the ADJUNTOS folder can
            // be checked later.
            string adjunto = Path.Combine(Entorno.Temporal(), "etiqueta.pdf");
            File.WriteAllText(adjunto, "%PDF");
            frmFicha ficha = NuevaRellena(principal, adjunto);
            // A cancelled file dialog saves and registers nothing, and the ficha stays open.
            Assert.Empty(Dialogos.Responder(() => Menu(principal, "Guardar"), new Respuesta
            {
                Es = f => f.GetType().Name == "DialogForm",
                Hacer = f => f.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick()
            }).Mensajes);
            Assert.False(File.Exists(Path.Combine(principal.printPath, "Pendientes.xml")));
            Assert.False(ficha.IsDisposed);
            string file = Path.Combine(principal.workPath, "limpiador.xml");
            // The second save answers the file dialog with a path in the work folder and is
            // expected to succeed.
            Dialogos guardar = Dialogos.Responder(() => Menu(principal, "Guardar"), Dialogos.Fichero(file));
            Assert.Contains(guardar.Mensajes, m => m.Contains("Ficha Guardada Correctamente."));

            XElement raiz = XDocument.Load(file).Root;
            Assert.Equal("0", raiz.Attribute("STATE").Value);
            // The fields are keyed by their ETICARGA label. ToDictionary throws if the file
            // repeats a label, so this line also checks that each label appears only once.
            Dictionary<string, string> campos = raiz.Descendants("CAMPO").ToDictionary(c => c.Attribute("ETICARGA").Value, c => c.Value);
            Assert.Equal("Limpiador multiusos", campos["..NOMB:"]);
            // A ticked tree line is stored with its parent, the two joined by \n.
            Assert.Equal("Productos de limpieza\nDetergentes", campos["..TIPR:"]);
            Assert.StartsWith("NOMBRE: Química Sur\nC/ Mayor 1", campos["..ERPM:"]);
            // The logo is stored as a bare file name, not as the full path in the catalogue
            // folder.
            Assert.Equal("logo.png", raiz.Descendants("CAMPO").Single(c => c.Attribute("ETICARGA").Value == "..ERPM:").Attribute("LOGO").Value);
            Assert.Equal("B22222222", campos["..CIF2:"]);
            // Sorted by the band, descending: the ranged Metanol before Agua with its own 60%.
            Assert.Equal(new[] { "Metanol", "Agua" }, raiz.Descendants("COMPONENTE").Select(c => c.Attribute("QUIMICA").Value));
            Assert.Equal("60%", raiz.Descendants("COMPONENTE").Last().Attribute("PORCENTAJEFIJO").Value);
            // The attachment path is stored relative to the saved ficha's folder, and the next
            // line checks that the file was copied there.
            Assert.Equal("\\ADJUNTOS\\etiqueta.pdf", raiz.Descendants("ADJ").Single().Attribute("PATH").Value);
            Assert.True(File.Exists(Path.Combine(principal.workPath, "ADJUNTOS", "etiqueta.pdf")));

            // Single requires exactly one register entry. The entry carries the file path, the
            // Nuevo state, the name and the UFI.
            Productos alta = new ProcessDatos().cargarProductos(Path.Combine(principal.printPath, "Pendientes.xml")).Single();
            Assert.Equal(new[] { file, "Nuevo", "Limpiador multiusos", "UFI-0001" }, new[] { alta.path, alta.estado, alta.nombre, alta.reip });
            // A successful save closes the ficha window.
            Assert.True(ficha.IsDisposed);
        }

        [Fact]
        public void Porcentaje_se_elige_en_la_lista_de_su_tipo_y_se_guarda()
        {
            GestionFichas principal = PrincipalConCatalogos();
            // Writes the band list for Metanol's group with two entries, which is why that row
            // offers 2 choices. Agua's row offers the 9 from the shipped table.
            new XDocument(new XElement("PORCENTAJES", new XElement("PORCENTAJE", "0,25 - 1%"), new XElement("PORCENTAJE", "1 - 2,5%")))
                .Save(Path.Combine(principal.auxTablesPath, "TTOXPORCENFICH1.xml"));
            string adjunto = Path.Combine(Entorno.Temporal(), "etiqueta.pdf");
            File.WriteAllText(adjunto, "%PDF");
            frmFicha ficha = NuevaRellena(principal, adjunto);
            Pestana(ficha, "tabPage2");
            DataGridView grid = Control<DataGridView>(ficha, "dataGridView1");
            // A row whose percentages were both cleared is flagged, not saved.
            grid.Rows[0].Cells[8].Value = null;
            grid.Rows[0].Cells[9].Value = null;
            Assert.Contains(Dialogos.Responder(() => Menu(principal, "Guardar")).Mensajes, m => m.Contains("Los porcentajes del campo \"Composición Cuantitativa\" son obligatorios"));

            // Agua (Peligrosidad 2) and Metanol (Peligrosidad 1), each clicked and picked twice.
            foreach (var eleccion in new[] { Tuple.Create(0, "20 - 30%"), Tuple.Create(1, "1 - 2,5%"), Tuple.Create(0, "10 - 20%"), Tuple.Create(1, "0,25 - 1%") })
            {
                // The current cell is moved before CellClick is raised, so the handler works on
                // the cell being edited, as it does for a real click. Each row is picked twice,
                // and only its last pick must be saved: 10 - 20% for Agua, 0,25 - 1% for Metanol.
                grid.CurrentCell = grid.Rows[eleccion.Item1].Cells[9];
                Dialogos.Evento(ficha, "dataGridView1_CellClick", new DataGridViewCellEventArgs(9, eleccion.Item1));
                Assert.True(grid.BeginEdit(true));
                ComboBox combo = (ComboBox)grid.EditingControl;
                Assert.Equal(eleccion.Item1 == 1 ? 2 : 9, combo.Items.Count);
                combo.SelectedItem = eleccion.Item2;
                Assert.True(grid.EndEdit());
            }
            // Picking from the list must not add columns to the grid; each row keeps its 10 cells.
            Assert.Equal(10, grid.Rows[0].Cells.Count);
            string file = Path.Combine(principal.workPath, "limpiador.xml");
            Dialogos.Responder(() => Menu(principal, "Guardar"), Dialogos.Fichero(file));

            // OrderBy makes the check independent of the order the components are saved in.
            Assert.Equal(new[] { "Agua:10 - 20%", "Metanol:0,25 - 1%" }, XDocument.Load(file).Descendants("COMPONENTE")
                .Select(c => c.Attribute("QUIMICA").Value + ":" + c.Attribute("PORCENTAJE").Value).OrderBy(c => c));
        }

        /// <summary>
        /// A filled ficha saved through the main window: its file.
        /// </summary>
        internal static string FichaGuardada(GestionFichas principal)
        {
            // The same as the first test's second save, for tests that start from a saved ficha.
            string adjunto = Path.Combine(Entorno.Temporal(), "etiqueta.pdf");
            File.WriteAllText(adjunto, "%PDF");
            NuevaRellena(principal, adjunto);
            string file = Path.Combine(principal.workPath, "limpiador.xml");
            Dialogos.Responder(() => Menu(principal, "Guardar"), Dialogos.Fichero(file));
            return file;
        }

        internal static frmFicha Abrir(GestionFichas principal, string accion, string file, params Respuesta[] mas)
        {
            // The file dialog answer comes first. Extra answers, such as the frmCopyFicha choices,
            // follow it.
            Dialogos.Responder(() => Menu(principal, accion), new[] { Dialogos.Fichero(file) }.Concat(mas).ToArray());
            frmFicha ficha = (frmFicha)principal.ActiveMdiChild;
            // The user looks at the composition: Mono fills a grid only once its page is shown.
            Pestana(ficha, "tabPage2");
            Pestana(ficha, "tabPage1");
            return ficha;
        }

        private static List<Productos> Registro(GestionFichas principal)
        {
            // Reads the register that the saves append to or replace entries in.
            return new ProcessDatos().cargarProductos(Path.Combine(principal.printPath, "Pendientes.xml"));
        }

        /// <summary>
        /// Writes STATE and MODTYPE straight into the file, so the ficha looks as if it were in
        /// another state when Editar opens it next.
        /// </summary>
        private static void Estado(string file, string estado, string tipo)
        {
            XDocument doc = XDocument.Load(file);
            doc.Root.SetAttributeValue("STATE", estado);
            doc.Root.SetAttributeValue("MODTYPE", tipo);
            doc.Save(file);
        }

        [Fact]
        public void Editar_muestra_cada_campo_y_el_estado_decide_la_accion()
        {
            GestionFichas principal = PrincipalConCatalogos();
            string file = FichaGuardada(principal);

            // With STATE 0, Editar opens the ficha as AÑADIR, with the file path as the window
            // title.
            frmFicha ficha = Abrir(principal, "Editar", file);
            Assert.Equal(file, ficha.Text);
            Assert.Equal(ACTIONS.AÑADIR, ficha.accion);
            Assert.Equal("Limpiador multiusos", Control<TextBox>(ficha, "textBoxNombre").Text);
            Assert.Equal("UFI-0001", Control<TextBox>(ficha, "textBoxRef").Text);
            // The text box shows \r\n between the parent and child lines, while the file stores
            // \n.
            Assert.Equal("Productos de limpieza\r\nDetergentes", Control<TextBox>(ficha, "textBoxTipoProd").Text);
            Assert.Equal("B11111111", Control<TextBox>(ficha, "textBoxCifRespon").Text);
            Assert.NotNull(Control<PictureBox>(ficha, "pictureBoxRespon").Image);
            Assert.Equal("Profesional", Control<TextBox>(ficha, "textBoxTipoUsuarioFinal").Text);
            Assert.Equal(2, ficha.ficha.sustancias.Count);
            Assert.Single(ficha.ficha.adjuntos);
            ficha.Dispose();

            // STATE 1 with an empty MODTYPE opens as MODIFICAR, and with "No Esencial" as
            // MODIFICAR_NO_ESENCIAL. STATE 2 opens as BORRAR, the only case with the first page
            // disabled.
            foreach (var caso in new[] { Tuple.Create("1", "", ACTIONS.MODIFICAR), Tuple.Create("1", "No Esencial", ACTIONS.MODIFICAR_NO_ESENCIAL), Tuple.Create("2", "", ACTIONS.BORRAR) })
            {
                Estado(file, caso.Item1, caso.Item2);
                ficha = Abrir(principal, "Editar", file);
                Assert.Equal(caso.Item3, ficha.accion);
                Assert.Equal(caso.Item3 != ACTIONS.BORRAR, Control<TabPage>(ficha, "tabPage1").Enabled);
                ficha.Dispose();
            }

            // Saving a modification reopened through Editar replaces its register entry.
            Estado(file, "1", "");
            ficha = Abrir(principal, "Editar", file);
            Control<TextBox>(ficha, "textBoxRef").Text = "UFI-0002";
            // No file dialog is answered, because the ficha already has its path. Single on that
            // path checks that the register entry was replaced rather than a second one added. An
            // empty MODTYPE is registered as "Esencial".
            Dialogos.Responder(() => Menu(principal, "Guardar"));
            Productos entrada = Registro(principal).Single(p => p.path == file);
            Assert.Equal(new[] { "Modificado", "Esencial", "UFI-0002" }, new[] { entrada.estado, entrada.tipo_mod, entrada.reip });

            // A company logo whose file is gone leaves its picture empty.
            File.Delete(Path.Combine(principal.listViewPath, "logo.png"));
            // The saved logo name now points at nothing, and the ficha is expected to open with an
            // empty picture.
            Assert.Null(Control<PictureBox>(Abrir(principal, "Editar", file), "pictureBoxRespon").Image);
        }

        [Fact]
        public void Editar_muestra_la_fecha_de_creacion_guardada_y_Guardar_la_conserva()
        {
            GestionFichas principal = PrincipalConCatalogos();
            string file = FichaGuardada(principal);
            XDocument doc = XDocument.Load(file);
            // The creation-date field is changed in the file, so the test can check that the form
            // shows it and that a save keeps it.
            doc.Descendants("CAMPO").Single(c => c.Attribute("ETICARGA").Value == "..FECR:").Value = "12/03/2025";
            doc.Save(file);

            frmFicha ficha = Abrir(principal, "Editar", file);
            Assert.Equal("12/03/2025", Control<MaskedTextBox>(ficha, "maskedTextBoxFechaCrea").Text);
            Dialogos.Responder(() => Menu(principal, "Guardar"));

            Assert.Equal("12/03/2025", XDocument.Load(file).Descendants("CAMPO").Single(c => c.Attribute("ETICARGA").Value == "..FECR:").Value);
            // The register date comes from the saved field, read with the day first.
            Assert.Equal(new DateTime(2025, 3, 12), Registro(principal).Last().fecha);
        }

        [Fact]
        public void Modificar_guarda_la_anterior_en_Bajas_y_registra_la_modificacion()
        {
            GestionFichas principal = PrincipalConCatalogos();
            string file = FichaGuardada(principal);
            string anterior = File.ReadAllText(file);

            frmFicha ficha = Abrir(principal, "Modificar", file);
            // Modificar locks the name and clears the UFI, so a new UFI has to be typed in.
            Assert.False(Control<TextBox>(ficha, "textBoxNombre").Enabled);
            Assert.Equal("", Control<TextBox>(ficha, "textBoxRef").Text);
            Control<TextBox>(ficha, "textBoxRef").Text = "UFI-0002";
            Dialogos.Responder(() => Menu(principal, "Guardar"));

            // Before saving the modification, the previous file is kept byte for byte in the Bajas
            // folder.
            Assert.Equal(anterior, File.ReadAllText(Path.Combine(principal.workPath, "Bajas", "limpiador.xml")));
            XElement raiz = XDocument.Load(file).Root;
            Assert.Equal(new[] { "1", "" }, new[] { raiz.Attribute("STATE").Value, raiz.Attribute("MODTYPE").Value });
            // Single: the register holds one entry, the earlier Nuevo entry having been replaced
            // by the Modificado one.
            Productos entrada = Registro(principal).Single();
            Assert.Equal(new[] { file, "Modificado", "Esencial", "UFI-0002" }, new[] { entrada.path, entrada.estado, entrada.tipo_mod, entrada.reip });
        }

        [Fact]
        public void Modificacion_no_esencial_bloquea_sus_campos_y_se_registra_como_no_esencial()
        {
            GestionFichas principal = PrincipalConCatalogos();
            string file = FichaGuardada(principal);

            frmFicha ficha = Abrir(principal, "ModificarNoEsencial", file);
            // Each locked control is named in the assert message, so a failure shows which one is
            // still enabled.
            foreach (string bloqueado in new[] { "textBoxNombre", "textBoxRef", "textBoxPh", "textBoxSolucion", "buttonActualizar", "buttonEliminar" })
                Assert.False(Dialogos.Campo<Control>(ficha, bloqueado).Enabled, bloqueado);
            Pestana(ficha, "tabPage2");
            ficha.Refresh();
            DataGridView grid = Control<DataGridView>(ficha, "dataGridView1");
            // Both percentage columns are read-only in this mode, so the composition cannot
            // change.
            Assert.True(grid.Columns[8].ReadOnly && grid.Columns[9].ReadOnly);
            Dialogos.Responder(() => Menu(principal, "Guardar"));

            Assert.True(File.Exists(Path.Combine(principal.workPath, "Bajas", "limpiador.xml")));
            Assert.Equal("No Esencial", XDocument.Load(file).Root.Attribute("MODTYPE").Value);
            Productos entrada = Registro(principal).Single();
            Assert.Equal(new[] { "Modificado", "No Esencial" }, new[] { entrada.estado, entrada.tipo_mod });
        }

        [Fact]
        public void Modificacion_en_papel_se_guarda_como_fichero_nuevo_modificado()
        {
            GestionFichas principal = PrincipalConCatalogos();
            string file = FichaGuardada(principal);
            string papel = Path.Combine(principal.workPath, "papel.xml");

            // ModificarPapel asks for a new file name when saving, and the original file keeps
            // STATE 0.
            Abrir(principal, "ModificarPapel", file);
            Dialogos.Responder(() => Menu(principal, "Guardar"), Dialogos.Fichero(papel));

            XElement raiz = XDocument.Load(papel).Root;
            Assert.Equal(new[] { "1", "" }, new[] { raiz.Attribute("STATE").Value, raiz.Attribute("MODTYPE").Value });
            Assert.Equal("0", XDocument.Load(file).Root.Attribute("STATE").Value);
            Productos entrada = Registro(principal).Single(p => p.path == papel);
            Assert.Equal(new[] { "Modificado", "Esencial" }, new[] { entrada.estado, entrada.tipo_mod });
        }

        [Fact]
        public void Copiar_vacia_lo_no_elegido_y_la_identificacion_y_guarda_una_ficha_nueva()
        {
            GestionFichas principal = PrincipalConCatalogos();
            string file = FichaGuardada(principal);
            string copia = Path.Combine(principal.workPath, "copia.xml");

            // frmCopyFicha's check boxes choose which sections are copied. Persona and CLP are
            // unticked here, so those fields come out empty.
            frmFicha ficha = Abrir(principal, "Copiar", file, Dialogos.Con<frmCopyFicha>(f =>
            {
                Control<CheckBox>(f, "checkBoxPersona").Checked = false;
                Control<CheckBox>(f, "checkBoxClp").Checked = false;
                Control<Button>(f, "buttonAceptar").PerformClick();
            }));
            Assert.Equal("", Control<TextBox>(ficha, "textBoxPersona").Text);
            Assert.Equal("", Control<TextBox>(ficha, "textBoxClp").Text);
            // The UFI, the Nsit field and the revision box are empty even though none of them was
            // unticked.
            Assert.Equal("", Control<TextBox>(ficha, "textBoxRef").Text);
            Assert.Equal("", Control<TextBox>(ficha, "textBoxNsit").Text);
            Assert.False(Control<CheckBox>(ficha, "checkBoxRevision").Checked);
            Assert.Equal("Limpiador multiusos", Control<TextBox>(ficha, "textBoxNombre").Text);
            Control<TextBox>(ficha, "textBoxRef").Text = "UFI-0003";
            Dialogos.Responder(() => Menu(principal, "Guardar"), Dialogos.Fichero(copia));

            XElement raiz = XDocument.Load(copia).Root;
            Assert.Equal("0", raiz.Attribute("STATE").Value);
            // The copy is expected to carry no ..PEEF: field but still both components, and to
            // register as Nuevo.
            Assert.DoesNotContain(raiz.Descendants("CAMPO"), c => c.Attribute("ETICARGA").Value == "..PEEF:");
            Assert.Equal(2, raiz.Descendants("COMPONENTE").Count());
            Assert.Equal("Nuevo", Registro(principal).Single(p => p.path == copia).estado);
        }

        [Fact]
        public void Baja_abre_bloqueada_y_guarda_estado_2_con_su_entrada_de_baja()
        {
            GestionFichas principal = PrincipalConCatalogos();
            string file = FichaGuardada(principal);

            frmFicha ficha = Abrir(principal, "Baja", file);
            // Baja disables every tab page, so only saving is left.
            Assert.All(Control<TabControl>(ficha, "tabControl1").TabPages.Cast<TabPage>(), p => Assert.False(p.Enabled));
            Dialogos.Responder(() => Menu(principal, "Guardar"));

            Assert.Equal("2", XDocument.Load(file).Root.Attribute("STATE").Value);
            // Unlike a modification, the Baja entry is added after the ficha's Nuevo entry instead
            // of replacing it.
            Assert.Equal(new[] { "Nuevo", "Baja" }, Registro(principal).Select(p => p.estado));
        }

        [Fact]
        public void Adjuntos_examinar_ver_imagen_y_otro_fichero_y_eliminar_el_marcado()
        {
            GestionFichas principal = PrincipalConCatalogos();
            frmFicha ficha = Abrir(principal, "Editar", FichaGuardada(principal));
            string imagen = Path.Combine(Entorno.Temporal(), "logo.bmp");
            new System.Drawing.Bitmap(6, 6).Save(imagen, System.Drawing.Imaging.ImageFormat.Bmp);
            // Row 0 is the saved PDF and row 1 the bitmap just added.
            Adjuntar(ficha, imagen);

            System.Drawing.Image vista = null;
            // Clicking the path cell of the image row opens frmImagenes with the picture loaded.
            // The same click on the PDF row opens frmPreview.
            Dialogos.Responder(() => Dialogos.Evento(ficha, "dataGridViewAdjuntos_CellContentClick", new DataGridViewCellEventArgs(2, 1)),
                Dialogos.Con<frmImagenes>(f => { vista = f.pictureBox1.Image; f.Close(); }));
            Assert.NotNull(vista);
            Dialogos.Responder(() => Dialogos.Evento(ficha, "dataGridViewAdjuntos_CellContentClick", new DataGridViewCellEventArgs(2, 0)),
                Dialogos.Con<frmPreview>(f => f.Close()));

            // Row 0 is ticked, and deleting it shows no message and leaves only the image
            // attachment.
            Control<DataGridView>(ficha, "dataGridViewAdjuntos").Rows[0].Cells[0].Value = true;
            Assert.Empty(Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonEliminarFich_Click")).Mensajes);

            Assert.Equal(imagen, ficha.ficha.adjuntos.Single().path);
            // With nothing ticked, deleting shows a single message asking for an attachment to be
            // chosen.
            Assert.Contains("Debe seleccionar algún Adjunto", Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonEliminarFich_Click")).Mensajes.Single());
        }

        [Fact]
        public void Composicion_se_ordena_por_familia_y_elimina_solo_los_ingredientes_marcados()
        {
            GestionFichas principal = PrincipalConCatalogos();
            Menu(principal, "Nueva");
            frmFicha ficha = (frmFicha)principal.ActiveMdiChild;
            Pestana(ficha, "tabPage2");
            Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonActualizar_Click"), Dialogos.Con<frmInfoComponente>(f => Usar(f, f.buttonUsar, 3, "Agua", "Metanol")));
            // The families are set straight on the model. A click on header 5 is expected to sort
            // by them, Disolventes before Metanoles, so Agua stays first.
            ficha.ficha.sustancias[0].familia = "Disolventes";
            ficha.ficha.sustancias[1].familia = "Metanoles";
            Dialogos.Evento(ficha, "dataGridView1_ColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(5, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(new[] { "Agua", "Metanol" }, ficha.ficha.sustancias.Select(s => s.quimica));

            DataGridView grid = Control<DataGridView>(ficha, "dataGridView1");
            // Selecting a row is not ticking it: only the tick in column 0 marks a component for
            // deletion.
            grid.Rows[0].Selected = true;
            Assert.Contains("Debe seleccionar algún Componente", Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonEliminar_Click")).Mensajes.Single());
            Assert.Equal(2, ficha.ficha.sustancias.Count);
            grid.Rows[1].Cells[0].Value = true;
            Assert.Empty(Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonEliminar_Click")).Mensajes);
            Assert.Equal(new[] { "Agua" }, ficha.ficha.sustancias.Select(s => s.quimica));
        }

        [Fact]
        public void Adjuntos_la_fila_nueva_dejada_vacia_o_marcada_y_eliminada_no_se_guarda()
        {
            GestionFichas principal = PrincipalConCatalogos();
            string adjunto = Path.Combine(Entorno.Temporal(), "etiqueta.pdf");
            File.WriteAllText(adjunto, "%PDF");
            frmFicha ficha = NuevaRellena(principal, adjunto);
            DataGridView grid = Control<DataGridView>(ficha, "dataGridViewAdjuntos");
            // The new row is made current without being typed into.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[2];
            // Its path cell, still empty, opens nothing.
            Assert.Empty(Dialogos.Responder(() => Dialogos.Evento(ficha, "dataGridViewAdjuntos_CellContentClick", new DataGridViewCellEventArgs(2, grid.CurrentCell.RowIndex))).Mensajes);
            grid.CurrentCell = grid.Rows[0].Cells[2];
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
            int fila = grid.CurrentCell.RowIndex;
            // A click on the tick cell of the new row, then a move within that row, then Eliminar:
            // this removes that row without a message.
            Dialogos.Evento(ficha, "dataGridViewAdjuntos_CellContentClick", new DataGridViewCellEventArgs(0, fila));
            grid.CurrentCell = grid.Rows[fila].Cells[1];
            Assert.Empty(Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonEliminarFich_Click")).Mensajes);
            // The current cell is moved off the new row, so that row is no longer being edited
            // when the ficha is saved.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            string file = Path.Combine(principal.workPath, "limpiador.xml");
            Dialogos.Responder(() => Menu(principal, "Guardar"), Dialogos.Fichero(file));

            // Only the real attachment is saved; the new row, left empty or ticked and deleted, is
            // not.
            Assert.Equal(new[] { "Etiqueta \\ADJUNTOS\\etiqueta.pdf" }, XDocument.Load(file).Descendants("ADJ").Select(a => a.Attribute("TIPO").Value + " " + a.Attribute("PATH").Value));
        }

        [Fact]
        public void Editar_abre_la_imagen_adjunta_guardada_en_la_ficha()
        {
            GestionFichas principal = PrincipalConCatalogos();
            string imagen = Path.Combine(Entorno.Temporal(), "etiqueta.jpg");
            new System.Drawing.Bitmap(6, 6).Save(imagen, System.Drawing.Imaging.ImageFormat.Jpeg);
            NuevaRellena(principal, imagen);
            string file = Path.Combine(principal.workPath, "limpiador.xml");
            Dialogos.Responder(() => Menu(principal, "Guardar"), Dialogos.Fichero(file));

            frmFicha ficha = Abrir(principal, "Editar", file);
            // The model keeps the relative path from the file. The click still opens the copied
            // image, whose 6-pixel width the test checks.
            Assert.Equal("\\ADJUNTOS\\etiqueta.jpg", ficha.ficha.adjuntos.Single().path);
            int ancho = 0;
            Dialogos.Responder(() => Dialogos.Evento(ficha, "dataGridViewAdjuntos_CellContentClick", new DataGridViewCellEventArgs(2, 0)),
                Dialogos.Con<frmImagenes>(f => { ancho = f.pictureBox1.Image.Width; f.Close(); }));
            Assert.Equal(6, ancho);
        }

        [Fact]
        public void Doble_clic_abre_el_editor_de_texto_y_solo_Aceptar_lo_devuelve()
        {
            GestionFichas principal = PrincipalConCatalogos();
            Menu(principal, "Nueva");
            frmFicha ficha = (frmFicha)principal.ActiveMdiChild;
            TextBox nombre = Control<TextBox>(ficha, "textBoxNombre");
            nombre.Text = "Limpiador";

            Dialogos.Responder(() => Dialogos.Evento(ficha, "textBoxNombre_DoubleClick"), Dialogos.Con<frmAuxText>(f =>
            {
                // The editor starts with the box's text and its MaxLength.
                Assert.Equal("Limpiador", f.textBoxValor.Text);
                Assert.Equal(nombre.MaxLength, f.textBoxValor.MaxLength);
                f.textBoxValor.Text = "Limpiador\r\nde suelos";
                Control<Button>(f, "buttonAceptar").PerformClick();
            }));
            // Aceptar writes the edited text to both the text box and the model's ..NOMB: field.
            Assert.Equal("Limpiador\r\nde suelos", nombre.Text);
            Assert.Equal("Limpiador\r\nde suelos", ficha.ficha.datos.Single(d => d.etiquetacarga == "..NOMB:").valor);

            Dialogos.Responder(() => Dialogos.Evento(ficha, "textBoxNombre_DoubleClick"), Dialogos.Con<frmAuxText>(f =>
            {
                f.textBoxValor.Text = "otro";
                Control<Button>(f, "buttonCancelar").PerformClick();
            }));
            // Cancelar leaves the text box as it was.
            Assert.Equal("Limpiador\r\nde suelos", nombre.Text);
        }
    }
}
