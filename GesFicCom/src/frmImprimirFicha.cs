/*
 * Shows a Ficha in the embedded report viewer. On load, the three binding sources that the
 * designer hands to the report as its datasets are pointed at the ficha's data, attachment and
 * substance lists, and workPath is passed as the report's Path parameter before rendering. Set
 * ficha, preview and workPath before the form loads. A null ficha makes loading end in an error
 * box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Drawing.Printing;

namespace GesFicCom
{
    public partial class frmImprimirFicha : Form
    {
        // Propiedades
        public Ficha ficha
        {
            get; set;
        }

        // Constructor
        public frmImprimirFicha()
        {
            InitializeComponent();
        }

        #region Mètodos de Control
        private void frmImprimirFicha_Load(object sender, EventArgs e)
        {
            try
            {
                // In preview mode the toolbar offers export but hides the print and document map
                // buttons.
                if (preview)
                {
                    this.reportViewer1.ShowDocumentMapButton = false;
                    this.reportViewer1.ShowExportButton = true;
                    this.reportViewer1.ShowPrintButton = false;
                }
                this.BindingSource.DataSource = ficha.datos;
                this.Adjunto_FichaBindingSource.DataSource = ficha.adjuntos;
                this.SustanciaBindingSource.DataSource = ficha.sustancias;
                // Lets the report show images that are held outside its embedded resource.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                List<ReportParameter> items = new List<ReportParameter>();
                items.Add(new ReportParameter("Path", this.workPath));
                this.reportViewer1.LocalReport.SetParameters(items);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void reportViewer1_ReportExport(object sender, ReportExportEventArgs e)
        {
            // Names exported files after the form title without its extension, so a title of
            // ficha01.xml gives ficha01.
            this.reportViewer1.LocalReport.DisplayName = System.IO.Path.GetFileNameWithoutExtension(this.Text);
        }
        #endregion Métodos de Control

        #region Propiedades
        public bool preview
        {
            get; set;
        }

        public string workPath
        {
            get; set;
        }
        #endregion Propiedades
    }
}
