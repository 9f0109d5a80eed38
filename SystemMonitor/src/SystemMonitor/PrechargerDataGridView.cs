using System.Windows.Forms;

namespace SystemMonitor
{
    public class PrechargerDataGridView : DataGridView
    {
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && this.CurrentRow != null)
            {
                // Tab wraps from the last row back to row 0 and always lands on column 1.
                int row = (this.CurrentRow.Index + 1) % this.Rows.Count;
                int column = 1;
                this.CurrentCell = this[column, row];
                e.Handled = true;
            }
            base.OnKeyUp(e);
        }
    }
}
