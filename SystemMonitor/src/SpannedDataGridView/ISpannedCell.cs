using System.Windows.Forms;

namespace SpannedDataGridView {
    /// <summary>
    /// The spanned cell interface
    /// </summary>
    internal interface ISpannedCell {
        /// <summary>
        /// Gets the column span.
        /// </summary>
        /// <value>
        /// The column span.
        /// </value>
        int ColumnSpan { get; }

        /// <summary>
        /// Gets the row span.
        /// </summary>
        /// <value>
        /// The row span.
        /// </value>
        int RowSpan { get; }

        /// <summary>
        /// Gets the owner cell.
        /// </summary>
        /// <value>
        /// The owner cell.
        /// </value>
        DataGridViewCell OwnerCell { get; }
    }
}
