using System;
using System.Windows.Forms;

namespace GesFicCom
{
    /// <summary>
    /// Aviso modal que se muestra antes de guardar la Ficha
    /// </summary>
    public partial class frmMessageBox : Form
    {
        //Inicio
        public frmMessageBox()
        {
            InitializeComponent();
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Closes the notice; the caller saves once ShowDialog returns.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
