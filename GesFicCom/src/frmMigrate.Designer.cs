namespace GesFicCom
{
    partial class frmMigrate
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonMigrar;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonBuscarFile;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.ToolTip toolTip1;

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
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonMigrar = new System.Windows.Forms.Button();
            this.buttonBuscarFile = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(83, 22);
            this.textBoxFile.Multiline = true;
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(290, 36);
            this.textBoxFile.TabIndex = 47;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(24, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 16);
            this.label2.TabIndex = 46;
            this.label2.Text = "Fichero";
            // 
            // buttonMigrar
            // 
            this.buttonMigrar.AutoSize = true;
            this.buttonMigrar.Image = global::GesFicCom.Properties.Resources.adept_update;
            this.buttonMigrar.Location = new System.Drawing.Point(335, 80);
            this.buttonMigrar.Name = "buttonMigrar";
            this.buttonMigrar.Size = new System.Drawing.Size(38, 38);
            this.buttonMigrar.TabIndex = 48;
            this.toolTip1.SetToolTip(this.buttonMigrar, "Migrar");
            this.buttonMigrar.UseVisualStyleBackColor = false;
            this.buttonMigrar.Click += new System.EventHandler(this.buttonMigrar_Click);
            // 
            // buttonBuscarFile
            // 
            this.buttonBuscarFile.AutoSize = true;
            this.buttonBuscarFile.Image = global::GesFicCom.Properties.Resources.search;
            this.buttonBuscarFile.Location = new System.Drawing.Point(379, 22);
            this.buttonBuscarFile.Name = "buttonBuscarFile";
            this.buttonBuscarFile.Size = new System.Drawing.Size(38, 38);
            this.buttonBuscarFile.TabIndex = 45;
            this.toolTip1.SetToolTip(this.buttonBuscarFile, "Seleccionar Fichero");
            this.buttonBuscarFile.UseVisualStyleBackColor = true;
            this.buttonBuscarFile.Click += new System.EventHandler(this.buttonBuscarFile_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.AutoSize = true;
            this.buttonCancelar.Image = global::GesFicCom.Properties.Resources.Cancel1;
            this.buttonCancelar.Location = new System.Drawing.Point(379, 80);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(38, 38);
            this.buttonCancelar.TabIndex = 44;
            this.toolTip1.SetToolTip(this.buttonCancelar, "Cancelar");
            this.buttonCancelar.UseVisualStyleBackColor = true;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // frmMigrate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 130);
            this.Controls.Add(this.buttonMigrar);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonBuscarFile);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMigrate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Migración de Datos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
