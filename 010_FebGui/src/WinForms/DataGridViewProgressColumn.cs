/*
 * Paints an integer cell value as a bar with its percentage written on it. Paint turns the value
 * into an int and lets the text-box cell draw the background and border without text. It then
 * calls PaintBar, which DataGridViewCustomCell also uses for its Percent mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FebGui.WinForms
{
    /// <summary>
    /// A grid column whose cells show their value, a percentage from 0 to 100, as a bar.
    /// </summary>
    public class DataGridViewProgressColumn : DataGridViewColumn
    {
        public DataGridViewProgressColumn() : base(new DataGridViewProgressCell())
        {
        }
    }

    public class DataGridViewProgressCell : DataGridViewTextBoxCell
    {
        public override Type ValueType { get { return typeof(int); } }

        /// <summary>
        /// New rows start at 0, so their bar is empty.
        /// </summary>
        public override object DefaultNewRowValue { get { return 0; } }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Null and DBNull count as 0; any other value goes through Convert.ToInt32.
            int percent = value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
            // ContentForeground is masked out and an empty formatted value is passed, so no text
            // is drawn under the bar.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle,
                advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            PaintBar(graphics, cellBounds, percent, percent + " %", cellStyle);
        }

        /// <summary>
        /// Draws the bar inside the cell with the text centred on it; values outside 0..100 are
        /// drawn as the nearest end.
        /// </summary>
        internal static void PaintBar(Graphics graphics, Rectangle cellBounds, int percent, string text, DataGridViewCellStyle cellStyle)
        {
            // Only the bar is clamped, not the text, which callers build from the unclamped value:
            // 150 draws a full bar labelled "150 %".
            percent = Math.Max(0, Math.Min(100, percent));
            Rectangle bar = new Rectangle(cellBounds.X + 2, cellBounds.Y + 3, cellBounds.Width - 5, cellBounds.Height - 7);
            // Integer division truncates the fill: a bar 95 pixels wide at 42 percent fills 95 *
            // 42 / 100 = 39 pixels.
            using (Brush fill = new SolidBrush(Color.FromArgb(120, 190, 90)))
                graphics.FillRectangle(fill, bar.X, bar.Y, bar.Width * percent / 100, bar.Height);
            graphics.DrawRectangle(Pens.Gray, bar);
            TextRenderer.DrawText(graphics, text, cellStyle.Font, bar, cellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
