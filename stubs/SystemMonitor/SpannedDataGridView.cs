// Stand-in for the public "DataGridView with cell spanning" sample (namespace
// SpannedDataGridView), of which only ISpannedCell is in the tree: a text box column whose cells
// can span several columns and rows. The owner cell's text is painted over the whole span; the
// cells it covers paint their part of it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpannedDataGridView
{
    public class DataGridViewTextBoxColumnEx : DataGridViewTextBoxColumn
    {
        public DataGridViewTextBoxColumnEx()
        {
            CellTemplate = new DataGridViewTextBoxCellEx();
        }
    }

    public class DataGridViewTextBoxCellEx : DataGridViewTextBoxCell, ISpannedCell
    {
        private int _ColumnSpan = 1;
        private int _RowSpan = 1;

        public int ColumnSpan
        {
            get { return _ColumnSpan; }
            set { SetSpan(value, _RowSpan); }
        }

        public int RowSpan
        {
            get { return _RowSpan; }
            set { SetSpan(_ColumnSpan, value); }
        }

        public DataGridViewCell OwnerCell { get; private set; }

        private void SetSpan(int columnSpan, int rowSpan)
        {
            ForEachCovered(cell => cell.OwnerCell = null);
            _ColumnSpan = columnSpan;
            _RowSpan = rowSpan;
            ForEachCovered(cell => cell.OwnerCell = this);
            DataGridView?.Invalidate();
        }

        private void ForEachCovered(System.Action<DataGridViewTextBoxCellEx> action)
        {
            if (DataGridView == null)
            {
                return;
            }
            for (int row = RowIndex; row < RowIndex + _RowSpan && row < DataGridView.RowCount; row++)
            {
                for (int column = ColumnIndex; column < ColumnIndex + _ColumnSpan && column < DataGridView.ColumnCount; column++)
                {
                    if ((row != RowIndex || column != ColumnIndex) && DataGridView.Rows[row].Cells[column] is DataGridViewTextBoxCellEx cell)
                    {
                        action(cell);
                    }
                }
            }
        }

        private bool SpanSelected()
        {
            bool selected = Selected;
            ForEachCovered(cell => selected |= cell.Selected);
            return selected;
        }

        private void InvalidateSpan()
        {
            DataGridView?.InvalidateCell(this);
            ForEachCovered(cell => DataGridView.InvalidateCell(cell));
        }

        // The grid repaints only the cells whose selection changes; the span is selected as a whole.
        protected override void OnEnter(int rowIndex, bool throughMouseClick)
        {
            base.OnEnter(rowIndex, throughMouseClick);
            (OwnerCell as DataGridViewTextBoxCellEx ?? this).InvalidateSpan();
        }

        protected override void OnLeave(int rowIndex, bool throughMouseClick)
        {
            base.OnLeave(rowIndex, throughMouseClick);
            (OwnerCell as DataGridViewTextBoxCellEx ?? this).InvalidateSpan();
        }

        private Rectangle SpanBounds(Rectangle cellBounds, DataGridViewTextBoxCellEx paintingCell)
        {
            int x = cellBounds.X, y = cellBounds.Y;
            for (int column = ColumnIndex; column < paintingCell.ColumnIndex; column++)
            {
                x -= DataGridView.Columns[column].Width;
            }
            for (int row = RowIndex; row < paintingCell.RowIndex; row++)
            {
                y -= DataGridView.Rows[row].Height;
            }
            int width = 0, height = 0;
            for (int column = ColumnIndex; column < ColumnIndex + _ColumnSpan && column < DataGridView.ColumnCount; column++)
            {
                width += DataGridView.Columns[column].Width;
            }
            for (int row = RowIndex; row < RowIndex + _RowSpan && row < DataGridView.RowCount; row++)
            {
                height += DataGridView.Rows[row].Height;
            }
            return new Rectangle(x, y, width, height);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            DataGridViewTextBoxCellEx owner = OwnerCell as DataGridViewTextBoxCellEx ?? this;
            if (owner == this && _ColumnSpan == 1 && _RowSpan == 1)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            cellState = owner.SpanSelected() ? cellState | DataGridViewElementStates.Selected : cellState & ~DataGridViewElementStates.Selected;
            var saved = graphics.Save();
            graphics.SetClip(cellBounds);
            owner.PaintSpan(graphics, clipBounds, owner.SpanBounds(cellBounds, this), cellState, advancedBorderStyle, paintParts);
            graphics.Restore(saved);
        }

        private void PaintSpan(Graphics graphics, Rectangle clipBounds, Rectangle spanBounds, DataGridViewElementStates cellState,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            DataGridViewCellStyle style = InheritedStyle;
            object formatted = GetFormattedValue(Value, RowIndex, ref style, null, null, DataGridViewDataErrorContexts.Display);
            base.Paint(graphics, clipBounds, spanBounds, RowIndex, cellState, Value, formatted, ErrorText, style, advancedBorderStyle, paintParts);
        }
    }
}
