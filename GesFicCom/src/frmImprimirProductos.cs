/*
 * Shows or exports a list of products through a local RDLC report, picking the report file from
 * the estado and tipo_mod fields. The caller sets the public fields, then either shows the form,
 * which renders in the viewer on load, or calls guardarPDF, which renders the same report to a PDF
 * file. Both paths repeat the same steps in the same order: choose the report, bind productos,
 * build the parameters, set them and refresh. Errors in either path appear in a message box and
 * are not rethrown.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace GesFicCom
{
    public partial class frmImprimirProductos : Form
    {
        //Campos de acceso a los tipos de fichero tratado a efecto de seleccionar el report a mostrar
        private const string TXT_STATE_NEW = "Nuevo";
        /// <summary>
        /// estado is matched against these texts exactly and case-sensitively, so any other
        /// spelling falls to the pending report.
        /// </summary>
        private const string TXT_STATE_MOD = "Modificado";
        private const string TXT_STATE_DEL = "Baja";
        private const string TXT_STATE_HIST = "Histórico";
        private const string TXT_TYPE_MOD_ESENCIAL = "Esencial";
        private const string TXT_TYPE_MOD_NO_ESENCIAL = "No Esencial";

        /// <summary>
        /// When true, the load step hides the viewer's document map, export and print buttons.
        /// </summary>
        public bool preview { get; set; }
        public string empresa = string.Empty;
        public string logo = string.Empty;
        /// <summary>
        /// Passed to the report as its "Path" parameter; this is separate from the folder that
        /// guardarPDF writes to.
        /// </summary>
        public string pathExport = string.Empty;
        public string estado;
        /// <summary>
        /// Only "No Esencial" changes which report is chosen.
        /// </summary>
        public string tipo_mod;
        public string ERPM = string.Empty;
        public string IEEF = string.Empty;
        /// <summary>
        /// Bound to the binding source when the report is built, so it must be filled before the
        /// form loads or before guardarPDF is called.
        /// </summary>
        public List<Productos> productos = new List<Productos>();

        public frmImprimirProductos()
        {
            InitializeComponent();
        }

        private void frmImprimirProductos_Load(object sender, EventArgs e)
        {
            try
            {
                string report = string.Empty;

                if (preview)
                {
                    reportViewer1.ShowDocumentMapButton = false;
                    reportViewer1.ShowExportButton = false;
                    reportViewer1.ShowPrintButton = false;
                }
                
                // For example, estado "Baja" selects ReportBajas.rdlc, while null or an unknown
                // value selects ReportPendientes.rdlc.
                switch (estado)
                {
                    case TXT_STATE_NEW:
                        report = "ReportAltas.rdlc";
                        break;

                    case TXT_STATE_DEL:
                        report = "ReportBajas.rdlc";
                        break;
                    
                    case TXT_STATE_MOD:
                        report = "ReportModificaciones.rdlc";
                        break;
                    
                    case TXT_STATE_HIST:
                        report = "ReportHistorico.rdlc";
                        break;
                    
                    default:
                        report = "ReportPendientes.rdlc";
                        break;
                }

                // This overrides the estado choice, so estado "Nuevo" with tipo_mod "No Esencial"
                // ends up on ReportModificaciones.rdlc.
                switch (tipo_mod)
                {
                    case TXT_TYPE_MOD_NO_ESENCIAL:
                        report = "ReportModificaciones.rdlc";
                        break;                    
                }
                    
                // The path is resolved against the executable's folder, so the .rdlc files must
                // sit beside it.
                reportViewer1.LocalReport.ReportPath = Path.Combine(Application.StartupPath, report);
                ProductosBindingSource.DataSource = productos;

                reportViewer1.LocalReport.EnableExternalImages = true;
                // These names must match the parameters declared in the chosen report; a name the
                // report lacks makes SetParameters throw, which the catch below reports.
                List<ReportParameter> p = new List<ReportParameter>();
                p.Add(new ReportParameter("Path", pathExport));
                p.Add(new ReportParameter("Fecha", DateTime.Now.ToShortDateString()));
                p.Add(new ReportParameter("Empresa", empresa));
                p.Add(new ReportParameter("Logo", logo));
                p.Add(new ReportParameter("ERPM", ERPM));
                p.Add(new ReportParameter("IEEF", IEEF));
                // Only the modifications report gets Tipo_Mod; "No Esencial" is sent as "( No
                // Esencial )", and any other value is sent unchanged.
                if (report.Equals("ReportModificaciones.rdlc"))
                {
                    if (tipo_mod == TXT_TYPE_MOD_NO_ESENCIAL)
                        p.Add(new ReportParameter("Tipo_Mod", "( " + tipo_mod + " )"));
                    else
                        p.Add(new ReportParameter("Tipo_Mod", tipo_mod));
                }               
                reportViewer1.LocalReport.SetParameters(p);

                this.reportViewer1.RefreshReport();                
            }
            catch (Exception ex)
            {
                // The caption is the type name of the event sender.
                MessageBox.Show(ex.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void reportViewer1_ReportExport(object sender, ReportExportEventArgs e)
        {
            // The viewer uses the display name as the default export file name, built from the
            // form title with any text after its last dot removed.
            this.reportViewer1.LocalReport.DisplayName = Path.GetFileNameWithoutExtension(this.Text);
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// path is a prefix joined directly to the form title, so it needs a trailing separator: a
        /// folder prefix plus the title "Lote1" gives that folder's "Lote1.PDF".
        /// </summary>
        public void guardarPDF(string path)
        {            
            Microsoft.Reporting.WinForms.Warning[] warnings;
            string[] streamids;
            string mimeType, encoding, filenameExtension;
            byte[] bytes;
            string report = string.Empty;
            try
            {                
                //Asignar el report al tipo de datos del archivo
                switch (estado)
                {
                    case TXT_STATE_NEW:
                        report = "ReportAltas.rdlc";
                        break;

                    case TXT_STATE_DEL:
                        report = "ReportBajas.rdlc";
                        break;

                    case TXT_STATE_MOD:
                        report = "ReportModificaciones.rdlc";
                        break;

                    case TXT_STATE_HIST:
                        report = "ReportHistorico.rdlc";
                        break;

                    default:
                        report = "ReportPendientes.rdlc";
                        break;
                }

                switch (tipo_mod)
                {
                    case TXT_TYPE_MOD_NO_ESENCIAL:
                        report = "ReportModificaciones.rdlc";
                        break;
                }

                reportViewer1.LocalReport.ReportPath = Path.Combine(Application.StartupPath, report);
                ProductosBindingSource.DataSource = productos;

                reportViewer1.LocalReport.EnableExternalImages = true;
                List<ReportParameter> p = new List<ReportParameter>();
                p.Add(new ReportParameter("Path", pathExport));
                p.Add(new ReportParameter("Fecha", DateTime.Now.ToShortDateString()));
                p.Add(new ReportParameter("Empresa", empresa));
                p.Add(new ReportParameter("Logo", logo));
                p.Add(new ReportParameter("ERPM", ERPM));
                p.Add(new ReportParameter("IEEF", IEEF));
                if (report.Equals("ReportModificaciones.rdlc"))
                {
                    if (tipo_mod == TXT_TYPE_MOD_NO_ESENCIAL)
                        p.Add(new ReportParameter("Tipo_Mod", "( " + tipo_mod + " )"));
                    else
                        p.Add(new ReportParameter("Tipo_Mod", tipo_mod));
                }
                reportViewer1.LocalReport.SetParameters(p);

                reportViewer1.RefreshReport();

                // With null device info, the whole report is returned as one PDF byte array.
                bytes = reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);

                // FileMode.Create overwrites a file that already exists with that name.
                using (FileStream fs = new FileStream(path + this.Text + ".PDF", FileMode.Create))
                {
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                }

            }
            catch (Exception ex)
            {
                // The caller gets no exception or return value, so a failed save shows only this
                // message.
                MessageBox.Show(ex.Message, GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
