/*
 * Handles the form's user events: it sorts and opens attachments, ticks and deletes component
 * rows, keeps the percentage and range cells exclusive, and sends each edited field through
 * ProcesarEtiqueta with its own pair of constants after setting isChange. The picker dialogs (text
 * editor, company list, lookup tables, component list, file chooser) fill controls by assigning
 * their Text, which fires the TextChanged handlers, so those handlers run both for typing and for
 * picking. The handlers share state: ficha with its datos, adjuntos and sustancias lists, the
 * isChange flag, the two sort-direction fields, and the binding sources that are reset after a
 * list changes. The company pickers also store the chosen logo file on the matching Dato_Ficha and
 * show it, and clearing a company box disposes that preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Resources;
using System.IO;
using Microsoft.Reporting.WinForms;
using System.Drawing.Imaging;
using CryptSyrinix;
namespace GesFicCom
{
    public partial class frmFicha : Form
    {
        /// <summary>
        /// Sorts ficha.adjuntos in place by the clicked header's column, Tipo or Path, in the
        /// direction held for that column, then flips the stored direction so the next click on the
        /// same header reverses the order. Each column keeps its own direction field. A click on
        /// any other header only reaches the Redibujar call.
        /// </summary>
        private  void dataGridViewAdjuntos_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            Console.WriteLine(e.ColumnIndex);
            switch (e.ColumnIndex)
            {
                case (int)COLUMN_INDEX_ADJUNTOS.Tipo:
                    if (direction_TYPEADJUNTO == System.ComponentModel.ListSortDirection.Ascending)
                    {
                        // string.Compare puts a null tipo before any text and compares with the
                        // current culture. List.Sort is not stable, so attachments with equal tipo
                        // may swap places between clicks.
                        ficha.adjuntos.Sort(delegate(Adjunto_Ficha x, Adjunto_Ficha y) { return string.Compare(x.tipo, y.tipo); });
                    }
                    else
                    {
                        // Swapping x and y inverts the comparison, which gives descending order
                        // without a second pass.
                        ficha.adjuntos.Sort(delegate(Adjunto_Ficha x, Adjunto_Ficha y) { return string.Compare(y.tipo, x.tipo); });
                    }
                    // The flip comes after the sort. If the field holds Ascending, this click
                    // sorts A to Z and leaves Descending for the next click on the same header.
                    direction_TYPEADJUNTO = ((direction_TYPEADJUNTO == System.ComponentModel.ListSortDirection.Ascending) ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
                    break;
                case (int)COLUMN_INDEX_ADJUNTOS.Path:
                    if (direction_PATHADJUNTO == System.ComponentModel.ListSortDirection.Ascending)
                    {
                        // Same rules as the Tipo sort: null paths come first and the comparison is
                        // culture-aware.
                        ficha.adjuntos.Sort(delegate(Adjunto_Ficha x, Adjunto_Ficha y) { return string.Compare(x.path, y.path); });
                    }
                    else
                    {
                        ficha.adjuntos.Sort(delegate(Adjunto_Ficha x, Adjunto_Ficha y) { return string.Compare(y.path, x.path); });
                    }
                    direction_PATHADJUNTO = ((direction_PATHADJUNTO == System.ComponentModel.ListSortDirection.Ascending) ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
                    break;
                default:
                    break;
            }
            // Runs for every header click, sortable or not, and only once the list order is final.
            Redibujar(this.dataGridViewAdjuntos);
        }

        /// <summary>
        /// Toggles the check box in the Seleccion column of the components grid and mirrors it on
        /// the row. A checked row gets a MistyRose background and is selected; an unchecked row
        /// turns white and is not selected. Header clicks, with RowIndex -1, are ignored.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            Console.WriteLine(e.ColumnIndex);
            if (e.RowIndex >= 0)
            {
                switch (e.ColumnIndex)
                {
                    case (int)COLUMN_INDEX.Seleccion:
                        // A box that was never touched has a null Value and is treated as false,
                        // so the first click checks it: null, then false, then the "False" case,
                        // then true with MistyRose.
                        DataGridViewCheckBoxCell Cb = (DataGridViewCheckBoxCell)dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Seleccion];
                        if (Cb.Value == null)
                        {
                            Cb.Value = false;
                        }
                        // The switch matches on the value's text, which a bool prints as "True" or
                        // "False". Any other text falls through both cases and leaves the row as
                        // it was, apart from the current-cell reset below.
                        switch (Cb.Value.ToString())
                        {
                            case "True":
                                Cb.Value = false;
                                dataGridView1.Rows[dataGridView1.CurrentRow.Index].DefaultCellStyle.BackColor = Color.White;
                                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Selected = false;
                                break;
                            case "False":
                                Cb.Value = true;
                                dataGridView1.Rows[dataGridView1.CurrentRow.Index].DefaultCellStyle.BackColor = Color.MistyRose;
                                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Selected = true;
                                break;
                        }
                        // Leaves no cell current, which ends editing on the check box cell.
                        dataGridView1.CurrentCell = null;
                        break;
                }
                // Runs for every click on a valid row, whatever the column, so the new back
                // colours are painted.
                dataGridView1.Refresh();
            }
        }
        /// <summary>
        /// Applies the same check-box toggle to the attachments grid and handles two more columns.
        /// Clicking Path opens the attachment in a viewer chosen by its extension. Clicking
        /// Examinar lets the user pick a file, whose full path goes into the Path cell.
        /// </summary>
        private void dataGridViewAdjuntos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            Console.WriteLine(e.ColumnIndex);
            if (e.RowIndex >= 0)
            {
                switch (e.ColumnIndex)
                {
                    case (int)COLUMN_INDEX.Seleccion:
                        // Uses COLUMN_INDEX.Seleccion as the components grid does, with the same
                        // null-as-false and colour rules.
                        DataGridViewCheckBoxCell Cb = (DataGridViewCheckBoxCell)dataGridViewAdjuntos.Rows[dataGridViewAdjuntos.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Seleccion];
                        if (Cb.Value == null)
                        {
                            Cb.Value = false;
                        }
                        switch (Cb.Value.ToString())
                        {
                            case "True":
                                Cb.Value = false;
                                dataGridViewAdjuntos.Rows[dataGridViewAdjuntos.CurrentRow.Index].DefaultCellStyle.BackColor = Color.White;
                                dataGridViewAdjuntos.Rows[dataGridViewAdjuntos.CurrentRow.Index].Selected = false;
                                break;
                            case "False":
                                Cb.Value = true;
                                dataGridViewAdjuntos.Rows[dataGridViewAdjuntos.CurrentRow.Index].DefaultCellStyle.BackColor = Color.MistyRose;
                                dataGridViewAdjuntos.Rows[dataGridViewAdjuntos.CurrentRow.Index].Selected = true;
                                break;
                        }
                        dataGridViewAdjuntos.CurrentCell = null;
                        break;

                    case (int)COLUMN_INDEX_ADJUNTOS.Path:
                        // A row with no path yet has nothing to show.
                        if (dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value == null) break;
                        // GetExtension keeps the leading dot, so "\ADJUNTOS\foto.JPG" gives ".jpg"
                        // once lowered. A path with no extension gives an empty string and goes to
                        // the browser preview.
                        string ext = System.IO.Path.GetExtension(dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value.ToString()).ToLowerInvariant();
                        // The comparison ignores case, so ".JPG" opens in the image viewer too;
                        // ".png" opens in the browser preview.
                        if (ext == ".jpg" || ext == ".jpeg" || ext == ".gif" || ext == ".bmp")
                        {
                            frmImagenes frm = new frmImagenes();
                            if (dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value != null)
                            {
                                // A path that starts with "\ADJUNTOS\" is taken as relative to
                                // workPath and gets workPath put in front, so "\ADJUNTOS\a.jpg"
                                // becomes workPath + "\ADJUNTOS\a.jpg". Any other value is used as
                                // it stands.
                                if (dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value.ToString().StartsWith("\\ADJUNTOS\\"))
                                {
                                    // A missing file shows an empty viewer instead of throwing.
                                    // The Bitmap keeps the file open while the image is in use.
                                    // Its path takes the platform separator, as Bitmap maps none.
                                    frm.pictureBox1.Image = (File.Exists(workPath + dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value.ToString()) ? new System.Drawing.Bitmap((workPath + dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value.ToString()).Replace('\\', Path.DirectorySeparatorChar)) : null);
                                }
                                else
                                {
                                    // An absolute or other path is checked and loaded unchanged,
                                    // and a missing file again leaves the viewer empty.
                                    frm.pictureBox1.Image = (File.Exists(dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value.ToString()) ? new System.Drawing.Bitmap(dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value.ToString()) : null);
                                }
                            }
                            // ShowDialog blocks until the viewer closes, so the dispose calls
                            // below run only after the user is done with it.
                            frm.ShowDialog();
                            // The closed viewer releases its image and the file behind it.
                            if (frm.pictureBox1.Image != null) frm.pictureBox1.Image.Dispose();
                            frm.Dispose();
                        }
                        else
                        {
                            // Everything that isn't one of the four image extensions, such as pdf,
                            // txt, xml or doc, is passed to the form's web browser control.
                            frmPreview frm = new frmPreview();
                            // The same relative-versus-absolute rule and separator apply when
                            // the file is shown in the browser preview.
                            if (dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value.ToString().StartsWith("\\ADJUNTOS\\"))
                            {
                                frm.webBrowser1.Navigate((workPath + dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value.ToString()).Replace('\\', Path.DirectorySeparatorChar));
                            }
                            else
                            {
                                frm.webBrowser1.Navigate(dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value.ToString());
                            }
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        break;
                    case (int)COLUMN_INDEX_ADJUNTOS.Examinar:
                        // Six description and pattern pairs are joined with "|". FilterIndex
                        // counts from 1, so 4 preselects the Pdf pair.
                        OpenFileDialog FileDialog = new OpenFileDialog();
                        string xml = "Xml(*.xml)|*.xml";
                        string txt = "Texto(*.txt)|*.txt";
                        string doc = "Documentos Word(*.doc)|*.doc";
                        string pdf = "Pdf(*.pdf)|*.pdf";
                        string bmp = "Imagenes(*.jpg; *.jpeg; *.gif; *.bmp)|*.jpg; *.jpeg; *.gif; *.bmp";
                        string all = "Todos los archivos(*.*)|*.*";
                        FileDialog.Filter = xml + "|" + txt + "|" + doc + "|" + pdf + "|" + bmp + "|" + all;
                        FileDialog.FilterIndex = 4;
                        if (FileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The full path from the dialog is stored, so a later click on Path
                            // opens it directly unless it begins with "\ADJUNTOS\". A cancelled
                            // dialog leaves the cell as it was.
                            dataGridViewAdjuntos.Rows[e.RowIndex].Cells[(int)COLUMN_INDEX_ADJUNTOS.Path].Value = FileDialog.FileName;
                        }
                        break;
                }
                // Runs after any click on a valid row in this grid, even when nothing changed, so
                // the bound controls reread their list. The false argument means the list's schema
                // is unchanged.
                adjuntosBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Keeps Porcentaje and Rango exclusive within a row: a non-blank entry in one empties the
        /// other. Porcentaje is reshaped to end in a single "%", and isChange is set for either
        /// column.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Console.WriteLine(e.ColumnIndex);
            try
            {
                if (e.RowIndex >= 0)
                {
                    switch (e.ColumnIndex)
                    {
                        case (int)COLUMN_INDEX.Porcentaje:
                            // A null cell value makes ToString throw, which lands in the catch
                            // below. A blank or whitespace-only entry skips the reshaping but
                            // still sets isChange.
                            if (dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Porcentaje].Value.ToString().Trim() != string.Empty)
                            {
                                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Rango].Value = string.Empty;
                                // Every "%" is stripped before one is added at the end, so "12"
                                // and "12%" both become "12%", and "1%2" also becomes "12%".
                                string porcentaje = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Porcentaje].Value.ToString().Replace("%", "");
                                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Porcentaje].Value = porcentaje + "%";
                            }
                            isChange = true;
                            break;
                        case (int)COLUMN_INDEX.Rango:
                            // Rango is kept exactly as typed; a non-blank value only clears the
                            // percentage.
                            if (dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Rango].Value.ToString().Trim() != string.Empty)
                            {
                                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Porcentaje].Value = string.Empty;
                            }
                            isChange = true;
                            break;
                    }
                }
            }
            catch
            {
                // Any exception in the try ends up here, and isChange is not set on this path.
                if (e.ColumnIndex == (int)COLUMN_INDEX.Porcentaje)
                {
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Porcentaje].Value = string.Empty;
                }
                if (e.ColumnIndex == (int)COLUMN_INDEX.Rango)
                {
                    // Each branch clears the null cell that was being edited, as an empty one
                    // leaves the other cell as it is.
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[(int)COLUMN_INDEX.Rango].Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Stores the box as "1" or "0" and shows textBoxNsit and label1 only while the box is
        /// checked, so the number field is hidden whenever revision is off.
        /// </summary>
        private void checkBoxRevision_CheckedChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(checkBoxRevision.TabIndex, (checkBoxRevision.Checked) ? "1" : "0", string.Empty, REVI_FICHAS, DES_REVI_FICHAS);

            if (checkBoxRevision.Checked)
            {
                textBoxNsit.Visible = true;
                label1.Visible = true;
            }
            else
            {
                textBoxNsit.Visible = false;
                label1.Visible = false;
            }
        }

        /// <summary>
        /// Works like every field handler below: it marks the form as changed, then passes
        /// ProcesarEtiqueta the control's TabIndex, its current text, string.Empty and the field's
        /// pair of constants. TextChanged fires on each keystroke and on each assignment to Text in
        /// code, so the call repeats every time.
        /// </summary>
        private void textBoxNsit_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxNsit.TabIndex, textBoxNsit.Text, string.Empty, NURE_FICHAS, DES_NURE_FICHAS);
        }

        /// <summary>
        /// Besides typing, monthCalendar_DateSelected writes into this box, and that write also
        /// runs this handler.
        /// </summary>
        private void maskedTextBoxFechaCrea_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(maskedTextBoxFechaCrea.TabIndex, maskedTextBoxFechaCrea.Text, string.Empty, FECR_FICHAS, DES_FECR_FICHAS);
        }

        private void textBoxPersona_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxPersona.TabIndex, textBoxPersona.Text, string.Empty, PEEF_FICHAS, DES_PEEF_FICHAS);
        }

        private void textBoxRef_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxRef.TabIndex, textBoxRef.Text, string.Empty, REIP_FICHAS, DES_REIP_FICHAS);
        }

        private void textBoxNombre_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxNombre.TabIndex, textBoxNombre.Text, string.Empty, NOMB_FICHAS, DES_NOMB_FICHAS);
        }

        private void textBoxTipoProd_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxTipoProd.TabIndex, textBoxTipoProd.Text, string.Empty, TIPR_FICHAS, DES_TIPR_FICHAS);
        }

        private void textBoxAplica_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxAplica.TabIndex, textBoxAplica.Text, string.Empty, APLI_FICHAS, DES_APLI_FICHAS);
        }

        private void textBoxCrd_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxCrd.TabIndex, textBoxCrd.Text, string.Empty, CLAS_FICHAS, DES_CLAS_FICHAS);
        }

        private void textBoxClp_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxClp.TabIndex, textBoxClp.Text, string.Empty, CLPS_FICHAS, DES_CLPS_FICHAS);
        }

        private void textBoxPh_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxPh.TabIndex, textBoxPh.Text, string.Empty, PEHA_FICHAS, DES_PEHA_FICHAS);
        }

        private void textBoxSolucion_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxSolucion.TabIndex, textBoxSolucion.Text, string.Empty, ESOA_FICHAS, DES_ESOA_FICHAS);
        }

        private void textBoxColor_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxColor.TabIndex, textBoxColor.Text, string.Empty, COLR_FICHAS, DES_COLR_FICHAS);
        }

        private void textBoxEnvase_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxEnvase.TabIndex, textBoxEnvase.Text, string.Empty, ENVA_FICHAS, DES_ENVA_FICHAS);
        }

        private void maskedTextBoxFechaAcuse_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(maskedTextBoxFechaAcuse.TabIndex, maskedTextBoxFechaAcuse.Text, string.Empty, FACU_FICHAS, DES_FACU_FICHAS);
        }

        /// <summary>
        /// Runs when the selected item changes, not on each edit of the combo's text.
        /// </summary>
        private void comboBoxRemitente_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(comboBoxRemitente.TabIndex, comboBoxRemitente.Text, string.Empty, FIRE_FICHAS, DES_FIRE_FICHAS);
        }

        /// <summary>
        /// Also runs when linkLblRespon_LinkClicked and textBoxRespon_DoubleClick clear the box
        /// before writing new text, so each pick first drops the current logo preview.
        /// </summary>
        private void textBoxRespon_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxRespon.TabIndex, textBoxRespon.Text, string.Empty, ERPM_FICHAS, DES_ERPM_FICHAS);
            // An empty responsible-party field is processed a second time with null in place of
            // string.Empty, and its logo preview is cleared and released.
            if (textBoxRespon.Text.Trim() == string.Empty)
            {
                ProcesarEtiqueta(textBoxRespon.TabIndex, textBoxRespon.Text, null, ERPM_FICHAS, DES_ERPM_FICHAS);
                if (pictureBoxRespon.Image != null) pictureBoxRespon.Image.Dispose();
                pictureBoxRespon.Image = null;
            }
        }

        /// <summary>
        /// Same pattern as textBoxRespon_TextChanged, applied to the second company box and
        /// pictureBoxEmpre.
        /// </summary>
        private void textBoxEmpre_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxEmpre.TabIndex, textBoxEmpre.Text, string.Empty, IEEF_FICHAS, DES_IEEF_FICHAS);
            if (textBoxEmpre.Text.Trim() == string.Empty)
            {
                ProcesarEtiqueta(textBoxEmpre.TabIndex, textBoxEmpre.Text, null, IEEF_FICHAS, DES_IEEF_FICHAS);
                if (pictureBoxEmpre.Image != null) pictureBoxEmpre.Image.Dispose();
                pictureBoxEmpre.Image = null;
            }
        }

        private void textBoxTipoUsuarioFinal_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxTipoUsuarioFinal.TabIndex, textBoxTipoUsuarioFinal.Text, string.Empty, TIUF_FICHAS, DES_TIUF_FICHAS);
        }

        private void textBoxPeligro_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxPeligro.TabIndex, textBoxPeligro.Text, string.Empty, WARN_FICHAS, DES_WARN_FICHAS);
        }

        private void textBoxPrecaucion_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxPrecaucion.TabIndex, textBoxPrecaucion.Text, string.Empty, CAUT_FICHAS, DES_CAUT_FICHAS);
        }

        private void textBoxPictogramas_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxPictogramas.TabIndex, textBoxPictogramas.Text, string.Empty, PICT_FICHAS, DES_PICT_FICHAS);
        }

        private void textBoxInfToxicologica_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxInfToxicologica.TabIndex, textBoxInfToxicologica.Text, string.Empty, INFT_FICHAS, DES_INFT_FICHAS);
        }

        /// <summary>
        /// Opens a larger text editor seeded with the current text and the box's MaxLength. On OK,
        /// the edited value replaces the text.
        /// </summary>
        private void textBoxNombre_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxNombre.Text;
            frmAux.textBoxValor.MaxLength = textBoxNombre.MaxLength;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                // Clearing first makes TextChanged fire for the new value even when it equals the
                // old one, so ProcesarEtiqueta and isChange run on every OK. The handler can
                // therefore run twice, once with empty text.
                textBoxNombre.Text = string.Empty;
                textBoxNombre.Text = frmAux.selectValue;
            }

        }

        /// <summary>
        /// The MaxLength of the editor's textBoxValor is not copied here and stays at whatever
        /// value it already had.
        /// </summary>
        private void textBoxTipoProd_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxTipoProd.Text;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxTipoProd.Text = string.Empty;
                textBoxTipoProd.Text = frmAux.selectValue;
            }

        }

        private void textBoxAplica_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxAplica.Text;
            frmAux.textBoxValor.MaxLength = textBoxAplica.MaxLength;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxAplica.Text = string.Empty;
                textBoxAplica.Text = frmAux.selectValue;
            }

        }

        private void textBoxCrd_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxCrd.Text;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxCrd.Text = string.Empty;
                textBoxCrd.Text = frmAux.selectValue;
            }

        }

        private void textBoxClp_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxClp.Text;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxClp.Text = string.Empty;
                textBoxClp.Text = frmAux.selectValue;
            }

        }

        /// <summary>
        /// Clearing textBoxRespon runs its empty-text branch, which disposes the logo preview. This
        /// handler does not load the logo again.
        /// </summary>
        private void textBoxRespon_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxRespon.Text;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxRespon.Text = string.Empty;
                textBoxRespon.Text = frmAux.selectValue;
            }

        }

        /// <summary>
        /// Same as textBoxRespon_DoubleClick: the clear drops pictureBoxEmpre's image, and nothing
        /// here reloads it.
        /// </summary>
        private void textBoxEmpre_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxEmpre.Text;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxEmpre.Text = string.Empty;
                textBoxEmpre.Text = frmAux.selectValue;
            }

        }

        private void textBoxPeligro_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxPeligro.Text;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxPeligro.Text = string.Empty;
                textBoxPeligro.Text = frmAux.selectValue;
            }

        }

        private void textBoxPrecaucion_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxPrecaucion.Text;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxPrecaucion.Text = string.Empty;
                textBoxPrecaucion.Text = frmAux.selectValue;
            }

        }

        private void textBoxPictogramas_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxPictogramas.Text;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxPictogramas.Text = string.Empty;
                textBoxPictogramas.Text = frmAux.selectValue;
            }

        }

        /// <summary>
        /// Copies MaxLength to the editor as textBoxNombre_DoubleClick and
        /// textBoxAplica_DoubleClick do, so the edited text is held to the same limit as the box.
        /// </summary>
        private void textBoxInfToxicologica_DoubleClick(object sender, EventArgs e)
        {
            frmAuxText frmAux = new frmAuxText();
            frmAux.selectValue = textBoxInfToxicologica.Text;
            frmAux.textBoxValor.MaxLength = textBoxInfToxicologica.MaxLength;
            if (frmAux.ShowDialog() == DialogResult.OK)
            {
                textBoxInfToxicologica.Text = string.Empty;
                textBoxInfToxicologica.Text = frmAux.selectValue;
            }

        }

        /// <summary>
        /// Opens the component picker over INGREDIENTES.xml. On OK, each selected Componente_Hoja
        /// becomes a new Sustancia, built from false and two empty strings followed by the
        /// component's own fields, and is appended to ficha.sustancias.
        /// </summary>
        private void buttonActualizar_Click(object sender, EventArgs e)
        {
            frmInfoComponente frmNewComponent = new frmInfoComponente();
            frmNewComponent.CargaComponentes(this.listViewPath, "INGREDIENTES.xml");
            frmNewComponent.auxTablesPath = this.auxTablesPath;
            if (frmNewComponent.ShowDialog() == DialogResult.OK)
            {
                if (ficha == null)
                {
                    // When the form has no ficha yet, one is made with three empty lists, so the
                    // Add calls below have a list to append to.
                    ficha = new Ficha(new List<Dato_Ficha>(), new List<Adjunto_Ficha>(), new List<Sustancia>());
                }
                if (frmNewComponent.selected != null)
                {
                    // Set as soon as a selection list exists, even if every component in it is
                    // then refused.
                    isChange = true;
                    foreach (Componente_Hoja selectComponente in frmNewComponent.selected)
                    {
                        Sustancia s = new Sustancia(false, "", "", selectComponente.porcentaje, selectComponente.tipo, selectComponente.quimica, selectComponente.ncas, selectComponente.inci, selectComponente.farmacopea, selectComponente.familia, selectComponente.infoadicional, selectComponente.clp);
                        // A component of type "SU3-Telf. 24h" is accepted only when the end-user
                        // type reads exactly "Industrial" after "\r\n" pairs are removed and the
                        // ends are trimmed. "Industrial\r\n" passes, but "industrial" or
                        // "Industrial y profesional" gets a warning and is not added.
                        if (selectComponente.tipo.Equals("SU3-Telf. 24h") && !textBoxTipoUsuarioFinal.Text.Replace("\r\n", "").Trim().Equals("Industrial"))
                        {
                            MessageBox.Show("El teléfono de 24 horas sólo es válido si la mezcla es para uso exclusivo industrial." + "\n\n" + "Debe contactar con el INTFC para poder utilizar este procedimiento de notificación con teléfono de 24 horas.", "Gestión de Composición", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (selectComponente.tipo.Equals("SU3-Telf. 24h"))
                        {
                            // An accepted 24-hour component still shows a warning before it is
                            // added.
                            MessageBox.Show("Debe contactar con el INTFC para poder utilizar este procedimiento de notificación con teléfono de 24 horas.", "Gestión de Composición", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ficha.sustancias.Add(s);
                        }
                        else
                        {
                            ficha.sustancias.Add(s);
                        }
                    }
                }
                // Runs on any OK, so the grid rereads its list even when nothing was added.
                this.sustanciasBindingSource.ResetBindings(false);
            }
        }

        private void buttonEliminar_Click(object sender, EventArgs e)
        {
            bool found = false;
            DataGridViewCheckBoxCell Cb;
            // Only the checked rows are marked as selected, so the removal below covers them and
            // no row the user selected directly.
            dataGridView1.ClearSelection();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // A null check value counts as unticked and is written back as false.
                Cb = (DataGridViewCheckBoxCell)row.Cells[(int)COLUMN_INDEX.Seleccion];
                if (Cb.Value == null)
                {
                    Cb.Value = false;
                }
                if (Cb.Value.ToString() == "True")
                {
                    row.Selected = true;
                    found = true;
                }
            }
            // This removes every selected row, and isChange is set only when at least one row
            // goes.
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                isChange = true;
                // The item goes through the binding source: Mono's grid keeps it in the list.
                sustanciasBindingSource.Remove(row.DataBoundItem);
            }
            // The warning depends only on checked boxes; then no row was removed.
            if (!found)
            {
                MessageBox.Show("Debe seleccionar algún Componente", "Gestión de Componente", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Lets the user pick a company from EMPRESAS.xml and writes it into textBoxRespon as seven
        /// lines, the first prefixed by LABEL_NOMBRE, with the CIF in its own box. Only selected[0]
        /// is used, even if more entries were picked. The matching Dato_Ficha then receives the
        /// company's logo file.
        /// </summary>
        private void linkLblRespon_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmEmpresa frmNewEmpresa = new frmEmpresa();
            frmNewEmpresa.Text = "Responsable de la puesta en el mercado";
            frmNewEmpresa.listViewPath = this.listViewPath;
            frmNewEmpresa.CargaEmpresas("EMPRESAS.xml");
            if (frmNewEmpresa.ShowDialog() == DialogResult.OK && frmNewEmpresa.selected != null)
            {
                // Clearing runs the empty-text branch of textBoxRespon_TextChanged, which disposes
                // the previous logo before the new text and logo go in.
                textBoxRespon.Text = string.Empty;
                textBoxRespon.Text = LABEL_NOMBRE + frmNewEmpresa.selected[0].nombre + "\r\n" + frmNewEmpresa.selected[0].direccion + "\r\n" + frmNewEmpresa.selected[0].telefono + "\r\n" + frmNewEmpresa.selected[0].fax + "\r\n" + frmNewEmpresa.selected[0].email + "\r\n" + frmNewEmpresa.selected[0].personacontacto + "\r\n" + frmNewEmpresa.selected[0].cargo;
                textBoxCifRespon.Text = frmNewEmpresa.selected[0].cif;
                // The text is set before this lookup, so Find sees whatever the ProcesarEtiqueta
                // calls from TextChanged left in ficha.datos. ficha has to be non-null here
                // because it is read without a check.
                Dato_Ficha found = ficha.datos.Find(df => df.etiquetacarga == ERPM_FICHAS);
                if (found != null)
                {
                    // A null logofile still overwrites the stored one. The preview is reloaded
                    // only when there is a file name and the file exists, and the Bitmap keeps
                    // that file open while it is shown.
                    found.logofile = frmNewEmpresa.selected[0].logofile;
                    if(found.logofile != null)
                        pictureBoxRespon.Image = (File.Exists(found.logofile) ? new System.Drawing.Bitmap(found.logofile) : null);
                }
                else
                {
                    // When no entry exists, a new one is built from the key and description
                    // constants, the logo file, the box's TabIndex and its text, and then added.
                    Dato_Ficha newDato = new Dato_Ficha(ERPM_FICHAS, DES_ERPM_FICHAS, frmNewEmpresa.selected[0].logofile, this.textBoxRespon.TabIndex, textBoxRespon.Text);
                    ficha.datos.Add(newDato);
                    if (newDato.logofile != null)
                        pictureBoxRespon.Image = (File.Exists(newDato.logofile) ? new System.Drawing.Bitmap(newDato.logofile) : null);
                }
            }
       }

        /// <summary>
        /// Same flow as linkLblRespon_LinkClicked for the second company, with DES_IEEF_FICHAS as
        /// the dialog title and IEEF_FICHAS as the entry key.
        /// </summary>
        private void linkLblEmpre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmEmpresa frmNewEmpresa = new frmEmpresa();
            frmNewEmpresa.Text = DES_IEEF_FICHAS;
            frmNewEmpresa.listViewPath = this.listViewPath;
            frmNewEmpresa.CargaEmpresas("EMPRESAS.xml");
            if (frmNewEmpresa.ShowDialog() == DialogResult.OK && frmNewEmpresa.selected != null)
            {
                textBoxEmpre.Text = string.Empty;
                textBoxEmpre.Text = LABEL_NOMBRE + frmNewEmpresa.selected[0].nombre + "\r\n" + frmNewEmpresa.selected[0].direccion + "\r\n" + frmNewEmpresa.selected[0].telefono + "\r\n" + frmNewEmpresa.selected[0].fax + "\r\n" + frmNewEmpresa.selected[0].email + "\r\n" + frmNewEmpresa.selected[0].personacontacto + "\r\n" + frmNewEmpresa.selected[0].cargo;
                textBoxCifEmpre.Text = frmNewEmpresa.selected[0].cif;
                Dato_Ficha found = ficha.datos.Find(df => df.etiquetacarga == IEEF_FICHAS);
                if (found != null)
                {
                    found.logofile = frmNewEmpresa.selected[0].logofile;
                    if (found.logofile != null)
                        pictureBoxEmpre.Image = (File.Exists(found.logofile)?new System.Drawing.Bitmap(found.logofile):null);
                }
                else
                {
                    Dato_Ficha newDato = new Dato_Ficha(IEEF_FICHAS, DES_IEEF_FICHAS, frmNewEmpresa.selected[0].logofile, this.textBoxEmpre.TabIndex, textBoxEmpre.Text);
                    ficha.datos.Add(newDato);
                    if (newDato.logofile != null)
                        pictureBoxEmpre.Image = (File.Exists(newDato.logofile) ? new System.Drawing.Bitmap(newDato.logofile) : null);

                }
            }

        }

        /// <summary>
        /// Opens a lookup-table chooser over TTOXTPRO.xml, preselected with the current text. On
        /// OK, the chosen value replaces the text through the clear-then-set pair, which fires
        /// TextChanged.
        /// </summary>
        private void linkLblTipoProd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmAuxTables frmNewAuxTable = new frmAuxTables();
            frmNewAuxTable.selectValue = textBoxTipoProd.Text;
            frmNewAuxTable.auxTablesPath = this.auxTablesPath;
            frmNewAuxTable.cargarFichero(AUXTABLES.PRODUCTOS, "TTOXTPRO.xml", "Tipo de Producto");
            if (frmNewAuxTable.ShowDialog() == DialogResult.OK)
            {
                textBoxTipoProd.Text = string.Empty;
                textBoxTipoProd.Text = frmNewAuxTable.selectValue;
            }
        }

        /// <summary>
        /// Same chooser as the product-type link, over TTOXCRD.xml for textBoxCrd.
        /// </summary>
        private void linkLblCrd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmAuxTables frmNewAuxTable = new frmAuxTables();
            frmNewAuxTable.selectValue = textBoxCrd.Text;
            frmNewAuxTable.auxTablesPath = this.auxTablesPath;
            frmNewAuxTable.cargarFichero(AUXTABLES.CLASIFICACIONES, "TTOXCRD.xml", "Clasificación Según Directiva EC 1999/45");
            if (frmNewAuxTable.ShowDialog() == DialogResult.OK)
            {
                textBoxCrd.Text = string.Empty;
                textBoxCrd.Text = frmNewAuxTable.selectValue;
            }
        }

        /// <summary>
        /// Same chooser over TTOXCLP.xml for textBoxClp.
        /// </summary>
        private void linkLblClp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmAuxTables frmNewAuxTable = new frmAuxTables();
            frmNewAuxTable.selectValue = textBoxClp.Text;
            frmNewAuxTable.auxTablesPath = this.auxTablesPath;
            frmNewAuxTable.cargarFichero(AUXTABLES.CLASIFICACIONES_CLP, "TTOXCLP.xml", "Clasificación Según CLP");
            if (frmNewAuxTable.ShowDialog() == DialogResult.OK)
            {
                textBoxClp.Text = string.Empty;
                textBoxClp.Text = frmNewAuxTable.selectValue;
            }
        }

        /// <summary>
        /// Shows the same Image object in the larger viewer. It is not disposed afterwards, because
        /// pictureBoxRespon is still drawing it.
        /// </summary>
        private void pictureBoxRespon_Click(object sender, EventArgs e)
        {
            frmImagenes frmImagenes = new frmImagenes();
            frmImagenes.pictureBox1.Image = pictureBoxRespon.Image;
            frmImagenes.ShowDialog();
        }
       
        /// <summary>
        /// Shares pictureBoxEmpre's image with the viewer, just as pictureBoxRespon_Click does.
        /// </summary>
        private void pictureBoxEmpre_Click(object sender, EventArgs e)
        {
            frmImagenes frmImagenes = new frmImagenes();
            frmImagenes.pictureBox1.Image = pictureBoxEmpre.Image;
            frmImagenes.ShowDialog();
        }

        /// <summary>
        /// Toggles the calendar. When opening, it starts on the date already in the field, provided
        /// Convert.ToDateTime can read it with the current culture.
        /// </summary>
        private void buttonCalendar_Click(object sender, EventArgs e)
        {
            try
            {
                if (monthCalendar.Visible)
                {
                    monthCalendar.Visible = false;

                }
                else
                {
                    if (maskedTextBoxFechaCrea.Text.Trim() != string.Empty)
                    {
                        monthCalendar.SetDate(Convert.ToDateTime(maskedTextBoxFechaCrea.Text));
                    }
                    monthCalendar.Visible = true;
                }
            }
            catch
            {
                // A field that doesn't parse still opens the calendar, on whatever date it already
                // shows.
                monthCalendar.Visible = true;
            }
        }

        /// <summary>
        /// Same toggle as buttonCalendar_Click, for monthCalendarAcuse seeded from
        /// maskedTextBoxFechaAcuse.
        /// </summary>
        private void buttonCalendarAcuse_Click(object sender, EventArgs e)
        {
            try
            {
                if (monthCalendarAcuse.Visible)
                {
                    monthCalendarAcuse.Visible = false;

                }
                else
                {
                    if (maskedTextBoxFechaAcuse.Text.Trim() != string.Empty)
                    {
                        monthCalendarAcuse.SetDate(Convert.ToDateTime(maskedTextBoxFechaAcuse.Text));
                    }
                    monthCalendarAcuse.Visible = true;
                }
            }
            catch
            {
                monthCalendarAcuse.Visible = true;
            }
        }

        /// <summary>
        /// Writes the chosen start date, in the current culture's short format, into
        /// maskedTextBoxFechaCrea; that raises its TextChanged and so reaches ProcesarEtiqueta. It
        /// then hides the calendar and moves focus back to its button.
        /// </summary>
        private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            maskedTextBoxFechaCrea.Text = monthCalendar.SelectionRange.Start.ToShortDateString();
            monthCalendar.Visible = false;
            buttonCalendar.Focus();
        }
    }
}
