/*
 * Gives a button column whose cells each carry an Enabled flag. The column installs
 * DataGridViewDisableButtonCell as its template, and the grid copies that template through Clone.
 * Paint hands an enabled cell to the normal button painting and draws a disabled button itself.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace FebGui.WinForms
{
    /// <summary>
    /// A button column whose cells can be disabled one by one: a disabled button is drawn greyed.
    /// The grid still raises CellClick for it, so handlers check Enabled.
    /// </summary>
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            CellTemplate = new DataGridViewDisableButtonCell();
        }
    }

    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        public bool Enabled { get; set; } = true;

        public override object Clone()
        {
            // The cast holds because the base Clone creates an object of the cell's own type.
            // Enabled must be copied by hand, or every clone would start enabled.
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (Enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            // The background is filled with BackColor whether or not the cell is selected, then
            // the border is drawn.
            using (Brush background = new SolidBrush(cellStyle.BackColor))
                graphics.FillRectangle(background, cellBounds);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            // The button is inset by 2 pixels on each side, so a 100 by 24 cell gives a 96 by 20
            // button at X+2, Y+2.
            Rectangle button = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
            ButtonRenderer.DrawButton(graphics, button, PushButtonState.Disabled);
            if (formattedValue is string)
            {
                // The caption uses the grid's font rather than the cell style's and is drawn grey.
                // A value that is not a string draws no caption.
                TextRenderer.DrawText(graphics, (string)formattedValue, DataGridView.Font, button, SystemColors.GrayText);
            }
        }
    }
}
