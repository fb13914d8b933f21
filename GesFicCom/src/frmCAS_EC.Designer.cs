namespace GesFicCom
{
    partial class frmCAS_EC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.radioButtonCAS = new System.Windows.Forms.RadioButton();
            this.radioButtonEC = new System.Windows.Forms.RadioButton();
            this.maskedTextBoxCAS = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxEC = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.AutoSize = true;
            this.buttonCancelar.Image = global::GesFicCom.Properties.Resources.Cancel1;
            this.buttonCancelar.Location = new System.Drawing.Point(245, 31);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(38, 38);
            this.buttonCancelar.TabIndex = 4;
            this.buttonCancelar.UseVisualStyleBackColor = true;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.AutoSize = true;
            this.buttonAceptar.Image = global::GesFicCom.Properties.Resources.Use;
            this.buttonAceptar.Location = new System.Drawing.Point(195, 31);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(38, 38);
            this.buttonAceptar.TabIndex = 3;
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // radioButtonCAS
            // 
            this.radioButtonCAS.AutoSize = true;
            this.radioButtonCAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCAS.Location = new System.Drawing.Point(12, 17);
            this.radioButtonCAS.Name = "radioButtonCAS";
            this.radioButtonCAS.Size = new System.Drawing.Size(53, 20);
            this.radioButtonCAS.TabIndex = 5;
            this.radioButtonCAS.Text = "CAS";
            this.radioButtonCAS.UseVisualStyleBackColor = true;
            this.radioButtonCAS.CheckedChanged += new System.EventHandler(this.radioButtonCAS_CheckedChanged);
            // 
            // radioButtonEC
            // 
            this.radioButtonEC.AutoSize = true;
            this.radioButtonEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonEC.Location = new System.Drawing.Point(12, 49);
            this.radioButtonEC.Name = "radioButtonEC";
            this.radioButtonEC.Size = new System.Drawing.Size(44, 20);
            this.radioButtonEC.TabIndex = 6;
            this.radioButtonEC.TabStop = true;
            this.radioButtonEC.Text = "EC";
            this.radioButtonEC.UseVisualStyleBackColor = true;
            this.radioButtonEC.CheckedChanged += new System.EventHandler(this.radioButtonEC_CheckedChanged);
            // 
            // maskedTextBoxCAS
            // 
            this.maskedTextBoxCAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxCAS.Location = new System.Drawing.Point(77, 15);
            this.maskedTextBoxCAS.Mask = "############";
            this.maskedTextBoxCAS.Name = "maskedTextBoxCAS";
            this.maskedTextBoxCAS.Size = new System.Drawing.Size(100, 22);
            this.maskedTextBoxCAS.TabIndex = 7;
            this.maskedTextBoxCAS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxCAS_MouseClick);
            // 
            // maskedTextBoxEC
            // 
            this.maskedTextBoxEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxEC.Location = new System.Drawing.Point(77, 47);
            this.maskedTextBoxEC.Mask = "000-000-0";
            this.maskedTextBoxEC.Name = "maskedTextBoxEC";
            this.maskedTextBoxEC.Size = new System.Drawing.Size(100, 22);
            this.maskedTextBoxEC.TabIndex = 8;
            this.maskedTextBoxEC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxEC_MouseClick);
            this.maskedTextBoxEC.TextChanged += new System.EventHandler(this.maskedTextBoxEC_TextChanged);
            // 
            // frmCAS_EC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 77);
            this.Controls.Add(this.maskedTextBoxEC);
            this.Controls.Add(this.maskedTextBoxCAS);
            this.Controls.Add(this.radioButtonEC);
            this.Controls.Add(this.radioButtonCAS);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCAS_EC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Información CAS / EC";
            this.Load += new System.EventHandler(this.frmCAS_EC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.RadioButton radioButtonCAS;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCAS;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxEC;
        public System.Windows.Forms.RadioButton radioButtonEC;
    }
}
