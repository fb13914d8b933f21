namespace GesFicCom
{
    partial class frmInfoComponente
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoComponente));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonEliminar = new System.Windows.Forms.Button();
            this.buttonModificar = new System.Windows.Forms.Button();
            this.buttonAgregar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonGuardar = new System.Windows.Forms.Button();
            this.buttonUsar = new System.Windows.Forms.Button();
            this.buttonBuscar = new System.Windows.Forms.Button();
            this.comboBoxSearch = new System.Windows.Forms.ComboBox();
            this.panelData = new System.Windows.Forms.Panel();
            this.checkBoxSearch = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.componentesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelSearch = new System.Windows.Forms.Panel();
            this.radioButtonInfoAdic = new System.Windows.Forms.RadioButton();
            this.radioButtonClasCLP = new System.Windows.Forms.RadioButton();
            this.radioButtonDeno = new System.Windows.Forms.RadioButton();
            this.radioButtonCasEc = new System.Windows.Forms.RadioButton();
            this.radioButtonTipo = new System.Windows.Forms.RadioButton();
            this.panelData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.componentesBindingSource)).BeginInit();
            this.panelSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolTip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolTip1.IsBalloon = true;
            // 
            // buttonEliminar
            // 
            resources.ApplyResources(this.buttonEliminar, "buttonEliminar");
            this.buttonEliminar.Image = global::GesFicCom.Properties.Resources.file_remove;
            this.buttonEliminar.Name = "buttonEliminar";
            this.toolTip1.SetToolTip(this.buttonEliminar, resources.GetString("buttonEliminar.ToolTip"));
            this.buttonEliminar.UseVisualStyleBackColor = true;
            this.buttonEliminar.Click += new System.EventHandler(this.buttonEliminar_Click);
            // 
            // buttonModificar
            // 
            resources.ApplyResources(this.buttonModificar, "buttonModificar");
            this.buttonModificar.Image = global::GesFicCom.Properties.Resources.file_edit;
            this.buttonModificar.Name = "buttonModificar";
            this.toolTip1.SetToolTip(this.buttonModificar, resources.GetString("buttonModificar.ToolTip"));
            this.buttonModificar.UseVisualStyleBackColor = true;
            // 
            // buttonAgregar
            // 
            resources.ApplyResources(this.buttonAgregar, "buttonAgregar");
            this.buttonAgregar.Image = global::GesFicCom.Properties.Resources.file_add;
            this.buttonAgregar.Name = "buttonAgregar";
            this.toolTip1.SetToolTip(this.buttonAgregar, resources.GetString("buttonAgregar.ToolTip"));
            this.buttonAgregar.UseVisualStyleBackColor = true;
            this.buttonAgregar.Click += new System.EventHandler(this.buttonAgregar_Click);
            // 
            // buttonCancelar
            // 
            resources.ApplyResources(this.buttonCancelar, "buttonCancelar");
            this.buttonCancelar.Image = global::GesFicCom.Properties.Resources.Cancel1;
            this.buttonCancelar.Name = "buttonCancelar";
            this.toolTip1.SetToolTip(this.buttonCancelar, resources.GetString("buttonCancelar.ToolTip"));
            this.buttonCancelar.UseVisualStyleBackColor = true;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonGuardar
            // 
            resources.ApplyResources(this.buttonGuardar, "buttonGuardar");
            this.buttonGuardar.Image = global::GesFicCom.Properties.Resources.save;
            this.buttonGuardar.Name = "buttonGuardar";
            this.toolTip1.SetToolTip(this.buttonGuardar, resources.GetString("buttonGuardar.ToolTip"));
            this.buttonGuardar.UseVisualStyleBackColor = true;
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // 
            // buttonUsar
            // 
            resources.ApplyResources(this.buttonUsar, "buttonUsar");
            this.buttonUsar.Image = global::GesFicCom.Properties.Resources.Use;
            this.buttonUsar.Name = "buttonUsar";
            this.toolTip1.SetToolTip(this.buttonUsar, resources.GetString("buttonUsar.ToolTip"));
            this.buttonUsar.UseVisualStyleBackColor = true;
            this.buttonUsar.Click += new System.EventHandler(this.buttonUsar_Click);
            // 
            // buttonBuscar
            // 
            resources.ApplyResources(this.buttonBuscar, "buttonBuscar");
            this.buttonBuscar.Image = global::GesFicCom.Properties.Resources.search;
            this.buttonBuscar.Name = "buttonBuscar";
            this.toolTip1.SetToolTip(this.buttonBuscar, resources.GetString("buttonBuscar.ToolTip"));
            this.buttonBuscar.UseVisualStyleBackColor = true;
            this.buttonBuscar.Click += new System.EventHandler(this.buttonBuscar_Click);
            // 
            // comboBoxSearch
            // 
            resources.ApplyResources(this.comboBoxSearch, "comboBoxSearch");
            this.comboBoxSearch.FormattingEnabled = true;
            this.comboBoxSearch.Name = "comboBoxSearch";
            this.toolTip1.SetToolTip(this.comboBoxSearch, resources.GetString("comboBoxSearch.ToolTip"));
            // 
            // panelData
            // 
            this.panelData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelData.Controls.Add(this.checkBoxSearch);
            this.panelData.Controls.Add(this.dataGridView1);
            this.panelData.Controls.Add(this.buttonEliminar);
            this.panelData.Controls.Add(this.buttonModificar);
            this.panelData.Controls.Add(this.buttonAgregar);
            resources.ApplyResources(this.panelData, "panelData");
            this.panelData.Name = "panelData";
            // 
            // checkBoxSearch
            // 
            resources.ApplyResources(this.checkBoxSearch, "checkBoxSearch");
            this.checkBoxSearch.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.checkBoxSearch.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.checkBoxSearch.Name = "checkBoxSearch";
            this.checkBoxSearch.UseVisualStyleBackColor = true;
            this.checkBoxSearch.CheckedChanged += new System.EventHandler(this.checkBoxSearch_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column8,
            this.Column2,
            this.Column1,
            this.Column4,
            this.Column3,
            this.Column9,
            this.Column7,
            this.Column5});
            this.componentesBindingSource.DataSource = typeof(GesFicCom.Componente_Hoja);
            this.dataGridView1.DataSource = this.componentesBindingSource;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Column6
            // 
            this.Column6.Frozen = true;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            // 
            // Column8
            // 
            this.Column8.Frozen = true;
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Items.AddRange(new object[] {
            "Mezcla",
            "SU3-Telf. 24h",
            "Peligrosidad 1",
            "Peligrosidad 2",
            "No Clasificado"});
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column2
            // 
            this.Column2.Frozen = true;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.MaxInputLength = 150;
            this.Column1.Name = "Column1";
            // 
            // Column4
            // 
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            // 
            // Column3
            // 
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column9
            // 
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Column9, "Column9");
            this.Column9.Name = "Column9";
            // 
            // Column7
            // 
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.MaxInputLength = 200;
            this.Column7.Name = "Column7";
            // 
            // Column5
            // 
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Items.AddRange(new object[] {
            "10 - 100%",
            "1 - 10%",
            "0,1 - 1%",
            "0 - 0,1%"});
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // panelSearch
            // 
            this.panelSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSearch.Controls.Add(this.radioButtonInfoAdic);
            this.panelSearch.Controls.Add(this.radioButtonClasCLP);
            this.panelSearch.Controls.Add(this.radioButtonDeno);
            this.panelSearch.Controls.Add(this.radioButtonCasEc);
            this.panelSearch.Controls.Add(this.radioButtonTipo);
            this.panelSearch.Controls.Add(this.buttonBuscar);
            this.panelSearch.Controls.Add(this.comboBoxSearch);
            resources.ApplyResources(this.panelSearch, "panelSearch");
            this.panelSearch.Name = "panelSearch";
            // 
            // radioButtonInfoAdic
            // 
            resources.ApplyResources(this.radioButtonInfoAdic, "radioButtonInfoAdic");
            this.radioButtonInfoAdic.Name = "radioButtonInfoAdic";
            this.radioButtonInfoAdic.UseVisualStyleBackColor = true;
            // 
            // radioButtonClasCLP
            // 
            resources.ApplyResources(this.radioButtonClasCLP, "radioButtonClasCLP");
            this.radioButtonClasCLP.Name = "radioButtonClasCLP";
            this.radioButtonClasCLP.UseVisualStyleBackColor = true;
            // 
            // radioButtonDeno
            // 
            resources.ApplyResources(this.radioButtonDeno, "radioButtonDeno");
            this.radioButtonDeno.Name = "radioButtonDeno";
            this.radioButtonDeno.UseVisualStyleBackColor = true;
            // 
            // radioButtonCasEc
            // 
            resources.ApplyResources(this.radioButtonCasEc, "radioButtonCasEc");
            this.radioButtonCasEc.Checked = true;
            this.radioButtonCasEc.Name = "radioButtonCasEc";
            this.radioButtonCasEc.TabStop = true;
            this.radioButtonCasEc.UseVisualStyleBackColor = true;
            // 
            // radioButtonTipo
            // 
            resources.ApplyResources(this.radioButtonTipo, "radioButtonTipo");
            this.radioButtonTipo.Name = "radioButtonTipo";
            this.radioButtonTipo.UseVisualStyleBackColor = true;
            this.radioButtonTipo.CheckedChanged += new System.EventHandler(this.radioButtonTipo_CheckedChanged);
            // 
            // frmInfoComponente
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.buttonUsar);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonGuardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmInfoComponente";
            this.Load += new System.EventHandler(this.frmInfoComponente_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmInfoComponente_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInfoComponente_FormClosing);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.componentesBindingSource)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonGuardar;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.Button buttonEliminar;
        private System.Windows.Forms.Button buttonModificar;
        private System.Windows.Forms.Button buttonAgregar;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource componentesBindingSource;
        public System.Windows.Forms.Button buttonUsar;
        private System.Windows.Forms.Button buttonBuscar;
        private System.Windows.Forms.ComboBox comboBoxSearch;
        private System.Windows.Forms.RadioButton radioButtonCasEc;
        private System.Windows.Forms.RadioButton radioButtonTipo;
        private System.Windows.Forms.RadioButton radioButtonDeno;
        private System.Windows.Forms.RadioButton radioButtonInfoAdic;
        private System.Windows.Forms.RadioButton radioButtonClasCLP;
        public System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.CheckBox checkBoxSearch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column6;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column5;
    }
}
