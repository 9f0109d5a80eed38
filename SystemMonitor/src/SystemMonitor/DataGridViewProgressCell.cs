/*
 * Draws a grid cell's integer value as a light-green bar with a centred percentage, in place of
 * the image an image cell normally shows. GetFormattedValue returns null so the image base has
 * nothing to draw. Paint clamps the value, lets the base draw background and borders without
 * content, then draws the bar and the text on top.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SystemMonitor
{
    /// <summary>
    /// Shows an integer value (0 to 100) as a progress bar with its percentage.
    /// </summary>
    public class DataGridViewProgressCell : DataGridViewImageCell
    {
        public DataGridViewProgressCell()
        {
            // Tells the grid this cell holds ints, not images.
            ValueType = typeof(int);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return null;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Any non-int value, null included, shows as 0%. Out-of-range values are clamped, so
            // 130 becomes 100 and -5 becomes 0.
            int percent = value is int ? (int)value : 0;
            percent = percent < 0 ? 0 : percent > 100 ? 100 : percent;
            // ContentForeground is masked out so the base draws no image over the bar.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            // The bar is inset 2 pixels and its width uses integer math. A 104-pixel-wide cell at
            // 50% gives (104-4)*50/100 = 50 pixels.
            Rectangle bar = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, (cellBounds.Width - 4) * percent / 100, cellBounds.Height - 5);
            graphics.FillRectangle(Brushes.LightGreen, bar);
            TextRenderer.DrawText(graphics, percent + "%", cellStyle.Font, cellBounds, cellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
