using System.Windows.Forms;

namespace GesFicCom
{
    /// <summary>
    /// Visor de Imágenes (logos y adjuntos)
    /// </summary>
    public partial class frmImagenes : Form
    {
        //Inicio
        public frmImagenes()
        {
            // The caller puts the picture in pictureBox1 before ShowDialog. Zoom shows the whole
            // image at the largest size that fits, keeping its proportions.
            InitializeComponent();
        }
    }
}
