/*
 * Draws grid cells whose value is a DataGridView_CustomContent, in one of two ways chosen by its
 * Mode. In Text mode the text-box cell paints content.Text, on content.BackColor when that is set.
 * In Percent mode the base paints an empty cell and DataGridViewProgressCell.PaintBar then draws
 * the bar over it. Any other value, including null, paints as an empty cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FebGui.WinForms
{
    /// <summary>
    /// The value of a DataGridViewCustomColumn cell: a progress bar while Mode is Percent, else
    /// Text on BackColor.
    /// </summary>
    public class DataGridView_CustomContent
    {
        public DataGridView_CustomContent_Mode Mode { get; set; }
        public int Percent { get; set; }
        public string Text { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
    }

    public class DataGridViewCustomColumn : DataGridViewColumn
    {
        public DataGridViewCustomColumn() : base(new DataGridViewCustomCell())
        {
        }
    }

    public class DataGridViewCustomCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Declares the content object as the cell's value, which Paint reads back through its
        /// value argument.
        /// </summary>
        public override Type ValueType { get { return typeof(DataGridView_CustomContent); } }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            DataGridView_CustomContent content = value as DataGridView_CustomContent;
            if (content != null && content.Mode == DataGridView_CustomContent_Mode.Text && !content.BackColor.IsEmpty)
            {
                // A copy is changed rather than the style passed in, which the grid may share with
                // other cells. SelectionBackColor is set too, so a selected cell keeps the colour.
                cellStyle = new DataGridViewCellStyle(cellStyle) { BackColor = content.BackColor, SelectionBackColor = content.BackColor };
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value,
                content != null && content.Mode == DataGridView_CustomContent_Mode.Text ? content.Text : "",
                errorText, cellStyle, advancedBorderStyle, paintParts);
            if (content != null && content.Mode == DataGridView_CustomContent_Mode.Percent)
            {
                DataGridViewProgressCell.PaintBar(graphics, cellBounds, content.Percent, content.Percent + " %", cellStyle);
            }
        }
    }
}
