using System.Windows.Forms;

namespace GesFicCom
{
    /// <summary>
    /// Vista Previa de los ficheros adjuntos que no son imágenes
    /// </summary>
    public partial class frmPreview : Form
    {
        //Inicio
        public frmPreview()
        {
            // The caller navigates webBrowser1 to the file before ShowDialog.
            InitializeComponent();
        }
    }
}
