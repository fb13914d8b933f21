// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms) written for this project;
// it is not the real component. It shows the local report as read-only text and can export it
// to PDF from a small tool bar.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ToolStripButton exportButton = new ToolStripButton("Exportar a PDF");
        private readonly TextBox textBox = new TextBox();
        private bool showExportButton = true;

        /// <summary>Raised when the export button is clicked, before the file is chosen.</summary>
        public event ExportEventHandler ReportExport;

        public ReportViewer()
        {
            exportButton.Name = "exportButton";
            exportButton.Click += ExportButton_Click;
            toolStrip.Items.Add(exportButton);
            toolStrip.Dock = DockStyle.Top;

            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.WordWrap = false;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.Font = new Font(FontFamily.GenericMonospace, 9f);
            textBox.Dock = DockStyle.Fill;

            // The Fill control goes first so the tool bar takes its place at the top.
            Controls.Add(textBox);
            Controls.Add(toolStrip);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public bool ShowDocumentMapButton { get; set; } = true;

        public bool ShowPrintButton { get; set; } = true;

        public bool ShowExportButton
        {
            get { return showExportButton; }
            set { showExportButton = value; exportButton.Visible = value; }
        }

        /// <summary>Writes the report (title, parameters, tables) as text in the viewer.</summary>
        public void RefreshReport()
        {
            textBox.Text = string.Join(Environment.NewLine, localReport.GetTextLines());
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            ReportExportEventArgs args = new ReportExportEventArgs();
            if (ReportExport != null)
                ReportExport(this, args);
            if (args.Cancel)
                return;
            try
            {
                string name = string.IsNullOrEmpty(localReport.DisplayName) ? localReport.Title : localReport.DisplayName;
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "PDF (*.pdf)|*.pdf";
                    dialog.FileName = name + ".pdf";
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    string mimeType, encoding, extension;
                    string[] streams;
                    Warning[] warnings;
                    byte[] bytes = localReport.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings);
                    File.WriteAllBytes(dialog.FileName, bytes);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exportar a PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
