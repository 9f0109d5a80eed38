/*
 * Sets the column's cell template to DataGridViewProgressCell, so the column's cells are built
 * from it.
 */
using System.Windows.Forms;

namespace SystemMonitor
{
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn()
        {
            CellTemplate = new DataGridViewProgressCell();
        }
    }
}
