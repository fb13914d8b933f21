namespace GesFicCom
{
    partial class GestionFichas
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModificarNoEsencial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModificarPapel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCopiar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBaja = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFichas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPendientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAltas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModificaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBajas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHistorico = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPdfPendientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPdfAltas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPdfModificaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPdfBajas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPdfHistorico = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGuardarPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemListados = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEmpresas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemIngredientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCatalogos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCrearCopia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestaurarCopia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMigrarFichas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMigrarIngredientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHerramientas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFichas,
            this.toolStripMenuItemListados,
            this.toolStripMenuItemCatalogos,
            this.toolStripMenuItemHerramientas});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemFichas
            // 
            this.toolStripMenuItemFichas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNueva,
            this.toolStripMenuItemEditar,
            this.toolStripMenuItemModificar,
            this.toolStripMenuItemModificarNoEsencial,
            this.toolStripMenuItemModificarPapel,
            this.toolStripMenuItemCopiar,
            this.toolStripMenuItemBaja,
            this.toolStripSeparator1,
            this.toolStripMenuItemGuardar,
            this.toolStripMenuItemImprimir,
            this.toolStripSeparator2,
            this.toolStripMenuItemSalir});
            this.toolStripMenuItemFichas.Name = "toolStripMenuItemFichas";
            this.toolStripMenuItemFichas.Size = new System.Drawing.Size(62, 20);
            this.toolStripMenuItemFichas.Text = "&Fichas";
            // 
            // toolStripMenuItemNueva
            // 
            this.toolStripMenuItemNueva.Name = "toolStripMenuItemNueva";
            this.toolStripMenuItemNueva.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemNueva.Text = "&Nueva";
            this.toolStripMenuItemNueva.Click += new System.EventHandler(this.toolStripMenuItemNueva_Click);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemEditar.Text = "&Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // toolStripMenuItemModificar
            // 
            this.toolStripMenuItemModificar.Name = "toolStripMenuItemModificar";
            this.toolStripMenuItemModificar.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemModificar.Text = "&Modificar";
            this.toolStripMenuItemModificar.Click += new System.EventHandler(this.toolStripMenuItemModificar_Click);
            // 
            // toolStripMenuItemModificarNoEsencial
            // 
            this.toolStripMenuItemModificarNoEsencial.Name = "toolStripMenuItemModificarNoEsencial";
            this.toolStripMenuItemModificarNoEsencial.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemModificarNoEsencial.Text = "Modificación &no esencial";
            this.toolStripMenuItemModificarNoEsencial.Click += new System.EventHandler(this.toolStripMenuItemModificarNoEsencial_Click);
            // 
            // toolStripMenuItemModificarPapel
            // 
            this.toolStripMenuItemModificarPapel.Name = "toolStripMenuItemModificarPapel";
            this.toolStripMenuItemModificarPapel.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemModificarPapel.Text = "Modificación en &papel";
            this.toolStripMenuItemModificarPapel.Click += new System.EventHandler(this.toolStripMenuItemModificarPapel_Click);
            // 
            // toolStripMenuItemCopiar
            // 
            this.toolStripMenuItemCopiar.Name = "toolStripMenuItemCopiar";
            this.toolStripMenuItemCopiar.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemCopiar.Text = "&Copiar";
            this.toolStripMenuItemCopiar.Click += new System.EventHandler(this.toolStripMenuItemCopiar_Click);
            // 
            // toolStripMenuItemBaja
            // 
            this.toolStripMenuItemBaja.Name = "toolStripMenuItemBaja";
            this.toolStripMenuItemBaja.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemBaja.Text = "&Baja";
            this.toolStripMenuItemBaja.Click += new System.EventHandler(this.toolStripMenuItemBaja_Click);
            // 
            // toolStripMenuItemGuardar
            // 
            this.toolStripMenuItemGuardar.Name = "toolStripMenuItemGuardar";
            this.toolStripMenuItemGuardar.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemGuardar.Text = "&Guardar";
            this.toolStripMenuItemGuardar.Click += new System.EventHandler(this.toolStripMenuItemGuardar_Click);
            // 
            // toolStripMenuItemImprimir
            // 
            this.toolStripMenuItemImprimir.Name = "toolStripMenuItemImprimir";
            this.toolStripMenuItemImprimir.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemImprimir.Text = "&Imprimir";
            this.toolStripMenuItemImprimir.Click += new System.EventHandler(this.toolStripMenuItemImprimir_Click);
            // 
            // toolStripMenuItemSalir
            // 
            this.toolStripMenuItemSalir.Name = "toolStripMenuItemSalir";
            this.toolStripMenuItemSalir.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemSalir.Text = "&Salir";
            this.toolStripMenuItemSalir.Click += new System.EventHandler(this.toolStripMenuItemSalir_Click);
            // 
            // toolStripMenuItemListados
            // 
            this.toolStripMenuItemListados.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPendientes,
            this.toolStripMenuItemAltas,
            this.toolStripMenuItemModificaciones,
            this.toolStripMenuItemBajas,
            this.toolStripMenuItemHistorico,
            this.toolStripSeparator3,
            this.toolStripMenuItemGuardarPdf});
            this.toolStripMenuItemListados.Name = "toolStripMenuItemListados";
            this.toolStripMenuItemListados.Size = new System.Drawing.Size(62, 20);
            this.toolStripMenuItemListados.Text = "&Listados";
            // 
            // toolStripMenuItemPendientes
            // 
            this.toolStripMenuItemPendientes.Name = "toolStripMenuItemPendientes";
            this.toolStripMenuItemPendientes.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemPendientes.Text = "&Pendientes";
            this.toolStripMenuItemPendientes.Click += new System.EventHandler(this.toolStripMenuItemPendientes_Click);
            // 
            // toolStripMenuItemAltas
            // 
            this.toolStripMenuItemAltas.Name = "toolStripMenuItemAltas";
            this.toolStripMenuItemAltas.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemAltas.Text = "&Altas";
            this.toolStripMenuItemAltas.Click += new System.EventHandler(this.toolStripMenuItemAltas_Click);
            // 
            // toolStripMenuItemModificaciones
            // 
            this.toolStripMenuItemModificaciones.Name = "toolStripMenuItemModificaciones";
            this.toolStripMenuItemModificaciones.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemModificaciones.Text = "&Modificaciones";
            this.toolStripMenuItemModificaciones.Click += new System.EventHandler(this.toolStripMenuItemModificaciones_Click);
            // 
            // toolStripMenuItemBajas
            // 
            this.toolStripMenuItemBajas.Name = "toolStripMenuItemBajas";
            this.toolStripMenuItemBajas.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemBajas.Text = "&Bajas";
            this.toolStripMenuItemBajas.Click += new System.EventHandler(this.toolStripMenuItemBajas_Click);
            // 
            // toolStripMenuItemHistorico
            // 
            this.toolStripMenuItemHistorico.Name = "toolStripMenuItemHistorico";
            this.toolStripMenuItemHistorico.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemHistorico.Text = "&Histórico";
            this.toolStripMenuItemHistorico.Click += new System.EventHandler(this.toolStripMenuItemHistorico_Click);
            // 
            // toolStripMenuItemGuardarPdf
            // 
            this.toolStripMenuItemGuardarPdf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPdfPendientes,
            this.toolStripMenuItemPdfAltas,
            this.toolStripMenuItemPdfModificaciones,
            this.toolStripMenuItemPdfBajas,
            this.toolStripMenuItemPdfHistorico});
            this.toolStripMenuItemGuardarPdf.Name = "toolStripMenuItemGuardarPdf";
            this.toolStripMenuItemGuardarPdf.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemGuardarPdf.Text = "&Guardar PDF";
            // 
            // toolStripMenuItemPdfPendientes
            // 
            this.toolStripMenuItemPdfPendientes.Name = "toolStripMenuItemPdfPendientes";
            this.toolStripMenuItemPdfPendientes.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemPdfPendientes.Text = "&Pendientes";
            this.toolStripMenuItemPdfPendientes.Click += new System.EventHandler(this.toolStripMenuItemPdfPendientes_Click);
            // 
            // toolStripMenuItemPdfAltas
            // 
            this.toolStripMenuItemPdfAltas.Name = "toolStripMenuItemPdfAltas";
            this.toolStripMenuItemPdfAltas.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemPdfAltas.Text = "&Altas";
            this.toolStripMenuItemPdfAltas.Click += new System.EventHandler(this.toolStripMenuItemPdfAltas_Click);
            // 
            // toolStripMenuItemPdfModificaciones
            // 
            this.toolStripMenuItemPdfModificaciones.Name = "toolStripMenuItemPdfModificaciones";
            this.toolStripMenuItemPdfModificaciones.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemPdfModificaciones.Text = "&Modificaciones";
            this.toolStripMenuItemPdfModificaciones.Click += new System.EventHandler(this.toolStripMenuItemPdfModificaciones_Click);
            // 
            // toolStripMenuItemPdfBajas
            // 
            this.toolStripMenuItemPdfBajas.Name = "toolStripMenuItemPdfBajas";
            this.toolStripMenuItemPdfBajas.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemPdfBajas.Text = "&Bajas";
            this.toolStripMenuItemPdfBajas.Click += new System.EventHandler(this.toolStripMenuItemPdfBajas_Click);
            // 
            // toolStripMenuItemPdfHistorico
            // 
            this.toolStripMenuItemPdfHistorico.Name = "toolStripMenuItemPdfHistorico";
            this.toolStripMenuItemPdfHistorico.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemPdfHistorico.Text = "&Histórico";
            this.toolStripMenuItemPdfHistorico.Click += new System.EventHandler(this.toolStripMenuItemPdfHistorico_Click);
            // 
            // toolStripMenuItemCatalogos
            // 
            this.toolStripMenuItemCatalogos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEmpresas,
            this.toolStripMenuItemIngredientes});
            this.toolStripMenuItemCatalogos.Name = "toolStripMenuItemCatalogos";
            this.toolStripMenuItemCatalogos.Size = new System.Drawing.Size(62, 20);
            this.toolStripMenuItemCatalogos.Text = "&Catálogos";
            // 
            // toolStripMenuItemEmpresas
            // 
            this.toolStripMenuItemEmpresas.Name = "toolStripMenuItemEmpresas";
            this.toolStripMenuItemEmpresas.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemEmpresas.Text = "&Empresas";
            this.toolStripMenuItemEmpresas.Click += new System.EventHandler(this.toolStripMenuItemEmpresas_Click);
            // 
            // toolStripMenuItemIngredientes
            // 
            this.toolStripMenuItemIngredientes.Name = "toolStripMenuItemIngredientes";
            this.toolStripMenuItemIngredientes.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemIngredientes.Text = "&Ingredientes";
            this.toolStripMenuItemIngredientes.Click += new System.EventHandler(this.toolStripMenuItemIngredientes_Click);
            // 
            // toolStripMenuItemHerramientas
            // 
            this.toolStripMenuItemHerramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCrearCopia,
            this.toolStripMenuItemRestaurarCopia,
            this.toolStripSeparator4,
            this.toolStripMenuItemMigrarFichas,
            this.toolStripMenuItemMigrarIngredientes});
            this.toolStripMenuItemHerramientas.Name = "toolStripMenuItemHerramientas";
            this.toolStripMenuItemHerramientas.Size = new System.Drawing.Size(62, 20);
            this.toolStripMenuItemHerramientas.Text = "&Herramientas";
            // 
            // toolStripMenuItemCrearCopia
            // 
            this.toolStripMenuItemCrearCopia.Name = "toolStripMenuItemCrearCopia";
            this.toolStripMenuItemCrearCopia.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemCrearCopia.Text = "&Crear copia de seguridad";
            this.toolStripMenuItemCrearCopia.Click += new System.EventHandler(this.toolStripMenuItemCrearCopia_Click);
            // 
            // toolStripMenuItemRestaurarCopia
            // 
            this.toolStripMenuItemRestaurarCopia.Name = "toolStripMenuItemRestaurarCopia";
            this.toolStripMenuItemRestaurarCopia.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemRestaurarCopia.Text = "&Restaurar copia de seguridad";
            this.toolStripMenuItemRestaurarCopia.Click += new System.EventHandler(this.toolStripMenuItemRestaurarCopia_Click);
            // 
            // toolStripMenuItemMigrarFichas
            // 
            this.toolStripMenuItemMigrarFichas.Name = "toolStripMenuItemMigrarFichas";
            this.toolStripMenuItemMigrarFichas.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemMigrarFichas.Text = "Migrar &fichas";
            this.toolStripMenuItemMigrarFichas.Click += new System.EventHandler(this.toolStripMenuItemMigrarFichas_Click);
            // 
            // toolStripMenuItemMigrarIngredientes
            // 
            this.toolStripMenuItemMigrarIngredientes.Name = "toolStripMenuItemMigrarIngredientes";
            this.toolStripMenuItemMigrarIngredientes.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemMigrarIngredientes.Text = "Migrar &ingredientes";
            this.toolStripMenuItemMigrarIngredientes.Click += new System.EventHandler(this.toolStripMenuItemMigrarIngredientes_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(227, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(227, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // GestionFichas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GestionFichas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestión de Fichas Toxicológicas";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFichas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNueva;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemModificar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemModificarNoEsencial;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemModificarPapel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopiar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBaja;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSalir;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemListados;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPendientes;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAltas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemModificaciones;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBajas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHistorico;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGuardarPdf;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPdfPendientes;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPdfAltas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPdfModificaciones;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPdfBajas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPdfHistorico;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCatalogos;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEmpresas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemIngredientes;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHerramientas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCrearCopia;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestaurarCopia;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMigrarFichas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMigrarIngredientes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
