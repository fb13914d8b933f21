namespace GesFicCom
{
    partial class frmBackup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.checkBoxFicheros = new System.Windows.Forms.CheckBox();
            this.checkBoxListView = new System.Windows.Forms.CheckBox();
            this.checkBoxPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxExport = new System.Windows.Forms.CheckBox();
            this.checkBoxAuxTables = new System.Windows.Forms.CheckBox();
            this.checkBoxHelp = new System.Windows.Forms.CheckBox();
            this.checkBoxValidate = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolTip1.IsBalloon = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.AutoSize = true;
            this.buttonCancelar.Image = global::GesFicCom.Properties.Resources.Cancel1;
            this.buttonCancelar.Location = new System.Drawing.Point(255, 183);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(40, 40);
            this.buttonCancelar.TabIndex = 4;
            this.toolTip1.SetToolTip(this.buttonCancelar, "Cancelar");
            this.buttonCancelar.UseVisualStyleBackColor = true;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.AutoSize = true;
            this.buttonAceptar.Image = global::GesFicCom.Properties.Resources.upload;
            this.buttonAceptar.Location = new System.Drawing.Point(205, 183);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(40, 40);
            this.buttonAceptar.TabIndex = 3;
            this.toolTip1.SetToolTip(this.buttonAceptar, "Aceptar");
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // checkBoxFicheros
            // 
            this.checkBoxFicheros.AutoSize = true;
            this.checkBoxFicheros.Checked = true;
            this.checkBoxFicheros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFicheros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFicheros.Location = new System.Drawing.Point(24, 45);
            this.checkBoxFicheros.Name = "checkBoxFicheros";
            this.checkBoxFicheros.Size = new System.Drawing.Size(137, 20);
            this.checkBoxFicheros.TabIndex = 7;
            this.checkBoxFicheros.Text = "Ficheros de Datos";
            this.toolTip1.SetToolTip(this.checkBoxFicheros, "Fichas Toxicológicas\r\nHojas de Ingredientes\r\nFicheros Adjuntos");
            this.checkBoxFicheros.UseVisualStyleBackColor = true;
            // 
            // checkBoxListView
            // 
            this.checkBoxListView.AutoSize = true;
            this.checkBoxListView.Checked = true;
            this.checkBoxListView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxListView.Location = new System.Drawing.Point(24, 103);
            this.checkBoxListView.Name = "checkBoxListView";
            this.checkBoxListView.Size = new System.Drawing.Size(140, 20);
            this.checkBoxListView.TabIndex = 9;
            this.checkBoxListView.Text = "Ficheros Auxiliares";
            this.toolTip1.SetToolTip(this.checkBoxListView, "Empresas\r\nIngredientes");
            this.checkBoxListView.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrint
            // 
            this.checkBoxPrint.AutoSize = true;
            this.checkBoxPrint.Checked = true;
            this.checkBoxPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPrint.Location = new System.Drawing.Point(24, 132);
            this.checkBoxPrint.Name = "checkBoxPrint";
            this.checkBoxPrint.Size = new System.Drawing.Size(161, 20);
            this.checkBoxPrint.TabIndex = 10;
            this.checkBoxPrint.Text = "Listados de Productos";
            this.toolTip1.SetToolTip(this.checkBoxPrint, "Productos Enviados\r\nProductos Pendientes");
            this.checkBoxPrint.UseVisualStyleBackColor = true;
            // 
            // checkBoxExport
            // 
            this.checkBoxExport.AutoSize = true;
            this.checkBoxExport.Checked = true;
            this.checkBoxExport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxExport.Location = new System.Drawing.Point(24, 161);
            this.checkBoxExport.Name = "checkBoxExport";
            this.checkBoxExport.Size = new System.Drawing.Size(113, 20);
            this.checkBoxExport.TabIndex = 11;
            this.checkBoxExport.Text = "Exportaciones";
            this.toolTip1.SetToolTip(this.checkBoxExport, "Productos Exportados ó Enviados");
            this.checkBoxExport.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuxTables
            // 
            this.checkBoxAuxTables.AutoSize = true;
            this.checkBoxAuxTables.Checked = true;
            this.checkBoxAuxTables.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAuxTables.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAuxTables.Location = new System.Drawing.Point(24, 16);
            this.checkBoxAuxTables.Name = "checkBoxAuxTables";
            this.checkBoxAuxTables.Size = new System.Drawing.Size(131, 20);
            this.checkBoxAuxTables.TabIndex = 6;
            this.checkBoxAuxTables.Text = "Tablas Auxiliares";
            this.checkBoxAuxTables.UseVisualStyleBackColor = true;
            // 
            // checkBoxHelp
            // 
            this.checkBoxHelp.AutoSize = true;
            this.checkBoxHelp.Checked = true;
            this.checkBoxHelp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHelp.Location = new System.Drawing.Point(24, 74);
            this.checkBoxHelp.Name = "checkBoxHelp";
            this.checkBoxHelp.Size = new System.Drawing.Size(205, 20);
            this.checkBoxHelp.TabIndex = 8;
            this.checkBoxHelp.Text = "Ficheros de Ayuda Contextual";
            this.checkBoxHelp.UseVisualStyleBackColor = true;
            // 
            // checkBoxValidate
            // 
            this.checkBoxValidate.AutoSize = true;
            this.checkBoxValidate.Checked = true;
            this.checkBoxValidate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxValidate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxValidate.Location = new System.Drawing.Point(24, 194);
            this.checkBoxValidate.Name = "checkBoxValidate";
            this.checkBoxValidate.Size = new System.Drawing.Size(101, 20);
            this.checkBoxValidate.TabIndex = 12;
            this.checkBoxValidate.Text = "Validadores";
            this.toolTip1.SetToolTip(this.checkBoxValidate, "Ficheros de Validación");
            this.checkBoxValidate.UseVisualStyleBackColor = true;
            this.checkBoxValidate.Visible = false;
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 231);
            this.Controls.Add(this.checkBoxValidate);
            this.Controls.Add(this.checkBoxExport);
            this.Controls.Add(this.checkBoxPrint);
            this.Controls.Add(this.checkBoxListView);
            this.Controls.Add(this.checkBoxHelp);
            this.Controls.Add(this.checkBoxFicheros);
            this.Controls.Add(this.checkBoxAuxTables);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copia de Seguridad";
            this.Load += new System.EventHandler(this.frmBackup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBoxAuxTables;
        private System.Windows.Forms.CheckBox checkBoxFicheros;
        private System.Windows.Forms.CheckBox checkBoxHelp;
        private System.Windows.Forms.CheckBox checkBoxListView;
        private System.Windows.Forms.CheckBox checkBoxPrint;
        private System.Windows.Forms.CheckBox checkBoxExport;
        private System.Windows.Forms.CheckBox checkBoxValidate;
    }
}
