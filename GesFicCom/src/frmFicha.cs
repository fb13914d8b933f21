/*
 * A Windows Forms form that declares the fixed vocabulary and the per-instance state for editing a
 * record. It holds tag strings of the shape two dots, four capitals and a colon, plus Spanish
 * display captions that reuse the same four-letter codes. It also holds two sets of integer column
 * positions, the designer-created controls, and flags and sort-direction fields that start at
 * their defaults. The only behaviour declared here is Dispose, which frees the designer component
 * container before handing disposal to the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GesFicCom
{
    public partial class frmFicha : Form
    {
        /// <summary>
        /// Tag constants share one fixed layout: two dots, a four-letter upper-case code and a
        /// closing colon, so each is seven characters long. Every tag except ADJS has a DES_
        /// caption below built on the same code.
        /// </summary>
        private const string REVI_FICHAS = "..REVI:";
        private const string NSIT_FICHAS = "..NSIT:";
        private const string NURE_FICHAS = "..NURE:";
        private const string PEEF_FICHAS = "..PEEF:";
        /// <summary>
        /// FECR, PEHA and FACU are public, unlike the other tags, so code outside frmFicha can
        /// refer to these three directly; making another tag private again would break any such
        /// outside use.
        /// </summary>
        public const string FECR_FICHAS = "..FECR:";
        private const string REIP_FICHAS = "..REIP:";
        private const string NOMB_FICHAS = "..NOMB:";
        private const string TIPR_FICHAS = "..TIPR:";
        private const string COME_FICHAS = "..COME:";
        private const string PRAC_FICHAS = "..PRAC:";
        public const string PEHA_FICHAS = "..PEHA:";
        private const string ESOA_FICHAS = "..ESOA:";
        private const string COMP_FICHAS = "..COMP:";
        private const string APLI_FICHAS = "..APLI:";
        private const string CLAS_FICHAS = "..CLAS:";
        private const string PRES_FICHAS = "..PRES:";
        private const string ERPM_FICHAS = "..ERPM:";
        private const string IEEF_FICHAS = "..IEEF:";
        private const string FIRE_FICHAS = "..FIRE:";
        private const string CLPS_FICHAS = "..CLPS:";
        private const string COLR_FICHAS = "..COLR:";
        private const string ENVA_FICHAS = "..ENVA:";
        public const string FACU_FICHAS = "..FACU:";
        private const string TIUF_FICHAS = "..TIUF:";
        private const string WARN_FICHAS = "..WARN:";
        private const string CAUT_FICHAS = "..CAUT:";
        private const string PICT_FICHAS = "..PICT:";
        private const string INFT_FICHAS = "..INFT:";
        /// <summary>
        /// ADJS is the only tag with no DES_ caption among the constants shown.
        /// </summary>
        private const string ADJS_FICHAS = "..ADJS:";
        /// <summary>
        /// CIF1 and CIF2 share the CIF prefix and differ only by the digit, so comparing only the
        /// first part of a tag cannot tell them apart.
        /// </summary>
        private const string CIF1_FICHAS = "..CIF1:";
        private const string CIF2_FICHAS = "..CIF2:";
        /// <summary>
        /// Captions are display text in Spanish, matched to the tags above only by the shared
        /// four-letter code in their names. Editing a caption changes only the wording; the tag
        /// string stays the same.
        /// </summary>
        private const string DES_REVI_FICHAS = "Revisión";
        private const string DES_NSIT_FICHAS = "NSIT";
        private const string DES_NURE_FICHAS = "Nº de Referencia";
        private const string DES_PEEF_FICHAS = "Persona elabora la ficha";
        private const string DES_FECR_FICHAS = "Fecha de creación";
        private const string DES_REIP_FICHAS = "UFI";
        private const string DES_NOMB_FICHAS = "Nombre";
        private const string DES_TIPR_FICHAS = "Tipo producto";
        private const string DES_COME_FICHAS = "Comentario";
        private const string DES_PRAC_FICHAS = "Pricipio activo";
        private const string DES_PEHA_FICHAS = "PH";
        private const string DES_ESOA_FICHAS = "en solucion al";
        private const string DES_COMP_FICHAS = "Composición";
        private const string DES_APLI_FICHAS = "Aplicaciones";
        private const string DES_CLAS_FICHAS = "Clasificación segun Directiva EC 1999/45";
        private const string DES_PRES_FICHAS = "Presentacion";
        private const string DES_ERPM_FICHAS = "Empresa responsable de la puesta en el mercado";
        private const string DES_IEEF_FICHAS = "Información elaborada por";
        private const string DES_FIRE_FICHAS = "Ficha remitida por";
        private const string DES_CLPS_FICHAS = "Clasificación según CLP";
        private const string DES_COLR_FICHAS = "Color";
        private const string DES_ENVA_FICHAS = "Envase";
        private const string DES_FACU_FICHAS = "Fecha acuse de recibo";
        private const string DES_TIUF_FICHAS = "Tipo de Usuario Final";
        private const string DES_WARN_FICHAS = "Señal de Peligro";
        private const string DES_CAUT_FICHAS = "Señal de Precaución";
        private const string DES_PICT_FICHAS = "Pictogramas";
        private const string DES_INFT_FICHAS = "Información Toxicológica";
        private const string DES_CIF1_FICHAS = "CIF/VAT Number ERPM";
        private const string DES_CIF2_FICHAS = "CIF/VAT Number notificadora";
        /// <summary>
        /// Plain text fragments: the percent sign and two labels, each ending in a colon and a
        /// space so a value can be appended directly.
        /// </summary>
        private const string DESC_PORCENTAJE = "%";
        private const string LABEL_NOMBRE = "NOMBRE: ";
        private const string LABEL_CIF = "CIF: ";
        /// <summary>
        /// Column positions 0 to 9 form one consecutive, zero-based sequence with SELECTED first.
        /// Inserting a column in the middle means renumbering every later constant, or the names
        /// will point at the wrong cells.
        /// </summary>
        private const int SELECTED = 0;
        private const int TIPO = 1;
        private const int CAS = 2;
        private const int NOMBRE = 3;
        private const int FARMACOPEA = 4;
        private const int FAMILIA = 5;
        private const int CLP = 6;
        private const int INFORMACION_ADICIONAL = 7;
        private const int PORCENTAJE = 8;
        private const int PORCENTAJE_RANGO = 9;
        /// <summary>
        /// A second numbering scheme whose values 1 to 3 repeat TIPO, CAS and NOMBRE. Since the
        /// integers are equal, an index from one set used with the other set's columns silently
        /// addresses a different column; for example TYPEADJUNTO and TIPO are both 1.
        /// </summary>
        private const int TYPEADJUNTO = 1;
        private const int PATHADJUNTO = 2;
        private const int SELECTLOGO = 3;

        #region ..:: Designer generic code ::..
        /// <summary>
        /// Container for designer-created components. It starts null and is only disposed in
        /// Dispose when something has assigned it.
        /// </summary>
        private IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Button button1;
        private Button button2;
        private Label label2;
        private TextBox textBoxNsit;
        private Label label1;
        private CheckBox checkBoxRevision;
        private Label label4;
        private Label label3;
        private TextBox textBoxPersona;
        private LinkLabel linkLblTipoProd;
        private Label lblAplica;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label lblNombre;
        private ComboBox comboBox1;
        private TextBox textBoxRef;
        private TextBox textBoxCrd;
        private TextBox textBoxAplica;
        private TextBox textBoxTipoProd;
        private LinkLabel linkLabel1;
        private Label lblSolucion;
        private Label lblPh;
        private Label label9;
        private TextBox textBoxSolucion;
        private TextBox textBoxPh;
        private LinkLabel linkLabel2;
        private LinkLabel linkLblRespon;
        private LinkLabel linkLblEmpre;
        private Label label11;
        private TextBox textBoxEmpre;
        private TextBox textBoxRespon;
        private ComboBox comboBoxRemitente;
        private LinkLabel linkLblCrd;
        private DataGridView dataGridView2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private DataGridViewLinkColumn dataGridViewLinkColumn1;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private ToolTip toolTip1;
        private BindingSource sustanciasBindingSource;
        private PictureBox pictureBox1;
        private PictureBox pictureBoxEmpre;
        private PictureBox pictureBoxRespon;
        private PictureBox pictureBox2;
        private Button buttonCalendar;
        private MonthCalendar monthCalendar;
        private LinkLabel linkLblClp;
        private TextBox textBoxClp;
        private Panel panel2;
        private DataGridView dataGridViewAdjuntos;
        private Button buttonEliminarFich;
        private Button buttonAdjuntarFich;
        private ComboBox comboBoxPresent;
        private Label lblPresent;
        private TextBox textBoxEnvase;
        private Label lblEnvase;
        private TextBox textBoxColor;
        private Label lblColor;
        private Label label14;
        private Button buttonCalendarAcuse;
        private MonthCalendar monthCalendarAcuse;
        private BindingSource adjuntosBindingSource;
        private MaskedTextBox maskedTextBoxFechaCrea;
        private MaskedTextBox maskedTextBoxFechaAcuse;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemCopy;
        private ToolStripMenuItem toolStripMenuItemPaste;
        private TextBox textBoxNombre;
        private ToolStripMenuItem toolStripMenuItemCut;
        private ToolStripMenuItem toolStripMenuItemUndo;
        private TabPage tabPage2;
        /// <summary>
        /// Grid columns are named by number only; the numbers in the names do not follow any order
        /// and are not column positions.
        /// </summary>
        private DataGridViewCheckBoxColumn Column7;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewComboBoxColumn Column5;
        private DataGridViewCheckBoxColumn Column10;
        private DataGridViewComboBoxColumn Column8;
        private DataGridViewLinkColumn Column9;
        private DataGridViewButtonColumn Column12;
        private Label label10;
        private Panel panel1;
        private Button buttonEliminar;
        private Button buttonActualizar;
        private DataGridView dataGridView1;
        private TabPage tabPage3;
        private TextBox textBoxPrecaucion;
        private TextBox textBoxPeligro;
        private TextBox textBoxPictogramas;
        private TextBox textBoxInfToxicologica;
        private Label lblInfToxicologica;
        private TextBox textBoxTipoUsuarioFinal;
        private LinkLabel linkLblTipoUsuarioFinal;
        private LinkLabel linkLblPictogramas;
        private LinkLabel linkLblSPeligro;
        private LinkLabel linkLblSPrecaucion;
        private Label label6;
        private Label label5;
        private TextBox textBoxCifRespon;
        private TextBox textBoxCifEmpre;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label7;
        private Label label8;
        #endregion
        
        /// <summary>
        /// panel3 is declared outside the designer region, but it is a control field like the ones
        /// above it.
        /// </summary>
        private Panel panel3;
        #region ..:: Variables globales ::..
        /// <summary>
        /// Path and name begin as empty strings rather than null, so string operations on them do
        /// not throw before a value is assigned.
        /// </summary>
        private String filePath = string.Empty;
        private String fileName = string.Empty;
        /// <summary>
        /// Both flags start false; nothing declared here sets them, so their meaning comes only
        /// from the code that assigns them.
        /// </summary>
        private bool isChange = false;
        private bool isExist = false;
        #endregion

        /// <summary>
        /// One sort direction per sortable column constant, with none for SELECTED or SELECTLOGO.
        /// Each starts as Ascending because that is the enum's zero value, so the first sort on any
        /// column runs ascending unless code changes the field first.
        /// </summary>
        private System.ComponentModel.ListSortDirection direction_TIPO;
        private System.ComponentModel.ListSortDirection direction_NOMBRE;
        private System.ComponentModel.ListSortDirection direction_CAS;
        private System.ComponentModel.ListSortDirection direction_FAMILIA;
        private System.ComponentModel.ListSortDirection direction_FARMACOPEA;
        private System.ComponentModel.ListSortDirection direction_INFORMACION_ADICIONAL;
        private System.ComponentModel.ListSortDirection direction_CLP;
        private System.ComponentModel.ListSortDirection direction_PORCENTAJE;
        private System.ComponentModel.ListSortDirection direction_PORCENTAJE_RANGO;
        /// <summary>
        /// These two directions go with the TYPEADJUNTO and PATHADJUNTO column positions, not with
        /// the 0 to 9 sequence.
        /// </summary>
        private System.ComponentModel.ListSortDirection direction_TYPEADJUNTO;
        private System.ComponentModel.ListSortDirection direction_PATHADJUNTO;
        /// <summary>
        /// Defaults to false, like every bool field here, until the code sets it.
        /// </summary>
        private bool eventHookedUp;

        /// <summary>
        /// Standard disposal override. disposing is true when called through Dispose() and false
        /// from the finalizer path, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: skipping the disposing test would touch managed objects
            // during finalization, and skipping the null test would throw when the container was
            // never created.
            if (disposing && this.components != null)
                this.components.Dispose();
            // Runs whatever the flag is, so the base Form still releases its window handle and
            // child controls even when the container was null.
            base.Dispose(disposing);
        }
    }
}
