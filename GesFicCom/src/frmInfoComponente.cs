/*
 * Shows an ingredient list loaded from an XML file in an editable grid and lets the user edit,
 * add, delete, sort, search and check ingredients, save the list back, and hand the checked ones
 * to the caller. CargaComponentes must run before the form loads, because Load only binds
 * componentes when it is set. Load then derives each row's type and read-only flags from its CLP
 * and CAS/EC values. The componentes list is shared by binding, sorting, searching and saving. A
 * search swaps the binding source to a result list that holds the same items. Cell edits and the
 * CAS/EC and CLP picker dialogs keep the type column in step through ControlTipo, and buttonUsar
 * builds selected from the checked rows before closing with OK.
 */
using System;
using System.Drawing;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;

namespace GesFicCom
{
    public partial class frmInfoComponente : Form
    {
        #region INFO COMPONENTES

        //VARIABLES KEYPRESS(DataGridView)
        private bool eventHookedUp = false;

        //VARIABLES BUSQUEDA COMPONENTES
        private List<Componente_Hoja> componentes_Search = new List<Componente_Hoja>();

        //VARIABLES - ORDENACION DATAGRIDVIEW COLUMNAS
        ListSortDirection direction_TIPO, direction_NOMBRE, direction_CAS, direction_FAMILIA, direction_FARMACOPEA, direction_INFORMACION_ADICIONAL, direction_CLP;

        //VARIABLES CAMBIO EN DATAGRIDVIEW (Marca que alguna Componente se ha modificado)
        private string newValue, oldValue;
        /// <summary>
        /// Set by any edit outside the check column, by add, delete and a CAS/EC or CLP pick.
        /// buttonGuardar and the save prompt in buttonUsar clear it. It drives the save prompts
        /// in buttonUsar and on closing.
        /// </summary>
        private bool isChanged;

        //VARIABLES CLASIFICACION CLP
        List<string> clpWarning1 = new List<string>() { "H300", "H301", "H310", "H311", "H314", "H318", "H330", "H331", "H370", "H371", "H372", "H373" };

        //VARIABLES
        List<Componente_Hoja> componentes;
        /// <summary>
        /// filePath is the folder and file joined by CargaComponentes, and it is the file that is
        /// read; fileName keeps the bare name. Saving does not use either: it writes
        /// INGREDIENTES.xml in listViewPath.
        /// </summary>
        private string filePath, fileName;
        /// <summary>
        /// Filled by buttonUsar with new copies of the checked rows that have a type. In each copy
        /// the CAS/EC text carries its EC: or CAS: label and the check is false. It stays as built
        /// after the form closes with OK.
        /// </summary>
        public List<Componente_Hoja> selected;
        /// <summary>
        /// Folder handed to frmAuxTables when the CLP picker opens. ControlCAS_EC does not use it:
        /// it looks in the AuxTables folder under the application base directory.
        /// </summary>
        public string auxTablesPath { get; set; }
        /// <summary>
        /// Folder the list was loaded from, set by CargaComponentes; buttonGuardar writes
        /// INGREDIENTES.xml there.
        /// </summary>
        private string listViewPath { get; set; }

        //ETIQUETAS PARA COMPONENTES
        private const int SELECTED = 0, TIPO = 1, CAS = 2, NOMBRE = 3, FARMACOPEA = 4, FAMILIA = 5, CLP = 6, INFORMACION_ADICIONAL = 7, PORCENTAJE_RANGO = 8;

        //ETIQUETAS CAMPOS CAS_EC
        private const string LABEL_EC = "EC:", LABEL_CAS = "CAS:"; 
        #endregion


        #region FUNCIONES INTERFAZ GRAFICO
        /// <summary>
        /// Binds each grid column to a property of Componente_Hoja and sets its header and tooltip.
        /// The index constants follow the order in which InitializeComponent adds the columns:
        /// check, type combo, read-only CAS/EC, name, pharmacopoeia name, family, CLP, additional
        /// information and percentage combo. AutoGenerateColumns is off, so only these bindings
        /// decide what each column shows.
        /// </summary>
        public frmInfoComponente()
        {
            // InitializeComponent creates the columns and the binding source, so it must run
            // before any Columns[...] access below.
            InitializeComponent();

            //(HOJA DATOS)=======================================================================================
            //ASOCIACION CAMPOS "DATATABLE"(LISTA COMPONENTES)=======================================================================================
            dataGridView1.Columns[SELECTED].DataPropertyName = "selected";   //seleccion   
            dataGridView1.Columns[TIPO].HeaderText = "Tipo Ingrediente";
            dataGridView1.Columns[TIPO].ToolTipText = "Tipo Ingrediente";
            dataGridView1.Columns[TIPO].DataPropertyName = "tipo";
            dataGridView1.Columns[NOMBRE].HeaderText = "Denominación";
            dataGridView1.Columns[NOMBRE].ToolTipText = "Denominación";
            dataGridView1.Columns[NOMBRE].DataPropertyName = "quimica";
            dataGridView1.Columns[FARMACOPEA].HeaderText = "INCI / Denominación Farmacopea";
            dataGridView1.Columns[FARMACOPEA].ToolTipText = "INCI / Denominación Farmacopea";
            dataGridView1.Columns[FARMACOPEA].DataPropertyName = "inci";
            dataGridView1.Columns[CAS].HeaderText = "CAS / EC";
            dataGridView1.Columns[CAS].ToolTipText = "CAS / EC";
            dataGridView1.Columns[CAS].DataPropertyName = "ncas";
            dataGridView1.Columns[FAMILIA].HeaderText = "Familia Química Toxicológica";         
            dataGridView1.Columns[FAMILIA].ToolTipText = "Familia Química Toxicológica";
            dataGridView1.Columns[FAMILIA].DataPropertyName = "familia";
            dataGridView1.Columns[INFORMACION_ADICIONAL].HeaderText = "Información Adicional";            
            dataGridView1.Columns[INFORMACION_ADICIONAL].ToolTipText = "Información Adicional";
            dataGridView1.Columns[INFORMACION_ADICIONAL].DataPropertyName = "infoadicional";
            dataGridView1.Columns[CLP].HeaderText = "Clasificación CLP";
            dataGridView1.Columns[CLP].ToolTipText = "Clasificacion CLP";
            dataGridView1.Columns[CLP].DataPropertyName = "clp";
            dataGridView1.Columns[PORCENTAJE_RANGO].HeaderText = "Porcentaje";
            dataGridView1.Columns[PORCENTAJE_RANGO].ToolTipText = "Porcentaje";
            dataGridView1.Columns[PORCENTAJE_RANGO].DataPropertyName = "porcentaje";         
            // FilaNueva.Entrar also runs on every CellEnter, besides the handlers that
            // InitializeComponent hooks up.
            dataGridView1.CellEnter += FilaNueva.Entrar;
            //=======================================================================================
        }

        /// <summary>
        /// The order matters. Rows must be bound before ControlTipo and ControlCAS_EC walk them.
        /// SearchControl(false) then hides the search panel, rebinds the full list and writes false
        /// into every check.
        /// </summary>
        private void frmInfoComponente_Load(object sender, EventArgs e)
        {
            // If CargaComponentes was not called first, nothing is bound here and the later steps
            // have no data rows to walk.
            cargarDatos();

            //COMBO TIPO COMPONENTE
            ControlTipo(-1, "");

            //CONFIGURACIONES INICIALES PARA CAS_EC
            ControlCAS_EC();

            //CONFIGURACIONES INICIALES PARA EL BUSCADOR
            SearchControl(false);
        }

        /// <summary>
        /// Loads the ingredients from path\file through ProcessDatos and keeps path for saving. It
        /// only fills componentes; the grid picks the list up when the form loads, through
        /// cargarDatos.
        /// </summary>
        public void CargaComponentes(string path, string file)
        {
            this.fileName = file;
            this.listViewPath = path;

            // Joined with a backslash: folder A and file B.xml give A\B.xml.
            filePath = path + "\\" + file;

            ProcessDatos data = new ProcessDatos();
            componentes = data.cargarIngredientes(filePath);

            // The same list object, not a copy, so both fields see any later change to the items.
            this.componentes_Search = componentes;
        }

        private void cargarDatos()
        {
            // The list itself is bound, so edits, added rows and deletions in the grid change
            // componentes directly, and that list is what buttonGuardar saves.
            if (componentes != null)
            {
                componentesBindingSource.DataSource = componentes;
            }
         }

        /// <summary>
        /// Runs on each repaint of the form. A checked first row keeps its MistyRose background,
        /// because check colours are set apart from selection.
        /// </summary>
        private void frmInfoComponente_Paint(object sender, PaintEventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Rows[0].Selected = false;
            }
        }
        //=======================================================================================
        #endregion


        #region ACCIONES DATAGRIDVIEW COMPONENTES

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting reorders the bound list in place and raises no change event, so
                // Redibujar must run afterwards to repaint. An unset ListSortDirection is
                // Ascending, so the first click on a column sorts ascending and each click flips
                // it. string.Compare puts null before any text. The check and percentage columns
                // have no case and only repaint. The list shown is sorted: while searching, the
                // search results.
                List<Componente_Hoja> componentes = (List<Componente_Hoja>)componentesBindingSource.DataSource;
                switch (e.ColumnIndex)
                {
                    //ORDENAR TIPO INGREDIENTE
                    case TIPO:
                        if (direction_TIPO == ListSortDirection.Ascending)
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(x.tipo, y.tipo); });
                        }
                        else
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(y.tipo, x.tipo); });
                        }
                        direction_TIPO = (direction_TIPO == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                        break;

                    //ORDENAR DENOMINACION
                    case NOMBRE:
                        if (direction_NOMBRE == ListSortDirection.Ascending)
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(x.quimica, y.quimica); });
                        }
                        else
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(y.quimica, x.quimica); });
                        }
                        direction_NOMBRE = (direction_NOMBRE == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                        break;

                    //ORDENAR CAS/EC
                    case CAS:
                        if (direction_CAS == ListSortDirection.Ascending)
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(x.ncas, y.ncas); });
                        }
                        else
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(y.ncas, x.ncas); });
                        }
                        direction_CAS = (direction_CAS == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                        break;

                    //ORDENAR FAMILIA
                    case FAMILIA:
                        if (direction_FAMILIA == ListSortDirection.Ascending)
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(x.familia, y.familia); });
                        }
                        else
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(y.familia, x.familia); });
                        }
                        direction_FAMILIA = (direction_FAMILIA == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                        break;

                    //ORDENAR DENOMINACION FARMACOPEA
                    case FARMACOPEA:
                        if (direction_FARMACOPEA == ListSortDirection.Ascending)
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(x.farmacopea, y.farmacopea); });
                        }
                        else
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(y.farmacopea, x.farmacopea); });
                        }
                        direction_FARMACOPEA = (direction_FARMACOPEA == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                        break;

                    //ORDENAR INFORMACION_ADICIONAL
                    case INFORMACION_ADICIONAL:
                        if (direction_INFORMACION_ADICIONAL == ListSortDirection.Ascending)
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(x.infoadicional, y.infoadicional); });
                        }
                        else
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(y.infoadicional, x.infoadicional); });
                        }
                        direction_INFORMACION_ADICIONAL = (direction_INFORMACION_ADICIONAL == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                        break;

                    //ORDENAR CLASIFICACION
                    case CLP:
                        if (direction_CLP == ListSortDirection.Ascending)
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(x.clp, y.clp); });
                        }
                        else
                        {
                            componentes.Sort(delegate(Componente_Hoja x, Componente_Hoja y) { return string.Compare(y.clp, x.clp); });
                        }
                        direction_CLP = (direction_CLP == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                        break;
                }
                Redibujar();
            }
            catch (Exception ex)
            {
                // sender is the grid, so the box title is its type name.
                MessageBox.Show(ex.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //SELECCIONAR COMPONENTES
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the check column is handled. Its value is toggled here by hand, and the row
                // is coloured and selected to match, with the same colours Redibujar uses.
                if (e.ColumnIndex == SELECTED)
                {
                    // The row is taken from CurrentRow rather than from e.RowIndex.
                    DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell)(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[SELECTED]);
                    // A check that was never set reads null and is treated as unchecked.
                    if (check.Value == null) check.Value = false;

                    // Compared as text: a bool gives "True" or "False", and any other value falls
                    // through both cases and leaves the cell as it is.
                    switch (check.Value.ToString())
                    {
                        case "True":
                            check.Value = false;
                            dataGridView1.Rows[dataGridView1.CurrentRow.Index].DefaultCellStyle.BackColor = Color.White;
                            dataGridView1.Rows[dataGridView1.CurrentRow.Index].Selected = false;
                            break;

                        case "False":
                            check.Value = true;
                            dataGridView1.Rows[dataGridView1.CurrentRow.Index].DefaultCellStyle.BackColor = Color.MistyRose;
                            dataGridView1.Rows[dataGridView1.CurrentRow.Index].Selected = true;
                            break;
                    }
                    // No cell stays current afterwards, so the check cell is not left in edit
                    // mode.
                    dataGridView1.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the cell's text before the edit for CellEndEdit to compare, reading null as empty.
        /// It marks the list changed for any column but the check column, even if the edit ends
        /// with the same value.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                oldValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            else
            {
                oldValue = string.Empty;
            }

            if (e.ColumnIndex > SELECTED)
            {
                isChanged = true;
            }
        }

        /// <summary>
        /// Marks the list changed when the text differs from oldValue. For the CLP cell of an
        /// editable row, it rewrites a null CLP as empty text and re-derives the row's type from it
        /// through ControlTipo.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                newValue = string.Empty;

                if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    newValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                }
                else
                {
                    oldValue = string.Empty;
                }

                // Example: oldValue "H301" and newValue "H302" in the CLP column set isChanged; an
                // edit in the check column never does.
                if (!newValue.Equals(oldValue) && (e.ColumnIndex > SELECTED))
                {
                    isChanged = true;
                }

                //COMPRUEBA EL TIPO DE PELIGROSIDAD SI ES EDITADA LA CLASIFICACION CLP
                if ((!dataGridView1.Rows[e.RowIndex].Cells[NOMBRE].ReadOnly) || (!dataGridView1.Rows[e.RowIndex].Cells[CLP].ReadOnly))
                {
                    // The CLP is handled only while the row's name or CLP cell is editable. Both
                    // are locked only for a known substance picked or found by CAS.
                    if (e.ColumnIndex == CLP && e.RowIndex >= 0)
                    {
                        string auxClp = (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null) ?  
                                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() : "";

                        // A null CLP becomes empty text, which ControlTipo treats as no
                        // classification, so the type cell is unlocked.
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = auxClp;

                        ControlTipo(e.RowIndex, auxClp);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Error al cargar los Ingredientes.", "Gestión de Ingredientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region ACCIONES BOTONES
        /// <summary>
        /// Moves the current cell to the name cell of the last row. That row is the grid's new row,
        /// because this button and AllowUserToAddRows are switched together in SearchControl.
        /// isChanged is set even if nothing is typed; buttonGuardar drops an ingredient whose
        /// fields are all empty.
        /// </summary>
        private void buttonAgregar_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count-1].Cells[NOMBRE];
            isChanged = true;
        }

        /// <summary>
        /// Removes each checked row's item from the bound list: checks are first turned into the
        /// selection, then each selected row's item is removed. Delete is disabled during a search,
        /// so the bound list here is componentes. The warning shows only when no row was checked,
        /// and isChanged is set either way.
        /// </summary>
        private void buttonEliminar_Click(object sender, EventArgs e)
        {
            bool selectAlgun = false;
            DataGridViewCheckBoxCell check = new DataGridViewCheckBoxCell();
            // No cell stays current while rows go: Mono moves the current cell of a row it
            // removes to the next row, the new row after the last one, whose item it then adds
            // while the removed row is still in the grid.
            dataGridView1.CurrentCell = null;
            // Only the checked rows are selected below, so a row selected by a click is not
            // removed.
            dataGridView1.ClearSelection();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Mono keeps the new row's check cell null whatever is written to it.
                if (row.IsNewRow) continue;
                check = (DataGridViewCheckBoxCell)(row.Cells[SELECTED]);
                if (check.Value == null) check.Value = false;
                if (check.Value.ToString() == "True")
                {
                    row.Selected = true;
                    selectAlgun = true;
                }
            }

            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                // The item goes through the binding source: Mono's grid keeps it in the list.
                componentesBindingSource.Remove(row.DataBoundItem);
            }

            if (selectAlgun == false)
            {
                MessageBox.Show("Debe seleccionar algún Ingrediente.", "Gestión de Ingredientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            isChanged = true;
        }

        /// <summary>
        /// Writes the list through ProcessDatos and then clears isChanged, which the prompts in
        /// buttonUsar and FormClosing call in turn.
        /// </summary>
        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            //CONSULTA LOS IGREDIENTES CON EL CAMPO TIPO NULO
            var query = componentes.Where(datos => datos.tipo == null).ToList();

            //CARGA INGREDIENTES EN EL FICHERO XML
            ProcessDatos data = new ProcessDatos();
            // Always saves from the full componentes list, not search results, as INGREDIENTES.xml
            // in the folder given to CargaComponentes, whatever file name was loaded. Ingredients
            // with every field empty, such as a new row entered and left, are not saved.
            data.guardarIngredientes(componentes.FindAll(x => !string.IsNullOrWhiteSpace(x.tipo + x.quimica + x.ncas + x.inci + x.farmacopea + x.familia + x.infoadicional + x.clp + x.porcentaje)), listViewPath, "INGREDIENTES.xml");

            isChanged = false;
        }

        /// <summary>
        /// Collects the checked rows into selected and asks to save pending changes. It closes with
        /// OK only when at least one ingredient was collected; otherwise the form stays open after
        /// a warning.
        /// </summary>
        private void buttonUsar_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilt on each click, so a second attempt starts from an empty list.
                selected = new List<Componente_Hoja>();

                DataGridViewCheckBoxCell checkbox = new DataGridViewCheckBoxCell();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Mono keeps the new row's check cell null whatever is written to it.
                    if (row.IsNewRow) continue;
                    checkbox = (DataGridViewCheckBoxCell)(row.Cells[SELECTED]);
                    if (checkbox.Value == null) checkbox.Value = false;
                    if (checkbox.Value.ToString() == "True")
                    {
                        Componente_Hoja componente;
                        string label = string.Empty;
                        if (row.Cells[CAS].Value != null)
                        {
                            // The EC pattern is nine characters with dashes at positions 3 and 7:
                            // 200-001-8 becomes EC:200-001-8, and anything else, such as 12-34-5,
                            // becomes CAS:12-34-5. A null CAS/EC gets no label and an empty value.
                            if ((row.Cells[CAS].Value.ToString().Length == 9) && (row.Cells[CAS].Value.ToString().Substring(3, 1).Equals("-")) && (row.Cells[CAS].Value.ToString().Substring(7, 1).Equals("-")))
                            {
                                label = LABEL_EC;
                            }
                            else
                            {
                                label = LABEL_CAS;
                            }
                        }
                        // Checked rows without a type are reported by name and left out, while the
                        // other checked rows are still collected.
                        if (row.Cells[TIPO].Value != null && row.Cells[TIPO].Value.ToString().Trim() != string.Empty)
                        {
                            // A new Componente_Hoja built from the cell texts, not the bound item,
                            // with its check false; the sixth and last arguments are passed empty.
                            componente = new Componente_Hoja(false,
                                                (row.Cells[TIPO].Value != null) ? row.Cells[TIPO].Value.ToString() : string.Empty,
                                                (row.Cells[NOMBRE].Value != null) ? row.Cells[NOMBRE].Value.ToString() : string.Empty,
                                                (row.Cells[CAS].Value != null) ? label + row.Cells[CAS].Value.ToString() : string.Empty,
                                                (row.Cells[FARMACOPEA].Value != null) ? row.Cells[FARMACOPEA].Value.ToString() : string.Empty,
                                                string.Empty,
                                                (row.Cells[FAMILIA].Value != null) ? row.Cells[FAMILIA].Value.ToString() : string.Empty,
                                                (row.Cells[INFORMACION_ADICIONAL].Value != null) ? row.Cells[INFORMACION_ADICIONAL].Value.ToString() : string.Empty,
                                                (row.Cells[CLP].Value != null) ? row.Cells[CLP].Value.ToString() : string.Empty,
                                                string.Empty);
                            if (componente != null)
                            {
                                selected.Add(componente);
                            }
                        }
                        else
                        {
                            MessageBox.Show("No se puede utilizar el Ingrediente \"" + row.Cells[NOMBRE].Value.ToString() + "\" sin seleccionar su tipo.", 
                                            "Gestión de Ingredientes", 
                                            MessageBoxButtons.OK, 
                                            MessageBoxIcon.Error);
                        }
                    }
                }    
            }
            catch
            {
                MessageBox.Show("Error al cargar los Ingredientes.", "Gestión de Ingredientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The prompt comes before the count check, so it is asked even when nothing usable was
            // collected.
            if (isChanged)
            {
                DialogResult result = MessageBox.Show("¿Desea Guardar los cambios?", "Gestión de Ingredientes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result.Equals(DialogResult.Yes))
                {
                    buttonGuardar_Click(sender, e);
                }
                // Answered either way, the question is not asked again on closing.
                isChanged = false;
            }

            // Returning without setting DialogResult keeps the form open.
            if (selected.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún Ingrediente.", "Gestión de Ingredientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Setting DialogResult closes a form shown with ShowDialog. FormClosing then finds
            // isChanged already cleared and does not ask again.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes the form with Cancel; FormClosing still offers to save pending changes.
        /// </summary>
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }



        /// <summary>
        /// Recolours every data row from its check value: MistyRose when checked, white otherwise.
        /// A sort moves items between rows, so colours must follow the checks. An unset check is
        /// written as false on the way.
        /// </summary>
        private void Redibujar()
        {
            DataGridViewCheckBoxCell check = new DataGridViewCheckBoxCell();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Mono keeps the new row's check cell null whatever is written to it.
                if (row.IsNewRow) continue;
                check = (DataGridViewCheckBoxCell)(row.Cells[SELECTED]);
                if (check.Value == null) check.Value = false;

                if (check.Value.ToString() == "True")
                {
                    row.DefaultCellStyle.BackColor = Color.MistyRose;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = Color.White;
                }
            }
            // Refresh repaints the grid at once, so the new order and colours show without waiting
            // for another paint.
            dataGridView1.Refresh();
        }

        /// <summary>
        /// A click on a CLP or CAS/EC cell opens a picker dialog whose choice is written into the
        /// row, and then the type is re-derived through ControlTipo. Header clicks come with row -1
        /// and are ignored.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                //ABRIR "AuxiliarTablas" -> CLP
                if ((!dataGridView1.Rows[e.RowIndex].Cells[NOMBRE].ReadOnly) || (!dataGridView1.Rows[e.RowIndex].Cells[CLP].ReadOnly))
                {
                    // The CLP picker opens only while the row's name or CLP cell is editable. A
                    // substance known by CAS therefore keeps the CLP it got from the tables.
                    if (e.ColumnIndex == CLP && e.RowIndex >= 0)
                    {
                        frmAuxTables f = new frmAuxTables();
                        if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                        {
                            f.selectValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        }
                        else
                        {
                            f.selectValue = string.Empty;
                        }
                        f.auxTablesPath = this.auxTablesPath;
                        // Loads TTOXCLP.xml from auxTablesPath as the CLP classification table and
                        // shows it under that title.
                        f.cargarFichero(AUXTABLES.CLASIFICACIONES_CLP, "TTOXCLP.xml", "Clasificación Según CLP");
                        
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // A click on the current cell starts its edit under Mono: it ends
                            // here, or its text would overwrite the picked value when it ended.
                            dataGridView1.EndEdit();
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Empty;
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = f.selectValue;
                            isChanged = true;

                            //COMPRUEBA EL TIPO DE PELIGROSIDAD SI ES EDITADA LA CLASIFICACION CLP
                            ControlTipo(e.RowIndex, f.selectValue);
                        }
                        // The dialog is disposed whether or not it was accepted.
                        f.Dispose();
                    }
                }

                //ABRIR "CAS_EC" -> CAS EC
                if (e.ColumnIndex == CAS && e.RowIndex >= 0)
                {
                    // The picker opens on any click in this column. InitializeComponent makes the
                    // column read-only, so this dialog is the only way to change its text.
                    frmCAS_EC f = new frmCAS_EC();

                    if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        f.selectValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    }
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        isChanged = true;

                        // A known substance fills in CAS/EC, name and CLP and locks the name. Its
                        // CLP stays editable only when it was picked as EC, the same rule
                        // ControlCAS_EC applies at load. Otherwise only the CAS/EC text is
                        // written, and the name and CLP are unlocked for typing.
                        if (f.selectComponente.selected)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[CAS].Value = f.selectValue;
                            dataGridView1.Rows[e.RowIndex].Cells[NOMBRE].Value = f.selectComponente.quimica;
                            dataGridView1.Rows[e.RowIndex].Cells[CLP].Value = f.selectComponente.clp;
                            dataGridView1.Rows[e.RowIndex].Cells[NOMBRE].ReadOnly = true;

                            if (f.radioButtonEC.Checked)
                            {
                                dataGridView1.Rows[e.RowIndex].Cells[CLP].ReadOnly = false;
                            }
                            else
                            {
                                dataGridView1.Rows[e.RowIndex].Cells[CLP].ReadOnly = true;
                            }
                        }
                        else
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[CAS].Value = f.selectValue;
                            dataGridView1.Rows[e.RowIndex].Cells[NOMBRE].ReadOnly = false;
                            dataGridView1.Rows[e.RowIndex].Cells[CLP].ReadOnly = false;
                        }

                        // The type is re-derived from the CLP now in the row: the picked
                        // substance's CLP, or whatever the row already held.
                        string auxClp = (dataGridView1.Rows[e.RowIndex].Cells[CLP].Value != null) ? dataGridView1.Rows[e.RowIndex].Cells[CLP].Value.ToString() : "";
                        
                        //COMPRUEBA EL TIPO DE PELIGROSIDAD SI ES EDITADA LA CLASIFICACION CLP
                        ControlTipo(e.RowIndex, auxClp);
                    }   
                    f.Dispose();
                }

                DataGridViewRow dataRow = dataGridView1.Rows[e.RowIndex];
                if (dataRow.IsNewRow)
                {
                    componentesBindingSource.AddNew();
                    componentesBindingSource.RemoveAt(componentesBindingSource.Count - 1);
                }
            }
        }

        /// <summary>
        /// Any handler at all stops the grid from showing its default error dialog. A bad cell
        /// value, such as text not among a combo column's items, is only logged to the console.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.WriteLine("Error de datos");
        }

        /// <summary>
        /// The grid reuses its editing controls, so the key filter is attached once when a name
        /// cell starts editing and removed when any other cell does; eventHookedUp stops a second
        /// attachment. Removing it with a new delegate works because delegates compare by target
        /// and method.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //CONTROL >,< -> en campo DENOMINACIÓN COMPONENTE
            if (dataGridView1.CurrentCell.ColumnIndex == NOMBRE) //Desired Column 
            {
                if (eventHookedUp == false)
                {
                    e.Control.KeyPress += new KeyPressEventHandler(Cell_KeyPress);
                    eventHookedUp = true;
                }
            }
            else
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Cell_KeyPress);
                eventHookedUp = false;
            }
        }

        /// <summary>
        /// Blocks typing '&lt;' and '&gt;' in name cells. Control keys such as Backspace always
        /// pass.
        /// </summary>
        private void Cell_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar) == false)
            {
                if (e.KeyChar == '>' || e.KeyChar == '<')
                {
                    e.Handled = true;
                }
            }
        }
        #endregion


        #region FUNCIONES BUSQUEDA COMPONENTES
        /// <summary>
        /// Runs Buscar on the field picked by the radio buttons and the combo text, binds the
        /// result list, then clears every row's check and colour.
        /// </summary>
        private void buttonBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // CAS/EC is the default, matching the radio button that InitializeComponent
                // checks.
                int field = CAS;
                string search = string.Empty;

                //establece campo búsqueda
                if (radioButtonTipo.Checked) { field = TIPO; }
                if (radioButtonCasEc.Checked) { field = CAS; }
                if (radioButtonDeno.Checked) { field = NOMBRE; }
                if (radioButtonClasCLP.Checked) { field = CLP; }
                if (radioButtonInfoAdic.Checked) { field = INFORMACION_ADICIONAL; }

                //Obtiene sentencia
                search = comboBoxSearch.Text;

                //ejecuta búsqueda
                var res = Buscar(field, search);

                //actualiza lista
                if (res != null)
                {
                    // Buscar always returns a list, so this always rebinds. The results are the
                    // same objects as in componentes, so edits made to them change the full list
                    // too.
                    componentesBindingSource.DataSource = res;
                }

                bool selected = false;
                //inicializa check a false y color fila a Blanco
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Writing false into a bound check cell clears each item's selected value, so
                    // no check made before the search is carried into the results.
                    row.Cells[SELECTED].Value = selected;
                    row.DefaultCellStyle.BackColor = selected ? Color.MistyRose : Color.White;
                }

                dataGridView1.CurrentCell = null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error SearchControl: " + ex.Message);
            }
        }

        /// <summary>
        /// Realiza la sentencia de busqueda sobre los ingredientes
        /// </summary>
        /// <param name="field">campo en el que se realiza la búsqueda</param>
        /// <param name="search">cadena de búsqueda</param>
        /// <returns></returns>
        private List<Componente_Hoja> Buscar(int field, string search)
        {
            // query starts empty and is returned as it stands if matching throws or the field is
            // not one of the cases, so the grid then shows no rows.
            var query = new List<Componente_Hoja>();
            try
            {
                #region ESTABLECE QUERY BUSQUEDA

                //control cadena vacía, retorna todos los registros.
                if (search.Trim().Equals(string.Empty))
                {
                    // Empty or whitespace-only text gives a new list holding every item, not
                    // componentes itself.
                    query = componentes.Select(datos => datos).ToList();
                }
                else
                {

                    switch (field)
                    {
                        //control búsqueda tipo
                        case TIPO:

                            //control de nulos
                            foreach (Componente_Hoja componente in componentes)
                            {
                                // Null values are set to empty text in the stored items
                                // themselves, so the match below cannot throw on them.
                                if (componente.tipo == null)
                                    componente.tipo = "";
                            }
                            // Exact, case-sensitive match: Mezcla finds only items whose type is
                            // exactly Mezcla.
                            query = componentes.Where(datos => datos.tipo.Equals(search)).ToList();
                            break;

                        //control búsqueda CA/EC
                        case CAS:

                            //control de nulos
                            foreach (Componente_Hoja componente in componentes)
                            {
                                if (componente.ncas == null)
                                    componente.ncas = "";
                            }
                            // Prefix match that ignores case, with results ordered by CAS/EC text:
                            // 12- finds 12-34-5 and 12-99-0 but not 112-34-5.
                            query = componentes.Where(datos => datos.ncas.StartsWith(search, System.StringComparison.OrdinalIgnoreCase)).ToList().OrderBy(datos => datos.ncas).ToList();

                            break;

                        //control búsqueda denominación
                        case NOMBRE:

                            //control de nulos
                            foreach (Componente_Hoja componente in componentes)
                            {
                                if (componente.quimica == null)
                                    componente.quimica = "";
                            }
                            // Substring match that keeps case: glic finds Propilenglicol but not
                            // Glicerina.
                            query = componentes.Where(datos => datos.quimica.Contains(search)).ToList();
                            break;

                        //control búsqueda CLP_H
                        case CLP:

                            //control de nulos
                            foreach (Componente_Hoja componente in componentes)
                            {
                                if (componente.clp == null)
                                    componente.clp = "";
                            }
                            // Substring match, so H31 finds any CLP text containing H310, H311,
                            // H314 or H318.
                            query = componentes.Where(datos => datos.clp.Contains(search)).ToList();

                            break;

                        //control búsqueda Información Adicional
                        case INFORMACION_ADICIONAL:

                            //control de nulos
                            foreach (Componente_Hoja componente in componentes)
                            {
                                if (componente.infoadicional == null)
                                    componente.infoadicional = "";
                            }
                            // The same case-sensitive substring match, on additional information.
                            query = componentes.Where(datos => datos.infoadicional.Contains(search)).ToList();

                            break;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error SearchControl: " + ex.Message);
            }

            return query;
        }

        /// <summary>
        /// Controla la selección de la busqueda por tipo, muestra la lista de opciones y se asocian los valores.
        /// </summary>
        private void radioButtonTipo_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both when the button is checked and when it is unchecked. The list is emptied
            // each time and refilled only for the type field, so the other fields are searched by
            // typed text.
            comboBoxSearch.Items.Clear();
            if (radioButtonTipo.Checked)
            {
                #region ASOCIACION DATOS BUSQUEDA TIPO
                //control del campo TIPO en el fichero xml
                comboBoxSearch.Items.Add("");
                // These match the type column's combo items set in InitializeComponent, so a pick
                // from them meets the exact test in Buscar.
                comboBoxSearch.Items.Add("Mezcla");
                comboBoxSearch.Items.Add("SU3-Telf. 24h");
                comboBoxSearch.Items.Add("Peligrosidad 1");
                comboBoxSearch.Items.Add("Peligrosidad 2");
                comboBoxSearch.Items.Add("No Clasificado");
                #endregion
            }
        }

        private void checkBoxSearch_CheckedChanged(object sender, EventArgs e)
        {
            SearchControl(checkBoxSearch.Checked);
        }

        /// <summary>
        /// check true enters search mode and false returns to the full list. In both cases it
        /// clears the search text and shows the search panel only while searching. Adding and
        /// deleting rows are off during a search, so result lists never gain or lose items.
        /// </summary>
        private void SearchControl(bool check)
        {
            try
            {
                if (check)
                {
                    toolTip1.SetToolTip(checkBoxSearch, "Desactivar Buscador");
                    // Moves the data panel down to y 82 to make room for the search panel; leaving
                    // search mode puts it back at 12.
                    this.panelData.Location = new System.Drawing.Point(panelData.Location.X, 82);
                }
                else
                {
                    toolTip1.SetToolTip(checkBoxSearch, "Activar Buscador");
                    this.panelData.Location = new System.Drawing.Point(panelData.Location.X, 12);

                    //actualiza lista de ingredientes
                    if (componentes != null)
                    {
                        // Rebinds the full list, dropping any result list.
                        componentesBindingSource.DataSource = componentes;
                    }

                    bool selected = false;
                    //incializa check a false y color fila a Blanco
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // Clears every check when leaving search mode, so checks made among
                        // results do not carry over.
                        row.Cells[SELECTED].Value = selected;
                        row.DefaultCellStyle.BackColor = selected ? Color.MistyRose : Color.White;
                    }

                    dataGridView1.CurrentCell = null;
                }
                comboBoxSearch.Text = string.Empty;
                panelSearch.Visible = check;

                buttonAgregar.Enabled = !check;
                buttonEliminar.Enabled = !check;

                // New rows are allowed exactly when the Add button is enabled, which buttonAgregar
                // relies on when it takes the last row as the new row.
                dataGridView1.AllowUserToAddRows = !check;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error SearchControl: " + ex.Message, "Gestión de Sustancias(CAS/EC)", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //  =======================================================================================
        #endregion 


        #region CONTROLES

        /// <summary>
        /// Comprueba los datos y controla el campo TIPO
        /// </summary>
        /// <param name="rowIndex">indica si ha de recorrer toda la tabla o solo la fila señalada</param>
        /// <param name="valor">valor que tiene la fila del valor clp que verifica</param>
        private void ControlTipo(int rowIndex, string valor)
        {
            try
            {
                // An index of 0 or more handles only that row and tests the passed CLP text. -1,
                // used at load, walks every row and tests each row's own CLP cell, ignoring valor.
                // A null CLP leaves the row as it is in both paths.
                if (rowIndex >= 0)
                {
                    //comprobación de nulos
                    if (dataGridView1.Rows[rowIndex].Cells[CLP].Value != null)
                    {
                        //comprobación de valor vacío
                        if (!dataGridView1.Rows[rowIndex].Cells[CLP].Value.Equals(""))
                        {
                            //tipo peligrosidad CLP
                            bool clpWarning = false;
                            // A substring test, so a CLP text such as "H301, H411" matches H301
                            // and makes the row Peligrosidad 1.
                            foreach (string item in clpWarning1)
                            {
                                if (valor.Contains(item))
                                {
                                    clpWarning = true;
                                }
                            }

                            bool isMezcla = false;
                            // Rows typed Mezcla keep their type and the lock state of their type
                            // cell.
                            if (dataGridView1.Rows[rowIndex].Cells[TIPO].Value != null && dataGridView1.Rows[rowIndex].Cells[TIPO].Value.Equals("Mezcla"))
                            {
                                isMezcla = true;
                            }

                            //comprobación de peligrosidad o mezcla
                            if (!isMezcla)
                            {
                                // With no warning code, text containing No Clasificado in any case
                                // gives No Clasificado, and any other text, such as H315, gives
                                // Peligrosidad 2.
                                if (clpWarning)
                                {
                                    dataGridView1.Rows[rowIndex].Cells[TIPO].Value = "Peligrosidad 1";
                                }
                                else if (valor.ToUpper().Contains("NO CLASIFICADO"))
                                {
                                    dataGridView1.Rows[rowIndex].Cells[TIPO].Value = "No Clasificado";
                                }
                                else
                                {
                                    dataGridView1.Rows[rowIndex].Cells[TIPO].Value = "Peligrosidad 2";
                                }

                                // A type derived from CLP is locked. Clearing the CLP unlocks it
                                // below, but the derived type stays until the user changes it.
                                dataGridView1.Rows[rowIndex].Cells[TIPO].ReadOnly = true;
                            }
                            
                        }
                        else
                        {
                            dataGridView1.Rows[rowIndex].Cells[TIPO].ReadOnly = false;
                        }
                    }
                }
                else
                {
                    // The same rules as for a single row, applied to each row's own CLP text.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        //comprobación de nulos
                        if (row.Cells[CLP].Value != null)
                        {
                            //comprobación de valor vacío
                            if (!row.Cells[CLP].Value.ToString().Equals(""))
                            {
                                //tipo peligrosidad CLP
                                bool clpWarning = false;
                                foreach (string item in clpWarning1)
                                {
                                    if (row.Cells[CLP].Value.ToString().Contains(item))
                                    {
                                        clpWarning = true;
                                    }
                                }

                                bool isMezcla = false;
                                if (row.Cells[TIPO].Value != null && row.Cells[TIPO].Value.Equals("Mezcla"))
                                {
                                    isMezcla = true;
                                }

                                if (!isMezcla)
                                {
                                    //comprobación de peligrosidad o mezcla
                                    if (clpWarning)
                                    {
                                        row.Cells[TIPO].Value = "Peligrosidad 1";
                                    }
                                    else if (row.Cells[CLP].Value.ToString().ToUpper().Contains("NO CLASIFICADO"))
                                    {
                                        row.Cells[TIPO].Value = "No Clasificado";
                                    }
                                    else
                                    {
                                        row.Cells[TIPO].Value = "Peligrosidad 2";
                                    }
                                    
                                    row.Cells[TIPO].ReadOnly = true;
                                }
                            }
                            else
                            {
                                row.Cells[TIPO].ReadOnly = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error ControlTipoPeligrosidad: " + ex.Message, "Gestión de Sustancias(CAS/EC)", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Se encarga de enlazar los campos CAS/EC ya registrados con su correspondiente fila e información
        /// </summary>
        private void ControlCAS_EC()
        {
            string nameFile = null, cas = null, ec = null, value = null;
            try
            {
                //recorre filas
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Each row with CAS/EC text is looked up in the substance tables. A found
                    // substance locks the name cell, and the CLP cell too when the code is CAS; an
                    // EC code leaves CLP editable whether or not it is found.
                    if (row.Cells[CAS].Value != null)
                    {
                        // Only one of cas and ec is set for each row, so the lookup is by one
                        // code.
                        cas = null;
                        ec = null;
                        value = row.Cells[CAS].Value.ToString();

                        if (!value.Equals(""))
                        {
                            //establece el fichero a cargar
                            if ((value.Length == 9) && (value.Substring(3, 1).Equals("-")) && (value.Substring(7, 1).Equals("-")))
                            {
                                // Nine characters with dashes at positions 3 and 7, such as
                                // 200-001-8, are read as EC and looked up in TTOXEC.xml; 12-34-5
                                // is read as CAS and looked up in TTOXCAS.xml.
                                nameFile = "TTOXEC.xml";
                                ec = value;
                            }
                            else
                            {
                                nameFile = "TTOXCAS.xml";
                                cas = value;
                            }

                            //carga información en la tabla
                            frmInfoCAS_EC cas_ec = new frmInfoCAS_EC();
                            // Reads from the AuxTables folder under the application base
                            // directory, not from auxTablesPath. A new frmInfoCAS_EC is created
                            // for each row only to load the table with this row's code.
                            cas_ec.auxTablesPath = AppDomain.CurrentDomain.BaseDirectory + "AuxTables";
                            cas_ec.CargaComponentes(cas_ec.auxTablesPath, nameFile, cas, ec, false);
                            // A non-empty result means the code belongs to a known substance.
                            bool active = cas_ec.componentes.Count > 0;

                            //comprueba si campo TIPO ha de activarse o no
                            row.Cells[NOMBRE].ReadOnly = active;
                            if (ec != null)
                            { 
                                row.Cells[CLP].ReadOnly = false; 
                            }
                            else
                            { 
                                row.Cells[CLP].ReadOnly = active; 
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en el control de CAS/EC: " + ex.Message, "Gestión de Sustancias(CAS/EC)", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Offers to save while isChanged is still set, committing any open cell edit first so its
        /// text reaches the item before saving. A close without an accepted DialogResult is then
        /// turned into Cancel.
        /// </summary>
        private void frmInfoComponente_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isChanged)
            {
                DialogResult result = MessageBox.Show("¿Desea Guardar los cambios?", "Gestión de Ingredientes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result.Equals(DialogResult.Yes))
                {
                    dataGridView1.EndEdit();
                    buttonGuardar_Click(sender, e);
                }
            }

            //asigna resultado si cierra ventana con la X del menu
            // Mono reports a dialog closed by an accepted DialogResult as UserClosing too.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }


    }
}
