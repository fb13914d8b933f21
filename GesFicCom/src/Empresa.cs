using System.Drawing;
using System.IO;

namespace GesFicCom
{
    /// <summary>
    /// Datos de la Empresa Notificadora
    /// </summary>
    public class Empresa
    {
        private Image xlogo;
        private string xlogofile;

        public bool selected { get; set; }

        public string nombre { get; set; }
        /// <summary>
        /// Imagen que muestra el objeto
        /// </summary>
        public Image logo
        {
            get { return xlogo; }
            set { xlogo = value; }
        }
        /// <summary>
        /// Se usa para designar al logo de la empresa
        /// </summary>
        public string logofile
        {
            get { return xlogofile; }
            set
            {
                xlogofile = value;
                // Setting the file path also reloads the image: an empty, null or missing path
                // clears the logo. The Bitmap keeps the file open while it lives, so the one it
                // replaces is released.
                if (xlogo != null) xlogo.Dispose();
                xlogo = (value != null && value != string.Empty && File.Exists(value)) ? new Bitmap(value) : null;
            }
        }
        public string cif { get; set; }
        public string direccion { get; set; }
        public string telefono { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        public string personacontacto { get; set; }
        public string cargo { get; set; }

        public Empresa() { }

        public Empresa(bool selected, string nombre, string logofile, string cif, string direccion, string telefono, string fax, string email, string persona, string cargo)
        {
            this.selected = selected;
            this.nombre = nombre;
            this.logofile = logofile;
            // Keeps the logo already loaded by the logofile setter above, so the file is read
            // once. A null path yields no logo because File.Exists returns false.
            this.logo = File.Exists(logofile) ? this.logo : null;
            this.cif = cif;
            this.direccion = direccion;
            this.telefono = telefono;
            this.fax = fax;
            this.email = email;
            this.personacontacto = persona;
            this.cargo = cargo;
        }
    }
}
