namespace GesFicCom
{
    partial class frmAuxTables
    {
        private System.ComponentModel.IContainer components = null;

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
            this.treeViewDatos = new System.Windows.Forms.TreeView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeViewDatos
            // 
            this.treeViewDatos.Location = new System.Drawing.Point(12, 12);
            this.treeViewDatos.Name = "treeViewDatos";
            this.treeViewDatos.Size = new System.Drawing.Size(383, 307);
            this.treeViewDatos.TabIndex = 0;
            this.treeViewDatos.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDatos_AfterCheck);
            this.treeViewDatos.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewDatos_NodeMouseClick);
            this.treeViewDatos.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDatos_BeforeCheck);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.toolTip1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolTip1.IsBalloon = true;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.AutoSize = true;
            this.buttonCancelar.Image = global::GesFicCom.Properties.Resources.Cancel1;
            this.buttonCancelar.Location = new System.Drawing.Point(357, 325);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(38, 38);
            this.buttonCancelar.TabIndex = 2;
            this.toolTip1.SetToolTip(this.buttonCancelar, "Cancelar");
            this.buttonCancelar.UseVisualStyleBackColor = true;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.AutoSize = true;
            this.buttonAceptar.Image = global::GesFicCom.Properties.Resources.Use;
            this.buttonAceptar.Location = new System.Drawing.Point(307, 325);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(38, 38);
            this.buttonAceptar.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonAceptar, "Aceptar");
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // frmAuxTables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 369);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.treeViewDatos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmAuxTables";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAuxTables";
            this.Load += new System.EventHandler(this.frmAuxTables_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TreeView treeViewDatos;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Button buttonAceptar;
    }
}
