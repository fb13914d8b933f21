/*
 * Builds the MDI main window, which derives every data folder from one root and hands those
 * folders to the forms it opens. The constructor reads the root from configuration, builds the
 * paths and creates the work folder. Ficha items open or create frmFicha children, while Guardar
 * and Imprimir act on whichever frmFicha is the active child. Listado items load Pendientes.xml
 * from the print folder, filter it by state and either show it or save it as PDF. Catalogue,
 * backup and migration items open modal dialogs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace GesFicCom
{
    /// <summary>
    /// Ventana principal: crea los formularios del programa y les indica dónde están los datos.
    /// </summary>
    public partial class GestionFichas : Form
    {
        //Textos de estado con los que frmImprimirProductos elige el listado
        private const string TXT_STATE_PEND = "Pendientes";
        /// <summary>
        /// Compared by exact string equality with Productos.estado in crearListado; TXT_STATE_PEND
        /// and TXT_STATE_HIST never reach that comparison, because they take the unfiltered list.
        /// </summary>
        private const string TXT_STATE_NEW = "Nuevo";
        private const string TXT_STATE_MOD = "Modificado";
        private const string TXT_STATE_DEL = "Baja";
        private const string TXT_STATE_HIST = "Histórico";

        #region Propiedades
        /// <summary>
        /// Carpeta raíz de los datos: el valor PATH de la configuración o, si está vacío, la
        /// carpeta del ejecutable.
        /// </summary>
        public string rootPath { get; private set; }
        /// <summary>
        /// These seven folders are fixed subfolders of rootPath, set once in the constructor and
        /// read-only from outside.
        /// </summary>
        public string auxTablesPath { get; private set; }
        public string listViewPath { get; private set; }
        public string workPath { get; private set; }
        public string helpPath { get; private set; }
        public string printPath { get; private set; }
        public string exportPath { get; private set; }
        public string validatePath { get; private set; }
        #endregion

        public GestionFichas()
        {
            InitializeComponent();

            // AppSettings yields null when the PATH key is absent; null, empty and whitespace-only
            // values all fall back to the executable folder.
            rootPath = ConfigurationManager.AppSettings["PATH"];
            if (rootPath == null || rootPath.Trim() == string.Empty)
            {
                rootPath = AppDomain.CurrentDomain.BaseDirectory;
            }
            auxTablesPath = Path.Combine(rootPath, "AuxTables");
            listViewPath = Path.Combine(rootPath, "ListView");
            // Two levels deep: with a root of Datos this gives Datos\Ficheros\Fichas on Windows.
            workPath = Path.Combine(rootPath, "Ficheros", "Fichas");
            helpPath = Path.Combine(rootPath, "Help");
            printPath = Path.Combine(rootPath, "Print");
            exportPath = Path.Combine(rootPath, "Export");
            validatePath = Path.Combine(rootPath, "Validate");
            // Only the work folder is created here, together with any missing parents, and nothing
            // happens if it already exists; the export folder is created later by guardarListado.
            Directory.CreateDirectory(workPath);
        }

        #region Fichas
        /// <summary>
        /// Both Nueva and abrirFicha build their form here, so every frmFicha receives the same
        /// three folders.
        /// </summary>
        private frmFicha crearFicha()
        {
            frmFicha frm = new frmFicha();
            frm.auxTablesPath = auxTablesPath;
            frm.listViewPath = listViewPath;
            frm.workPath = workPath;
            return frm;
        }

        /// <summary>
        /// Pide el fichero de la Ficha en la carpeta de trabajo y la abre con la acción dada.
        /// </summary>
        private void abrirFicha(ACTIONS accion)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = workPath;
            dlg.Filter = "Fichas (*.xml)|*.xml|Todos los archivos (*.*)|*.*";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                frmFicha frm = crearFicha();
                // cargarFicha gets both the bare file name and the full path; when it returns
                // false, the form is disposed without ever being attached to this window or shown.
                if (frm.cargarFicha(accion, Path.GetFileName(dlg.FileName), dlg.FileName))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    frm.Dispose();
                }
            }
        }

        private void toolStripMenuItemNueva_Click(object sender, EventArgs e)
        {
            // A new ficha skips cargarFicha and is shown empty.
            frmFicha frm = crearFicha();
            frm.MdiParent = this;
            frm.Show();
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            abrirFicha(ACTIONS.EDITAR);
        }

        private void toolStripMenuItemModificar_Click(object sender, EventArgs e)
        {
            abrirFicha(ACTIONS.MODIFICAR);
        }

        private void toolStripMenuItemModificarNoEsencial_Click(object sender, EventArgs e)
        {
            abrirFicha(ACTIONS.MODIFICAR_NO_ESENCIAL);
        }

        private void toolStripMenuItemModificarPapel_Click(object sender, EventArgs e)
        {
            abrirFicha(ACTIONS.MODIFICAR_PAPEL);
        }

        private void toolStripMenuItemCopiar_Click(object sender, EventArgs e)
        {
            abrirFicha(ACTIONS.COPIAR);
        }

        private void toolStripMenuItemBaja_Click(object sender, EventArgs e)
        {
            abrirFicha(ACTIONS.BORRAR);
        }

        private void toolStripMenuItemGuardar_Click(object sender, EventArgs e)
        {
            // The as cast gives null when no child is open or the active child is another form,
            // such as a listado, and then nothing happens; saving also needs Validar to return
            // true.
            frmFicha frm = this.ActiveMdiChild as frmFicha;
            if (frm != null && frm.Validar())
            {
                // The active form's caption is passed as the name, alongside the work and print
                // folders.
                frm.GuardarValid(workPath, printPath, frm.Text);
            }
        }

        private void toolStripMenuItemImprimir_Click(object sender, EventArgs e)
        {
            frmFicha frm = this.ActiveMdiChild as frmFicha;
            if (frm != null)
            {
                frmImprimirFicha frmImprimir = new frmImprimirFicha();
                // The print form receives the ficha held by the active form at the moment of the
                // click, and takes the file-name part of that form's caption as its own caption.
                frmImprimir.ficha = frm.ficha;
                frmImprimir.workPath = workPath;
                frmImprimir.Text = Path.GetFileName(frm.Text);
                frmImprimir.MdiParent = this;
                frmImprimir.Show();
            }
        }

        private void toolStripMenuItemSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Listados
        /// <summary>
        /// Listado de las entradas del registro Pendientes.xml con el estado dado; Pendientes e
        /// Histórico llevan todas.
        /// </summary>
        private frmImprimirProductos crearListado(string estado, string titulo)
        {
            ProcessDatos pd = new ProcessDatos();
            // Pendientes.xml is read again each time a listado is built, so the list reflects the
            // file as it is at that moment.
            List<Productos> productos = pd.cargarProductos(Path.Combine(printPath, "Pendientes.xml"));

            frmImprimirProductos frm = new frmImprimirProductos();
            // For example, estado Baja keeps only entries whose estado is exactly Baja, while
            // Pendientes and Histórico both receive the whole loaded list.
            frm.productos = (estado == TXT_STATE_PEND || estado == TXT_STATE_HIST) ? productos : productos.FindAll(p => p.estado == estado);
            frm.estado = estado;
            // Missing NOMBRE_EMPRESA or LOGO_EMPRESA settings become empty strings rather than
            // null.
            frm.empresa = ConfigurationManager.AppSettings["NOMBRE_EMPRESA"] ?? string.Empty;
            frm.logo = ConfigurationManager.AppSettings["LOGO_EMPRESA"] ?? string.Empty;
            frm.pathExport = exportPath;
            frm.Text = titulo;
            return frm;
        }

        private void mostrarListado(string estado, string titulo)
        {
            frmImprimirProductos frm = crearListado(estado, titulo);
            frm.MdiParent = this;
            frm.Show();
        }

        private void guardarListado(string estado, string titulo)
        {
            // The constructor creates only the work folder, so the export folder may not exist
            // yet.
            if (!Directory.Exists(exportPath))
            {
                Directory.CreateDirectory(exportPath);
            }
            frmImprimirProductos frm = crearListado(estado, titulo);
            // The listado form is built but never shown: guardarPDF gets the export folder with a
            // trailing separator, and the form is disposed right after.
            frm.guardarPDF(exportPath + Path.DirectorySeparatorChar);
            frm.Dispose();
            MessageBox.Show("Listado guardado en " + exportPath, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void toolStripMenuItemPendientes_Click(object sender, EventArgs e)
        {
            mostrarListado(TXT_STATE_PEND, "Listado de Pendientes");
        }

        private void toolStripMenuItemAltas_Click(object sender, EventArgs e)
        {
            mostrarListado(TXT_STATE_NEW, "Listado de Altas");
        }

        private void toolStripMenuItemModificaciones_Click(object sender, EventArgs e)
        {
            mostrarListado(TXT_STATE_MOD, "Listado de Modificaciones");
        }

        private void toolStripMenuItemBajas_Click(object sender, EventArgs e)
        {
            mostrarListado(TXT_STATE_DEL, "Listado de Bajas");
        }

        private void toolStripMenuItemHistorico_Click(object sender, EventArgs e)
        {
            mostrarListado(TXT_STATE_HIST, "Listado Histórico");
        }

        private void toolStripMenuItemPdfPendientes_Click(object sender, EventArgs e)
        {
            guardarListado(TXT_STATE_PEND, "Listado de Pendientes");
        }

        private void toolStripMenuItemPdfAltas_Click(object sender, EventArgs e)
        {
            guardarListado(TXT_STATE_NEW, "Listado de Altas");
        }

        private void toolStripMenuItemPdfModificaciones_Click(object sender, EventArgs e)
        {
            guardarListado(TXT_STATE_MOD, "Listado de Modificaciones");
        }

        private void toolStripMenuItemPdfBajas_Click(object sender, EventArgs e)
        {
            guardarListado(TXT_STATE_DEL, "Listado de Bajas");
        }

        private void toolStripMenuItemPdfHistorico_Click(object sender, EventArgs e)
        {
            guardarListado(TXT_STATE_HIST, "Listado Histórico");
        }
        #endregion

        #region Catálogos
        private void toolStripMenuItemEmpresas_Click(object sender, EventArgs e)
        {
            frmEmpresa frm = new frmEmpresa();
            frm.listViewPath = listViewPath;
            // listViewPath is assigned before CargaEmpresas runs, and CargaEmpresas receives only
            // the bare file name.
            frm.CargaEmpresas("EMPRESAS.xml");
            frm.ShowDialog(this);
        }

        private void toolStripMenuItemIngredientes_Click(object sender, EventArgs e)
        {
            frmInfoComponente frm = new frmInfoComponente();
            // Here the folder is passed as an argument, and auxTablesPath is assigned only after
            // loading, so CargaComponentes runs before the form has it.
            frm.CargaComponentes(listViewPath, "INGREDIENTES.xml");
            frm.auxTablesPath = auxTablesPath;
            frm.ShowDialog(this);
        }
        #endregion

        #region Herramientas
        /// <summary>
        /// Backup and restore both receive the root and all seven derived folders, and the form
        /// runs as a modal dialog over this window.
        /// </summary>
        private void copiaSeguridad(BACKUP_ACTIONS accion)
        {
            frmBackup frm = new frmBackup();
            frm.accion = accion;
            frm.rootPath = rootPath;
            frm.auxTablesPath = auxTablesPath;
            frm.workPath = workPath;
            frm.helpPath = helpPath;
            frm.listViewPath = listViewPath;
            frm.printPath = printPath;
            frm.exportPath = exportPath;
            frm.validatePath = validatePath;
            frm.ShowDialog(this);
        }

        private void migrar(TYPES accion)
        {
            // Migration receives only the type and none of the folders held here.
            frmMigrate frm = new frmMigrate();
            frm.accion = accion;
            frm.ShowDialog(this);
        }

        private void toolStripMenuItemCrearCopia_Click(object sender, EventArgs e)
        {
            copiaSeguridad(BACKUP_ACTIONS.CREAR);
        }

        private void toolStripMenuItemRestaurarCopia_Click(object sender, EventArgs e)
        {
            copiaSeguridad(BACKUP_ACTIONS.RESTAURAR);
        }

        private void toolStripMenuItemMigrarFichas_Click(object sender, EventArgs e)
        {
            migrar(TYPES.FICHAS);
        }

        private void toolStripMenuItemMigrarIngredientes_Click(object sender, EventArgs e)
        {
            migrar(TYPES.INGREDIENTES);
        }
        #endregion
    }
}
