using System;
using System.Windows.Forms;

namespace GesFicCom
{
    /// <summary>
    /// Editor de texto ampliado para los campos de la Ficha
    /// </summary>
    public partial class frmAuxText : Form
    {
        /// <summary>
        /// Texto a editar. Se muestra al cargar el formulario y solo se actualiza al Aceptar.
        /// </summary>
        public string selectValue { get; set; }

        //Inicio
        public frmAuxText()
        {
            InitializeComponent();
        }

        private void frmAuxText_Load(object sender, EventArgs e)
        {
            try
            {
                // A null value shows an empty box. The caller may have set MaxLength already, so
                // a longer text is cut to that length by the box itself.
                textBoxValor.Text = (selectValue != null) ? selectValue : string.Empty;
                textBoxValor.SelectionStart = textBoxValor.Text.Length;
                textBoxValor.SelectionLength = 0;
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // The edited text goes back to the caller only on Accept.
            selectValue = textBoxValor.Text;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            // selectValue keeps the value the caller gave.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
