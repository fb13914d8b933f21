/*
 * Lets the user pick an XML file and migrate it as a ficha or as an ingredient list, depending on
 * accion. The file is first checked against an XSD from the Validate folder under the application
 * base directory. Only a file that passes is loaded and saved. Otherwise the validation result is
 * shown. Set accion before any button is clicked, because both handlers call Equals on it. Errors
 * are caught and shown in message boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GesFicCom
{
    public partial class frmMigrate : Form
    {
        #region Schemas
        /// <summary>
        /// XSD file names, looked up under the Validate folder of the application base directory.
        /// </summary>
        const string schema_Empresas = "EMPRESAS.xsd";
        const string schema_Ingredientes = "INGREDIENTES.xsd";
        const string schema_Listados = "Listados.xsd";
        const string schema_Fichas = "Fichas.xsd";
        const string schema_Hojas = "Hojas.xsd";

        const string dtd_Empresas = "EMPRESAS.dtd";
        const string dtd_Ingredientes = "INGREDIENTES.dtd";
        const string dtd_Listados = "Listados.dtd";
        const string dtd_Fichas = "Fichas.dtd";
        const string dtd_Hojas = "Hojas.dtd";
        #endregion Schemas

        public frmMigrate()
        {
            InitializeComponent();
        }

        // Propiedades
        public object accion
        {
            get; set;
        }

        #region Métodos de Control
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form and returns Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void buttonMigrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty path is rejected here. A missing or malformed path goes on and
                // surfaces through the catch block.
                if (textBoxFile.Text==string.Empty)
                {
                    MessageBox.Show("Debe seleccionar un fichero", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    string path;
                    string title;
                    // Splits the selected file. For example, C:\data\f1.xml gives path C:\data and
                    // title f1.xml, which the loaders and savers below receive.
                    path = Path.GetDirectoryName(textBoxFile.Text);
                    title = Path.GetFileName(textBoxFile.Text);
                    string schemaFile = null;
                    Schema schema = null;
                    if (this.accion.Equals(TYPES.FICHAS))
                    {
                        schemaFile = AppDomain.CurrentDomain.BaseDirectory + @"Validate\" + schema_Fichas;
                    }
                    else if (this.accion.Equals(TYPES.INGREDIENTES))
                    {
                        schemaFile = AppDomain.CurrentDomain.BaseDirectory + @"Validate\" + schema_Ingredientes;
                    }
                    if (schemaFile != null)
                    {
                        schema = new Schema(new Dictionary<string, string>() { {"",schemaFile } });
                    }
                    // For an accion that is neither FICHAS nor INGREDIENTES, no schema is built,
                    // nothing is migrated and no message appears.
                    if (this.accion.Equals(TYPES.FICHAS))
                    {
                        // Una vez que hemos seleccionado un fichero realizamos el proceso de migracion. Antes de nada realizamos 
                        // la validación
                        if (schema.Validate(textBoxFile.Text))
                        {
                            // The ficha starts with empty data, attachment and substance lists
                            // before cargarFicha is called with the full path and file name.
                            Ficha ficha = new Ficha(new List<Dato_Ficha>(), new List<Adjunto_Ficha>(), new List<Sustancia>());
                            ficha.cargarFicha(null, textBoxFile.Text, title);
                            // llamada a guardar la ficha
                            ficha.guardarFicha(path, AppDomain.CurrentDomain.BaseDirectory + @"ListView\", textBoxFile.Text, true, null);
                        }
                        else
                        {
                            // Reports the schema's validate_result text after Validate returned
                            // false.
                            MessageBox.Show("Resultado de la Migración: " + schema.validate_result, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    else if (this.accion.Equals(TYPES.INGREDIENTES))
                    {
                        if (schema.Validate(textBoxFile.Text))
                        {
                            ProcessDatos datos = new ProcessDatos();
                            // Ingredients are read from the full file path and saved with the
                            // folder and file name split from it.
                            List<Componente_Hoja> ingredientes = datos.cargarIngredientes(textBoxFile.Text);
                            datos.guardarIngredientes(ingredientes, path, title);
                        }
                        else
                        {
                            MessageBox.Show("Resultado de la Migración: " + schema.validate_result, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Every exception from validation, loading or saving ends here, prefixed with the
                // form name and captioned with the sender's type.
                MessageBox.Show("frmMigrate Error " + ex.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonBuscarFile_Click(object sender, EventArgs e)
        {
            try
            {
                string sourcePath = null;
                // The dialog opens in a folder that matches accion: Ficheros\Fichas for fichas,
                // ListView for ingredients. For any other value InitialDirectory is left null.
                if (this.accion.Equals(TYPES.FICHAS))
                {
                    sourcePath = AppDomain.CurrentDomain.BaseDirectory + @"Ficheros\Fichas\";
                }
                else if (this.accion.Equals(TYPES.INGREDIENTES))
                {
                    sourcePath = AppDomain.CurrentDomain.BaseDirectory + @"ListView\";
                }
                OpenFileDialog dlg = new OpenFileDialog();
                // With RestoreDirectory false, the process's current directory may stay at the
                // folder the user browsed to.
                dlg.RestoreDirectory = false;
                dlg.InitialDirectory = sourcePath;
                dlg.Filter = "Datos(*.xml)|*.xml";
                // Cancelling the dialog leaves the earlier path in the text box.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    textBoxFile.Text = dlg.FileName;
                }
                dlg.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
