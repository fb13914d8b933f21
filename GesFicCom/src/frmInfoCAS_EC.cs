using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GesFicCom
{
    /// <summary>
    /// Sustancias registradas (TTOXCAS.xml / TTOXEC.xml) que corresponden a un número CAS o EC
    /// </summary>
    public partial class frmInfoCAS_EC : Form
    {
        #region Propety and Attributes
        /// <summary>
        /// Folder of the auxiliary tables. Callers set it and pass it back to CargaComponentes.
        /// </summary>
        public string auxTablesPath { get; set; }
        /// <summary>
        /// Matches of the last CargaComponentes. Empty when the file is missing, unreadable, or
        /// nothing matches; never null.
        /// </summary>
        public List<Componente_Cas_Ec> componentes = new List<Componente_Cas_Ec>();
        /// <summary>
        /// Filled by buttonAceptar with the ticked entries, each marked selected.
        /// </summary>
        public List<Componente_Cas_Ec> selected = new List<Componente_Cas_Ec>();

        private string filePath;
        private string fileName;

        //ETIQUETAS PARA COMPONENTES (orden de las columnas en InitializeComponent)
        private const int SELECTED = 0, CAS = 1, EC = 2, NOMBRE = 3, CLP = 4;
        #endregion

        #region Constructor
        public frmInfoCAS_EC()
        {
            InitializeComponent();
        }
        #endregion

        #region Carga de Datos
        /// <summary>
        /// Loads from path\file the substances whose CAS equals cas (when cas is not null) or
        /// whose EC equals ec (when ec is not null). Both sides are compared without '-' and
        /// spaces, so "7732185" finds "7732-18-5". seleccion is the initial tick of every match.
        /// </summary>
        public void CargaComponentes(string path, string file, string cas, string ec, bool seleccion)
        {
            fileName = file;
            filePath = path + "\\" + file;
            componentes = new List<Componente_Cas_Ec>();

            try
            {
                if (!System.IO.File.Exists(filePath))
                {
                    MessageBox.Show("El fichero \"" + fileName + "\" no existe.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string casKey = Normaliza(cas);
                string ecKey = Normaliza(ec);

                var datos = XDocument.Load(filePath);

                // An empty number matches nothing, so entries without that attribute are never
                // taken for a blank search.
                componentes = datos.Descendants("SUSTANCIA")
                    .Where(s => (casKey.Length > 0 && Normaliza(Atributo(s, "CAS")) == casKey)
                             || (ecKey.Length > 0 && Normaliza(Atributo(s, "EC")) == ecKey))
                    .Select(s => new Componente_Cas_Ec(seleccion,
                                                       Atributo(s, "EC"),
                                                       Atributo(s, "CAS"),
                                                       Atributo(s, "NOMBRE"),
                                                       Atributo(s, "CLP")))
                    .ToList();
            }
            catch (Exception excp)
            {
                componentes = new List<Componente_Cas_Ec>();
                MessageBox.Show("Error al cargar el Fichero \"" + fileName + "\"\n\n " + excp.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                componentesBindingSource.DataSource = componentes;
            }
        }

        private static string Atributo(XElement elemento, string nombre)
        {
            XAttribute atributo = elemento.Attribute(nombre);
            return (atributo != null) ? atributo.Value : string.Empty;
        }

        private static string Normaliza(string valor)
        {
            if (valor == null)
            {
                return string.Empty;
            }
            return valor.Replace("-", string.Empty).Replace(" ", string.Empty).Trim();
        }
        #endregion

        #region Event Controler
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.EndEdit();
                selected = new List<Componente_Cas_Ec>();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    object value = row.Cells[SELECTED].Value;
                    if (value != null && value.ToString() == "True")
                    {
                        selected.Add(new Componente_Cas_Ec(true,
                            row.Cells[EC].Value != null ? row.Cells[EC].Value.ToString() : string.Empty,
                            row.Cells[CAS].Value != null ? row.Cells[CAS].Value.ToString() : string.Empty,
                            row.Cells[NOMBRE].Value != null ? row.Cells[NOMBRE].Value.ToString() : string.Empty,
                            row.Cells[CLP].Value != null ? row.Cells[CLP].Value.ToString() : string.Empty));
                    }
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // With nothing ticked, DialogResult is not set, so the dialog stays open after the
            // warning.
            if (selected.Count == 0)
            {
                MessageBox.Show("Debe seleccionar alguna Sustancia", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
