using System.Windows.Forms;

namespace GesFicCom
{
    /// <summary>
    /// The new row of a grid bound to a BindingSource.
    /// </summary>
    internal static class FilaNueva
    {
        /// <summary>
        /// CellEnter handler. .NET asks the binding source for the new row's item as the row is
        /// entered, before CellEnter, so there the grid never has more rows than items here.
        /// Mono asks only afterwards, by dropping the new row from under its current cell: the
        /// moves that follow leave cells of dropped rows current, which later clicks and keys
        /// throw on, and ask for more items, left blank. So when the new row is entered without
        /// an item, the item is added here, with the new row taken away meanwhile, and the
        /// current cell goes to its row: the row Mono entered is no longer its new row.
        /// </summary>
        internal static void Entrar(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            BindingSource fuente = (BindingSource)grid.DataSource;
            if (grid.Rows[e.RowIndex].IsNewRow && grid.Rows.Count > fuente.Count)
            {
                grid.AllowUserToAddRows = false;
                fuente.AddNew();
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                grid.AllowUserToAddRows = true;
            }
        }
    }
}
