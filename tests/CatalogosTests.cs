/*
 * Drives the company and ingredient catalogue forms, the CAS/EC number dialogs and the aux-table
 * pickers of a ficha without a user. Each test sets grid cells or controls, calls the form's event
 * handlers by name through Dialogos.Evento, and passes Respuesta values for the modal dialogs its
 * actions open, listed in the order those actions open them. Results are then read back from the
 * grid, from the messages Dialogos collected, or from EMPRESAS.xml and INGREDIENTES.xml under
 * principal.listViewPath. In the ingredient grid, column 0 is the mark box, 1 the type, 2 the
 * CAS/EC number, 3 the name, 4 the INCI, 5 the family, 6 the CLP and 7 the extra information.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GesFicCom;
using Xunit;
using static Tests.FichaTests;

namespace Tests
{
    /// <summary>
    /// The Catálogos menu (companies, ingredients with their CAS/EC look-up) and the aux-table
    /// pickers of the ficha.
    /// </summary>
    public class CatalogosTests
    {
        /// <summary>
        /// Saves a blank 8x8 PNG at path, creating its folder first, and returns path so a call can
        /// sit inline wherever a logo file is needed.
        /// </summary>
        private static string Png(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Bitmap b = new Bitmap(8, 8)) b.Save(path, ImageFormat.Png);
            return path;
        }

        /// <summary>
        /// Adds blank rows to a catalogue grid through its bound list, with the new row switched off.
        /// </summary>
        private static void Filas<T>(Form f, string lista, string fuente, int n) where T : new()
        {
            DataGridView grid = Control<DataGridView>(f, "dataGridView1");
            grid.AllowUserToAddRows = false;
            // Appended items follow the loaded ones. With the two companies loaded, one call with
            // n = 1 puts the blank company at grid row 2, which the first test then fills.
            for (int i = 0; i < n; i++) Dialogos.Campo<List<T>>(f, lista).Add(new T());
            // A List<T> raises no change events, so the binding source must be reset before the
            // grid shows the added items.
            Dialogos.Campo<BindingSource>(f, fuente).ResetBindings(false);
            grid.AllowUserToAddRows = true;
        }

        /// <summary>
        /// Answers the CAS/EC dialog with a CAS number (cas) or else an EC number.
        /// </summary>
        private static Respuesta Numero(string cas, string ec = null)
        {
            // The Respuesta fills and accepts frmCAS_EC when a catalogue opens it. A number found
            // in the register then also opens frmInfoCAS_EC, which needs Registrada next. An
            // unknown number such as "123456" opens nothing more.
            return Dialogos.Con<frmCAS_EC>(f => Teclear(f, cas, ec));
        }

        private static void Teclear(frmCAS_EC f, string cas, string ec)
        {
            // Only one mask is filled, and cas decides which: Teclear(f, null, "9999999") types
            // into the EC box and checks radioButtonEC.
            if (cas != null) Control<MaskedTextBox>(f, "maskedTextBoxCAS").Text = cas;
            else Control<MaskedTextBox>(f, "maskedTextBoxEC").Text = ec;
            Control<RadioButton>(f, cas != null ? "radioButtonCAS" : "radioButtonEC").Checked = true;
            // The Aceptar handler is called directly rather than through a click, which also works
            // on a form that was never shown, as in the register test.
            Dialogos.Evento(f, "buttonAceptar_Click");
        }

        /// <summary>
        /// Accepts the register's match as offered. In these tests, every number that the register
        /// knows is followed by this answer.
        /// </summary>
        private static readonly Respuesta Registrada = Dialogos.Con<frmInfoCAS_EC>(f => Control<Button>(f, "buttonAceptar").PerformClick());

        private static void Celda(Form f, string manejador, int columna, int fila)
        {
            // DataGridViewCellEventArgs takes the column before the row, so Celda(f, h, 6, 1)
            // means the CLP cell of grid row 1.
            Dialogos.Evento(f, manejador, new DataGridViewCellEventArgs(columna, fila));
        }

        /// <summary>
        /// Type, CAS/EC, name and CLP of a grid row, and whether name and CLP are locked.
        /// </summary>
        private static string[] Fila(Form f, int i)
        {
            // Convert.ToString turns an empty cell into "". The two ReadOnly flags come out as
            // "True" or "False", giving six strings such as { "Mezcla", "67561", "Metanol", clp,
            // "True", "True" }.
            DataGridViewRow fila = Control<DataGridView>(f, "dataGridView1").Rows[i];
            return new[] { 1, 2, 3, 6 }.Select(c => Convert.ToString(fila.Cells[c].Value))
                .Concat(new[] { 3, 6 }.Select(c => fila.Cells[c].ReadOnly.ToString())).ToArray();
        }

        [Fact]
        public void Empresas_alta_con_logo_edicion_baja_y_guardado_se_encuentran_al_reabrir()
        {
            GestionFichas principal = PrincipalConCatalogos();
            // One logo lies outside the data folder and one under its logos subfolder, to compare
            // how each path is stored.
            string fuera = Png(Path.Combine(Entorno.Temporal(), "este.png"));
            string dentro = Png(Path.Combine(principal.listViewPath, "logos", "sur.png"));
            Dialogos.Responder(() => Menu(principal, "Empresas"), Dialogos.Con<frmEmpresa>(f =>
            {
                DataGridView grid = Control<DataGridView>(f, "dataGridView1");
                Filas<Empresa>(f, "empresas", "empresasbindingSource", 1);
                grid.Rows[2].Cells[1].Value = "Pinturas Este";
                grid.Rows[2].Cells[2].Value = "B33333333";
                // Column 10 opens a file dialog. The Fichero answers are used in click order, so
                // the added row 2 gets fuera and row 0 gets dentro.
                Celda(f, "dataGridView1_CellContentClick", 10, 2);
                Celda(f, "dataGridView1_CellContentClick", 10, 0);
                grid.Rows[0].Cells[3].Value = "C/ Nueva 5";
                // Ticking column 0 of row 1 marks that company for buttonEliminar, so only rows 0
                // and 2 are left to save.
                grid.Rows[1].Cells[0].Value = true;
                Dialogos.Evento(f, "buttonEliminar_Click");
                Dialogos.Evento(f, "buttonGuardar_Click");
                Control<Button>(f, "buttonCancelar").PerformClick();
            }), Dialogos.Fichero(fuera), Dialogos.Fichero(dentro));

            XElement[] guardadas = XDocument.Load(Path.Combine(principal.listViewPath, "EMPRESAS.xml")).Root.Elements("EMPRESA").ToArray();
            // The logo inside the data folder is written relative to it (logos\sur.png on
            // Windows), while the one outside keeps its full path.
            Assert.Equal(new[] { Path.Combine("logos", "sur.png"), fuera }, guardadas.Select(e => e.Attribute("LOGO").Value));
            List<Empresa> empresas = null;
            Dialogos.Responder(() => Menu(principal, "Empresas"), Dialogos.Con<frmEmpresa>(f =>
            {
                empresas = Dialogos.Campo<List<Empresa>>(f, "empresas");
                Control<Button>(f, "buttonCancelar").PerformClick();
            }));
            // Row 1 is gone, so the order is row 0 and then the added row. The added row's address
            // was never typed, so it reads back as an empty string.
            Assert.Equal(new[] { "Química Sur", "Pinturas Este" }, empresas.Select(e => e.nombre));
            Assert.Equal(new[] { "C/ Nueva 5", "" }, empresas.Select(e => e.direccion));
            Assert.Equal("B33333333", empresas[1].cif);
            // On reload, the relative LOGO becomes the full path dentro again, and both images are
            // loaded.
            Assert.Equal(new[] { dentro, fuera }, empresas.Select(e => e.logofile));
            Assert.All(empresas, e => Assert.NotNull(e.logo));
        }

        /// <summary>
        /// Types a value into the current cell, as its user does after clicking it.
        /// </summary>
        private static void Escribir(DataGridView grid, string texto)
        {
            // BeginEdit(true) creates the editing control. The typed text reaches the cell only
            // when the edit ends, here when the current cell moves elsewhere.
            grid.BeginEdit(true);
            grid.EditingControl.Text = texto;
        }

        /// <summary>
        /// Puts the current cell on the grid's new row, types a value there unless it is null,
        /// and clicks the next cell of the first row. Returns the row typed in.
        /// </summary>
        private static int FilaNueva(DataGridView grid, int columna, string texto)
        {
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[columna];
            // The index is read while the current cell is still on that row, so the caller can
            // reach the row again.
            int fila = grid.CurrentCell.RowIndex;
            if (texto != null) Escribir(grid, texto);
            // Moving to the next column of row 0 ends the edit and leaves the new row, as a user
            // clicking elsewhere does.
            grid.CurrentCell = grid.Rows[0].Cells[columna + 1];
            return fila;
        }

        [Fact]
        public void Empresas_clic_y_tecleo_editan_la_fila_nueva_rellena_se_guarda_y_la_vacia_se_elimina_o_no_se_guarda()
        {
            GestionFichas principal = PrincipalConCatalogos();
            Dialogos.Responder(() => Menu(principal, "Empresas"), Dialogos.Con<frmEmpresa>(f =>
            {
                DataGridView grid = Control<DataGridView>(f, "dataGridView1");
                // Column 3 of a company row is its address; clicking it and typing changes the
                // first company's address.
                grid.CurrentCell = grid.Rows[0].Cells[3];
                Celda(f, "dataGridView1_CellContentClick", 3, 0);
                Escribir(grid, "C/ Nueva 7");
                FilaNueva(grid, 1, "Pinturas Este");
                // The new row is visited twice with nothing typed. The second visit's row is then
                // marked and deleted, so an empty row is tried both left alone and removed;
                // neither may reach the file.
                FilaNueva(grid, 1, null);
                int vacia = FilaNueva(grid, 1, null);
                grid.CurrentCell = grid.Rows[vacia].Cells[0];
                Celda(f, "dataGridView1_CellContentClick", 0, vacia);
                grid.CurrentCell = grid.Rows[vacia].Cells[1];
                // Eliminar runs with the current cell on the marked empty row.
                Dialogos.Evento(f, "buttonEliminar_Click");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Dialogos.Evento(f, "buttonGuardar_Click");
                Control<Button>(f, "buttonCancelar").PerformClick();
            }));
            XElement[] guardadas = XDocument.Load(Path.Combine(principal.listViewPath, "EMPRESAS.xml")).Root.Elements().ToArray();
            // Only the two loaded companies and the typed one are saved, in that order.
            Assert.Equal(new[] { "Química Sur", "Laboratorio Norte", "Pinturas Este" }, guardadas.Select(e => e.Attribute("NOMBRE").Value));
            Assert.Equal("C/ Nueva 7", guardadas[0].Attribute("DIRECCION").Value);
        }

        [Fact]
        public void Ingredientes_la_fila_nueva_marcada_no_se_guarda_y_la_tecleada_con_CLP_elegido_en_edicion_si()
        {
            GestionFichas principal = PrincipalConCatalogos();
            Dialogos.Responder(() => Menu(principal, "Ingredientes"), Dialogos.Con<frmInfoComponente>(f =>
            {
                DataGridView grid = Control<DataGridView>(f, "dataGridView1");
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
                // Column 0 of the new row is ticked before anything is typed there; that marked
                // empty row must not be saved.
                Celda(f, "dataGridView1_CellContentClick", 0, grid.CurrentCell.RowIndex);
                int fila = FilaNueva(grid, 3, "Glicerina");
                grid.CurrentCell = grid.Rows[fila].Cells[6];
                // The CLP cell is already in edit mode when its click opens the selector, so the
                // picked "No clasificado" has to outlast the open edit.
                grid.BeginEdit(true);
                Celda(f, "dataGridView1_CellClick", 6, fila);
                // Moving to row 0 commits the typed row before Guardar.
                grid.CurrentCell = grid.Rows[0].Cells[4];
                Dialogos.Evento(f, "buttonGuardar_Click");
                Control<Button>(f, "buttonCancelar").PerformClick();
            }), Marcar("No clasificado"));
            List<Componente_Hoja> guardados = new ProcessDatos().cargarIngredientes(Path.Combine(principal.listViewPath, "INGREDIENTES.xml"));
            // Glicerina follows the three loaded ingredients, and the marked row left no entry.
            Assert.Equal(new[] { "Agua", "Metanol", "Perfume", "Glicerina" }, guardados.Select(c => c.quimica));
            Assert.Equal("No clasificado", guardados[3].clp);
        }

        [Fact]
        public void Ingredientes_alta_por_CAS_registrado_cambio_a_uno_nuevo_CLP_por_selector_baja_y_guardado()
        {
            GestionFichas principal = PrincipalConCatalogos();
            var filas = new List<string[]>();
            bool bloqueadoAlCargar = false;
            Dialogos.Responder(() => Menu(principal, "Ingredientes"), Dialogos.Con<frmInfoComponente>(f =>
            {
                DataGridView grid = Control<DataGridView>(f, "dataGridView1");
                // The loaded row 1 has both name and CLP locked.
                bloqueadoAlCargar = grid.Rows[1].Cells[3].ReadOnly && grid.Rows[1].Cells[6].ReadOnly;
                // "123456" is not in the register, so after the number dialog nothing else opens.
                // Name and CLP become editable, which filas[0] shows as "False", "False".
                Celda(f, "dataGridView1_CellClick", 2, 1);
                grid.Rows[1].Cells[3].Value = "Metanol técnico";
                Celda(f, "dataGridView1_CellClick", 6, 1);
                filas.Add(Fila(f, 1));
                Filas<Componente_Hoja>(f, "componentes", "componentesBindingSource", 1);
                // The added row 3 gets "64175", which the register knows: it fills the name Etanol
                // and its CLP, and locks both.
                Celda(f, "dataGridView1_CellClick", 2, 3);
                filas.Add(Fila(f, 3));
                // Row 2 is Perfume; marking and deleting it leaves Agua, Metanol técnico and
                // Etanol.
                grid.Rows[2].Cells[0].Value = true;
                Dialogos.Evento(f, "buttonEliminar_Click");
                Dialogos.Evento(f, "buttonGuardar_Click");
                Control<Button>(f, "buttonCancelar").PerformClick();
            }), Numero("123456"), Marcar("Acute Tox. 4 H302"), Numero("64175"), Registrada);

            Assert.True(bloqueadoAlCargar);
            // A CLP picked in the selector is stored as its group line, a CRLF, then the entry. A
            // CLP from the register is one comma-separated line.
            string etanol = "Flam. Liq. 2 H225, Eye Irrit. 2 H319", h302 = "Toxicidad aguda\r\nAcute Tox. 4 H302";
            Assert.Equal(new[] { "Peligrosidad 2", "123456", "Metanol técnico", h302, "False", "False" }, filas[0]);
            Assert.Equal(new[] { "Peligrosidad 2", "64175", "Etanol", etanol, "True", "True" }, filas[1]);

            List<Componente_Hoja> guardados = new ProcessDatos().cargarIngredientes(Path.Combine(principal.listViewPath, "INGREDIENTES.xml"));
            Assert.Equal(new[] { "Agua", "Metanol técnico", "Etanol" }, guardados.Select(c => c.quimica));
            Assert.Equal(new[] { "No Clasificado", "Peligrosidad 2", "Peligrosidad 2" }, guardados.Select(c => c.tipo));
            Assert.Equal(new[] { "7732-18-5", "123456", "64175" }, guardados.Select(c => c.ncas));
            Assert.Equal(new[] { "No clasificado", h302, etanol }, guardados.Select(c => c.clp));

            // A CLP picked alone is a change that closing asks to save.
            Dialogos.Responder(() => Menu(principal, "Ingredientes"), Dialogos.Con<frmInfoComponente>(f =>
            {
                Celda(f, "dataGridView1_CellClick", 6, 1);
                Control<Button>(f, "buttonCancelar").PerformClick();
            }), Marcar("Eye Irrit. 2 H319"), Dialogos.Mensaje("Guardar los cambios", "Yes"));
            // Only checks that the picked entry is present, not the whole CLP text it joins.
            Assert.Contains("Eye Irrit. 2 H319", new ProcessDatos().cargarIngredientes(Path.Combine(principal.listViewPath, "INGREDIENTES.xml"))[1].clp);
        }

        [Fact]
        public void Ingredientes_se_ordenan_por_familia()
        {
            GestionFichas principal = PrincipalConCatalogos();
            // Row index -1 in column 5 is a click on the family column's header.
            var cabecera = new DataGridViewCellMouseEventArgs(5, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            string orden = null;
            Dialogos.Responder(() => Menu(principal, "Ingredientes"), Dialogos.Con<frmInfoComponente>(f =>
            {
                DataGridView grid = Control<DataGridView>(f, "dataGridView1");
                // Families C, B and A go to rows 0 to 2 (Agua, Metanol, Perfume), so an ascending
                // sort reverses them to "Perfume,Metanol,Agua".
                for (int i = 0; i < 3; i++) grid.Rows[i].Cells[5].Value = "CBA"[i].ToString();
                Dialogos.Evento(f, "dataGridView1_ColumnHeaderMouseClick", cabecera);
                // The grid's new row is skipped, since it holds no ingredient.
                orden = string.Join(",", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[3].Value));
                Control<Button>(f, "buttonCancelar").PerformClick();
            }));
            Assert.Equal("Perfume,Metanol,Agua", orden);
        }

        [Fact]
        public void Tipo_del_ingrediente_por_CAS_o_EC_registrado_mezcla_se_mantiene_y_CLP_bloqueada_no_abre_selector()
        {
            GestionFichas principal = PrincipalConCatalogos();
            var filas = new List<string[]>();
            Dialogos.Responder(() => Menu(principal, "Ingredientes"), Dialogos.Con<frmInfoComponente>(f =>
            {
                DataGridView grid = Control<DataGridView>(f, "dataGridView1");
                // Three blank rows become rows 3, 4 and 5. Row 3 is typed as "Mezcla" first, to
                // see the lookup keep that type.
                Filas<Componente_Hoja>(f, "componentes", "componentesBindingSource", 3);
                grid.Rows[3].Cells[1].Value = "Mezcla";
                // Each click opens a number dialog, answered in turn with CAS 67561, CAS 7732185
                // and EC 2006596, each found and accepted with Registrada.
                for (int i = 3; i < 6; i++) Celda(f, "dataGridView1_CellClick", 2, i);
                // Row 4's CLP was locked by the register, so no selector may open. No Marcar is
                // queued for it; the next answer is the save question on closing.
                Celda(f, "dataGridView1_CellClick", 6, 4);
                for (int i = 3; i < 6; i++) filas.Add(Fila(f, i));
                Control<Button>(f, "buttonCancelar").PerformClick();
            }), Numero("67561"), Registrada, Numero("7732185"), Registrada, Numero(null, "2006596"), Registrada, Dialogos.Mensaje("Guardar los cambios", "No"));

            string metanol = "Flam. Liq. 2 H225, Acute Tox. 3 H301, Acute Tox. 3 H311, Acute Tox. 3 H331, STOT SE 1 H370";
            Assert.Equal(new[] { "Mezcla", "67561", "Metanol", metanol, "True", "True" }, filas[0]);
            // The CAS typed as "7732185" stays without dashes in the cell.
            Assert.Equal(new[] { "No Clasificado", "7732185", "Agua", "No clasificado", "True", "True" }, filas[1]);
            // The EC typed as "2006596" is shown through its mask as "200-659-6". Found by EC, the
            // name is locked but the CLP stays editable.
            Assert.Equal(new[] { "Peligrosidad 1", "200-659-6", "Metanol", metanol, "True", "False" }, filas[2]);
        }

        [Fact]
        public void Ingredientes_buscar_por_cada_campo_y_al_salir_del_buscador_vuelve_la_lista()
        {
            GestionFichas principal = PrincipalConCatalogos();
            var encontrados = new List<string>();
            bool[] botones = null;
            Dialogos.Responder(() => Menu(principal, "Ingredientes"), Dialogos.Con<frmInfoComponente>(f =>
            {
                DataGridView grid = Control<DataGridView>(f, "dataGridView1");
                grid.Rows[2].Cells[7].Value = "Fragancia cítrica";
                Control<CheckBox>(f, "checkBoxSearch").Checked = true;
                // While the search box is ticked, Agregar, Eliminar and the grid's new row are all
                // off.
                botones = new[] { Control<Button>(f, "buttonAgregar").Enabled, Control<Button>(f, "buttonEliminar").Enabled, grid.AllowUserToAddRows };
                // Each pair picks the field to search and the text. "77" matches Agua's 7732-18-5,
                // "cítrica" matches the information just put on Perfume, and a single space brings
                // back all three ingredients.
                foreach (var b in new[] { Tuple.Create("radioButtonTipo", "Peligrosidad 1"), Tuple.Create("radioButtonCasEc", "77"),
                    Tuple.Create("radioButtonDeno", "Perf"), Tuple.Create("radioButtonClasCLP", "No clasificado"),
                    Tuple.Create("radioButtonInfoAdic", "cítrica"), Tuple.Create("radioButtonDeno", " ") })
                {
                    Control<RadioButton>(f, b.Item1).Checked = true;
                    Control<ComboBox>(f, "comboBoxSearch").Text = b.Item2;
                    Dialogos.Evento(f, "buttonBuscar_Click");
                    // The grid has no new row during a search, so each entry lists only the
                    // matching names.
                    encontrados.Add(string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value)));
                }
                Control<CheckBox>(f, "checkBoxSearch").Checked = false;
                // After leaving the search there are 4 rows: the three ingredients plus the new
                // row again.
                encontrados.Add(grid.Rows.Count + " " + Control<Button>(f, "buttonAgregar").Enabled);
                Control<Button>(f, "buttonCancelar").PerformClick();
            }));
            Assert.Equal(new[] { false, false, false }, botones);
            Assert.Equal(new[] { "Metanol", "Agua", "Perfume", "Agua", "Perfume", "Agua,Metanol,Perfume", "4 True" }, encontrados);
        }

        [Fact]
        public void Catalogos_eliminar_sin_marcar_avisa_y_al_cerrar_con_una_celda_editada_guarda_solo_si_se_acepta()
        {
            GestionFichas principal = PrincipalConCatalogos();
            // For each catalogue the tuple gives the menu entry, the file, the attribute read from
            // its first element, that attribute's grid column (CIF 2, INCI 4) and its loaded
            // value.
            foreach (var c in new[] { Tuple.Create("Empresas", "EMPRESAS.xml", "CIF", 2, "B11111111"), Tuple.Create("Ingredientes", "INGREDIENTES.xml", "INCI", 4, "AQUA") })
                foreach (string respuesta in new[] { "No", "Yes" })
                {
                    // Con<Form> is used because the two catalogues open different form types.
                    Dialogos d = Dialogos.Responder(() => Menu(principal, c.Item1), Dialogos.Con<Form>(f =>
                    {
                        DataGridView grid = Control<DataGridView>(f, "dataGridView1");
                        grid.CurrentCell = grid.Rows[0].Cells[c.Item4];
                        grid.BeginEdit(false);
                        // The answer itself is typed as the new value, so the file holds "Yes"
                        // only after the Yes run saves. The No run comes first and must leave
                        // B11111111 or AQUA.
                        grid.EditingControl.Text = respuesta;
                        grid.EndEdit();
                        // Nothing is marked, so Eliminar must only warn.
                        Dialogos.Evento(f, "buttonEliminar_Click");
                        Control<Button>(f, "buttonCancelar").PerformClick();
                    }), Dialogos.Mensaje("Guardar los cambios", respuesta));
                    Assert.Contains(d.Mensajes, m => m.Contains("Debe seleccionar alg"));
                    Assert.Equal(respuesta == "Yes" ? "Yes" : c.Item5, XDocument.Load(Path.Combine(principal.listViewPath, c.Item2)).Root.Elements().First().Attribute(c.Item3).Value);
                }
        }

        [Fact]
        public void Ingrediente_de_telefono_24h_en_una_ficha_solo_con_usuario_final_Industrial()
        {
            GestionFichas principal = PrincipalConCatalogos();
            Menu(principal, "Nueva");
            frmFicha ficha = (frmFicha)principal.ActiveMdiChild;
            Pestana(ficha, "tabPage2");
            TextBox usuario = Control<TextBox>(ficha, "textBoxTipoUsuarioFinal");
            // The user type decides whether Actualizar accepts Perfume, the ingredient whose type
            // is the 24-hour phone one.
            usuario.Text = "Profesional";
            Dialogos profesional = Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonActualizar_Click"),
                Dialogos.Con<frmInfoComponente>(f => Usar(f, f.buttonUsar, 3, "Agua", "Perfume")));
            // With "Profesional", Perfume is refused with that message and only Agua is added, its
            // CAS stored with a "CAS:" prefix.
            Assert.Contains(profesional.Mensajes, m => m.Contains("sólo es válido si la mezcla es para uso exclusivo industrial"));
            Assert.Equal(new[] { "Agua" }, ficha.ficha.sustancias.Select(s => s.quimica));
            Assert.Equal("CAS:7732-18-5", ficha.ficha.sustancias[0].ncas);

            // The trailing CRLF still counts as Industrial.
            usuario.Text = "Industrial\r\n";
            Dialogos industrial = Dialogos.Responder(() => Dialogos.Evento(ficha, "buttonActualizar_Click"),
                Dialogos.Con<frmInfoComponente>(f => Usar(f, f.buttonUsar, 3, "Perfume")));
            // This time the contact message appears without the refusal, and Perfume is added as
            // "SU3-Telf. 24h".
            Assert.Contains(industrial.Mensajes, m => m.Contains("Debe contactar con el INTFC") && !m.Contains("sólo es válido"));
            Assert.Equal(new[] { "Agua", "Perfume" }, ficha.ficha.sustancias.Select(s => s.quimica));
            Assert.Equal("SU3-Telf. 24h", ficha.ficha.sustancias[1].tipo);
        }

        [Fact]
        public void Registro_CAS_EC_busca_sin_guiones_y_un_numero_desconocido_vuelve_tal_cual_sin_seleccionar()
        {
            // Flattens a register entry to selected|ec|cas|name|clp for comparison.
            Func<Componente_Cas_Ec, string> texto = c => string.Join("|", c.selected, c.ec, c.cas, c.quimica, c.clp);
            frmInfoCAS_EC info = new frmInfoCAS_EC();
            string aux = Entorno.Base + "AuxTables";
            // "7732185" without dashes finds the entry stored as 7732-18-5, and the last argument
            // shows up as selected.
            info.CargaComponentes(aux, "TTOXCAS.xml", "7732185", null, true);
            Assert.Equal("True||7732-18-5|Agua|No clasificado", texto(info.componentes.Single()));
            info.CargaComponentes(aux, "TTOXEC.xml", null, "200-578-6", false);
            Assert.Equal("False|200-578-6||Etanol|Flam. Liq. 2 H225, Eye Irrit. 2 H319", texto(info.componentes.Single()));
            info.CargaComponentes(aux, "TTOXCAS.xml", "1234567", null, true);
            Assert.Empty(info.componentes);

            frmCAS_EC cas = new frmCAS_EC(), ec = new frmCAS_EC();
            // These forms are never shown. Numbers not in the register come back as typed,
            // unselected and with no name or CLP; the EC number is formatted by its mask as
            // 999-999-9.
            Teclear(cas, "1234567", null);
            Teclear(ec, null, "9999999");
            Assert.Equal(DialogResult.OK, cas.DialogResult);
            Assert.Equal("False||1234567||", texto(cas.selectComponente));
            Assert.Equal("False|999-999-9|||", texto(ec.selectComponente));
        }

        [Fact]
        public void Enlaces_de_la_ficha_abren_su_tabla_marcan_lo_escrito_y_devuelven_lo_marcado()
        {
            GestionFichas principal = Entorno.Principal();
            principal.Show();
            Menu(principal, "Nueva");
            frmFicha ficha = (frmFicha)principal.ActiveMdiChild;
            // Link, text box, title, its lines, and the lines that ticking one more node adds,
            // which sort before them.
            string[][] casos =
            {
                new[] { "linkLblTipoProd", "textBoxTipoProd", "Tipo de Producto", "Productos de limpieza\r\nLejías", "Pinturas y barnices\r\nBarnices" },
                new[] { "linkLblCrd", "textBoxCrd", "Clasificación Según Directiva EC 1999/45", "Xn - Nocivo", "C - Corrosivo" },
                new[] { "linkLblClp", "textBoxClp", "Clasificación Según CLP", "Toxicidad aguda\r\nAcute Tox. 3 H301", "Lesiones oculares graves o irritación ocular\r\nEye Irrit. 2 H319" },
                new[] { "linkLblTipoUsuarioFinal", "textBoxTipoUsuarioFinal", "Tipo de Usuario Final", "Profesional", "Industrial" },
                new[] { "linkLblPictogramas", "textBoxPictogramas", "Pictogramas", "GHS05 Corrosión", "GHS02 Llama" },
                new[] { "linkLblSPeligro", "textBoxPeligro", "Indicaciones de Peligro", "H301 Tóxico en caso de ingestión.", "H225 Líquido y vapores muy inflamables." },
                new[] { "linkLblSPrecaucion", "textBoxPrecaucion", "Indicaciones de Precaución", "P280 Llevar guantes y gafas de protección.", "P102 Mantener fuera del alcance de los niños." },
            };
            foreach (string[] caso in casos)
            {
                TextBox caja = Control<TextBox>(ficha, caso[1]);
                // The box is preset with lines that the picker must show as ticked.
                caja.Text = caso[3];
                string titulo = null;
                string[] marcadas = null;
                Dialogos.Responder(() => Enlace(ficha, caso[0]), Dialogos.Con<frmAuxTables>(f =>
                {
                    titulo = f.Text;
                    List<TreeNode> nodos = Nodos(Control<TreeView>(f, "treeViewDatos").Nodes).ToList();
                    marcadas = nodos.Where(n => n.Checked).Select(n => n.Text).ToArray();
                    // The node to tick is named by the last line of caso[4]: "Barnices" from
                    // "Pinturas y barnices\r\nBarnices". For a one-line value LastIndexOf gives
                    // -1, so the whole text, such as "C - Corrosivo", is used.
                    nodos.First(n => n.Text == caso[4].Substring(caso[4].LastIndexOf('\n') + 1)).Checked = true;
                    Control<Button>(f, "buttonAceptar").PerformClick();
                }));
                Assert.Equal(caso[2], titulo);
                // Ticked nodes, in tree order, match the box's lines, group line included, for
                // example "Productos de limpieza" then "Lejías".
                Assert.Equal(caso[3].Split(new[] { "\r\n" }, StringSplitOptions.None), marcadas);
                // For the first case the box ends as "Pinturas y barnices\r\nBarnices\r\nProductos
                // de limpieza\r\nLejías"; ticking only the leaf also brings in its group line.
                Assert.Equal(caso[4] + "\r\n" + caso[3], caja.Text);
            }
        }
    }
}
