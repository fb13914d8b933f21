using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
namespace GesFicCom
{
    /// <summary>
    /// Clase de presentación de 'Information Empresas'
    /// </summary>
    public partial class frmEmpresa : Form
    {
        
        #region Propety and Attributes
        /// <summary>
        /// This is the folder that holds the data file, used both to load and to save.
        /// </summary>
        public string listViewPath {get; set;}
        /// <summary>
        /// These indexes follow the order of the columns in the AddRange call in
        /// InitializeComponent, from Column6 at 0 to Column11 at 11. If the designer's column order
        /// changes, every constant must change with it. Letting the user drag columns only changes
        /// DisplayIndex, so the indexes stay valid.
        /// </summary>
        private const int SELECTED = 0;
        private const int NOMBRE = 1;
        private const int CIF = 2;
        private const int DIRECCION = 3;
        private const int TELEFONO = 4;
        private const int FAX = 5;
        private const int EMAIL = 6;
        private const int PERSCONTACTO = 7;
        private const int CARGO = 8;
        private const int IMAGENLOGO = 9;
        private const int SELECTLOGO = 10;
        private const int LOGO = 11;
        /// <summary>
        /// This is filled only by buttonUsar_Click and stays null until then.
        /// </summary>
        public List<Empresa> selected;
        //Carga de Objetos
        private List<Empresa> empresas;
        private string filePath;
        private string fileName;
        //Almacena valor de la Celda selecccionada
        private string newValue;
        private string oldValue;
        //Controla los cambios al objeto
        private bool isChanged = false;
        //Propiedades de ordenación
        ListSortDirection direction_NOMBRE;
        ListSortDirection direction_CIF;
        ListSortDirection direction_DIRECCION;
        ListSortDirection direction_TELEFONO;
        ListSortDirection direction_FAX;
        ListSortDirection direction_EMAIL;
        ListSortDirection direction_PERSCONTACTO;
        ListSortDirection direction_CARGO;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor del formulario
        /// </summary>
        public frmEmpresa()
        {
            InitializeComponent();
            // Columns are bound by position, and each DataPropertyName must match an Empresa
            // property exactly. The sort lambdas read the same properties.
            dataGridView1.Columns[SELECTED].DataPropertyName = "selected";
            //Normbre
            dataGridView1.Columns[NOMBRE].HeaderText = "Nombre";
            dataGridView1.Columns[NOMBRE].ToolTipText = "Nombre";
            dataGridView1.Columns[NOMBRE].DataPropertyName = "nombre";
            //Cif
            dataGridView1.Columns[CIF].HeaderText = "Cif";
            dataGridView1.Columns[CIF].ToolTipText = "Cif";
            dataGridView1.Columns[CIF].DataPropertyName = "cif";
            //Dirección
            dataGridView1.Columns[DIRECCION].HeaderText = "Dirección";
            dataGridView1.Columns[DIRECCION].ToolTipText = "Dirección";
            dataGridView1.Columns[DIRECCION].DataPropertyName = "direccion";
            //Telefono
            dataGridView1.Columns[TELEFONO].HeaderText = "Teléfono";
            dataGridView1.Columns[TELEFONO].ToolTipText = "Teléfono";
            dataGridView1.Columns[TELEFONO].DataPropertyName = "telefono";
            //Fax
            dataGridView1.Columns[FAX].HeaderText = "Fax";
            dataGridView1.Columns[FAX].ToolTipText = "Fax";
            dataGridView1.Columns[FAX].DataPropertyName = "fax";
            //Email
            dataGridView1.Columns[EMAIL].HeaderText = "E-Mail";
            dataGridView1.Columns[EMAIL].ToolTipText = "E-Mail";
            dataGridView1.Columns[EMAIL].DataPropertyName = "email";
            //Persona Contacto
            dataGridView1.Columns[PERSCONTACTO].HeaderText = "Persona de Contacto";
            dataGridView1.Columns[PERSCONTACTO].ToolTipText = "Persona de Contacto";
            dataGridView1.Columns[PERSCONTACTO].DataPropertyName = "personacontacto";
            //Cargo
            dataGridView1.Columns[CARGO].HeaderText = "Cargo";
            dataGridView1.Columns[CARGO].ToolTipText = "Cargo";
            dataGridView1.Columns[CARGO].DataPropertyName = "cargo";
            dataGridView1.Columns[IMAGENLOGO].HeaderText = "Logo";
            dataGridView1.Columns[IMAGENLOGO].ToolTipText = "Logo";
            dataGridView1.Columns[IMAGENLOGO].DataPropertyName = "logo";
            // The hidden link column holds the logo's file path, bound to logofile. Column 9 only
            // shows the picture.
            dataGridView1.Columns[LOGO].DataPropertyName = "logofile";
            dataGridView1.CellEnter += FilaNueva.Entrar;
        }
        #endregion
        #region Event Controler
        /// <summary>
        /// Carga el formulario con los valores del choice list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEmpresaFabricante_Load(object sender, EventArgs e)
        {
            // The grid is bound here only if CargaEmpresas ran before the form loaded. Otherwise
            // it stays empty.
            cargarDatos();
        }

        /// <summary>
        /// Carga la ruta y el nombre del fichero que contiene los datos de las Empresas
        /// </summary>
        /// <param name="file"></param>
        public void CargaEmpresas(string file)
        {
            fileName = file;
            // listViewPath must be set before this call, because the full path is built from it.
            filePath = listViewPath + "\\" + file;
            ProcessDatos p = new ProcessDatos();
            empresas =  p.cargarEmpresas(listViewPath,filePath);
        }

        private void cargarDatos()
        {
            // When nothing was loaded, the BindingSource keeps no source and the grid shows no
            // rows.
            if(empresas != null)
            {
                empresasbindingSource.DataSource = empresas;
            }
        }

        private void frmEmpresa_Paint(object sender, PaintEventArgs e)
        {
            // Binding selects the first row by default. This clears that on every repaint so only
            // ticked rows stand out.
            if (dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Rows[0].Selected = false;
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError suppresses the grid's own error dialog. Bad values are only
            // written to the console.
            Console.WriteLine("Error de datos");
        }

        /// <summary>
        /// This sorts the backing List in place, and the BindingSource is not told. Each row's tick
        /// is bound to the selected property and moves with its Empresa. Row colours belong to grid
        /// rows, not to objects, so Redibujar must recolour them after every sort. Headers not
        /// listed here only redraw.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                switch (e.ColumnIndex)
                {
                    case NOMBRE:
                        {
                            //Ordenación por Expresión Lambda
                            if (direction_NOMBRE == ListSortDirection.Ascending)
                            {
                                // string.Compare puts null before any string, so empty fields
                                // group at the top when ascending.
                                this.empresas.Sort((x, y) => string.Compare(x.nombre, y.nombre));
                            }
                            else if (direction_NOMBRE == ListSortDirection.Descending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(y.nombre, x.nombre));
                            }
                            // The direction flips only after the sort, so it holds the order for
                            // the next click on this header.
                            this.direction_NOMBRE = direction_NOMBRE == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            break;
                        }
                    case CIF:
                        {
                            //Ordenación por Expresión Lambda
                            if (direction_CIF == ListSortDirection.Ascending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(x.cif, y.cif));
                            }
                            else if (direction_CIF == ListSortDirection.Descending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(y.cif, x.cif));
                            }
                            this.direction_CIF = direction_CIF == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            break;
                        }
                    case DIRECCION:
                        {
                            //Ordenación por Expresión Lambda
                            if (direction_DIRECCION == ListSortDirection.Ascending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(x.direccion, y.direccion));
                            }
                            else if (direction_DIRECCION == ListSortDirection.Descending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(y.direccion, x.direccion));
                            }
                            this.direction_DIRECCION = direction_DIRECCION == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            break;
                        }
                    case TELEFONO:
                        {
                            //Ordenación por Expresión Lambda
                            if (direction_TELEFONO == ListSortDirection.Ascending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(x.telefono, y.telefono));
                            }
                            else if (direction_TELEFONO == ListSortDirection.Descending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(y.telefono, x.telefono));
                            }
                            this.direction_TELEFONO = direction_TELEFONO == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            break;
                        }
                    case FAX:
                        {
                            //Ordenación por Expresión Lambda
                            if (direction_FAX == ListSortDirection.Ascending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(x.fax, y.fax));
                            }
                            else if (direction_FAX == ListSortDirection.Descending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(y.fax, x.fax));
                            }
                            this.direction_FAX = direction_FAX == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            break;
                        }
                    case EMAIL:
                        {
                            //Ordenación por Expresión Lambda
                            if (direction_EMAIL == ListSortDirection.Ascending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(x.email, y.email));
                            }
                            else if (direction_EMAIL == ListSortDirection.Descending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(y.email, x.email));
                            }
                            this.direction_EMAIL = direction_EMAIL == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            break;
                        }
                    case PERSCONTACTO:
                        {
                            //Ordenación por Expresión Lambda
                            if (direction_PERSCONTACTO == ListSortDirection.Ascending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(x.personacontacto, y.personacontacto));
                            }
                            else if (direction_PERSCONTACTO == ListSortDirection.Descending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(y.personacontacto, x.personacontacto));
                            }
                            this.direction_PERSCONTACTO = direction_PERSCONTACTO == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            break;
                        }
                    case CARGO:
                        {
                            //Ordenación por Expresión Lambda
                            if (direction_CARGO == ListSortDirection.Ascending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(x.cargo, y.cargo));
                            }
                            else if (direction_CARGO == ListSortDirection.Descending)
                            {
                                this.empresas.Sort((x, y) => string.Compare(y.cargo, x.cargo));
                            }
                            this.direction_CARGO = direction_CARGO == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            break;
                        }
                }
                Redibujar();
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            Console.WriteLine(e.ColumnIndex);
            try
            {
                if (e.RowIndex >= 0)
                {
                    DataGridViewCheckBoxCell cell;
                    frmImagenes formImagenes;
                    OpenFileDialog openFileDialog1;
                    switch (e.ColumnIndex)
                    {
                        case SELECTED:
                            // The tick is read from the current row. A click on the check cell
                            // normally makes that row current.
                            cell = (DataGridViewCheckBoxCell)dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[SELECTED];
                            if (cell.Value == null) cell.Value = false;
                            // bool.ToString gives "True" or "False", so these two cases cover
                            // every non-null value.
                            switch (cell.Value.ToString())
                            {
                                case "True":
                                    cell.Value = false;
                                    //Pinta el color de las filas 
                                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].DefaultCellStyle.BackColor = Color.White;
                                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Selected = false;
                                    break;
                                case "False":
                                    cell.Value = true;
                                    //Pinta el color de las filas 
                                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].DefaultCellStyle.BackColor = Color.MistyRose;
                                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Selected = true;
                                    break;
                            }
                            // Clearing the current cell leaves no focus highlight, so the back
                            // colour alone shows which rows are ticked.
                            dataGridView1.CurrentCell = null;
                            break;
                        case IMAGENLOGO:
                            formImagenes = new frmImagenes();
                            // A preview opens only when a path is stored. If that file no longer
                            // exists, the dialog opens with no image.
                            if (dataGridView1.Rows[e.RowIndex].Cells[LOGO].Value != null)
                            {
                                formImagenes.pictureBox1.Image = File.Exists(dataGridView1.Rows[e.RowIndex].Cells[LOGO].Value.ToString()) ? new Bitmap(dataGridView1.Rows[e.RowIndex].Cells[LOGO].Value.ToString()) : null;
                                formImagenes.ShowDialog();
                                // The closed preview releases its picture and the file behind it.
                                if (formImagenes.pictureBox1.Image != null) formImagenes.pictureBox1.Image.Dispose();
                                formImagenes.Dispose();
                            }
                            break;
                        case SELECTLOGO:
                            openFileDialog1 = new OpenFileDialog();
                            // Only these four extensions are offered in the picker.
                            openFileDialog1.Filter = "Imagenes(*.jpg; *.jpeg; *.gif; *.bmp)|*.jpg; *.jpeg; *.gif; *.bmp";
                            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                //Actualiza formulario
                                Image image = new Bitmap(openFileDialog1.FileName);
                                // The picture goes to the image cell for display. The path goes to
                                // the hidden LOGO cell, which is the value that reaches logofile.
                                dataGridView1.Rows[e.RowIndex].Cells[IMAGENLOGO].Value = image;
                                dataGridView1.Rows[e.RowIndex].Cells[LOGO].Value = openFileDialog1.FileName;
                                isChanged = true;
                            }
                            break;
                        default:
                            // A click on text only makes its cell current: the reset below would
                            // move the current cell to the tick column, where typing ticks.
                            return;
                    }
                    // Passing false means the schema is unchanged and only the values are reread
                    // from the list.
                    empresasbindingSource.ResetBindings(false);
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento de pintura de celdas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Row -1 is the header, so only data cells of the button column are custom
                // painted.
                if (e.ColumnIndex == SELECTLOGO && e.RowIndex >= 0)
                {
                    // Paint draws the normal button first, so the icon sits on top of it.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    DataGridViewButtonCell cellButton = dataGridView1.Rows[e.RowIndex].Cells[SELECTLOGO] as DataGridViewButtonCell;
                    cellButton.ToolTipText = "Seleccionar Logo";
                    // The 16x16 icon is offset 3 pixels from the cell's top left corner, which
                    // suits the 25 pixel column width.
                    // Each read of the resource makes a new Bitmap, released once drawn.
                    using (Image search = Properties.Resources.search)
                    {
                        e.Graphics.DrawImage(search, e.CellBounds.Left + 3, e.CellBounds.Top + 3, 16, 16);
                    }
                    // Handled stops the grid from painting the cell again over the icon.
                    e.Handled = true;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento de entrada a celdas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //Aqui se almacenan los valores del item seleccionado
            if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                oldValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            else
            {
                oldValue = string.Empty;
            }
            // Column 0 is the tick column, so ticking rows never counts as a change. Entering edit
            // on any other column sets the flag before any value is compared, and nothing here
            // ever clears it.
            if (e.ColumnIndex > SELECTED)
                isChanged = true;
        }
        /// <summary>
        /// Evento de Salida de Celdas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                newValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            else
            {
                newValue = string.Empty;
            }
            //Aqui se compara si el valor ha cambiado respecto al item seleccionado
            if (!newValue.Equals(oldValue))
            {
                if (e.ColumnIndex > SELECTED)
                    isChanged = true;
            }
        }
        /// <summary>
        /// Evento de Selección del botón de Agregar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAgregar_Click(object sender, EventArgs e)
        {
            // The last row is the grid's new-row placeholder, so this puts the cursor on its
            // Nombre cell to start a new company. That row always exists, so Count - 1 is never
            // negative.
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[NOMBRE];
            isChanged = true;
        }
        /// <summary>
        /// Evento de Selección del botón de Eliminar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEliminar_Click(object sender, EventArgs e)
        {
            Boolean isremoved = false;//Variable de control de la Seección de formularios
            // No cell stays current while rows go: Mono moves the current cell of a row it
            // removes to the next row, the new row after the last one, whose item it then adds
            // while the removed row is still in the grid.
            dataGridView1.CurrentCell = null;
            // Only the ticked rows are selected below, so a row selected by a click is not
            // removed.
            dataGridView1.ClearSelection();
            DataGridViewCheckBoxCell cell;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Mono keeps the new row's check cell null whatever is written to it.
                if (row.IsNewRow) continue;
                // A null tick is written back as false so the ToString comparison below never
                // meets a null.
                cell = (DataGridViewCheckBoxCell)row.Cells[SELECTED];
                if (cell.Value == null) cell.Value = false;
                if (cell.Value.ToString() == "True")
                {
                    row.Selected = true;
                    isremoved = true;
                }
            }
            //Elimina las filas selecionadas
            foreach (DataGridViewRow item in this.dataGridView1.SelectedRows)
            {
                // The item goes through the binding source: Mono's grid keeps it in the list.
                empresasbindingSource.Remove(item.DataBoundItem);
            }
            //Si no hay filas seleccionadas - Aviso
            if (!isremoved)
            {
                MessageBox.Show("Debe seleccionar algúna Empresa", "Gestión de Empresas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The flag is set even when the warning says nothing was removed.
            isChanged = true;
        }
        /// <summary>
        /// Evento de Selección del botón de Guardar 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            ProcessDatos p = new ProcessDatos();
            // The file name is always EMPRESAS.xml inside listViewPath. The name passed to
            // CargaEmpresas is not used, so a list loaded from another file is written here.
            // Companies with every field empty, such as a new row entered and left, are not saved.
            p.guardarEmpresas(empresas.FindAll(x => !string.IsNullOrWhiteSpace(x.nombre + x.logofile + x.cif + x.direccion + x.telefono + x.fax + x.email + x.personacontacto + x.cargo)), this.listViewPath,"EMPRESAS.xml");
            // Clearing the flag stops the closing prompt from asking to save what was just
            // written.
            this.isChanged = false;
        }
        /// <summary>
        /// Evento de Selección del botón de Aceptar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUsar_Click(object sender, EventArgs e)
        {
            try
            {
                selected = new List<Empresa>();
                Empresa empresa;
                DataGridViewCheckBoxCell cell;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Mono keeps the new row's check cell null whatever is written to it.
                    if (row.IsNewRow) continue;
                    cell = (DataGridViewCheckBoxCell)row.Cells[SELECTED];
                    if (cell.Value == null) cell.Value = false;
                    if (cell.Value.ToString() == "True")
                    {
                        // The constructor's argument order is not the column order: the logo path
                        // comes second, right after the name. The first argument is false, so the
                        // returned copies are not marked as ticked. Null cells become empty
                        // strings.
                        empresa = new Empresa(false,
                            row.Cells[NOMBRE].Value != null ? row.Cells[NOMBRE].Value.ToString() : string.Empty,
                            row.Cells[LOGO].Value != null ? row.Cells[LOGO].Value.ToString() : string.Empty,
                            row.Cells[CIF].Value != null ? row.Cells[CIF].Value.ToString() : string.Empty,
                            row.Cells[DIRECCION].Value != null ? row.Cells[DIRECCION].Value.ToString() : string.Empty,
                            row.Cells[TELEFONO].Value != null ? row.Cells[TELEFONO].Value.ToString() : string.Empty,
                            row.Cells[FAX].Value != null ? row.Cells[FAX].Value.ToString() : string.Empty,
                            row.Cells[EMAIL].Value != null ? row.Cells[EMAIL].Value.ToString() : string.Empty,
                            row.Cells[PERSCONTACTO].Value != null ? row.Cells[PERSCONTACTO].Value.ToString() : string.Empty,
                            row.Cells[CARGO].Value != null ? row.Cells[CARGO].Value.ToString() : string.Empty);
                        if(empresa!=null)
                            selected.Add(empresa);
                    }
                }
            }
            catch (Exception)
            {
                // On an error, selected keeps only the companies added before it, and the flow
                // below still runs.
                MessageBox.Show("Error al cargar las Empresas", "Gestión de Empresas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //Salva los cambios antes de salir del formulario
            if (isChanged && MessageBox.Show("¿Desea Guardar los cambios?", "Gestión de Empresas", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
            {
                buttonGuardar_Click(sender, e);
            }
            // Answered either way, the question is not asked again on closing.
            isChanged = false;

            // With nothing ticked, DialogResult is not set, so the dialog stays open after the
            // warning.
            if (selected.Count == 0)
            {
                MessageBox.Show("Debe seleccionar alguna empresa", "Gestión de Empresas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Setting DialogResult closes the modal form, which runs FormClosing. isChanged is
                // false by now, so no second prompt appears there.
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Evento de Selección del botón de Cancelar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Método de Redibujado las filas seleccionadas
        /// </summary>
        private void Redibujar()
        {
            DataGridViewCheckBoxCell cell;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Mono keeps the new row's check cell null whatever is written to it.
                if (row.IsNewRow) continue;
                cell = (DataGridViewCheckBoxCell)row.Cells[SELECTED];
                if (cell.Value == null) cell.Value = false;
                if (cell.Value.ToString() == "True")
                {
                    row.DefaultCellStyle.BackColor = Color.MistyRose;
                }
                else { row.DefaultCellStyle.BackColor = Color.White; }
            }
            // Refresh repaints every row with its new back colour.
            dataGridView1.Refresh();
        }
        /// <summary>
        /// Evento de control para el cierre del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEmpresa_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Salva los cambios antes de salir del formulario
            if (isChanged && MessageBox.Show("¿Desea Guardar los cambios?", "Gestión de Empresas", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
            {
                // EndEdit commits the cell still being typed, so its value reaches the list before
                // it is saved.
                dataGridView1.EndEdit();
                buttonGuardar_Click(sender, e);
            }
            //Control del cierre del formulario desde 'X'
            // Mono reports a dialog closed by an accepted DialogResult as UserClosing too.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion
    }
}
