/*
 * Event handlers and helpers for the toxicological sheet form. They remove ticked rows from the
 * attachments grid through its binding source, check the required fields and composition rows,
 * save the ficha and record it in Pendientes.xml under printPath, and fill combo cells from XML
 * tables under auxTablesPath. GuardarValid is the save entry point: it picks the target file from
 * accion, calls Guardar to write the ficha, then GuardarRegistro to update the pending list, and
 * closes the form on success; it runs no Validar check itself. ProcesarEtiqueta keeps ficha.datos
 * in step with edited controls, and the shared isChange flag is set by edits and cleared by
 * Guardar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GesFicCom.Properties;

namespace GesFicCom
{
    public partial class frmFicha : Form
    {
        #region FUNCIONES

        /// <summary>
        /// Seleccionar Fecha de Envío
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monthCalendarAcuse_DateSelected(object sender, DateRangeEventArgs e)
        {
            // SelectionRange.Start is the first selected day, and ToShortDateString formats it in
            // the current culture's short date pattern, which the masked box must accept. The
            // calendar is hidden again and focus returns to its button, so the picker behaves like
            // a drop-down.
            maskedTextBoxFechaAcuse.Text = this.monthCalendarAcuse.SelectionRange.Start.ToShortDateString();
            this.monthCalendarAcuse.Visible = false;
            this.buttonCalendarAcuse.Focus();
        }

        /// <summary>
        /// Creación del botón de Adjuntos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewAdjuntos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // drawing for the DataGridViewButtonCell
            if (e.ColumnIndex == (int)COLUMN_INDEX_ADJUNTOS.Examinar && e.RowIndex >= 0)
            {
                // set the default paint style position and clip bounderies
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);

                // Only cells of the Examinar column in data rows get here; RowIndex is -1 for the
                // header row, which keeps its default look. The cell is painted normally first so
                // the border and background stay, and the icon is drawn over it. Setting Handled
                // afterwards stops the grid painting the cell again over the image.
                DataGridViewButtonCell buttonCell =
                (dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Examinar] as DataGridViewButtonCell);

                // show tooltip on the button in each cell
                buttonCell.ToolTipText = "Seleccionar Adjunto";

                // draw button image in each row cells
                e.Graphics.DrawImage(Resources.search, e.CellBounds.Left + 3, e.CellBounds.Top + 3, 16, 16);

                // stop the default paint
                e.Handled = true;
            }
        }

        /// <summary>
        /// Asociar el Click del Botón a la Acción de Click del Formulario General
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdjuntarFich_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows.Count - 1 picks the grid's last row and puts the current cell in its Tipo
                // column. With no rows the index is -1 and the indexer throws; the exception is
                // only written to the console and the click does nothing.
                dataGridViewAdjuntos.CurrentCell = dataGridViewAdjuntos.Rows[dataGridViewAdjuntos.Rows.Count - 1].Cells[(int)COLUMN_INDEX_ADJUNTOS.Tipo];
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Main: " + ex.Message);
            }
        }

        /// <summary>
        /// Eliminar las Líneas Adjuntos Marcadas de la Ficha
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEliminarFich_Click(object sender, EventArgs e)
        {
            // Set when at least one row is ticked. It decides whether the warning below is shown.
            bool valid = false;
            // No cell stays current while rows go: Mono moves the current cell of a row it
            // removes to the next row, the new row after the last one, whose item it then adds
            // while the removed row is still in the grid.
            dataGridViewAdjuntos.CurrentCell = null;
            // Only the ticked rows are selected below, so a row selected by a click is not
            // removed.
            dataGridViewAdjuntos.ClearSelection();
            // Each data row's SELECTED check cell decides whether that row is selected for
            // removal.
            DataGridViewCheckBoxCell checkBoxCell;
            foreach (DataGridViewRow Row in dataGridViewAdjuntos.Rows)
            {
                // Mono keeps the new row's check cell null whatever is written to it.
                if (Row.IsNewRow) continue;
                checkBoxCell = (DataGridViewCheckBoxCell)Row.Cells[SELECTED];
                if (checkBoxCell.Value == null)
                {
                    // An unset check cell is written as false, so the ToString comparison below
                    // never runs on null.
                    checkBoxCell.Value = false;
                }
                // A ticked bool value prints as "True"; any other value, including false, leaves
                // the row unselected.
                if (checkBoxCell.Value.ToString() == "True")
                {
                    Row.Selected = true;
                    valid = true;
                }
            }

            // SelectedRows now holds exactly the ticked rows. Each removal marks the form as
            // changed, so isChange stays false when nothing was ticked.
            foreach (DataGridViewRow DR in dataGridViewAdjuntos.SelectedRows)
            {
                this.isChange = true;
                // The item goes through the binding source: Mono's grid keeps it in the list.
                this.adjuntosBindingSource.Remove(DR.DataBoundItem);
            }

            // The warning shows only when no row was checked, and then no row was removed.
            if (!valid)
            {
                MessageBox.Show("Debe seleccionar algún Adjunto", "Gestión de Elementos Adjuntos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Redibujado del Grid con el marcado de la selección
        /// </summary>
        /// <param name="dtg"></param>
        private void Redibujar(DataGridView dtg)
        {
            // Uses the same tick test as buttonEliminarFich_Click: ticked rows turn MistyRose and
            // every other data row turns White. Unset check cells are written as false on the way,
            // so after one call every existing row holds a bool.
            DataGridViewCheckBoxCell checkBoxCell;

            foreach (DataGridViewRow Row in dtg.Rows)
            {
                // Mono keeps the new row's check cell null whatever is written to it.
                if (Row.IsNewRow) continue;
                checkBoxCell = (DataGridViewCheckBoxCell)Row.Cells[SELECTED];
                if (checkBoxCell.Value == null)
                {
                    checkBoxCell.Value = false;
                }
                if (checkBoxCell.Value.ToString() == "True")
                {
                    Row.DefaultCellStyle.BackColor = Color.MistyRose;
                }
                else
                {
                    Row.DefaultCellStyle.BackColor = Color.White;
                }
            }

            // Refresh repaints the grid at once, so the new row colours show without waiting for
            // the next paint.
            dtg.Refresh();
        }

        /// <summary>
        /// Tratamiento de 0 - 0.1% - 0.1 - 1% - etc...
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private string Trata_Rango(double valor)
        {
            // Maps a percentage to a band label. Each band includes its lower bound and excludes
            // its upper bound. For example, 50 gives "50 - 75%", 9.99 gives "3 - 10%" and 0.5
            // gives "0,1 - 1%". Values of 100 or more still give "75 - 100%", and negative values
            // give "0 - 0,1%". NaN fails every comparison, so it returns the empty string.
            string resultado = string.Empty;
            try
            {
                if (valor >= 75)
                {
                    resultado = "75 - 100%";
                }
                else
                    if (75 > valor && valor >= 50)
                    {
                        resultado = "50 - 75%";
                    }
                    else
                        if (50 > valor && valor >= 30)
                        {
                            resultado = "30 - 50%";
                        }
                        else
                            if (30 > valor && valor >= 20)
                            {
                                resultado = "20 - 30%";
                            }
                            else
                                if (20 > valor && valor >= 10)
                                {
                                    resultado = "10 - 20%";
                                }
                                else
                                    if (10 > valor && valor >= 3)
                                    {
                                        resultado = "3 - 10%";
                                    }
                                    else
                                        if (3 > valor && valor >= 1)
                                        {
                                            resultado = "1 - 3%";
                                        }
                                        else
                                            if (1 > valor && valor >= 0.1)
                                            {
                                                // The labels use a comma as the decimal separator,
                                                // whatever the current culture is.
                                                resultado = "0,1 - 1%";
                                            }
                                            else
                                                if (valor < 0.1)
                                                {
                                                    resultado = "0 - 0,1%";
                                                }

                return resultado;
            }
            catch
            {
                return resultado;
            }
        }

        public void ProcesarEtiqueta(int orden, string valor, string logo, string etiqueta, string descripcion)
        {
            // Entries are keyed by etiquetacarga. Find returns the first match, so if the key is
            // duplicated only the first entry is updated.
            Dato_Ficha enc = ficha.datos.Find(df => df.etiquetacarga == etiqueta);
            if (enc != null)
            {
                // An existing entry gets only its value replaced; its order and description stay
                // as they were. Its logo file is cleared only when logo is null, so an empty or
                // non-empty logo argument leaves the stored one unchanged.
                enc.valor = valor;
                if (logo == null)
                {
                    enc.logofile = string.Empty;
                }
            }
            else
            {
                // A missing entry is appended, built from all five arguments in the order the
                // constructor takes them.
                Dato_Ficha fd = new Dato_Ficha(etiqueta, descripcion, logo, orden, valor);
                ficha.datos.Add(fd);
            }
        }

        /// <summary>
        /// Writes the ficha to file, optionally after a modal notice. ShowDialog blocks until the
        /// notice closes, and the form is disposed before the save starts.
        /// </summary>
        public void Guardar(string file, bool viewMsg)
        {
            // Mensaje de Guardando
            if (viewMsg)
            {
                frmMessageBox fmb = new frmMessageBox();
                fmb.ShowDialog();
                fmb.Dispose();
            }

            // Guardado
            ficha.guardarFicha(workPath, listViewPath, file, false, accion);
            isChange = false;
        }

        /// <summary>
        /// The workPath parameter hides the form field of the same name inside this method. It sets
        /// the dialog's start folder and the Bajas folder, while Guardar still saves using the
        /// field. Returns true only when the ficha was saved and the form closed.
        /// </summary>
        public bool GuardarValid(string workPath, string printPath, string file)
        {
            bool res = true;
            string rutaFichero = string.Empty;

            try
            {
                // Nueva Ficha
                if (accion.Equals(ACTIONS.AÑADIR) || accion.Equals(ACTIONS.COPIAR) || accion.Equals(ACTIONS.MODIFICAR_PAPEL))
                {
                    // For a sheet not yet on disk, the user picks the target file. Otherwise the
                    // form's title text is used as the file path, so the title must hold the full
                    // path of the existing file.
                    if (!isExist)
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.InitialDirectory = workPath;
                        saveFileDialog.Filter = "Archivos de texto (*.xml)|*.xml|Todos los archivos (*.*)|*.*";
                        if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            rutaFichero = saveFileDialog.FileName;
                        }
                        else
                        {
                            // A cancelled dialog saves nothing and keeps the form open.
                            return false;
                        }
                    }
                    else
                    {
                        rutaFichero = this.Text;
                    }

                    // The ficha is saved before it is registered, so a save failure skips
                    // registration and goes to the catch below.
                    Guardar(rutaFichero, false);

                    // Registro de Avisos
                    if (!accion.Equals(ACTIONS.MODIFICAR_PAPEL))
                    {
                        // AÑADIR and COPIAR are both registered as AÑADIR, so a copy is recorded
                        // as a new product in the pending list.
                        GuardarRegistro(ACTIONS.AÑADIR, printPath, rutaFichero, false);
                    }
                    else
                    {
                        // A paper modification is registered as MODIFICAR, and accion keeps that
                        // value after the method returns.
                        accion = ACTIONS.MODIFICAR;
                        GuardarRegistro(accion, printPath, rutaFichero, false);
                    }
                }
                // Modificar Ficha
                else if (accion.Equals(ACTIONS.MODIFICAR) || accion.Equals(ACTIONS.MODIFICAR_NO_ESENCIAL))
                {
                    // Previous versions are archived in a Bajas folder under workPath, which is
                    // created on first use.
                    DirectoryInfo dirinfo = new DirectoryInfo(workPath + "\\Bajas");
                    if (!dirinfo.Exists)
                    {
                        Directory.CreateDirectory(dirinfo.FullName);
                    }

                    FileInfo infoFichero = new FileInfo(file);
                    // If the file does not exist, nothing is archived, saved or registered, and
                    // the form stays open with its edits.
                    if (infoFichero.Exists)
                    {
                        // The existing file is copied to Bajas before Guardar overwrites it, so
                        // Bajas holds the last saved version. A copy with the same name already in
                        // Bajas is overwritten.
                        File.Copy(file, dirinfo.FullName + @"\" + infoFichero.Name, true);
                        Guardar(file, false);
                        GuardarRegistro(accion, printPath, file, false);
                    }
                    else
                    {
                        res = false;
                    }
                }
                else
                {
                    // Any other action saves to the given file and registers under its own accion.
                    Guardar(file, false);
                    GuardarRegistro(accion, printPath, file, false);
                }

                // The form closes only when the ficha was saved. Any exception is shown, returns
                // false and leaves it open.
                if (res)
                {
                    // Close runs before the return, so the caller receives true after the form has
                    // already started closing.
                    this.Close();
                }

                return res;
            }
            catch (Exception ex)
            {
                // Errors from the dialog, the Bajas copy, the save or the registration all end
                // here, including a creation date that Convert.ToDateTime cannot parse in
                // GuardarRegistro.
                MessageBox.Show("Error al guardar la Ficha " + file + "\n\n " + ex.Message, "Gestión de Fichas Toxicológicas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Checks every rule without stopping at the first failure, so the user may see one warning
        /// per missing field in a row. A failing control turns IndianRed, and a passing one is
        /// reset to White, so calling it again clears earlier marks. Returns true only when no rule
        /// failed.
        /// </summary>
        public bool Validar()
        {
            bool res = true;

            // Nombre
            if (textBoxNombre.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"Nombre\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxNombre.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxNombre.BackColor = Color.White;
            }

            // UFI
            if (textBoxRef.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"UFI\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxRef.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxRef.BackColor = Color.White;
            }

            // Tipo de Usuario Final
            if (textBoxTipoUsuarioFinal.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"Tipo de Usuario Final\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxTipoUsuarioFinal.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxTipoUsuarioFinal.BackColor = Color.White;
            }

            // Tipo de Producto
            if (textBoxTipoProd.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"Tipo de Producto\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxTipoProd.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxTipoProd.BackColor = Color.White;
            }

            // Aplicaciones
            if (textBoxAplica.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"Aplicaciones\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxAplica.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxAplica.BackColor = Color.White;
            }

            // Presentación
            if (comboBoxPresent.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"Presentación\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxPresent.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                comboBoxPresent.BackColor = Color.White;
            }

            // PH
            if (textBoxPh.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"Ph\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxPh.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxPh.BackColor = Color.White;
            }

            // Composición Cuantitativa
            if (dataGridView1.RowCount == 0)
            {
                // An empty composition grid fails here and marks the grid background, not any row.
                MessageBox.Show("El campo \"Composición Cuantitativa\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dataGridView1.BackgroundColor = Color.IndianRed;
                res = false;
            }
            else
            {
                dataGridView1.BackgroundColor = Color.White;
            }

            // Composición (Clasificada)
            bool valor = true;
            // Each row is reset to White before it is checked, so only rows that fail in this pass
            // stay red.
            foreach (DataGridViewRow Row in dataGridView1.Rows)
            {
                Row.DefaultCellStyle.BackColor = Color.White;
                if (Row.Cells[TIPO].Value != null && Row.Cells[TIPO].Value.ToString().Trim() != string.Empty)
                {
                    // A row of any typed kind except the 24-hour phone needs either a percentage
                    // or a percentage band.
                    if (Row.Cells[TIPO].Value.ToString().Trim() != "SU3-Telf. 24h")
                    {
                        // When column 8 is null, only column 9 is tested. A null in column 9
                        // counts as empty.
                        if (Row.Cells[PORCENTAJE].Value != null)
                        {
                            // The percentage counts as missing only when its value is an empty
                            // string; a non-string value always counts as filled. The band is read
                            // through Convert.ToString, so null and empty are treated alike.
                            if (Row.Cells[PORCENTAJE].Value.Equals(string.Empty) && Convert.ToString(Row.Cells[PORCENTAJE_RANGO].Value).Equals(string.Empty))
                            {
                                Row.DefaultCellStyle.BackColor = Color.IndianRed;
                                valor = false;
                            }
                        }
                        else
                        {
                            if (Convert.ToString(Row.Cells[PORCENTAJE_RANGO].Value).Equals(string.Empty))
                            {
                                Row.DefaultCellStyle.BackColor = Color.IndianRed;
                                valor = false;
                            }
                        }
                    }
                    else
                    {
                        // The user-type text has its CRLF pairs removed and is trimmed before an
                        // exact, case-sensitive comparison with "Industrial". Both 24-hour phone
                        // warnings only mark the row: neither makes res false, so they do not stop
                        // the save.
                        if (Row.Cells[TIPO].Value.ToString().Trim() == "SU3-Telf. 24h" && !textBoxTipoUsuarioFinal.Text.Replace("\r\n", "").Trim().Equals("Industrial"))
                        {
                            MessageBox.Show("El teléfono de 24 horas sólo es válido si la mezcla es para uso exclusivo industrial.\n\nDebe contactar con el INTFC para poder utilizar este procedimiento de notificación con teléfono de 24 horas.", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Row.DefaultCellStyle.BackColor = Color.IndianRed;
                        }
                        else
                        {
                            if (Row.Cells[TIPO].Value.ToString().Trim() == "SU3-Telf. 24h")
                            {
                                MessageBox.Show("Debe contactar con el INTFC para poder utilizar este procedimiento de notificación con teléfono de 24 horas.", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Row.DefaultCellStyle.BackColor = Color.IndianRed;
                            }
                        }
                    }
                }
                else
                {
                    // Si estoy modificando (Mensaje modificación)
                    if (!accion.Equals(ACTIONS.MODIFICAR_NO_ESENCIAL))
                    {
                        // A row without a type fails validation, unless accion is
                        // MODIFICAR_NO_ESENCIAL, in which case it is skipped without any warning.
                        MessageBox.Show("No se puede utilizar el Ingrediente \"" + Row.Cells[NOMBRE].Value.ToString() + "\" sin seleccionar su tipo.", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Row.DefaultCellStyle.BackColor = Color.IndianRed;
                        res = false;
                    }
                }
            }

            // Percentage failures are collected in valor so that one warning covers all the
            // affected rows, shown after the loop.
            if (!valor)
            {
                MessageBox.Show("Los porcentajes del campo \"Composición Cuantitativa\" son obligatorios", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                res = false;
            }

            // Empresa Responsable de la Puesta en el Mercado
            if (textBoxRespon.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"Empresa Responsable de la Puesta en el Mercado\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxRespon.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxRespon.BackColor = Color.White;
            }

            // CIF de la Empresa Responsable de la Puesta en el Mercado
            if (textBoxCifRespon.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"CIF de la Empresa Responsable de la Puesta en el Mercado\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxCifRespon.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxCifRespon.BackColor = Color.White;
            }

            // Información Elaborada por ...
            if (textBoxEmpre.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"Información Elaborada por ...\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxEmpre.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxEmpre.BackColor = Color.White;
            }

            // CIF de la Información Elaborada por ...
            if (textBoxCifEmpre.Text.Trim() == string.Empty)
            {
                MessageBox.Show("El campo \"CIF de la Información Elaborada por ...\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxCifEmpre.BackColor = Color.IndianRed;
                res = false;
            }
            else
            {
                textBoxCifEmpre.BackColor = Color.White;
            }

            // Adjuntos
            if (dataGridViewAdjuntos.RowCount == 0)
            {
                // An empty attachments grid fails. Otherwise only the first row's Tipo and Path
                // are checked; later rows are not tested.
                MessageBox.Show("El campo \"Adjuntos\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dataGridViewAdjuntos.BackgroundColor = Color.IndianRed;
                res = false;
            }
            else
            {
                if (dataGridViewAdjuntos.Rows[0].Cells[(int)COLUMN_INDEX_ADJUNTOS.Tipo].Value == null || dataGridViewAdjuntos.Rows[0].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value == null)
                {
                    MessageBox.Show("El campo \"Adjuntos\" es obligatorio", "Validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridViewAdjuntos.BackgroundColor = Color.IndianRed;
                    res = false;
                }
                else
                {
                    dataGridViewAdjuntos.BackgroundColor = Color.White;
                }
            }

            return res;
        }

        /// <summary>
        /// Fills a combo cell, in place of its items, with the text of every fieldOrder element
        /// in an XML file under auxTablesPath. A missing file shows a warning; a missing file or a
        /// load failure both leave the combo empty.
        /// </summary>
        private DataGridViewComboBoxCell cargarComboBox(DataGridViewComboBoxCell combo, string file, string fieldOrder)
        {
            List<string> items = new List<string>();
            // The cell's items are cleared before the try, so a missing or unreadable file leaves
            // it empty. The same cell instance is returned, which is why callers such as
            // Tratar_Porcentajes can ignore the return value.
            combo.Items.Clear();
            string filePath = string.Empty;

            try
            {
                // The path is joined with a backslash, so auxTablesPath is expected without a
                // trailing separator.
                filePath = auxTablesPath + @"\" + file;
                if (!File.Exists(filePath))
                {
                    MessageBox.Show("El fichero \"" + file + "\" no existe.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return combo;
                }

                XDocument conf = XDocument.Load(filePath);
                // Descendants finds every element with that name at any depth. Each element's
                // Value joins all its descendant text, and items keep document order.
                items = (from datos in conf.Descendants(fieldOrder) select datos.Value).ToList();
                if (items.Count() > 0)
                {
                    foreach (var item in items)
                    {
                        combo.Items.Add(item);
                    }
                }

                return combo;
            }
            catch
            {
                return combo;
            }
        }

        /// <summary>
        /// Builds a new combo column from the PORCENTAJE elements of an XML file under
        /// auxTablesPath, instead of filling an existing cell. A missing file shows a warning. A
        /// missing file or a load error both return an empty column, so the caller always gets a
        /// column back.
        /// </summary>
        private DataGridViewComboBoxColumn cargarPorcentajes(string file)
        {
            List<string> items = new List<string>();
            DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
            string filePath = string.Empty;

            try
            {
                filePath = auxTablesPath + @"\" + file;
                if (!File.Exists(filePath))
                {
                    MessageBox.Show("El fichero \"" + file + "\" no existe.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return combo;
                }

                XDocument conf = XDocument.Load(filePath);
                // The element name is fixed here, unlike cargarComboBox, which takes it as an
                // argument.
                items = (from datos in conf.Descendants("PORCENTAJE") select datos.Value).ToList();
                if (items.Count() > 0)
                {
                    foreach (var item in items)
                    {
                        combo.Items.Add(item);
                    }
                }

                return combo;
            }
            catch
            {
                return combo;
            }
        }

        /// <summary>
        /// true locks the form and false unlocks it. Each direct child of tabControl1, meaning each
        /// tab page, is disabled or enabled as a whole, so its child controls follow.
        /// </summary>
        private void bloquearFormulario(bool valor)
        {
            foreach (Control pagina in tabControl1.Controls)
            {
                pagina.Enabled = !valor;
            }
        }

        /// <summary>
        /// Loads the pending-products list from printPath\Pendientes.xml, applies this sheet's form
        /// fields according to acc, and writes the whole list back to the same place. The record is
        /// matched to existing entries by file path. fechaBaja is always set to the current time.
        /// </summary>
        public void GuardarRegistro(object acc, string printPath, string file, bool showMessage)
        {
            ProcessDatos pd = new ProcessDatos();
            List<Productos> productos = pd.cargarProductos(printPath + @"\Pendientes.xml");

            Productos prod = new Productos();
            prod.path = file;
            prod.nombre = textBoxNombre.Text;
            prod.nure = textBoxNsit.Text;
            prod.reip = textBoxRef.Text;
            // Convert.ToDateTime parses the masked creation date in the current culture and throws
            // if the text is not a valid date.
            prod.fecha = Convert.ToDateTime(maskedTextBoxFechaCrea.Text);
            prod.fechaBaja = DateTime.Now;
            prod.usuario = textBoxPersona.Text;
            if (acc.Equals(ACTIONS.EDITAR))
            {
                // EDITAR updates the first entry with the same path in place. Its state,
                // modification type and fechaBaja are left as they were. If no entry matches,
                // nothing is added, but the list is still written back.
                Productos p = productos.Find(pr => pr.path == prod.path);
                if (p != null)
                {
                    p.nombre = prod.nombre;
                    p.nure = prod.nure;
                    p.reip = prod.reip;
                    p.fecha = prod.fecha;
                    p.usuario = prod.usuario;
                }
            }
            else if (acc.Equals(ACTIONS.MODIFICAR) || acc.Equals(ACTIONS.MODIFICAR_NO_ESENCIAL))
            {
                // A modification removes the first entry with the same path and appends a fresh
                // one. The entry therefore moves to the end of the list, with state and
                // modification type derived from the action's name.
                Productos p = productos.Find(pr => pr.path == prod.path);
                if (p != null)
                {
                    productos.Remove(p);
                }

                prod.estado = pd.TratarEstados(acc.ToString());
                prod.tipo_mod = pd.TratarEstadosModif(acc.ToString());
                productos.Add(prod);
            }
            else
            {
                // Every other action appends without checking for duplicates, so registering the
                // same file twice leaves two entries.
                prod.estado = pd.TratarEstados(acc.ToString());
                productos.Add(prod);
            }

            pd.guardarProductos(productos, "Base de Datos de Productos Pendientes", printPath, "Pendientes.xml", showMessage);
        }

        /// <summary>
        /// Closing is neither checked nor cancelled here; isChange is not looked at by this
        /// handler.
        /// </summary>
        private void frmFicha_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The exact runtime type is compared, so subclasses of these three controls are
                // not handled. A null ActiveControl throws, and the exception is swallowed by the
                // empty catch, so the menu click does nothing.
                if (this.ActiveControl.GetType().Equals(typeof(TextBox)) || this.ActiveControl.GetType().Equals(typeof(DataGridViewTextBoxEditingControl))
                    || this.ActiveControl.GetType().Equals(typeof(MaskedTextBox)))
                {
                    // All three accepted types derive from TextBoxBase, so one cast covers them
                    // all.
                    TextBoxBase textBox = (TextBoxBase)this.ActiveControl;

                    // The action is chosen by the clicked menu item's Name, so renaming an item in
                    // the designer disables its action.
                    switch (e.ClickedItem.Name)
                    {
                        // Copiar
                        case "toolStripMenuItemCopy":
                            // Copy and Cut act only when text is selected, so an empty selection
                            // leaves the clipboard untouched.
                            if (textBox.SelectionLength > 0)
                            {
                                textBox.Copy();
                            }
                            break;

                        // Cortar
                        case "toolStripMenuItemCut":
                            if (textBox.SelectionLength > 0)
                            {
                                textBox.Cut();
                            }
                            break;

                        // Pegar
                        case "toolStripMenuItemPaste":
                            // Pasting happens only when the clipboard holds text.
                            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
                            {
                                if (textBox.SelectionLength > 0)
                                {
                                    textBox.SelectionStart = textBox.SelectionStart + textBox.SelectionLength;
                                }
                                textBox.Paste();
                            }
                            break;

                        // Deshacer
                        case "toolStripMenuItemUndo":
                            if (textBox.CanUndo)
                            {
                                textBox.Undo();
                                // The text box keeps one undo step. Clearing it after undoing
                                // leaves CanUndo false, so a second Undo from the menu does
                                // nothing instead of reapplying the change.
                                textBox.ClearUndo();
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        private void comboBoxRemitente_TextChanged(object sender, EventArgs e)
        {
            // Every text change, typed or selected, marks the form as changed and updates the
            // FIRE_FICHAS entry. The control's TabIndex is used as the entry's order. The logo is
            // passed as empty, not null, so an existing entry keeps its logo file.
            isChange = true;
            ProcesarEtiqueta(comboBoxRemitente.TabIndex, comboBoxRemitente.Text, string.Empty, FIRE_FICHAS, DES_FIRE_FICHAS);
        }

        private void textBoxTipoUsuarioFinal_DoubleClick(object sender, EventArgs e)
        {
            // The helper form is seeded with the current text. Only an OK result replaces the
            // box's text; any other result leaves it unchanged.
            frmAuxText faux = new frmAuxText();
            faux.selectValue = textBoxTipoUsuarioFinal.Text;
            if (faux.ShowDialog() == DialogResult.OK)
            {
                // Blanking the box first means TextChanged fires even when the chosen value equals
                // the current non-empty text.
                this.textBoxTipoUsuarioFinal.Text = string.Empty;
                this.textBoxTipoUsuarioFinal.Text = faux.selectValue;
            }
        }

        private void linkLblTipoUsuarioFinal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The auxiliary table form is given the current text, the tables folder and the table
            // to load before it is shown. On OK, its selectValue replaces the text box contents,
            // blanked first as in the handler above. The pictogram, hazard and precaution links
            // below follow the same steps with their own table file and title.
            frmAuxTables faux = new frmAuxTables();
            faux.selectValue = textBoxTipoUsuarioFinal.Text;
            faux.auxTablesPath = auxTablesPath;
            faux.cargarFichero(AUXTABLES.USUARIOS, "TTOXUSERF.xml", DES_TIUF_FICHAS);
            if (faux.ShowDialog() == DialogResult.OK)
            {
                this.textBoxTipoUsuarioFinal.Text = string.Empty;
                this.textBoxTipoUsuarioFinal.Text = faux.selectValue;
            }
        }

        private void linkLblPictogramas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmAuxTables faux = new frmAuxTables();
            faux.selectValue = textBoxPictogramas.Text;
            faux.auxTablesPath = auxTablesPath;
            faux.cargarFichero(AUXTABLES.PICTOGRAMAS, "TTOXPICT.xml", DES_PICT_FICHAS);
            if (faux.ShowDialog() == DialogResult.OK)
            {
                this.textBoxPictogramas.Text = string.Empty;
                this.textBoxPictogramas.Text = faux.selectValue;
            }
        }

        private void linkLblSPeligro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmAuxTables faux = new frmAuxTables();
            faux.selectValue = textBoxPeligro.Text;
            faux.auxTablesPath = auxTablesPath;
            faux.cargarFichero(AUXTABLES.PELIGROS, "TTOXWARN.xml", "Indicaciones de Peligro");
            if (faux.ShowDialog() == DialogResult.OK)
            {
                this.textBoxPeligro.Text = string.Empty;
                this.textBoxPeligro.Text = faux.selectValue;
            }
        }

        private void linkLblSPrecaucion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmAuxTables faux = new frmAuxTables();
            faux.selectValue = textBoxPrecaucion.Text;
            faux.auxTablesPath = auxTablesPath;
            faux.cargarFichero(AUXTABLES.PRECAUCIONES, "TTOXCAUT.xml", "Indicaciones de Precaución");
            if (faux.ShowDialog() == DialogResult.OK)
            {
                this.textBoxPrecaucion.Text = string.Empty;
                this.textBoxPrecaucion.Text = faux.selectValue;
            }
        }

        /// <summary>
        /// Sets the edit state and band list of every composition row. The percentage cells are
        /// editable only while both buttonActualizar and buttonEliminar are enabled. For a 24-hour
        /// phone row, the band cell stays read-only even then. Every row's TIPO value must be set,
        /// because it is read with ToString.
        /// </summary>
        private void Tratar_Porcentajes()
        {
            foreach (DataGridViewRow Row in dataGridView1.Rows)
            {
                if (this.buttonActualizar.Enabled && this.buttonEliminar.Enabled)
                {
                    if (Row.Cells[TIPO].Value.ToString().Trim() != "SU3-Telf. 24h")
                    {
                        Row.Cells[PORCENTAJE].ReadOnly = false;
                        Row.Cells[PORCENTAJE_RANGO].ReadOnly = false;
                    }
                    else
                    {
                        Row.Cells[PORCENTAJE].ReadOnly = false;
                        Row.Cells[PORCENTAJE_RANGO].ReadOnly = true;
                    }
                    
                    // "Mezcla", "Peligrosidad 2", "No Clasificado"
                    if (Row.Cells[TIPO].Value.ToString().Trim() == "Mezcla" ||
                        Row.Cells[TIPO].Value.ToString().Trim() == "Peligrosidad 2" ||
                        Row.Cells[TIPO].Value.ToString().Trim() == "No Clasificado")
                    {
                        // Column 9's combo cell is loaded with the band list that fits the row's
                        // type. Types not named here keep their existing list.
                        cargarComboBox((DataGridViewComboBoxCell)Row.Cells[PORCENTAJE_RANGO], "TTOXPORCENFICH.xml", "PORCENTAJE");
                    }
                    else
                    {
                        if (Row.Cells[TIPO].Value.ToString().Trim() == "Peligrosidad 1")
                        {
                            // Peligrosidad 1 rows get their bands from a separate table from
                            // Mezcla, Peligrosidad 2 and No Clasificado rows.
                            cargarComboBox((DataGridViewComboBoxCell)Row.Cells[PORCENTAJE_RANGO], "TTOXPORCENFICH1.xml", "PORCENTAJE");
                        }
                    }
                }
                else
                {
                    // With either button disabled, both percentage cells are locked. The band
                    // lists are still reloaded, so the rows show values from the correct list.
                    Row.Cells[PORCENTAJE].ReadOnly = true;
                    Row.Cells[PORCENTAJE_RANGO].ReadOnly = true;

                    // "Mezcla", "Peligrosidad 2", "No Clasificado"
                    if (Row.Cells[TIPO].Value.ToString().Trim() == "Mezcla" ||
                        Row.Cells[TIPO].Value.ToString().Trim() == "Peligrosidad 2" ||
                        Row.Cells[TIPO].Value.ToString().Trim() == "No Clasificado")
                    {
                        cargarComboBox((DataGridViewComboBoxCell)Row.Cells[PORCENTAJE_RANGO], "TTOXPORCENFICH.xml", "PORCENTAJE");
                    }
                    else
                    {
                        if (Row.Cells[TIPO].Value.ToString().Trim() == "Peligrosidad 1")
                        {
                            cargarComboBox((DataGridViewComboBoxCell)Row.Cells[PORCENTAJE_RANGO], "TTOXPORCENFICH1.xml", "PORCENTAJE");
                        }
                    }
                }
            }

            // Refresh repaints the grid so the new read-only states and combo items show at once.
            dataGridView1.Refresh();
        }

        private void textBoxPh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only one decimal separator is allowed: once either '.' or ',' is in the text, a
            // second one of either kind is blocked. For example, after "7.5" a ',' keypress is
            // dropped.
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (textBoxPh.Text.Contains('.') || textBoxPh.Text.Contains(','))
                {
                    e.Handled = true;
                }
            }

            // Letters, digits, '-', the separators and control keys such as Backspace pass. Any
            // other character is blocked. '-' is not limited in number or position.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !char.IsLetter(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses editing controls, so handlers attached to one stay on it across
            // cells. The key filters are attached when editing starts in the PORCENTAJE column and
            // removed when it starts in any other column. eventHookedUp stops them being attached
            // twice while the user stays in that column.
            if (dataGridView1.CurrentCell.ColumnIndex == PORCENTAJE)
            {
                if (!eventHookedUp)
                {
                    e.Control.KeyUp += new KeyEventHandler(Cell_KeyUp);
                    e.Control.KeyPress += new KeyPressEventHandler(Cell_KeyPress);
                    eventHookedUp = true;
                }
            }
            else
            {
                // Removing a handler that was never attached has no effect, so this branch can run
                // for every other column.
                e.Control.KeyUp -= new KeyEventHandler(Cell_KeyUp);
                e.Control.KeyPress -= new KeyPressEventHandler(Cell_KeyPress);
                eventHookedUp = false;
            }
        }

        /// <summary>
        /// Control de la Celda seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cell_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, '-', '.', ',' and control keys in a percentage cell. Unlike the
            // pH box, letters are blocked and separators are not limited in number.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }

        #endregion
    }
}
