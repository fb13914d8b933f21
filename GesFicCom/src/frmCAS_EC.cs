/*
 * Asks for a CAS or EC number and returns the matching component in selectComponente. A caller may
 * preset selectValue, and Load then fills the CAS or EC box depending on the text's shape. Aceptar
 * looks the number up in an XML table under AuxTables through frmInfoCAS_EC and shows that picker
 * when it finds matches. If there are no matches, it returns a component built from the typed
 * number alone. The radio buttons and mouse clicks keep only the box that is in use enabled, and
 * the EC box switches between a one-digit mask and the nnn-nnn-n mask as the user types.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GesFicCom
{
    public partial class frmCAS_EC : Form
    {   
        //propiedades
        public string selectValue { get; set; }
        /// <summary>
        /// This is meaningful only after the dialog has closed with OK.
        /// </summary>
        public Componente_Cas_Ec selectComponente { get; set; }

        public frmCAS_EC()
        {
            InitializeComponent();
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult  = DialogResult.Cancel;
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            string fichero = null;
            string cas = null;
            string ec = null;
            try
            {

                selectValue = string.Empty;

                // A CAS number is searched through cas and an EC number through ec; the unused one
                // stays null.
                if (this.radioButtonCAS.Checked)
                {
                    selectValue = this.maskedTextBoxCAS.Text;
                    fichero = "TTOXCAS.xml";
                    cas = selectValue;
                }
                else
                {
                    selectValue = this.maskedTextBoxEC.Text;
                    fichero = "TTOXEC.xml";
                    ec = selectValue;
                }

                
                frmInfoCAS_EC frm = new frmInfoCAS_EC();
                frm.auxTablesPath = AppDomain.CurrentDomain.BaseDirectory + "AuxTables";

                // The picker loads its matches before it is shown, so the count check below can
                // skip the picker when nothing matches.
                frm.CargaComponentes(frm.auxTablesPath, fichero, cas, ec,true);
                if (frm.componentes.Count > 0)
                {
                    // If the picker is cancelled, DialogResult is not set and this dialog stays
                    // open, with selectComponente holding a component whose text fields are empty.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        //recupera seleccion
                        selectComponente = frm.selected[0];
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        //error al seleccionar componente
                        selectComponente = new Componente_Cas_Ec(false, string.Empty, string.Empty, string.Empty, string.Empty);
                    }
                }
                else
                {
                    // When nothing matches, the typed number is still returned. It is passed in
                    // constructor order, ec then cas, and the slot that was not used stays null.
                    selectComponente = new Componente_Cas_Ec(false, ec, cas, null, null);
                    this.DialogResult = DialogResult.OK;
                }
                // Reached only when no exception occurred, after selectComponente has been taken
                // from the picker.
                frm.Dispose();
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void radioButtonCAS_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers fire when the choice switches, and each one sets both boxes so that
            // only the chosen box accepts input.
            this.maskedTextBoxCAS.Enabled = this.radioButtonCAS.Checked;
            this.maskedTextBoxEC.Enabled = !this.radioButtonCAS.Checked;
        }

        private void radioButtonEC_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedTextBoxEC.Enabled = this.radioButtonEC.Checked;
            this.maskedTextBoxCAS.Enabled = !this.radioButtonEC.Checked;
        }

        private void maskedTextBoxEC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the text of the empty nnn-nnn-n mask. Switching to the one-digit mask
                // lets a fresh EC entry start from a single digit.
                if (maskedTextBoxEC.Text.Equals("   -   -"))
                {
                    //reset mask
                    maskedTextBoxEC.Mask = "0";
                    return;
                } 
                
                // A leading 0 or 1 keeps the one-digit mask, and any other first digit restores
                // nnn-nnn-n; the mask is set only when it changes, as Mono clears the text when the
                // same mask is set again. Empty text makes Text[0] throw, and the catch then sets
                // the one-digit mask.
                if (maskedTextBoxEC.Text[0] == '0' || maskedTextBoxEC.Text[0] == '1')
                {
                    //nullo o durmiente
                    if (maskedTextBoxEC.Mask != "0") maskedTextBoxEC.Mask = "0";
                }
                else
                {
                    if (maskedTextBoxEC.Mask != "000-000-0") maskedTextBoxEC.Mask = "000-000-0";
                }
            }
            catch (Exception ex)
            {
                maskedTextBoxEC.Mask = "0";
                Console.WriteLine(ex.Message);
            }
        }

        private void maskedTextBoxCAS_MouseClick(object sender, MouseEventArgs e)
        {
            if (maskedTextBoxCAS.Text == "")
            {
                maskedTextBoxCAS.Select(0, 0);
            }
            // Clicking a box also selects its radio button, which then enables that box and
            // disables the other through CheckedChanged.
            radioButtonCAS.Checked = true;   
        }

        private void maskedTextBoxEC_MouseClick(object sender, MouseEventArgs e)
        {
            // For the empty EC mask, the caret moves to the first position so typing fills the
            // mask from the start.
            if (maskedTextBoxEC.Text == "   -   -")
            {
                maskedTextBoxEC.Select(0, 0);
            }
            radioButtonEC.Checked = true;   
        }

        private void frmCAS_EC_Load(object sender, EventArgs e)
        {
            if (selectValue != null)
            {
                // Text shaped like nnn-nnn-n, for example 200-001-8, is placed in the EC box, and
                // any other text, for example 50000, goes to CAS. If selectValue is null, neither
                // radio button is checked.
                if (selectValue.Length == 9 && selectValue.Substring(3, 1).Equals("-") && selectValue.Substring(7, 1).Equals("-"))
                {
                    maskedTextBoxEC.Text = selectValue;
                    radioButtonEC.Checked = true;
                }
                else
                {
                    maskedTextBoxCAS.Text = selectValue;
                    radioButtonCAS.Checked = true;
                }
            }
        }
    }
}
