namespace GesFicCom
{
    partial class frmImprimirFicha
    {
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource BindingSource;
        private System.Windows.Forms.BindingSource Adjunto_FichaBindingSource;
        private System.Windows.Forms.BindingSource SustanciaBindingSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Adjunto_FichaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SustanciaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Adjunto_FichaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SustanciaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "datos";
            reportDataSource1.Value = this.BindingSource;
            reportDataSource2.Name = "GesFicCom_Adjunto_Ficha";
            reportDataSource2.Value = this.Adjunto_FichaBindingSource;
            reportDataSource3.Name = "GesFicCom_Sustancia";
            reportDataSource3.Value = this.SustanciaBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "GesFicCom.ReportFicha.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(818, 484);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ReportExport += new Microsoft.Reporting.WinForms.ExportEventHandler(this.reportViewer1_ReportExport);
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(GesFicCom.Ficha);
            // 
            // Adjunto_FichaBindingSource
            // 
            this.Adjunto_FichaBindingSource.DataSource = typeof(GesFicCom.Adjunto_Ficha);
            // 
            // SustanciaBindingSource
            // 
            this.SustanciaBindingSource.DataSource = typeof(GesFicCom.Sustancia);
            // 
            // frmImprimirFicha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(818, 484);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmImprimirFicha";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmImprimirFicha";
            this.Load += new System.EventHandler(this.frmImprimirFicha_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Adjunto_FichaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SustanciaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
