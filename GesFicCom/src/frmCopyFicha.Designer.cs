namespace GesFicCom
{
    partial class frmCopyFicha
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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonMarcar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxPh = new System.Windows.Forms.CheckBox();
            this.checkBoxSolucion = new System.Windows.Forms.CheckBox();
            this.checkBoxFechaAcuse = new System.Windows.Forms.CheckBox();
            this.checkBoxEnvase = new System.Windows.Forms.CheckBox();
            this.checkBoxColor = new System.Windows.Forms.CheckBox();
            this.checkBoxPresent = new System.Windows.Forms.CheckBox();
            this.checkBoxInfToxicologica = new System.Windows.Forms.CheckBox();
            this.checkBoxPictogramas = new System.Windows.Forms.CheckBox();
            this.checkBoxClp = new System.Windows.Forms.CheckBox();
            this.checkBoxPeligro = new System.Windows.Forms.CheckBox();
            this.checkBoxPrecaucion = new System.Windows.Forms.CheckBox();
            this.checkBoxCrd = new System.Windows.Forms.CheckBox();
            this.checkBoxAplica = new System.Windows.Forms.CheckBox();
            this.checkBoxTipoProd = new System.Windows.Forms.CheckBox();
            this.checkBoxTipoUsuarioFinal = new System.Windows.Forms.CheckBox();
            this.checkBoxNsit = new System.Windows.Forms.CheckBox();
            this.checkBoxRef = new System.Windows.Forms.CheckBox();
            this.checkBoxPersona = new System.Windows.Forms.CheckBox();
            this.checkBoxRevision = new System.Windows.Forms.CheckBox();
            this.checkBoxNombre = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxAdjuntos = new System.Windows.Forms.CheckBox();
            this.checkBoxEmpre = new System.Windows.Forms.CheckBox();
            this.checkBoxRespon = new System.Windows.Forms.CheckBox();
            this.checkBoxRemitente = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxComposicion = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxCifRespon = new System.Windows.Forms.CheckBox();
            this.checkBoxCifEmpre = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolTip1.IsBalloon = true;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.AutoSize = true;
            this.buttonAceptar.Image = global::GesFicCom.Properties.Resources.upload;
            this.buttonAceptar.Location = new System.Drawing.Point(677, 265);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(40, 40);
            this.buttonAceptar.TabIndex = 5;
            this.toolTip1.SetToolTip(this.buttonAceptar, "Aceptar");
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // buttonMarcar
            // 
            this.buttonMarcar.AutoSize = true;
            this.buttonMarcar.Image = global::GesFicCom.Properties.Resources.archive_remove;
            this.buttonMarcar.Location = new System.Drawing.Point(631, 265);
            this.buttonMarcar.Name = "buttonMarcar";
            this.buttonMarcar.Size = new System.Drawing.Size(40, 40);
            this.buttonMarcar.TabIndex = 36;
            this.toolTip1.SetToolTip(this.buttonMarcar, "Desmarcar Todos");
            this.buttonMarcar.UseVisualStyleBackColor = true;
            this.buttonMarcar.Click += new System.EventHandler(this.buttonMarcar_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.checkBoxPh);
            this.panel1.Controls.Add(this.checkBoxSolucion);
            this.panel1.Controls.Add(this.checkBoxFechaAcuse);
            this.panel1.Controls.Add(this.checkBoxEnvase);
            this.panel1.Controls.Add(this.checkBoxColor);
            this.panel1.Controls.Add(this.checkBoxPresent);
            this.panel1.Controls.Add(this.checkBoxInfToxicologica);
            this.panel1.Controls.Add(this.checkBoxPictogramas);
            this.panel1.Controls.Add(this.checkBoxClp);
            this.panel1.Controls.Add(this.checkBoxPeligro);
            this.panel1.Controls.Add(this.checkBoxPrecaucion);
            this.panel1.Controls.Add(this.checkBoxCrd);
            this.panel1.Controls.Add(this.checkBoxAplica);
            this.panel1.Controls.Add(this.checkBoxTipoProd);
            this.panel1.Controls.Add(this.checkBoxTipoUsuarioFinal);
            this.panel1.Controls.Add(this.checkBoxNsit);
            this.panel1.Controls.Add(this.checkBoxRef);
            this.panel1.Controls.Add(this.checkBoxPersona);
            this.panel1.Controls.Add(this.checkBoxRevision);
            this.panel1.Controls.Add(this.checkBoxNombre);
            this.panel1.Location = new System.Drawing.Point(12, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(476, 295);
            this.panel1.TabIndex = 33;
            // 
            // checkBoxPh
            // 
            this.checkBoxPh.AutoSize = true;
            this.checkBoxPh.Checked = true;
            this.checkBoxPh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPh.Location = new System.Drawing.Point(298, 212);
            this.checkBoxPh.Name = "checkBoxPh";
            this.checkBoxPh.Size = new System.Drawing.Size(43, 20);
            this.checkBoxPh.TabIndex = 48;
            this.checkBoxPh.Tag = "..PEHA:";
            this.checkBoxPh.Text = "Ph";
            this.checkBoxPh.UseVisualStyleBackColor = true;
            // 
            // checkBoxSolucion
            // 
            this.checkBoxSolucion.AutoSize = true;
            this.checkBoxSolucion.Checked = true;
            this.checkBoxSolucion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSolucion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSolucion.Location = new System.Drawing.Point(298, 240);
            this.checkBoxSolucion.Name = "checkBoxSolucion";
            this.checkBoxSolucion.Size = new System.Drawing.Size(112, 20);
            this.checkBoxSolucion.TabIndex = 47;
            this.checkBoxSolucion.Tag = "..ESOA:";
            this.checkBoxSolucion.Text = "En Solución al";
            this.checkBoxSolucion.UseVisualStyleBackColor = true;
            // 
            // checkBoxFechaAcuse
            // 
            this.checkBoxFechaAcuse.AutoSize = true;
            this.checkBoxFechaAcuse.Enabled = false;
            this.checkBoxFechaAcuse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFechaAcuse.Location = new System.Drawing.Point(298, 268);
            this.checkBoxFechaAcuse.Name = "checkBoxFechaAcuse";
            this.checkBoxFechaAcuse.Size = new System.Drawing.Size(172, 20);
            this.checkBoxFechaAcuse.TabIndex = 46;
            this.checkBoxFechaAcuse.Tag = "..FACU:";
            this.checkBoxFechaAcuse.Text = "Fecha Acuse de Recibo";
            this.checkBoxFechaAcuse.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnvase
            // 
            this.checkBoxEnvase.AutoSize = true;
            this.checkBoxEnvase.Checked = true;
            this.checkBoxEnvase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnvase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEnvase.Location = new System.Drawing.Point(298, 184);
            this.checkBoxEnvase.Name = "checkBoxEnvase";
            this.checkBoxEnvase.Size = new System.Drawing.Size(73, 20);
            this.checkBoxEnvase.TabIndex = 45;
            this.checkBoxEnvase.Tag = "..ENVA:";
            this.checkBoxEnvase.Text = "Envase";
            this.checkBoxEnvase.UseVisualStyleBackColor = true;
            // 
            // checkBoxColor
            // 
            this.checkBoxColor.AutoSize = true;
            this.checkBoxColor.Checked = true;
            this.checkBoxColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxColor.Location = new System.Drawing.Point(298, 156);
            this.checkBoxColor.Name = "checkBoxColor";
            this.checkBoxColor.Size = new System.Drawing.Size(59, 20);
            this.checkBoxColor.TabIndex = 44;
            this.checkBoxColor.Tag = "..COLR:";
            this.checkBoxColor.Text = "Color";
            this.checkBoxColor.UseVisualStyleBackColor = true;
            // 
            // checkBoxPresent
            // 
            this.checkBoxPresent.AutoSize = true;
            this.checkBoxPresent.Checked = true;
            this.checkBoxPresent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPresent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPresent.Location = new System.Drawing.Point(298, 128);
            this.checkBoxPresent.Name = "checkBoxPresent";
            this.checkBoxPresent.Size = new System.Drawing.Size(106, 20);
            this.checkBoxPresent.TabIndex = 43;
            this.checkBoxPresent.Tag = "..PRES:";
            this.checkBoxPresent.Text = "Presentación";
            this.checkBoxPresent.UseVisualStyleBackColor = true;
            // 
            // checkBoxInfToxicologica
            // 
            this.checkBoxInfToxicologica.AutoSize = true;
            this.checkBoxInfToxicologica.Checked = true;
            this.checkBoxInfToxicologica.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxInfToxicologica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxInfToxicologica.Location = new System.Drawing.Point(298, 100);
            this.checkBoxInfToxicologica.Name = "checkBoxInfToxicologica";
            this.checkBoxInfToxicologica.Size = new System.Drawing.Size(177, 20);
            this.checkBoxInfToxicologica.TabIndex = 42;
            this.checkBoxInfToxicologica.Tag = "..INFT:";
            this.checkBoxInfToxicologica.Text = "Información Toxicologica";
            this.checkBoxInfToxicologica.UseVisualStyleBackColor = true;
            // 
            // checkBoxPictogramas
            // 
            this.checkBoxPictogramas.AutoSize = true;
            this.checkBoxPictogramas.Checked = true;
            this.checkBoxPictogramas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPictogramas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPictogramas.Location = new System.Drawing.Point(298, 72);
            this.checkBoxPictogramas.Name = "checkBoxPictogramas";
            this.checkBoxPictogramas.Size = new System.Drawing.Size(103, 20);
            this.checkBoxPictogramas.TabIndex = 41;
            this.checkBoxPictogramas.Tag = "..PICT:";
            this.checkBoxPictogramas.Text = "Pictogramas";
            this.checkBoxPictogramas.UseVisualStyleBackColor = true;
            // 
            // checkBoxClp
            // 
            this.checkBoxClp.AutoSize = true;
            this.checkBoxClp.Checked = true;
            this.checkBoxClp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxClp.Location = new System.Drawing.Point(14, 268);
            this.checkBoxClp.Name = "checkBoxClp";
            this.checkBoxClp.Size = new System.Drawing.Size(171, 20);
            this.checkBoxClp.TabIndex = 40;
            this.checkBoxClp.Tag = "..CLPS:";
            this.checkBoxClp.Text = "Clasificación según CLP";
            this.checkBoxClp.UseVisualStyleBackColor = true;
            // 
            // checkBoxPeligro
            // 
            this.checkBoxPeligro.AutoSize = true;
            this.checkBoxPeligro.Checked = true;
            this.checkBoxPeligro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPeligro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPeligro.Location = new System.Drawing.Point(298, 16);
            this.checkBoxPeligro.Name = "checkBoxPeligro";
            this.checkBoxPeligro.Size = new System.Drawing.Size(142, 20);
            this.checkBoxPeligro.TabIndex = 39;
            this.checkBoxPeligro.Tag = "..WARN:";
            this.checkBoxPeligro.Text = "Señales de Peligro";
            this.checkBoxPeligro.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrecaucion
            // 
            this.checkBoxPrecaucion.AutoSize = true;
            this.checkBoxPrecaucion.Checked = true;
            this.checkBoxPrecaucion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPrecaucion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPrecaucion.Location = new System.Drawing.Point(298, 44);
            this.checkBoxPrecaucion.Name = "checkBoxPrecaucion";
            this.checkBoxPrecaucion.Size = new System.Drawing.Size(167, 20);
            this.checkBoxPrecaucion.TabIndex = 38;
            this.checkBoxPrecaucion.Tag = "..CAUT:";
            this.checkBoxPrecaucion.Text = "Señales de Precaución";
            this.checkBoxPrecaucion.UseVisualStyleBackColor = true;
            // 
            // checkBoxCrd
            // 
            this.checkBoxCrd.AutoSize = true;
            this.checkBoxCrd.Checked = true;
            this.checkBoxCrd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCrd.Location = new System.Drawing.Point(14, 240);
            this.checkBoxCrd.Name = "checkBoxCrd";
            this.checkBoxCrd.Size = new System.Drawing.Size(269, 20);
            this.checkBoxCrd.TabIndex = 37;
            this.checkBoxCrd.Tag = "..CLAS:";
            this.checkBoxCrd.Text = "Clasificación según Directiva EC 1999/45";
            this.checkBoxCrd.UseVisualStyleBackColor = true;
            // 
            // checkBoxAplica
            // 
            this.checkBoxAplica.AutoSize = true;
            this.checkBoxAplica.Checked = true;
            this.checkBoxAplica.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAplica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAplica.Location = new System.Drawing.Point(14, 212);
            this.checkBoxAplica.Name = "checkBoxAplica";
            this.checkBoxAplica.Size = new System.Drawing.Size(105, 20);
            this.checkBoxAplica.TabIndex = 36;
            this.checkBoxAplica.Tag = "..APLI:";
            this.checkBoxAplica.Text = "Aplicaciones";
            this.checkBoxAplica.UseVisualStyleBackColor = true;
            // 
            // checkBoxTipoProd
            // 
            this.checkBoxTipoProd.AutoSize = true;
            this.checkBoxTipoProd.Checked = true;
            this.checkBoxTipoProd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTipoProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTipoProd.Location = new System.Drawing.Point(14, 184);
            this.checkBoxTipoProd.Name = "checkBoxTipoProd";
            this.checkBoxTipoProd.Size = new System.Drawing.Size(131, 20);
            this.checkBoxTipoProd.TabIndex = 35;
            this.checkBoxTipoProd.Tag = "..TIPR:";
            this.checkBoxTipoProd.Text = "Tipo de Producto";
            this.checkBoxTipoProd.UseVisualStyleBackColor = true;
            // 
            // checkBoxTipoUsuarioFinal
            // 
            this.checkBoxTipoUsuarioFinal.AutoSize = true;
            this.checkBoxTipoUsuarioFinal.Checked = true;
            this.checkBoxTipoUsuarioFinal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTipoUsuarioFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTipoUsuarioFinal.Location = new System.Drawing.Point(14, 156);
            this.checkBoxTipoUsuarioFinal.Name = "checkBoxTipoUsuarioFinal";
            this.checkBoxTipoUsuarioFinal.Size = new System.Drawing.Size(156, 20);
            this.checkBoxTipoUsuarioFinal.TabIndex = 34;
            this.checkBoxTipoUsuarioFinal.Tag = "..TIUF:";
            this.checkBoxTipoUsuarioFinal.Text = "Tipo de Usuario Final";
            this.checkBoxTipoUsuarioFinal.UseVisualStyleBackColor = true;
            // 
            // checkBoxNsit
            // 
            this.checkBoxNsit.AutoSize = true;
            this.checkBoxNsit.Enabled = false;
            this.checkBoxNsit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxNsit.Location = new System.Drawing.Point(14, 72);
            this.checkBoxNsit.Name = "checkBoxNsit";
            this.checkBoxNsit.Size = new System.Drawing.Size(66, 20);
            this.checkBoxNsit.TabIndex = 32;
            this.checkBoxNsit.Tag = "..NSIT:";
            this.checkBoxNsit.Text = "Nº Ref";
            this.checkBoxNsit.UseVisualStyleBackColor = true;
            // 
            // checkBoxRef
            // 
            this.checkBoxRef.AutoSize = true;
            this.checkBoxRef.Enabled = false;
            this.checkBoxRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRef.Location = new System.Drawing.Point(14, 100);
            this.checkBoxRef.Name = "checkBoxRef";
            this.checkBoxRef.Size = new System.Drawing.Size(48, 20);
            this.checkBoxRef.TabIndex = 31;
            this.checkBoxRef.Tag = "..REIP:";
            this.checkBoxRef.Text = "UFI";
            this.checkBoxRef.UseVisualStyleBackColor = true;
            // 
            // checkBoxPersona
            // 
            this.checkBoxPersona.AutoSize = true;
            this.checkBoxPersona.Checked = true;
            this.checkBoxPersona.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPersona.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPersona.Location = new System.Drawing.Point(14, 128);
            this.checkBoxPersona.Name = "checkBoxPersona";
            this.checkBoxPersona.Size = new System.Drawing.Size(205, 20);
            this.checkBoxPersona.TabIndex = 30;
            this.checkBoxPersona.Tag = "..PEEF:";
            this.checkBoxPersona.Text = "Persona que Elabora la Ficha";
            this.checkBoxPersona.UseVisualStyleBackColor = true;
            // 
            // checkBoxRevision
            // 
            this.checkBoxRevision.AutoSize = true;
            this.checkBoxRevision.Enabled = false;
            this.checkBoxRevision.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRevision.Location = new System.Drawing.Point(14, 44);
            this.checkBoxRevision.Name = "checkBoxRevision";
            this.checkBoxRevision.Size = new System.Drawing.Size(80, 20);
            this.checkBoxRevision.TabIndex = 29;
            this.checkBoxRevision.Tag = "..REVI:";
            this.checkBoxRevision.Text = "Revisión";
            this.checkBoxRevision.UseVisualStyleBackColor = true;
            // 
            // checkBoxNombre
            // 
            this.checkBoxNombre.AutoSize = true;
            this.checkBoxNombre.Checked = true;
            this.checkBoxNombre.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxNombre.Location = new System.Drawing.Point(14, 16);
            this.checkBoxNombre.Name = "checkBoxNombre";
            this.checkBoxNombre.Size = new System.Drawing.Size(76, 20);
            this.checkBoxNombre.TabIndex = 28;
            this.checkBoxNombre.Tag = "..NOMB:";
            this.checkBoxNombre.Text = "Nombre";
            this.checkBoxNombre.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.checkBoxAdjuntos);
            this.panel2.Controls.Add(this.checkBoxEmpre);
            this.panel2.Controls.Add(this.checkBoxRespon);
            this.panel2.Controls.Add(this.checkBoxRemitente);
            this.panel2.Location = new System.Drawing.Point(494, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(223, 152);
            this.panel2.TabIndex = 34;
            // 
            // checkBoxAdjuntos
            // 
            this.checkBoxAdjuntos.AutoSize = true;
            this.checkBoxAdjuntos.Checked = true;
            this.checkBoxAdjuntos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAdjuntos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAdjuntos.Location = new System.Drawing.Point(14, 124);
            this.checkBoxAdjuntos.Name = "checkBoxAdjuntos";
            this.checkBoxAdjuntos.Size = new System.Drawing.Size(79, 20);
            this.checkBoxAdjuntos.TabIndex = 36;
            this.checkBoxAdjuntos.Tag = "..ADJS:";
            this.checkBoxAdjuntos.Text = "Adjuntos";
            this.checkBoxAdjuntos.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmpre
            // 
            this.checkBoxEmpre.AutoSize = true;
            this.checkBoxEmpre.Checked = true;
            this.checkBoxEmpre.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEmpre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEmpre.Location = new System.Drawing.Point(14, 93);
            this.checkBoxEmpre.Name = "checkBoxEmpre";
            this.checkBoxEmpre.Size = new System.Drawing.Size(198, 20);
            this.checkBoxEmpre.TabIndex = 35;
            this.checkBoxEmpre.Tag = "..IEEF:";
            this.checkBoxEmpre.Text = "Información Elaborada por ...";
            this.checkBoxEmpre.UseVisualStyleBackColor = true;
            this.checkBoxEmpre.CheckedChanged += new System.EventHandler(this.checkBoxEmpre_CheckedChanged);
            // 
            // checkBoxRespon
            // 
            this.checkBoxRespon.AutoSize = true;
            this.checkBoxRespon.Checked = true;
            this.checkBoxRespon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRespon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRespon.Location = new System.Drawing.Point(14, 46);
            this.checkBoxRespon.Name = "checkBoxRespon";
            this.checkBoxRespon.Size = new System.Drawing.Size(203, 36);
            this.checkBoxRespon.TabIndex = 34;
            this.checkBoxRespon.Tag = "..ERPM:";
            this.checkBoxRespon.Text = "Empresa Responsable de la \r\nPuesta en el Mercado";
            this.checkBoxRespon.UseVisualStyleBackColor = true;
            this.checkBoxRespon.CheckedChanged += new System.EventHandler(this.checkBoxRespon_CheckedChanged);
            // 
            // checkBoxRemitente
            // 
            this.checkBoxRemitente.AutoSize = true;
            this.checkBoxRemitente.Checked = true;
            this.checkBoxRemitente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRemitente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRemitente.Location = new System.Drawing.Point(14, 15);
            this.checkBoxRemitente.Name = "checkBoxRemitente";
            this.checkBoxRemitente.Size = new System.Drawing.Size(88, 20);
            this.checkBoxRemitente.TabIndex = 33;
            this.checkBoxRemitente.Tag = "..FIRE:";
            this.checkBoxRemitente.Text = "Remitente";
            this.checkBoxRemitente.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.checkBoxComposicion);
            this.panel3.Location = new System.Drawing.Point(494, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(223, 40);
            this.panel3.TabIndex = 35;
            // 
            // checkBoxComposicion
            // 
            this.checkBoxComposicion.AutoSize = true;
            this.checkBoxComposicion.Checked = true;
            this.checkBoxComposicion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxComposicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxComposicion.Location = new System.Drawing.Point(12, 12);
            this.checkBoxComposicion.Name = "checkBoxComposicion";
            this.checkBoxComposicion.Size = new System.Drawing.Size(178, 20);
            this.checkBoxComposicion.TabIndex = 29;
            this.checkBoxComposicion.Tag = "..COMP:";
            this.checkBoxComposicion.Text = "Composición Cuantitativa";
            this.checkBoxComposicion.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkBoxCifEmpre);
            this.panel4.Controls.Add(this.checkBoxCifRespon);
            this.panel4.Location = new System.Drawing.Point(494, 220);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(116, 73);
            this.panel4.TabIndex = 39;
            this.panel4.Visible = false;
            // 
            // checkBoxCifRespon
            // 
            this.checkBoxCifRespon.AutoSize = true;
            this.checkBoxCifRespon.Checked = true;
            this.checkBoxCifRespon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCifRespon.Enabled = false;
            this.checkBoxCifRespon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCifRespon.Location = new System.Drawing.Point(15, 19);
            this.checkBoxCifRespon.Name = "checkBoxCifRespon";
            this.checkBoxCifRespon.Size = new System.Drawing.Size(54, 20);
            this.checkBoxCifRespon.TabIndex = 38;
            this.checkBoxCifRespon.Tag = "..CIF1:";
            this.checkBoxCifRespon.Text = "CIF1";
            this.checkBoxCifRespon.UseVisualStyleBackColor = true;
            // 
            // checkBoxCifEmpre
            // 
            this.checkBoxCifEmpre.AutoSize = true;
            this.checkBoxCifEmpre.Checked = true;
            this.checkBoxCifEmpre.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCifEmpre.Enabled = false;
            this.checkBoxCifEmpre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCifEmpre.Location = new System.Drawing.Point(15, 45);
            this.checkBoxCifEmpre.Name = "checkBoxCifEmpre";
            this.checkBoxCifEmpre.Size = new System.Drawing.Size(54, 20);
            this.checkBoxCifEmpre.TabIndex = 39;
            this.checkBoxCifEmpre.Tag = "..CIF2:";
            this.checkBoxCifEmpre.Text = "CIF2";
            this.checkBoxCifEmpre.UseVisualStyleBackColor = true;
            // 
            // frmCopyFicha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 317);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.buttonMarcar);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCopyFicha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Selección Datos a Copiar";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCopyFicha_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBoxPh;
        private System.Windows.Forms.CheckBox checkBoxSolucion;
        private System.Windows.Forms.CheckBox checkBoxFechaAcuse;
        private System.Windows.Forms.CheckBox checkBoxEnvase;
        private System.Windows.Forms.CheckBox checkBoxColor;
        private System.Windows.Forms.CheckBox checkBoxPresent;
        private System.Windows.Forms.CheckBox checkBoxInfToxicologica;
        private System.Windows.Forms.CheckBox checkBoxPictogramas;
        private System.Windows.Forms.CheckBox checkBoxClp;
        private System.Windows.Forms.CheckBox checkBoxPeligro;
        private System.Windows.Forms.CheckBox checkBoxPrecaucion;
        private System.Windows.Forms.CheckBox checkBoxCrd;
        private System.Windows.Forms.CheckBox checkBoxAplica;
        private System.Windows.Forms.CheckBox checkBoxTipoProd;
        private System.Windows.Forms.CheckBox checkBoxTipoUsuarioFinal;
        private System.Windows.Forms.CheckBox checkBoxNsit;
        private System.Windows.Forms.CheckBox checkBoxRef;
        private System.Windows.Forms.CheckBox checkBoxPersona;
        private System.Windows.Forms.CheckBox checkBoxRevision;
        private System.Windows.Forms.CheckBox checkBoxNombre;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxAdjuntos;
        private System.Windows.Forms.CheckBox checkBoxEmpre;
        private System.Windows.Forms.CheckBox checkBoxRespon;
        private System.Windows.Forms.CheckBox checkBoxRemitente;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBoxComposicion;
        private System.Windows.Forms.Button buttonMarcar;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBoxCifEmpre;
        private System.Windows.Forms.CheckBox checkBoxCifRespon;

    }
}
