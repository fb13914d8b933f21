/*
 * Loads a stored sheet into this form and sets up the form for the action it was opened with. The
 * caller sets listViewPath and calls cargarFicha, which records the action, file name and path and
 * fills the shared ficha object. Showing the form then raises Load, which rebuilds the percentage
 * column and calls cargarDatos. cargarDatos copies each stored item into its control, binds the
 * substance and attachment lists to the two grids, and shows, hides or disables controls by
 * action. An EDITAR action can become another action there, based on the sheet's stored state;
 * later handlers read the action and the bound lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Timers;

namespace GesFicCom
{
    /// <summary>
    /// Clase que controla la Ficha.
    /// </summary>
    public partial class frmFicha : Form
    {
        /// <summary>
        /// Ruta a los ficheros de Softare, logo, etc.. (Ficheros auxiliares)
        /// </summary>
        public string auxTablesPath { get; set; }

        /// <summary>
        /// Ruta en la que está el listado de Fichas
        /// </summary>
        public string listViewPath { get; set; }
        /// <summary>
        /// Ruta de trabajo de la aplicación
        /// </summary>
        public string workPath { get; set; }

        /// <summary>
        /// Acción con la que se ha cargado la Ficha
        /// </summary>
        public object accion { get; set; }

        /// <summary>
        /// Ficha
        /// </summary>
        public Ficha ficha = new Ficha(new List<Dato_Ficha>(), new List<Adjunto_Ficha>(), new List<Sustancia>());

        /// <summary>
        /// Every form starts as AÑADIR until cargarFicha sets another action. The constructor also
        /// binds each grid column to a property of the bound items by name. Columns are found
        /// through the index constants, so those constants must match the column order that
        /// InitializeComponent builds.
        /// </summary>
        public frmFicha()
        {
            // This must run first: the grids, their columns and the tooltip component are created
            // here, and every later line indexes into them.
            InitializeComponent();
            // The action is kept boxed in an object, so later code tests it with Equals or
            // ToString rather than comparing enum values directly.
            this.accion = ACTIONS.AÑADIR;

            // Each DataPropertyName is matched against a property of the bound items, so the
            // string must match that property's name exactly. Header text and tooltip text are set
            // to the same label.
            this.dataGridView1.Columns[SELECTED].DataPropertyName = "selected";   
            this.dataGridView1.Columns[TIPO].HeaderText = "Tipo Ingrediente";
            this.dataGridView1.Columns[TIPO].ToolTipText = "Tipo Ingrediente";
            this.dataGridView1.Columns[TIPO].DataPropertyName = "tipo";            
            this.dataGridView1.Columns[NOMBRE].HeaderText = "Denominación";
            this.dataGridView1.Columns[NOMBRE].ToolTipText = "Denominación";            
            this.dataGridView1.Columns[NOMBRE].DataPropertyName = "quimica";
            this.dataGridView1.Columns[FARMACOPEA].HeaderText = "INCI / Denominación Farmacopea";
            this.dataGridView1.Columns[FARMACOPEA].ToolTipText = "INCI / Denominación Farmacopea";
            this.dataGridView1.Columns[FARMACOPEA].DataPropertyName = "inci";
            this.dataGridView1.Columns[CAS].HeaderText = "CAS / EC";
            this.dataGridView1.Columns[CAS].ToolTipText = "CAS / EC";
            this.dataGridView1.Columns[CAS].DataPropertyName = "ncas";
            this.dataGridView1.Columns[FAMILIA].HeaderText = "Familia Química Toxicológica";
            this.dataGridView1.Columns[FAMILIA].ToolTipText = "Familia Química Toxicológica";
            this.dataGridView1.Columns[FAMILIA].DataPropertyName = "familia";
            this.dataGridView1.Columns[INFORMACION_ADICIONAL].HeaderText = "Información Adicional";
            this.dataGridView1.Columns[INFORMACION_ADICIONAL].ToolTipText = "Información Adicional";
            this.dataGridView1.Columns[INFORMACION_ADICIONAL].DataPropertyName = "infoadicional";            
            this.dataGridView1.Columns[CLP].HeaderText = "Clasificación CLP";
            this.dataGridView1.Columns[CLP].ToolTipText = "Clasificacion CLP";
            this.dataGridView1.Columns[CLP].DataPropertyName = "clp";                        
            this.dataGridView1.Columns[PORCENTAJE].HeaderText = "% Propio";
            this.dataGridView1.Columns[PORCENTAJE].ToolTipText = "% Propio";
            this.dataGridView1.Columns[PORCENTAJE].DataPropertyName = "porcentajefijo";            
            this.dataGridView1.Columns[PORCENTAJE_RANGO].HeaderText = "Porcentaje";
            this.dataGridView1.Columns[PORCENTAJE_RANGO].ToolTipText = "Porcentaje";
            this.dataGridView1.Columns[PORCENTAJE_RANGO].DataPropertyName = "porcentaje";            
            
            // The attachment grid takes its indexes from the COLUMN_INDEX_ADJUNTOS enum, except
            // its selection column, which shares the SELECTED constant with the substance grid.
            this.dataGridViewAdjuntos.Columns[SELECTED].DataPropertyName = "selected";
            this.dataGridViewAdjuntos.Columns[(int)COLUMN_INDEX_ADJUNTOS.Tipo].HeaderText = "Tipo de Adjunto";
            this.dataGridViewAdjuntos.Columns[(int)COLUMN_INDEX_ADJUNTOS.Tipo].ToolTipText = "Tipo de Adjunto";
            this.dataGridViewAdjuntos.Columns[(int)COLUMN_INDEX_ADJUNTOS.Tipo].DataPropertyName = "tipo";
            this.dataGridViewAdjuntos.Columns[(int)COLUMN_INDEX_ADJUNTOS.Path].HeaderText = "Ruta de Acceso";
            this.dataGridViewAdjuntos.Columns[(int)COLUMN_INDEX_ADJUNTOS.Path].ToolTipText = "Ruta de Acceso";
            this.dataGridViewAdjuntos.Columns[(int)COLUMN_INDEX_ADJUNTOS.Path].DataPropertyName = "path";
            // FilaNueva.Entrar is attached here and runs each time a cell of the attachment grid
            // is entered.
            this.dataGridViewAdjuntos.CellEnter += FilaNueva.Entrar;

            // Reads one help file per control, so a missing Help folder shows one error box per
            // file while the form is still being built.
            cargarToolTips();
            
        }

        /// <summary>
        /// Load runs when the form is first shown, after the constructor and after any cargarFicha
        /// call made before showing. That means accion and ficha already hold the chosen sheet
        /// here.
        /// </summary>
        private void frmFicha_Load(object sender, EventArgs e)
        {
            // The range column is swapped for one built by cargarPorcentajes from the named XML
            // table. Columns.Add appends at the end, so the next three lines reach the new column
            // only while PORCENTAJE_RANGO is the index of the last column.
            this.dataGridView1.Columns.RemoveAt(PORCENTAJE_RANGO);
            this.dataGridView1.Columns.Add(cargarPorcentajes("TTOXPORCENFICH.xml"));
            // The header, tooltip and binding are set again because they belonged to the designer
            // column that was just removed.
            this.dataGridView1.Columns[PORCENTAJE_RANGO].HeaderText = "Porcentaje";
            this.dataGridView1.Columns[PORCENTAJE_RANGO].ToolTipText = "Porcentaje";
            this.dataGridView1.Columns[PORCENTAJE_RANGO].DataPropertyName = "porcentaje";
            
            cargarDatos();
            // cargarDatos sets isChange to true for every action except BORRAR. Clearing it after
            // loading makes a freshly loaded form count as unedited.
            isChange = false;
        }

        /// <summary>
        /// Cargar una Ficha
        /// </summary>
        /// <param name="acc">Acción con la que se ha cargado la ficha</param>
        /// <param name="file">Nombre del fichero</param>
        /// <param name="path">Ruta del fichero</param>
        public Boolean cargarFicha(object acc, string file, string path)
        {

            // These are stored before anything else because cargarDatos, the Paint handler and the
            // header-click handler all read accion later.
            accion = acc;
            fileName = file;
            filePath = path;
            this.Text = path;
            // A BORRAR sheet is locked as soon as it is chosen. cargarDatos also locks the form
            // when an EDITAR sheet turns out to have state "2".
            if (accion.Equals(ACTIONS.BORRAR))
            {
                bloquearFormulario(true);
            }
            // The result of ficha.cargarFicha is returned unchanged. listViewPath is passed along,
            // so it must be set before this call.
            return ficha.cargarFicha(listViewPath, path, file);
        }

        /// <summary>
        /// Metodo para cargar los datos en el formulario
        /// </summary>
        private void cargarDatos()
        {
            // The dialog is created on every call but shown only for COPIAR. In each condition
            // below, its elementsCopy changes the outcome only when the action is also COPIAR.
            frmCopyFicha frmCopy = new frmCopyFicha();

            //Cuando es nueva ficha rellenar estos datos
            if (accion.Equals(ACTIONS.AÑADIR) || accion.Equals(ACTIONS.MODIFICAR_PAPEL))
            {
                // New and paper-modification sheets start with today as the acknowledgement date.
                // If the loop below meets a FACU_FICHAS item, that item's value replaces it.
                this.maskedTextBoxFechaAcuse.Text = DateTime.Now.ToShortDateString();
            }
            // Any action other than BORRAR marks the sheet as changed and stamps today as the
            // creation date of a sheet that has none stored; a stored one is shown by the loop
            // below (stamping it first would write today into it through TextChanged).
            if (!accion.Equals(ACTIONS.BORRAR))
            {
                if (!ficha.datos.Exists(df => df.etiquetacarga == FECR_FICHAS)) this.maskedTextBoxFechaCrea.Text = DateTime.Now.ToShortDateString();
                isChange = true;
            }
            if (ficha != null)
            {

                //Si la acción es de Copiar se muestran los datos a copiar que son las secciones de la FDS
                if (accion.Equals(ACTIONS.COPIAR))
                {
                    // The dialog is modal, so loading waits until the user closes it. Its
                    // elementsCopy is then compared with each item's etiquetacarga and with
                    // COMP_FICHAS and ADJS_FICHAS.
                    frmCopy.ShowDialog();
                    System.Console.WriteLine(frmCopy.elementsCopy);
                }

                //Carga datos de identificadores
                foreach (Dato_Ficha dato in ficha.datos)
                {
                    
                    //Si es acción Copiar y el elemento no está en los elementos a copiar se vacía su valor
                    if (!frmCopy.elementsCopy.Contains(dato.etiquetacarga) && accion.Equals(ACTIONS.COPIAR))
                    {
                        // Under COPIAR, an item whose section was not picked is blanked before the
                        // switch. Its control then shows empty, and the copy keeps the item with
                        // an empty value instead of dropping it.
                        dato.valor = String.Empty;
                    }

                    // Each case copies the value into its control, gives the item its display
                    // description and sets orden to that control's TabIndex, so stored items
                    // follow the form's tab order. continue ends the switch and moves on, as break
                    // would here. Items whose label matches no case keep their description and
                    // order untouched.
                    switch (dato.etiquetacarga)
                    {
                        case REVI_FICHAS:
                            // Only the value "1" checks the revision box; any other value, null
                            // included, leaves it unchecked.
                            this.checkBoxRevision.Checked = dato.valor == "1";
                            dato.descripcion = DES_REVI_FICHAS;
                            dato.orden = this.checkBoxRevision.TabIndex;
                            continue;
                        case NSIT_FICHAS:
                            // Items stored under the NSIT label are moved to the NURE label and
                            // description, then shown in the same box as NURE items. Find returns
                            // the first NSIT item, which is this one when there is only one.
                            // Changing a property of an element does not disturb the foreach,
                            // because the list itself is not modified.
                            Dato_Ficha dt_aux = ficha.datos.Find(df => df.etiquetacarga == NSIT_FICHAS);
                            if (dt_aux != null)
                            {
                                dt_aux.descripcion = DES_NURE_FICHAS;
                                dt_aux.etiquetacarga = NURE_FICHAS;
                            }
                            this.textBoxNsit.Text = dato.valor;
                            dato.orden = this.textBoxNsit.TabIndex;
                            continue;
                        case NURE_FICHAS:
                            this.textBoxNsit.Text = dato.valor;
                            dato.descripcion = DES_NURE_FICHAS;
                            dato.orden = this.textBoxNsit.TabIndex;
                            continue;
                        case PEEF_FICHAS:
                            this.textBoxPersona.Text = dato.valor;
                            dato.descripcion = DES_PEEF_FICHAS;
                            dato.orden = this.textBoxPersona.TabIndex;
                            continue;
                        case FECR_FICHAS:
                            // A null creation date falls back to today; an empty string is shown
                            // as it is.
                            this.maskedTextBoxFechaCrea.Text = dato.valor != null ? dato.valor : DateTime.Now.ToShortDateString();
                            dato.descripcion = DES_FECR_FICHAS;
                            dato.orden = this.maskedTextBoxFechaCrea.TabIndex;
                            continue;
                        case REIP_FICHAS:
                			textBoxRef.Text = dato.valor;
                            dato.descripcion = DES_REIP_FICHAS;
                            dato.orden = this.textBoxRef.TabIndex;
                            continue;
                        case NOMB_FICHAS:
                            // Multiline boxes need CRLF to show line breaks, so each LF in the
                            // stored value is widened to CRLF; a null value shows as empty. The
                            // same conversion is used for the other multiline fields below.
                            this.textBoxNombre.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_NOMB_FICHAS;
                            dato.orden = this.textBoxNombre.TabIndex;
                            continue;
                        case TIPR_FICHAS:
                            this.textBoxTipoProd.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_TIPR_FICHAS;
                            dato.orden = this.textBoxTipoProd.TabIndex;
                            continue;
                        case PEHA_FICHAS:
                            this.textBoxPh.Text = dato.valor;
                            dato.descripcion = DES_PEHA_FICHAS;
                            dato.orden = this.textBoxPh.TabIndex;
                            continue;
                        case ESOA_FICHAS:
                            this.textBoxSolucion.Text = dato.valor;
                            dato.descripcion = DES_ESOA_FICHAS;
                            dato.orden = this.textBoxSolucion.TabIndex;
                            continue;                            
                        case APLI_FICHAS:
                            this.textBoxAplica.Text = dato.valor;
                            dato.descripcion = DES_APLI_FICHAS;
                            dato.orden = this.textBoxAplica.TabIndex;
                            continue;
                        case CLAS_FICHAS:
                            this.textBoxCrd.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_CLAS_FICHAS;
                            dato.orden = this.textBoxCrd.TabIndex;
                            continue;
                        case CLPS_FICHAS:
                            this.textBoxClp.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_CLPS_FICHAS;
                            dato.orden = this.textBoxClp.TabIndex;
                            continue;
                        case PRES_FICHAS:
                            // The presentation combo has a single line, so line breaks become
                            // spaces instead of CRLF.
                            this.comboBoxPresent.Text = dato.valor != null ? dato.valor.Replace("\n", " ") : string.Empty;
                            dato.descripcion = DES_PRES_FICHAS;
                            dato.orden = this.comboBoxPresent.TabIndex;
                            continue;
                        case COLR_FICHAS:
                            textBoxColor.Text = dato.valor;
                            dato.descripcion = DES_COLR_FICHAS;
                            dato.orden = this.textBoxColor.TabIndex;
                            continue;
                        case ENVA_FICHAS:
                            this.textBoxEnvase.Text = dato.valor;
                            dato.descripcion = DES_ENVA_FICHAS;
                            dato.orden = this.textBoxEnvase.TabIndex;
                            continue;
                        case ERPM_FICHAS:
                            this.textBoxRespon.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_ERPM_FICHAS;
                            dato.orden = this.textBoxRespon.TabIndex;
                            // The logo is loaded from the path held in logofile; an empty or null
                            // path, or a missing file, clears the picture box.
                            pictureBoxRespon.Image = dato.logofile != null && dato.logofile != String.Empty && File.Exists(dato.logofile) ? new Bitmap(dato.logofile) : null;
                            continue;
                        case IEEF_FICHAS:
                            this.textBoxEmpre.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_IEEF_FICHAS;
                            dato.orden = this.textBoxEmpre.TabIndex;
                            pictureBoxEmpre.Image = dato.logofile != null && dato.logofile != String.Empty && File.Exists(dato.logofile) ? new Bitmap(dato.logofile) : null;
                            continue;
                        case FIRE_FICHAS:
                            this.comboBoxRemitente.Text = dato.valor;
                            dato.descripcion = DES_FIRE_FICHAS;
                            dato.orden = this.comboBoxRemitente.TabIndex;
                            continue;
                        case FACU_FICHAS:
                            // A stored acknowledgement date replaces the default set at the top. A
                            // null one shows today, whatever the action.
                            this.maskedTextBoxFechaAcuse.Text = dato.valor != null ? dato.valor : DateTime.Now.ToShortDateString();
                            dato.descripcion = DES_FACU_FICHAS;
                            dato.orden = this.maskedTextBoxFechaAcuse.TabIndex;
                            continue;
                        case TIUF_FICHAS:
                            this.textBoxTipoUsuarioFinal.Text = dato.valor;
                            dato.descripcion = DES_TIUF_FICHAS;
                            dato.orden = this.textBoxTipoUsuarioFinal.TabIndex;
                            continue;                            
                        case WARN_FICHAS:
                            this.textBoxPeligro.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_WARN_FICHAS;
                            dato.orden = this.textBoxPeligro.TabIndex;
                            continue;
                        case CAUT_FICHAS:
                            this.textBoxPrecaucion.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_CAUT_FICHAS;
                            dato.orden = this.textBoxPrecaucion.TabIndex;
                            continue;
                        case PICT_FICHAS:
                            this.textBoxPictogramas.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_PICT_FICHAS;
                            dato.orden = this.textBoxPictogramas.TabIndex;
                            continue;
                        case INFT_FICHAS:
                            this.textBoxInfToxicologica.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_INFT_FICHAS;
                            dato.orden = this.textBoxInfToxicologica.TabIndex;
                            continue;
                        case CIF1_FICHAS:
                            this.textBoxCifRespon.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_CIF1_FICHAS;
                            dato.orden = this.textBoxCifRespon.TabIndex;
                            continue;
                        case CIF2_FICHAS:
                            this.textBoxCifEmpre.Text = dato.valor != null ? dato.valor.Replace("\n", "\r\n") : string.Empty;
                            dato.descripcion = DES_CIF2_FICHAS;
                            dato.orden = this.textBoxCifEmpre.TabIndex;
                            continue;
                    }
                }
                //Si es acción Copiar y el componentes no está en la lista de componentes a copiar se limpia la grid
                if (!frmCopy.elementsCopy.Contains(COMP_FICHAS) && accion.Equals(ACTIONS.COPIAR))
                {
                    // Under COPIAR without the composition section, the substance list is emptied
                    // in place before it is bound, so the grid starts empty. In every other case
                    // the loaded list is bound unchanged. The BindingSource wraps ficha.sustancias
                    // itself, so rows edited or added in the grid change that list.
                    ficha.sustancias.Clear();
                    sustanciasBindingSource.DataSource = ficha.sustancias;
                }
                else
                {
                    sustanciasBindingSource.DataSource = ficha.sustancias;
                }

                //Si es acción Copiar y el adjuntos no está en la lista de adjuntos a copiar se limpia la grid
                if (!frmCopy.elementsCopy.Contains(ADJS_FICHAS) && accion.Equals(ACTIONS.COPIAR))
                {
                    // The attachments follow the same rule, keyed on ADJS_FICHAS.
                    ficha.adjuntos.Clear();
                    adjuntosBindingSource.DataSource = ficha.adjuntos;
                }
                else
                {
                    adjuntosBindingSource.DataSource = ficha.adjuntos;
                }
                
            }
            else
            {
                System.Console.WriteLine("Nueva Ficha");
            }

            // For EDITAR, the stored state picks the real action. "0" becomes AÑADIR. "1" becomes
            // MODIFICAR when tipo_mod is empty, or MODIFICAR_NO_ESENCIAL when it is "No Esencial".
            // "2" becomes BORRAR and locks the form. Any other state or tipo_mod keeps EDITAR. The
            // date and change stamping above has already run with EDITAR.
            if (accion.Equals(ACTIONS.EDITAR) && ficha.estado != null)
            {
                switch (ficha.estado)
                {
                    case "0":
                        accion = ACTIONS.AÑADIR;
                        break;
                    case "1":
                        switch (ficha.tipo_mod)
                        {                            
                            case "":
                                accion = ACTIONS.MODIFICAR;
                                break;
                            case "No Esencial":
                                accion = ACTIONS.MODIFICAR_NO_ESENCIAL;
                                break;
                        }
                        break;
                    case "2":
                        accion = ACTIONS.BORRAR;
                        bloquearFormulario(true);
                        break;
                }
                // isExist is set for every EDITAR sheet with a non-null state, whichever action it
                // was mapped to.
                isExist = true;
            }
            // accion holds an ACTIONS value, and ToString gives the member's name, so these string
            // cases must match member names exactly. For example, a sheet opened as EDITAR with
            // state "1" and tipo_mod "No Esencial" arrives here as MODIFICAR_NO_ESENCIAL. Its
            // name, reference, pH and solution fields are then disabled, along with the update and
            // delete buttons.
            switch (accion.ToString())
            {
                case "MODIFICAR_PAPEL":
                    checkBoxRevision.Visible = true;
                    checkBoxRevision.Checked = true;
                    break;
                // MODIFICAR discards the reference the loop just filled in, so the field starts
                // empty, and it keeps the name fixed.
                case "MODIFICAR":
                    checkBoxRevision.Visible = true;
                    checkBoxRevision.Checked = true;
                    textBoxNombre.Enabled = false;                    
                    textBoxRef.Text = String.Empty;
                    break;
                case "MODIFICAR_NO_ESENCIAL":
                    checkBoxRevision.Visible = true;
                    checkBoxRevision.Checked = true;
                    textBoxNombre.Enabled = false;

                    textBoxRef.Enabled = false;
                    buttonActualizar.Enabled = false;
                    buttonEliminar.Enabled = false;
                    textBoxPh.Enabled = false;
                    textBoxSolucion.Enabled = false;

                    break;
                // A copy hides and clears the number, the acknowledgement date and the revision
                // flag, and blanks the reference. The form therefore starts without these source
                // identifiers even if their sections were picked in the dialog; the loaded items
                // themselves are left as they are.
                case "COPIAR":
                    checkBoxRevision.Visible = false;
                    label1.Visible = false;
                    textBoxNsit.Visible = false;
                    label14.Visible = false;
                    maskedTextBoxFechaAcuse.Visible = false;
                    buttonCalendarAcuse.Visible = false;

                    checkBoxRevision.Checked = false;
                    textBoxNsit.Text = String.Empty;
                    maskedTextBoxFechaAcuse.Text = String.Empty;
                    textBoxRef.Text = String.Empty;

                    break;
                // BORRAR keeps the number visible but hides the revision and acknowledgement
                // controls.
                case "BORRAR":
                    checkBoxRevision.Visible = false;
                    label1.Visible = true;
                    textBoxNsit.Visible = true;
                    label14.Visible = false;
                    maskedTextBoxFechaAcuse.Visible = false;
                    buttonCalendarAcuse.Visible = false;

                    break;                    
                // AÑADIR keeps the visibility set in the designer.
                case "AÑADIR":
                    break;
                // This case is reached only for sheets opened as EDITAR whose state was null or
                // not one of the mapped values.
                case "EDITAR":
                    checkBoxRevision.Visible = true;
                    checkBoxRevision.Checked = true;
                    label14.Visible = true;
                    maskedTextBoxFechaAcuse.Visible = true;
                    buttonCalendarAcuse.Visible = true;

                    break;
            }

        }

        /// <summary>
        /// Help texts live in a Help folder under the application's base directory, one file per
        /// control. aplicaciones.txt feeds both the applications box and its label. The file paths
        /// are joined with backslashes.
        /// </summary>
        private void cargarToolTips()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "Help";
            
            toolTip1.SetToolTip(this.lblNombre, obtenerToolTips(path + "\\Nombre.txt"));
            toolTip1.SetToolTip(this.label1, obtenerToolTips(path + "\\N Ref.txt"));
            toolTip1.SetToolTip(this.label3, obtenerToolTips(path + "\\fecha de creación.txt"));
            toolTip1.SetToolTip(this.label4, obtenerToolTips(path + "\\UFI.txt"));
            toolTip1.SetToolTip(this.label2, obtenerToolTips(path + "\\persona que elabora la ficha.txt"));
            toolTip1.SetToolTip(this.linkLblTipoProd, obtenerToolTips(path + "\\tipo de producto.txt"));            
            toolTip1.SetToolTip(this.textBoxAplica, obtenerToolTips(path + "\\aplicaciones.txt"));
            toolTip1.SetToolTip(this.linkLblCrd, obtenerToolTips(path + "\\clasificación según RD.txt"));
            toolTip1.SetToolTip(this.linkLblClp, obtenerToolTips(path + "\\clasificación según CLP.txt"));
            toolTip1.SetToolTip(this.lblPresent, obtenerToolTips(path + "\\Presentación.txt"));
            toolTip1.SetToolTip(this.lblPh, obtenerToolTips(path + "\\pH.txt"));
            toolTip1.SetToolTip(this.lblColor, obtenerToolTips(path + "\\Color.txt"));
            toolTip1.SetToolTip(this.lblEnvase, obtenerToolTips(path + "\\envase.txt"));
            toolTip1.SetToolTip(this.linkLblTipoUsuarioFinal, obtenerToolTips(path + "\\Tipo Usuario Final.txt"));
            toolTip1.SetToolTip(this.linkLblSPeligro, obtenerToolTips(path + "\\Señal Peligro.txt"));
            toolTip1.SetToolTip(this.linkLblSPrecaucion, obtenerToolTips(path + "\\Señal Precaución.txt"));
            toolTip1.SetToolTip(this.linkLblPictogramas, obtenerToolTips(path + "\\Pictogramas.txt"));
            toolTip1.SetToolTip(this.lblInfToxicologica, obtenerToolTips(path + "\\Info Toxicológica.txt"));
            toolTip1.SetToolTip(this.label10, obtenerToolTips(path + "\\composición.txt"));
            toolTip1.SetToolTip(this.label11, obtenerToolTips(path + "\\Ficha remitida.txt"));
            toolTip1.SetToolTip(this.linkLblRespon, obtenerToolTips(path + "\\empresa responsable de la puesta en el mercado.txt"));
            toolTip1.SetToolTip(this.linkLblEmpre, obtenerToolTips(path + "\\empresa que elabora la ficha.txt"));
            toolTip1.SetToolTip(this.lblAplica, obtenerToolTips(path + "\\aplicaciones.txt"));                                    
            
        }

        /// <summary>
        /// Reads the whole file as Windows code page 1252. On any failure, such as a missing file,
        /// it shows an error box captioned with the form's type name and returns the text read so
        /// far. That text is empty when opening or reading fails, so the tooltip stays blank.
        /// </summary>
        private string obtenerToolTips(string file)
        {
            string texto = String.Empty;
            try
            {
                TextReader lector = new StreamReader(file, System.Text.Encoding.GetEncoding(1252));
                texto = lector.ReadToEnd();
                lector.Close();
                return texto;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return texto;
            }
        }

        /// <summary>
        /// Handling DataError stops the grid from showing its default error dialog; the bad value
        /// is only logged to the console.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            System.Console.WriteLine("Error de datos");
        }

        private void dataGridViewAdjuntos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            System.Console.WriteLine("Error de datos");
        }

        /// <summary>
        /// Runs on every repaint: row 0 of each grid is deselected every time the form is painted.
        /// For MODIFICAR_NO_ESENCIAL, both percentage columns are also set read-only.
        /// </summary>
        private void frmFicha_Paint(object sender, PaintEventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Rows[0].Selected = false;
            }

            if (dataGridViewAdjuntos.Rows.Count > 0)
            {
                dataGridViewAdjuntos.Rows[0].Selected = false;
            }

            if (accion.Equals(ACTIONS.MODIFICAR_NO_ESENCIAL))
            {
                this.dataGridView1.Columns[PORCENTAJE].ReadOnly = true;
                this.dataGridView1.Columns[PORCENTAJE_RANGO].ReadOnly = true;                
            }
        }

        /// <summary>
        /// Sorts ficha.sustancias in place by the clicked column, then flips that column's own
        /// direction field, so clicks on one column alternate between ascending and descending. For
        /// example, with direction_CAS at Ascending, a click sorts CAS values upward and stores
        /// Descending, so the next click sorts them downward. Values are compared as text with
        /// String.Compare, so nulls come first in ascending order and "10" sorts before "9". An
        /// index that matches no case goes straight to Redibujar.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Console.WriteLine(e.ColumnIndex);
            switch(e.ColumnIndex){
                case TIPO:
                    if (direction_TIPO == ListSortDirection.Ascending)
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(x.tipo, y.tipo); }); 
                    }
                    else
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(y.tipo, x.tipo); }); 
                    }
                    direction_TIPO = direction_TIPO == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    break;
                case NOMBRE:
                    if (direction_NOMBRE == ListSortDirection.Ascending)
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(x.quimica, y.quimica); }); 
                    }
                    else
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(y.quimica, x.quimica); }); 
                    }
                    direction_NOMBRE = direction_NOMBRE == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    break;
                case CAS:
                    if (direction_CAS == ListSortDirection.Ascending)
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(x.ncas, y.ncas); }); 
                    }
                    else
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(y.ncas, x.ncas); }); 
                    }
                    direction_CAS = direction_CAS == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    break;
                case FAMILIA:
                    if (direction_FAMILIA == ListSortDirection.Ascending)
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(x.familia, y.familia); }); 
                    }
                    else
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(y.familia, x.familia); }); 
                    }
                    direction_FAMILIA = direction_FAMILIA == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    break;
                case FARMACOPEA:
                    if (direction_FARMACOPEA == ListSortDirection.Ascending)
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(x.farmacopea, y.farmacopea); }); 
                    }
                    else
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(y.farmacopea, x.farmacopea); }); 
                    }
                    direction_FARMACOPEA = direction_FARMACOPEA == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    break;
                case INFORMACION_ADICIONAL:
                    if (direction_INFORMACION_ADICIONAL == ListSortDirection.Ascending)
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(x.infoadicional, y.infoadicional); });
                    }
                    else
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(y.infoadicional, x.infoadicional); });
                    }
                    direction_INFORMACION_ADICIONAL = direction_INFORMACION_ADICIONAL == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    break;
                case CLP:
                    if (direction_CLP == ListSortDirection.Ascending)
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(x.clp, y.clp); }); 
                    }
                    else
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(y.clp, x.clp); }); 
                    }
                    direction_CLP = direction_CLP == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    break;
                case PORCENTAJE:
                    if (direction_PORCENTAJE == ListSortDirection.Ascending)
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(x.porcentajefijo, y.porcentajefijo); }); 
                    }
                    else
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(y.porcentajefijo, x.porcentajefijo); }); 
                    }
                    direction_PORCENTAJE = direction_PORCENTAJE == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    break;
                case PORCENTAJE_RANGO:
                    if (direction_PORCENTAJE_RANGO == ListSortDirection.Ascending)
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(x.porcentaje, y.porcentaje); }); 
                    }
                    else
                    {
                        ficha.sustancias.Sort(delegate(Sustancia x, Sustancia y) { return String.Compare(y.porcentaje, x.porcentaje); }); 
                    }
                    direction_PORCENTAJE_RANGO = direction_PORCENTAJE_RANGO == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    break;                    
            }
            // List.Sort raises no change notice of its own, so the grid is passed to Redibujar
            // once the list has been reordered.
            Redibujar(dataGridView1);
        }


    }
}
