namespace GesFicCom
{
    partial class frmFicha
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.sustanciasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.adjuntosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.monthCalendarAcuse = new System.Windows.Forms.MonthCalendar();
            this.checkBoxRevision = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNsit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedTextBoxFechaCrea = new System.Windows.Forms.MaskedTextBox();
            this.buttonCalendar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPersona = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxRef = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.textBoxNombre = new System.Windows.Forms.TextBox();
            this.linkLblTipoProd = new System.Windows.Forms.LinkLabel();
            this.textBoxTipoProd = new System.Windows.Forms.TextBox();
            this.lblAplica = new System.Windows.Forms.Label();
            this.textBoxAplica = new System.Windows.Forms.TextBox();
            this.linkLblCrd = new System.Windows.Forms.LinkLabel();
            this.textBoxCrd = new System.Windows.Forms.TextBox();
            this.linkLblClp = new System.Windows.Forms.LinkLabel();
            this.textBoxClp = new System.Windows.Forms.TextBox();
            this.lblPresent = new System.Windows.Forms.Label();
            this.comboBoxPresent = new System.Windows.Forms.ComboBox();
            this.lblPh = new System.Windows.Forms.Label();
            this.textBoxPh = new System.Windows.Forms.TextBox();
            this.lblSolucion = new System.Windows.Forms.Label();
            this.textBoxSolucion = new System.Windows.Forms.TextBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.textBoxColor = new System.Windows.Forms.TextBox();
            this.lblEnvase = new System.Windows.Forms.Label();
            this.textBoxEnvase = new System.Windows.Forms.TextBox();
            this.linkLblRespon = new System.Windows.Forms.LinkLabel();
            this.textBoxRespon = new System.Windows.Forms.TextBox();
            this.pictureBoxRespon = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxCifRespon = new System.Windows.Forms.TextBox();
            this.linkLblEmpre = new System.Windows.Forms.LinkLabel();
            this.textBoxEmpre = new System.Windows.Forms.TextBox();
            this.pictureBoxEmpre = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxCifEmpre = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxRemitente = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.maskedTextBoxFechaAcuse = new System.Windows.Forms.MaskedTextBox();
            this.buttonCalendarAcuse = new System.Windows.Forms.Button();
            this.dataGridViewAdjuntos = new System.Windows.Forms.DataGridView();
            this.Column10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.buttonAdjuntarFich = new System.Windows.Forms.Button();
            this.buttonEliminarFich = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonActualizar = new System.Windows.Forms.Button();
            this.buttonEliminar = new System.Windows.Forms.Button();
            this.linkLblTipoUsuarioFinal = new System.Windows.Forms.LinkLabel();
            this.textBoxTipoUsuarioFinal = new System.Windows.Forms.TextBox();
            this.linkLblSPeligro = new System.Windows.Forms.LinkLabel();
            this.textBoxPeligro = new System.Windows.Forms.TextBox();
            this.linkLblSPrecaucion = new System.Windows.Forms.LinkLabel();
            this.textBoxPrecaucion = new System.Windows.Forms.TextBox();
            this.linkLblPictogramas = new System.Windows.Forms.LinkLabel();
            this.textBoxPictogramas = new System.Windows.Forms.TextBox();
            this.lblInfToxicologica = new System.Windows.Forms.Label();
            this.textBoxInfToxicologica = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sustanciasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjuntosBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRespon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEmpre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdjuntos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolTip1.IsBalloon = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemCut,
            this.toolStripMenuItemPaste,
            this.toolStripMenuItemUndo});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 92);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemCopy.Text = "Copiar";
            // 
            // toolStripMenuItemCut
            // 
            this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
            this.toolStripMenuItemCut.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemCut.Text = "Cortar";
            // 
            // toolStripMenuItemPaste
            // 
            this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
            this.toolStripMenuItemPaste.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemPaste.Text = "Pegar";
            // 
            // toolStripMenuItemUndo
            // 
            this.toolStripMenuItemUndo.Name = "toolStripMenuItemUndo";
            this.toolStripMenuItemUndo.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemUndo.Text = "Deshacer";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(900, 650);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.monthCalendar);
            this.tabPage1.Controls.Add(this.monthCalendarAcuse);
            this.tabPage1.Controls.Add(this.checkBoxRevision);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textBoxNsit);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.maskedTextBoxFechaCrea);
            this.tabPage1.Controls.Add(this.buttonCalendar);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.textBoxPersona);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.textBoxRef);
            this.tabPage1.Controls.Add(this.lblNombre);
            this.tabPage1.Controls.Add(this.textBoxNombre);
            this.tabPage1.Controls.Add(this.linkLblTipoProd);
            this.tabPage1.Controls.Add(this.textBoxTipoProd);
            this.tabPage1.Controls.Add(this.lblAplica);
            this.tabPage1.Controls.Add(this.textBoxAplica);
            this.tabPage1.Controls.Add(this.linkLblCrd);
            this.tabPage1.Controls.Add(this.textBoxCrd);
            this.tabPage1.Controls.Add(this.linkLblClp);
            this.tabPage1.Controls.Add(this.textBoxClp);
            this.tabPage1.Controls.Add(this.lblPresent);
            this.tabPage1.Controls.Add(this.comboBoxPresent);
            this.tabPage1.Controls.Add(this.lblPh);
            this.tabPage1.Controls.Add(this.textBoxPh);
            this.tabPage1.Controls.Add(this.lblSolucion);
            this.tabPage1.Controls.Add(this.textBoxSolucion);
            this.tabPage1.Controls.Add(this.lblColor);
            this.tabPage1.Controls.Add(this.textBoxColor);
            this.tabPage1.Controls.Add(this.lblEnvase);
            this.tabPage1.Controls.Add(this.textBoxEnvase);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.comboBoxRemitente);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.maskedTextBoxFechaAcuse);
            this.tabPage1.Controls.Add(this.buttonCalendarAcuse);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(892, 624);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Identificación";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // monthCalendar
            // 
            this.monthCalendar.Location = new System.Drawing.Point(590, 32);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 40;
            this.monthCalendar.Visible = false;
            this.monthCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateSelected);
            // 
            // monthCalendarAcuse
            // 
            this.monthCalendarAcuse.Location = new System.Drawing.Point(590, 258);
            this.monthCalendarAcuse.Name = "monthCalendarAcuse";
            this.monthCalendarAcuse.TabIndex = 41;
            this.monthCalendarAcuse.Visible = false;
            this.monthCalendarAcuse.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendarAcuse_DateSelected);
            // 
            // checkBoxRevision
            // 
            this.checkBoxRevision.AutoSize = true;
            this.checkBoxRevision.Location = new System.Drawing.Point(10, 10);
            this.checkBoxRevision.Name = "checkBoxRevision";
            this.checkBoxRevision.Size = new System.Drawing.Size(72, 17);
            this.checkBoxRevision.TabIndex = 0;
            this.checkBoxRevision.Text = "Revisión";
            this.checkBoxRevision.UseVisualStyleBackColor = true;
            this.checkBoxRevision.Visible = false;
            this.checkBoxRevision.CheckedChanged += new System.EventHandler(this.checkBoxRevision_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nº de Referencia:";
            this.label1.Visible = false;
            // 
            // textBoxNsit
            // 
            this.textBoxNsit.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxNsit.Location = new System.Drawing.Point(200, 8);
            this.textBoxNsit.Name = "textBoxNsit";
            this.textBoxNsit.Size = new System.Drawing.Size(245, 20);
            this.textBoxNsit.TabIndex = 2;
            this.textBoxNsit.Visible = false;
            this.textBoxNsit.TextChanged += new System.EventHandler(this.textBoxNsit_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(460, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Fecha de creación:";
            // 
            // maskedTextBoxFechaCrea
            // 
            this.maskedTextBoxFechaCrea.ContextMenuStrip = this.contextMenuStrip1;
            this.maskedTextBoxFechaCrea.Location = new System.Drawing.Point(590, 8);
            this.maskedTextBoxFechaCrea.Mask = "00/00/0000";
            this.maskedTextBoxFechaCrea.Name = "maskedTextBoxFechaCrea";
            this.maskedTextBoxFechaCrea.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBoxFechaCrea.TabIndex = 4;
            this.maskedTextBoxFechaCrea.ValidatingType = typeof(System.DateTime);
            this.maskedTextBoxFechaCrea.TextChanged += new System.EventHandler(this.maskedTextBoxFechaCrea_TextChanged);
            // 
            // buttonCalendar
            // 
            this.buttonCalendar.Location = new System.Drawing.Point(674, 6);
            this.buttonCalendar.Name = "buttonCalendar";
            this.buttonCalendar.Size = new System.Drawing.Size(26, 24);
            this.buttonCalendar.TabIndex = 5;
            this.buttonCalendar.Text = "...";
            this.toolTip1.SetToolTip(this.buttonCalendar, "Seleccionar fecha de creación");
            this.buttonCalendar.UseVisualStyleBackColor = true;
            this.buttonCalendar.Click += new System.EventHandler(this.buttonCalendar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Persona que elabora la ficha:";
            // 
            // textBoxPersona
            // 
            this.textBoxPersona.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxPersona.Location = new System.Drawing.Point(175, 34);
            this.textBoxPersona.Name = "textBoxPersona";
            this.textBoxPersona.Size = new System.Drawing.Size(270, 20);
            this.textBoxPersona.TabIndex = 7;
            this.textBoxPersona.TextChanged += new System.EventHandler(this.textBoxPersona_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(460, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "UFI:";
            // 
            // textBoxRef
            // 
            this.textBoxRef.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxRef.Location = new System.Drawing.Point(590, 34);
            this.textBoxRef.Name = "textBoxRef";
            this.textBoxRef.Size = new System.Drawing.Size(280, 20);
            this.textBoxRef.TabIndex = 9;
            this.textBoxRef.TextChanged += new System.EventHandler(this.textBoxRef_TextChanged);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(10, 64);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(43, 13);
            this.lblNombre.TabIndex = 10;
            this.lblNombre.Text = "Nombre:";
            // 
            // textBoxNombre
            // 
            this.textBoxNombre.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxNombre.Location = new System.Drawing.Point(175, 60);
            this.textBoxNombre.Multiline = true;
            this.textBoxNombre.Name = "textBoxNombre";
            this.textBoxNombre.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNombre.Size = new System.Drawing.Size(695, 34);
            this.textBoxNombre.TabIndex = 11;
            this.toolTip1.SetToolTip(this.textBoxNombre, "Doble clic para editar el texto");
            this.textBoxNombre.TextChanged += new System.EventHandler(this.textBoxNombre_TextChanged);
            this.textBoxNombre.DoubleClick += new System.EventHandler(this.textBoxNombre_DoubleClick);
            // 
            // linkLblTipoProd
            // 
            this.linkLblTipoProd.AutoSize = true;
            this.linkLblTipoProd.Location = new System.Drawing.Point(10, 104);
            this.linkLblTipoProd.Name = "linkLblTipoProd";
            this.linkLblTipoProd.Size = new System.Drawing.Size(105, 13);
            this.linkLblTipoProd.TabIndex = 12;
            this.linkLblTipoProd.TabStop = true;
            this.linkLblTipoProd.Text = "Tipo de producto:";
            this.linkLblTipoProd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblTipoProd_LinkClicked);
            // 
            // textBoxTipoProd
            // 
            this.textBoxTipoProd.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxTipoProd.Location = new System.Drawing.Point(175, 100);
            this.textBoxTipoProd.Multiline = true;
            this.textBoxTipoProd.Name = "textBoxTipoProd";
            this.textBoxTipoProd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTipoProd.Size = new System.Drawing.Size(695, 34);
            this.textBoxTipoProd.TabIndex = 13;
            this.toolTip1.SetToolTip(this.textBoxTipoProd, "Doble clic para editar el texto");
            this.textBoxTipoProd.TextChanged += new System.EventHandler(this.textBoxTipoProd_TextChanged);
            this.textBoxTipoProd.DoubleClick += new System.EventHandler(this.textBoxTipoProd_DoubleClick);
            // 
            // lblAplica
            // 
            this.lblAplica.AutoSize = true;
            this.lblAplica.Location = new System.Drawing.Point(10, 144);
            this.lblAplica.Name = "lblAplica";
            this.lblAplica.Size = new System.Drawing.Size(80, 13);
            this.lblAplica.TabIndex = 14;
            this.lblAplica.Text = "Aplicaciones:";
            // 
            // textBoxAplica
            // 
            this.textBoxAplica.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxAplica.Location = new System.Drawing.Point(175, 140);
            this.textBoxAplica.Multiline = true;
            this.textBoxAplica.Name = "textBoxAplica";
            this.textBoxAplica.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAplica.Size = new System.Drawing.Size(695, 34);
            this.textBoxAplica.TabIndex = 15;
            this.toolTip1.SetToolTip(this.textBoxAplica, "Doble clic para editar el texto");
            this.textBoxAplica.TextChanged += new System.EventHandler(this.textBoxAplica_TextChanged);
            this.textBoxAplica.DoubleClick += new System.EventHandler(this.textBoxAplica_DoubleClick);
            // 
            // linkLblCrd
            // 
            this.linkLblCrd.AutoSize = true;
            this.linkLblCrd.Location = new System.Drawing.Point(10, 184);
            this.linkLblCrd.Name = "linkLblCrd";
            this.linkLblCrd.Size = new System.Drawing.Size(105, 13);
            this.linkLblCrd.TabIndex = 16;
            this.linkLblCrd.TabStop = true;
            this.linkLblCrd.Text = "Clasificación RD:";
            this.linkLblCrd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblCrd_LinkClicked);
            // 
            // textBoxCrd
            // 
            this.textBoxCrd.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxCrd.Location = new System.Drawing.Point(175, 180);
            this.textBoxCrd.Multiline = true;
            this.textBoxCrd.Name = "textBoxCrd";
            this.textBoxCrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCrd.Size = new System.Drawing.Size(270, 34);
            this.textBoxCrd.TabIndex = 17;
            this.toolTip1.SetToolTip(this.textBoxCrd, "Doble clic para editar el texto");
            this.textBoxCrd.TextChanged += new System.EventHandler(this.textBoxCrd_TextChanged);
            this.textBoxCrd.DoubleClick += new System.EventHandler(this.textBoxCrd_DoubleClick);
            // 
            // linkLblClp
            // 
            this.linkLblClp.AutoSize = true;
            this.linkLblClp.Location = new System.Drawing.Point(460, 184);
            this.linkLblClp.Name = "linkLblClp";
            this.linkLblClp.Size = new System.Drawing.Size(111, 13);
            this.linkLblClp.TabIndex = 18;
            this.linkLblClp.TabStop = true;
            this.linkLblClp.Text = "Clasificación CLP:";
            this.linkLblClp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblClp_LinkClicked);
            // 
            // textBoxClp
            // 
            this.textBoxClp.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxClp.Location = new System.Drawing.Point(590, 180);
            this.textBoxClp.Multiline = true;
            this.textBoxClp.Name = "textBoxClp";
            this.textBoxClp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxClp.Size = new System.Drawing.Size(280, 34);
            this.textBoxClp.TabIndex = 19;
            this.toolTip1.SetToolTip(this.textBoxClp, "Doble clic para editar el texto");
            this.textBoxClp.TextChanged += new System.EventHandler(this.textBoxClp_TextChanged);
            this.textBoxClp.DoubleClick += new System.EventHandler(this.textBoxClp_DoubleClick);
            // 
            // lblPresent
            // 
            this.lblPresent.AutoSize = true;
            this.lblPresent.Location = new System.Drawing.Point(10, 224);
            this.lblPresent.Name = "lblPresent";
            this.lblPresent.Size = new System.Drawing.Size(80, 13);
            this.lblPresent.TabIndex = 20;
            this.lblPresent.Text = "Presentación:";
            // 
            // comboBoxPresent
            // 
            this.comboBoxPresent.FormattingEnabled = true;
            this.comboBoxPresent.Items.AddRange(new object[] {
            "Líquido",
            "Sólido",
            "Polvo",
            "Gas",
            "Aerosol",
            "Pasta",
            "Gel"});
            this.comboBoxPresent.Location = new System.Drawing.Point(175, 220);
            this.comboBoxPresent.Name = "comboBoxPresent";
            this.comboBoxPresent.Size = new System.Drawing.Size(120, 21);
            this.comboBoxPresent.TabIndex = 21;
            this.comboBoxPresent.SelectedIndexChanged += new System.EventHandler(this.comboBoxPresent_SelectedIndexChanged);
            this.comboBoxPresent.TextChanged += new System.EventHandler(this.comboBoxPresent_TextChanged);
            // 
            // lblPh
            // 
            this.lblPh.AutoSize = true;
            this.lblPh.Location = new System.Drawing.Point(310, 224);
            this.lblPh.Name = "lblPh";
            this.lblPh.Size = new System.Drawing.Size(20, 13);
            this.lblPh.TabIndex = 22;
            this.lblPh.Text = "pH:";
            // 
            // textBoxPh
            // 
            this.textBoxPh.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxPh.Location = new System.Drawing.Point(340, 220);
            this.textBoxPh.Name = "textBoxPh";
            this.textBoxPh.Size = new System.Drawing.Size(105, 20);
            this.textBoxPh.TabIndex = 23;
            this.textBoxPh.TextChanged += new System.EventHandler(this.textBoxPh_TextChanged);
            this.textBoxPh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxPh_KeyUp);
            this.textBoxPh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPh_KeyPress);
            // 
            // lblSolucion
            // 
            this.lblSolucion.AutoSize = true;
            this.lblSolucion.Location = new System.Drawing.Point(460, 224);
            this.lblSolucion.Name = "lblSolucion";
            this.lblSolucion.Size = new System.Drawing.Size(93, 13);
            this.lblSolucion.TabIndex = 24;
            this.lblSolucion.Text = "En solución al:";
            // 
            // textBoxSolucion
            // 
            this.textBoxSolucion.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxSolucion.Location = new System.Drawing.Point(590, 220);
            this.textBoxSolucion.Name = "textBoxSolucion";
            this.textBoxSolucion.Size = new System.Drawing.Size(80, 20);
            this.textBoxSolucion.TabIndex = 25;
            this.textBoxSolucion.TextChanged += new System.EventHandler(this.textBoxSolucion_TextChanged);
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(10, 250);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(37, 13);
            this.lblColor.TabIndex = 26;
            this.lblColor.Text = "Color:";
            // 
            // textBoxColor
            // 
            this.textBoxColor.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxColor.Location = new System.Drawing.Point(175, 246);
            this.textBoxColor.Name = "textBoxColor";
            this.textBoxColor.Size = new System.Drawing.Size(270, 20);
            this.textBoxColor.TabIndex = 27;
            this.textBoxColor.TextChanged += new System.EventHandler(this.textBoxColor_TextChanged);
            // 
            // lblEnvase
            // 
            this.lblEnvase.AutoSize = true;
            this.lblEnvase.Location = new System.Drawing.Point(460, 250);
            this.lblEnvase.Name = "lblEnvase";
            this.lblEnvase.Size = new System.Drawing.Size(43, 13);
            this.lblEnvase.TabIndex = 28;
            this.lblEnvase.Text = "Envase:";
            // 
            // textBoxEnvase
            // 
            this.textBoxEnvase.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxEnvase.Location = new System.Drawing.Point(590, 246);
            this.textBoxEnvase.Name = "textBoxEnvase";
            this.textBoxEnvase.Size = new System.Drawing.Size(280, 20);
            this.textBoxEnvase.TabIndex = 29;
            this.textBoxEnvase.TextChanged += new System.EventHandler(this.textBoxEnvase_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.linkLblRespon);
            this.panel2.Controls.Add(this.textBoxRespon);
            this.panel2.Controls.Add(this.pictureBoxRespon);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.textBoxCifRespon);
            this.panel2.Controls.Add(this.linkLblEmpre);
            this.panel2.Controls.Add(this.textBoxEmpre);
            this.panel2.Controls.Add(this.pictureBoxEmpre);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.textBoxCifEmpre);
            this.panel2.Location = new System.Drawing.Point(10, 274);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(860, 140);
            this.panel2.TabIndex = 30;
            // 
            // linkLblRespon
            // 
            this.linkLblRespon.AutoSize = true;
            this.linkLblRespon.Location = new System.Drawing.Point(5, 4);
            this.linkLblRespon.Name = "linkLblRespon";
            this.linkLblRespon.Size = new System.Drawing.Size(291, 13);
            this.linkLblRespon.TabIndex = 31;
            this.linkLblRespon.TabStop = true;
            this.linkLblRespon.Text = "Empresa responsable de la puesta en el mercado:";
            this.linkLblRespon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblRespon_LinkClicked);
            // 
            // textBoxRespon
            // 
            this.textBoxRespon.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxRespon.Location = new System.Drawing.Point(5, 22);
            this.textBoxRespon.Multiline = true;
            this.textBoxRespon.Name = "textBoxRespon";
            this.textBoxRespon.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRespon.Size = new System.Drawing.Size(300, 86);
            this.textBoxRespon.TabIndex = 32;
            this.toolTip1.SetToolTip(this.textBoxRespon, "Doble clic para editar el texto");
            this.textBoxRespon.TextChanged += new System.EventHandler(this.textBoxRespon_TextChanged);
            this.textBoxRespon.DoubleClick += new System.EventHandler(this.textBoxRespon_DoubleClick);
            // 
            // pictureBoxRespon
            // 
            this.pictureBoxRespon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxRespon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxRespon.Location = new System.Drawing.Point(310, 22);
            this.pictureBoxRespon.Name = "pictureBoxRespon";
            this.pictureBoxRespon.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxRespon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxRespon.TabIndex = 33;
            this.pictureBoxRespon.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxRespon, "Ver logo");
            this.pictureBoxRespon.Click += new System.EventHandler(this.pictureBoxRespon_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "CIF/VAT Number:";
            // 
            // textBoxCifRespon
            // 
            this.textBoxCifRespon.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxCifRespon.Location = new System.Drawing.Point(110, 112);
            this.textBoxCifRespon.Name = "textBoxCifRespon";
            this.textBoxCifRespon.Size = new System.Drawing.Size(195, 20);
            this.textBoxCifRespon.TabIndex = 35;
            this.textBoxCifRespon.TextChanged += new System.EventHandler(this.textBoxCifRespon_TextChanged);
            // 
            // linkLblEmpre
            // 
            this.linkLblEmpre.AutoSize = true;
            this.linkLblEmpre.Location = new System.Drawing.Point(432, 4);
            this.linkLblEmpre.Name = "linkLblEmpre";
            this.linkLblEmpre.Size = new System.Drawing.Size(161, 13);
            this.linkLblEmpre.TabIndex = 36;
            this.linkLblEmpre.TabStop = true;
            this.linkLblEmpre.Text = "Información elaborada por:";
            this.linkLblEmpre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblEmpre_LinkClicked);
            // 
            // textBoxEmpre
            // 
            this.textBoxEmpre.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxEmpre.Location = new System.Drawing.Point(432, 22);
            this.textBoxEmpre.Multiline = true;
            this.textBoxEmpre.Name = "textBoxEmpre";
            this.textBoxEmpre.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEmpre.Size = new System.Drawing.Size(300, 86);
            this.textBoxEmpre.TabIndex = 37;
            this.toolTip1.SetToolTip(this.textBoxEmpre, "Doble clic para editar el texto");
            this.textBoxEmpre.TextChanged += new System.EventHandler(this.textBoxEmpre_TextChanged);
            this.textBoxEmpre.DoubleClick += new System.EventHandler(this.textBoxEmpre_DoubleClick);
            // 
            // pictureBoxEmpre
            // 
            this.pictureBoxEmpre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEmpre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxEmpre.Location = new System.Drawing.Point(737, 22);
            this.pictureBoxEmpre.Name = "pictureBoxEmpre";
            this.pictureBoxEmpre.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxEmpre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxEmpre.TabIndex = 38;
            this.pictureBoxEmpre.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxEmpre, "Ver logo");
            this.pictureBoxEmpre.Click += new System.EventHandler(this.pictureBoxEmpre_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(432, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "CIF/VAT Number:";
            // 
            // textBoxCifEmpre
            // 
            this.textBoxCifEmpre.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxCifEmpre.Location = new System.Drawing.Point(537, 112);
            this.textBoxCifEmpre.Name = "textBoxCifEmpre";
            this.textBoxCifEmpre.Size = new System.Drawing.Size(195, 20);
            this.textBoxCifEmpre.TabIndex = 40;
            this.textBoxCifEmpre.TextChanged += new System.EventHandler(this.textBoxCifEmpre_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 426);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "Ficha remitida por:";
            // 
            // comboBoxRemitente
            // 
            this.comboBoxRemitente.FormattingEnabled = true;
            this.comboBoxRemitente.Items.AddRange(new object[] {
            "Responsable de la puesta en el mercado",
            "Empresa que elabora la ficha"});
            this.comboBoxRemitente.Location = new System.Drawing.Point(175, 422);
            this.comboBoxRemitente.Name = "comboBoxRemitente";
            this.comboBoxRemitente.Size = new System.Drawing.Size(270, 21);
            this.comboBoxRemitente.TabIndex = 43;
            this.comboBoxRemitente.SelectedIndexChanged += new System.EventHandler(this.comboBoxRemitente_SelectedIndexChanged);
            this.comboBoxRemitente.TextChanged += new System.EventHandler(this.comboBoxRemitente_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(460, 426);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(136, 13);
            this.label14.TabIndex = 44;
            this.label14.Text = "Fecha acuse de recibo:";
            // 
            // maskedTextBoxFechaAcuse
            // 
            this.maskedTextBoxFechaAcuse.ContextMenuStrip = this.contextMenuStrip1;
            this.maskedTextBoxFechaAcuse.Location = new System.Drawing.Point(590, 422);
            this.maskedTextBoxFechaAcuse.Mask = "00/00/0000";
            this.maskedTextBoxFechaAcuse.Name = "maskedTextBoxFechaAcuse";
            this.maskedTextBoxFechaAcuse.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBoxFechaAcuse.TabIndex = 45;
            this.maskedTextBoxFechaAcuse.ValidatingType = typeof(System.DateTime);
            this.maskedTextBoxFechaAcuse.TextChanged += new System.EventHandler(this.maskedTextBoxFechaAcuse_TextChanged);
            // 
            // buttonCalendarAcuse
            // 
            this.buttonCalendarAcuse.Location = new System.Drawing.Point(674, 420);
            this.buttonCalendarAcuse.Name = "buttonCalendarAcuse";
            this.buttonCalendarAcuse.Size = new System.Drawing.Size(26, 24);
            this.buttonCalendarAcuse.TabIndex = 46;
            this.buttonCalendarAcuse.Text = "...";
            this.toolTip1.SetToolTip(this.buttonCalendarAcuse, "Seleccionar fecha de acuse de recibo");
            this.buttonCalendarAcuse.UseVisualStyleBackColor = true;
            this.buttonCalendarAcuse.Click += new System.EventHandler(this.buttonCalendarAcuse_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dataGridViewAdjuntos);
            this.panel3.Controls.Add(this.buttonAdjuntarFich);
            this.panel3.Controls.Add(this.buttonEliminarFich);
            this.panel3.Location = new System.Drawing.Point(10, 450);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(860, 164);
            this.panel3.TabIndex = 47;
            // 
            // dataGridViewAdjuntos
            // 
            this.dataGridViewAdjuntos.AllowUserToDeleteRows = false;
            this.dataGridViewAdjuntos.AutoGenerateColumns = false;
            this.dataGridViewAdjuntos.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAdjuntos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAdjuntos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column10,
            this.Column8,
            this.Column9,
            this.Column12});
            this.dataGridViewAdjuntos.DataSource = this.adjuntosBindingSource;
            this.dataGridViewAdjuntos.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewAdjuntos.Name = "dataGridViewAdjuntos";
            this.dataGridViewAdjuntos.RowHeadersWidth = 25;
            this.dataGridViewAdjuntos.Size = new System.Drawing.Size(802, 154);
            this.dataGridViewAdjuntos.TabIndex = 0;
            this.dataGridViewAdjuntos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAdjuntos_CellContentClick);
            this.dataGridViewAdjuntos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewAdjuntos_CellPainting);
            this.dataGridViewAdjuntos.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewAdjuntos_ColumnHeaderMouseClick);
            this.dataGridViewAdjuntos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewAdjuntos_DataError);
            // 
            // Column10
            // 
            this.Column10.HeaderText = "";
            this.Column10.Name = "Column10";
            this.Column10.Width = 25;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Tipo de Adjunto";
            this.Column8.Items.AddRange(new object[] {
            "Ficha de Datos de Seguridad",
            "Etiqueta",
            "Otros"});
            this.Column8.Name = "Column8";
            this.Column8.ToolTipText = "Tipo de Adjunto";
            this.Column8.Width = 200;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Ruta de Acceso";
            this.Column9.Name = "Column9";
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column9.ToolTipText = "Ruta de Acceso";
            this.Column9.TrackVisitedState = false;
            this.Column9.Width = 500;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "";
            this.Column12.Name = "Column12";
            this.Column12.Text = "";
            this.Column12.ToolTipText = "Seleccionar Adjunto";
            this.Column12.Width = 25;
            // 
            // buttonAdjuntarFich
            // 
            this.buttonAdjuntarFich.AutoSize = true;
            this.buttonAdjuntarFich.Image = global::GesFicCom.Properties.Resources.file_add;
            this.buttonAdjuntarFich.Location = new System.Drawing.Point(812, 10);
            this.buttonAdjuntarFich.Name = "buttonAdjuntarFich";
            this.buttonAdjuntarFich.Size = new System.Drawing.Size(38, 38);
            this.buttonAdjuntarFich.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonAdjuntarFich, "Añadir Adjunto");
            this.buttonAdjuntarFich.UseVisualStyleBackColor = true;
            this.buttonAdjuntarFich.Click += new System.EventHandler(this.buttonAdjuntarFich_Click);
            // 
            // buttonEliminarFich
            // 
            this.buttonEliminarFich.AutoSize = true;
            this.buttonEliminarFich.Image = global::GesFicCom.Properties.Resources.file_remove;
            this.buttonEliminarFich.Location = new System.Drawing.Point(812, 60);
            this.buttonEliminarFich.Name = "buttonEliminarFich";
            this.buttonEliminarFich.Size = new System.Drawing.Size(38, 38);
            this.buttonEliminarFich.TabIndex = 2;
            this.toolTip1.SetToolTip(this.buttonEliminarFich, "Eliminar Adjuntos seleccionados");
            this.buttonEliminarFich.UseVisualStyleBackColor = true;
            this.buttonEliminarFich.Click += new System.EventHandler(this.buttonEliminarFich_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(892, 624);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Composición";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(155, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Composición Cuantitativa:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.buttonActualizar);
            this.panel1.Controls.Add(this.buttonEliminar);
            this.panel1.Location = new System.Drawing.Point(10, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(866, 584);
            this.panel1.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column5,
            this.Column15,
            this.Column2,
            this.Column1,
            this.Column4,
            this.Column3,
            this.Column14,
            this.Column11,
            this.Column6});
            this.dataGridView1.DataSource = this.sustanciasBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.Size = new System.Drawing.Size(808, 574);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "";
            this.Column7.Name = "Column7";
            this.Column7.Width = 25;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Tipo Ingrediente";
            this.Column5.Items.AddRange(new object[] {
            "Mezcla",
            "SU3-Telf. 24h",
            "Peligrosidad 1",
            "Peligrosidad 2",
            "No Clasificado"});
            this.Column5.Name = "Column5";
            this.Column5.ToolTipText = "Tipo Ingrediente";
            this.Column5.Width = 110;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "CAS / EC";
            this.Column15.Name = "Column15";
            this.Column15.ToolTipText = "CAS / EC";
            this.Column15.Width = 90;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Denominación";
            this.Column2.Name = "Column2";
            this.Column2.ToolTipText = "Denominación";
            this.Column2.Width = 160;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "INCI / Denominación Farmacopea";
            this.Column1.Name = "Column1";
            this.Column1.ToolTipText = "INCI / Denominación Farmacopea";
            this.Column1.Width = 130;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Familia Química Toxicológica";
            this.Column4.Name = "Column4";
            this.Column4.ToolTipText = "Familia Química Toxicológica";
            this.Column4.Width = 120;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Clasificación CLP";
            this.Column3.Name = "Column3";
            this.Column3.ToolTipText = "Clasificación CLP";
            this.Column3.Width = 120;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Información Adicional";
            this.Column14.Name = "Column14";
            this.Column14.ToolTipText = "Información Adicional";
            this.Column14.Width = 120;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "% Propio";
            this.Column11.Name = "Column11";
            this.Column11.ToolTipText = "% Propio";
            this.Column11.Width = 60;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Porcentaje";
            this.Column6.Name = "Column6";
            this.Column6.ToolTipText = "Porcentaje";
            this.Column6.Width = 90;
            // 
            // buttonActualizar
            // 
            this.buttonActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonActualizar.AutoSize = true;
            this.buttonActualizar.Image = global::GesFicCom.Properties.Resources.file_add;
            this.buttonActualizar.Location = new System.Drawing.Point(818, 10);
            this.buttonActualizar.Name = "buttonActualizar";
            this.buttonActualizar.Size = new System.Drawing.Size(38, 38);
            this.buttonActualizar.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonActualizar, "Añadir Ingredientes");
            this.buttonActualizar.UseVisualStyleBackColor = true;
            this.buttonActualizar.Click += new System.EventHandler(this.buttonActualizar_Click);
            // 
            // buttonEliminar
            // 
            this.buttonEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEliminar.AutoSize = true;
            this.buttonEliminar.Image = global::GesFicCom.Properties.Resources.file_remove;
            this.buttonEliminar.Location = new System.Drawing.Point(818, 60);
            this.buttonEliminar.Name = "buttonEliminar";
            this.buttonEliminar.Size = new System.Drawing.Size(38, 38);
            this.buttonEliminar.TabIndex = 2;
            this.toolTip1.SetToolTip(this.buttonEliminar, "Eliminar Ingredientes seleccionados");
            this.buttonEliminar.UseVisualStyleBackColor = true;
            this.buttonEliminar.Click += new System.EventHandler(this.buttonEliminar_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.linkLblTipoUsuarioFinal);
            this.tabPage3.Controls.Add(this.textBoxTipoUsuarioFinal);
            this.tabPage3.Controls.Add(this.linkLblSPeligro);
            this.tabPage3.Controls.Add(this.textBoxPeligro);
            this.tabPage3.Controls.Add(this.linkLblSPrecaucion);
            this.tabPage3.Controls.Add(this.textBoxPrecaucion);
            this.tabPage3.Controls.Add(this.linkLblPictogramas);
            this.tabPage3.Controls.Add(this.textBoxPictogramas);
            this.tabPage3.Controls.Add(this.lblInfToxicologica);
            this.tabPage3.Controls.Add(this.textBoxInfToxicologica);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(892, 624);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Toxicología";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // linkLblTipoUsuarioFinal
            // 
            this.linkLblTipoUsuarioFinal.AutoSize = true;
            this.linkLblTipoUsuarioFinal.Location = new System.Drawing.Point(10, 14);
            this.linkLblTipoUsuarioFinal.Name = "linkLblTipoUsuarioFinal";
            this.linkLblTipoUsuarioFinal.Size = new System.Drawing.Size(136, 13);
            this.linkLblTipoUsuarioFinal.TabIndex = 0;
            this.linkLblTipoUsuarioFinal.TabStop = true;
            this.linkLblTipoUsuarioFinal.Text = "Tipo de Usuario Final:";
            this.linkLblTipoUsuarioFinal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblTipoUsuarioFinal_LinkClicked);
            // 
            // textBoxTipoUsuarioFinal
            // 
            this.textBoxTipoUsuarioFinal.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxTipoUsuarioFinal.Location = new System.Drawing.Point(175, 10);
            this.textBoxTipoUsuarioFinal.Multiline = true;
            this.textBoxTipoUsuarioFinal.Name = "textBoxTipoUsuarioFinal";
            this.textBoxTipoUsuarioFinal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTipoUsuarioFinal.Size = new System.Drawing.Size(695, 50);
            this.textBoxTipoUsuarioFinal.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBoxTipoUsuarioFinal, "Doble clic para editar el texto");
            this.textBoxTipoUsuarioFinal.TextChanged += new System.EventHandler(this.textBoxTipoUsuarioFinal_TextChanged);
            this.textBoxTipoUsuarioFinal.DoubleClick += new System.EventHandler(this.textBoxTipoUsuarioFinal_DoubleClick);
            // 
            // linkLblSPeligro
            // 
            this.linkLblSPeligro.AutoSize = true;
            this.linkLblSPeligro.Location = new System.Drawing.Point(10, 74);
            this.linkLblSPeligro.Name = "linkLblSPeligro";
            this.linkLblSPeligro.Size = new System.Drawing.Size(105, 13);
            this.linkLblSPeligro.TabIndex = 2;
            this.linkLblSPeligro.TabStop = true;
            this.linkLblSPeligro.Text = "Señal de Peligro:";
            this.linkLblSPeligro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblSPeligro_LinkClicked);
            // 
            // textBoxPeligro
            // 
            this.textBoxPeligro.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxPeligro.Location = new System.Drawing.Point(175, 70);
            this.textBoxPeligro.Multiline = true;
            this.textBoxPeligro.Name = "textBoxPeligro";
            this.textBoxPeligro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPeligro.Size = new System.Drawing.Size(695, 110);
            this.textBoxPeligro.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBoxPeligro, "Doble clic para editar el texto");
            this.textBoxPeligro.TextChanged += new System.EventHandler(this.textBoxPeligro_TextChanged);
            this.textBoxPeligro.DoubleClick += new System.EventHandler(this.textBoxPeligro_DoubleClick);
            // 
            // linkLblSPrecaucion
            // 
            this.linkLblSPrecaucion.AutoSize = true;
            this.linkLblSPrecaucion.Location = new System.Drawing.Point(10, 194);
            this.linkLblSPrecaucion.Name = "linkLblSPrecaucion";
            this.linkLblSPrecaucion.Size = new System.Drawing.Size(124, 13);
            this.linkLblSPrecaucion.TabIndex = 4;
            this.linkLblSPrecaucion.TabStop = true;
            this.linkLblSPrecaucion.Text = "Señal de Precaución:";
            this.linkLblSPrecaucion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblSPrecaucion_LinkClicked);
            // 
            // textBoxPrecaucion
            // 
            this.textBoxPrecaucion.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxPrecaucion.Location = new System.Drawing.Point(175, 190);
            this.textBoxPrecaucion.Multiline = true;
            this.textBoxPrecaucion.Name = "textBoxPrecaucion";
            this.textBoxPrecaucion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPrecaucion.Size = new System.Drawing.Size(695, 110);
            this.textBoxPrecaucion.TabIndex = 5;
            this.toolTip1.SetToolTip(this.textBoxPrecaucion, "Doble clic para editar el texto");
            this.textBoxPrecaucion.TextChanged += new System.EventHandler(this.textBoxPrecaucion_TextChanged);
            this.textBoxPrecaucion.DoubleClick += new System.EventHandler(this.textBoxPrecaucion_DoubleClick);
            // 
            // linkLblPictogramas
            // 
            this.linkLblPictogramas.AutoSize = true;
            this.linkLblPictogramas.Location = new System.Drawing.Point(10, 314);
            this.linkLblPictogramas.Name = "linkLblPictogramas";
            this.linkLblPictogramas.Size = new System.Drawing.Size(74, 13);
            this.linkLblPictogramas.TabIndex = 6;
            this.linkLblPictogramas.TabStop = true;
            this.linkLblPictogramas.Text = "Pictogramas:";
            this.linkLblPictogramas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblPictogramas_LinkClicked);
            // 
            // textBoxPictogramas
            // 
            this.textBoxPictogramas.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxPictogramas.Location = new System.Drawing.Point(175, 310);
            this.textBoxPictogramas.Multiline = true;
            this.textBoxPictogramas.Name = "textBoxPictogramas";
            this.textBoxPictogramas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPictogramas.Size = new System.Drawing.Size(695, 80);
            this.textBoxPictogramas.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBoxPictogramas, "Doble clic para editar el texto");
            this.textBoxPictogramas.TextChanged += new System.EventHandler(this.textBoxPictogramas_TextChanged);
            this.textBoxPictogramas.DoubleClick += new System.EventHandler(this.textBoxPictogramas_DoubleClick);
            // 
            // lblInfToxicologica
            // 
            this.lblInfToxicologica.AutoSize = true;
            this.lblInfToxicologica.Location = new System.Drawing.Point(10, 404);
            this.lblInfToxicologica.Name = "lblInfToxicologica";
            this.lblInfToxicologica.Size = new System.Drawing.Size(155, 13);
            this.lblInfToxicologica.TabIndex = 8;
            this.lblInfToxicologica.Text = "Información Toxicológica:";
            // 
            // textBoxInfToxicologica
            // 
            this.textBoxInfToxicologica.ContextMenuStrip = this.contextMenuStrip1;
            this.textBoxInfToxicologica.Location = new System.Drawing.Point(175, 400);
            this.textBoxInfToxicologica.Multiline = true;
            this.textBoxInfToxicologica.Name = "textBoxInfToxicologica";
            this.textBoxInfToxicologica.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxInfToxicologica.Size = new System.Drawing.Size(695, 210);
            this.textBoxInfToxicologica.TabIndex = 9;
            this.toolTip1.SetToolTip(this.textBoxInfToxicologica, "Doble clic para editar el texto");
            this.textBoxInfToxicologica.TextChanged += new System.EventHandler(this.textBoxInfToxicologica_TextChanged);
            this.textBoxInfToxicologica.DoubleClick += new System.EventHandler(this.textBoxInfToxicologica_DoubleClick);
            // 
            // sustanciasBindingSource
            // 
            this.sustanciasBindingSource.DataSource = typeof(GesFicCom.Sustancia);
            // 
            // adjuntosBindingSource
            // 
            this.adjuntosBindingSource.DataSource = typeof(GesFicCom.Adjunto_Ficha);
            // 
            // frmFicha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmFicha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ficha Toxicológica";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFicha_FormClosing);
            this.Load += new System.EventHandler(this.frmFicha_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmFicha_Paint);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRespon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEmpre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdjuntos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjuntosBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sustanciasBindingSource)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
