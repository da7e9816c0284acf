using System.Windows.Forms;

namespace DPFilterTester.Tools
{
    /// <summary>
    /// DataGridView whose double buffering can be set from the designer.
    /// </summary>
    public class DBDataGridView : DataGridView
    {
        /// <summary>
        /// Control keeps DoubleBuffered protected; this makes it public so it can be set from
        /// outside.
        /// </summary>
        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }

        /// <summary>
        /// In full row mode a selected cell selects its row, as the .NET Framework grid does
        /// (Mono's grid selects the cell alone).
        /// </summary>
        protected override void OnCellStateChanged(DataGridViewCellStateChangedEventArgs e)
        {
            base.OnCellStateChanged(e);
            // Header cells have RowIndex -1 and no row to select.
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect && e.Cell.RowIndex >= 0
                && (e.Cell.State & DataGridViewElementStates.Selected) != 0)
            {
                Rows[e.Cell.RowIndex].Selected = true;
            }
        }
    }
}
