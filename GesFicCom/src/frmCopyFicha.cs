/*
 * A dialog for picking which items to copy, where each checkbox's Tag string is the key for one
 * item. The toggle button checks or unchecks every enabled checkbox found in the form's panels.
 * When the form closes, the Tags of the checked boxes are collected into elementsCopy, with
 * frmFicha.FECR_FICHAS added at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CryptSyrinix;

namespace GesFicCom
{
    public partial class frmCopyFicha : Form
    {
        /// <summary>
        /// Filled only when the form closes, so callers should read it after the dialog has closed.
        /// </summary>
        public List<string> elementsCopy { get; set; }

        /// <summary>
        /// Holds the state last applied to the boxes. It starts true because most boxes start
        /// checked.
        /// </summary>
        private Boolean selectAll = true;

        public frmCopyFicha()
        {
            InitializeComponent();
            elementsCopy = new List<string>();
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonMarcar_Click(object sender, EventArgs e)
        {
            selectAll = !selectAll;
            Marcar_Desmarcar();
        }

        private void Marcar_Desmarcar()
        {
            // The icon and tooltip offer the opposite of the state just applied.
            if (selectAll)
            {
                buttonMarcar.Image = Properties.Resources.archive_remove;
                toolTip1.SetToolTip(buttonMarcar, "Desmarcar Todos");
            }
            else
            {
                buttonMarcar.Image = Properties.Resources.archive_add;
                toolTip1.SetToolTip(buttonMarcar, "Marcar Todos");
            }

            foreach (CheckBox casilla in obtenerElements())
            {
                // Disabled boxes keep their designer state. The hidden CIF boxes still follow
                // their companions through the CheckedChanged handlers.
                if (casilla.Enabled)
                    casilla.Checked = selectAll;
            }
        }

        /// <summary>
        /// Looks only one level deep: panels placed directly on the form, then checkboxes directly
        /// inside them. Types must match exactly, and the hidden panel4 is included.
        /// </summary>
        private List<CheckBox> obtenerElements()
        {
            List<CheckBox> casillas = new List<CheckBox>();

            try
            {
                foreach (Control c in this.Controls)
                {
                    if (c.GetType() == typeof(Panel))
                    {
                        CheckBox cch = new CheckBox();
                        foreach (Control c2 in c.Controls)
                        {
                            if (c2.GetType() == typeof(CheckBox))
                            {
                                cch = (CheckBox)c2;
                                casillas.Add(cch);
                                System.Console.WriteLine(cch.Checked);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            return casillas;
        }

        private void frmCopyFicha_FormClosed(object sender, FormClosedEventArgs e)
        {
            elementsCopy = new List<string>();

            foreach (CheckBox casilla in obtenerElements())
            {
                // Checked but disabled boxes, such as the CIF ones, are still collected.
                if (casilla.Checked)
                    elementsCopy.Add((string)casilla.Tag);
            }

            // Added whatever the selection, even if no box is checked.
            elementsCopy.Add(frmFicha.FECR_FICHAS);
        }

        private void checkBoxRespon_CheckedChanged(object sender, EventArgs e)
        {
            // The CIF box is disabled, so this handler is the only way its state changes.
            this.checkBoxCifRespon.Checked = checkBoxRespon.Checked;
        }

        private void checkBoxEmpre_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxCifEmpre.Checked = checkBoxEmpre.Checked;
        }
    }
}
