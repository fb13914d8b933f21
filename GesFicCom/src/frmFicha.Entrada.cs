/*
 * Event handlers for the form's percentage grid and header fields. Key-up handlers strip '<' and
 * '>' from the percentage cell and the pH box, warning the user each time. A full data rebind, or
 * a click on either percentage column, reruns Tratar_Porcentajes. Edits to the two CIF boxes and
 * the presentation combo set isChange and pass the control's tab index, text and two constants to
 * ProcesarEtiqueta.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GesFicCom
{
    /// <summary>
    /// Ficha Técnica (nueva)
    /// </summary>
    public partial class frmFicha : Form
    {
        /// <summary>
        /// Reads EditedFormattedValue, so text still being typed is checked. Each bracket found
        /// shows a warning and is removed by writing the cell's Value, so "&lt;5" becomes "5".
        /// </summary>
        private void Cell_KeyUp(object sender, KeyEventArgs e)
        {
            if (dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[PORCENTAJE].EditedFormattedValue.ToString().Contains("<"))
            {
                MessageBox.Show("Valor no válido. Ponga usted un valor o rango", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[PORCENTAJE].Value = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[PORCENTAJE].EditedFormattedValue.ToString().Replace("<", "");
            }
            if (dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[PORCENTAJE].EditedFormattedValue.ToString().Contains(">"))
            {
                MessageBox.Show("Valor no válido. Ponga usted un valor o rango", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[PORCENTAJE].Value = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[PORCENTAJE].EditedFormattedValue.ToString().Replace(">", "");
            }
        }

        /// <summary>
        /// Only Reset, a full rebind of the source, runs Tratar_Porcentajes; changes to single
        /// items do not.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                Tratar_Porcentajes();
            }
        }

        private void textBoxCifRespon_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxCifRespon.TabIndex, textBoxCifRespon.Text, string.Empty, CIF1_FICHAS, DES_CIF1_FICHAS);
        }
        private void textBoxCifEmpre_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(textBoxCifEmpre.TabIndex, textBoxCifEmpre.Text, string.Empty, CIF2_FICHAS, DES_CIF2_FICHAS);
        }

        /// <summary>
        /// Both TextChanged and SelectedIndexChanged make the same call, so typed text and picked
        /// items are both handled.
        /// </summary>
        private void comboBoxPresent_TextChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(comboBoxPresent.TabIndex, comboBoxPresent.Text, string.Empty, PRES_FICHAS, DES_PRES_FICHAS);
        }
        private void comboBoxPresent_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChange = true;
            ProcesarEtiqueta(comboBoxPresent.TabIndex, comboBoxPresent.Text, string.Empty, PRES_FICHAS, DES_PRES_FICHAS);
        }
        /// <summary>
        /// The pH box follows the same rule as the percentage cell: "&lt;7" becomes "7" after a
        /// warning.
        /// </summary>
        private void textBoxPh_KeyUp(object sender, KeyEventArgs e)
        {
            if (textBoxPh.Text.Contains("<"))
            {
                MessageBox.Show("Valor no válido. Ponga usted un valor o rango", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxPh.Text = textBoxPh.Text.Replace("<", "");
            }
            if (textBoxPh.Text.Contains(">"))
            {
                MessageBox.Show("Valor no válido. Ponga usted un valor o rango", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxPh.Text = textBoxPh.Text.Replace(">", "");
            }
        }
        /// <summary>
        /// Tests CurrentCell rather than e.ColumnIndex, so the check uses whichever cell the grid
        /// has made current.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentCell.ColumnIndex == PORCENTAJE_RANGO || dataGridView1.CurrentCell.ColumnIndex == PORCENTAJE)
            {
                Tratar_Porcentajes();
            }
        }
        /// <summary>
        /// True when the record's etiquetacarga equals NSIT_FICHAS. Its signature fits
        /// Predicate&lt;Dato_Ficha&gt;.
        /// </summary>
        private static bool esNsit(Dato_Ficha df)
        {
            return df.etiquetacarga == NSIT_FICHAS;
        }
    }
}
