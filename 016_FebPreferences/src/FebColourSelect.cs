/*
 * Borderless colour picker that lists every KnownColor in two read-only grids, web colours on the
 * first tab and system colours on the second, and returns the clicked colour through
 * SelectedColour with DialogResult.OK. The constructor fills both lists once, and Load binds them
 * and, if the caller set SelectedColour beforehand, opens the matching tab and moves to its row.
 * CellFormatting paints the first column of each row in that row's colour. Clicking a row accepts,
 * while clicking the form background or moving the pointer off the form cancels and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebGui.WinForms;
using FebGui;
using System.Drawing;
using MelmeVik;
using FebUtil;

namespace FebPreferences
{
    public partial class FebColourSelect : FebDokBaseForm
    {
        #region Fields

        /// <summary>
        /// Filled by the constructor and bound in Load; the grid handlers index it by row number,
        /// which holds because the columns are not sortable, so rows keep list order.
        /// </summary>
        public List<Colour_VM> WebColourList = new List<Colour_VM>();
        public List<Colour_VM> SystemColourList = new List<Colour_VM>();
        /// <summary>
        /// Defaults to Black, a known non-system colour, so without a caller value Load opens the
        /// Web tab on Black's row.
        /// </summary>
        private Color _SelectedColour = Color.Black;

        #endregion

        #region Constructors

        public FebColourSelect()
        {
            InitializeComponent();

            //--load all colours to list, devided with system colour and web colours
            foreach (KnownColor c in Enum.GetValues(typeof(KnownColor)))
            {
                // IsSystemColor decides the tab: for example KnownColor.Control goes to
                // SystemColourList and KnownColor.Red to WebColourList.
                if (Color.FromKnownColor(c).IsSystemColor)
                {
                    SystemColourList.Add(new Colour_VM(c));
                }
                else
                {
                    WebColourList.Add(new Colour_VM(c));
                }
            }
        }

        #endregion

        #region Protected Methods
        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Marking the request handled keeps the help event from going further, so F1 does
            // nothing on this popup.
            hlpevent.Handled = true;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Set before showing to preselect a row; read after an OK result to get the user's choice.
        /// </summary>
        public Color SelectedColour
        {
            get { return _SelectedColour; }
            set { _SelectedColour = value; }
        }
        #endregion



        #region Public Events
        #endregion

        #region Event Handlers

        private void FebColourSelect_Load(object sender, EventArgs e)
        {
            //--fill colours
            bindingSourceWeb.DataSource = WebColourList;
            dataGridWeb.DataSource = bindingSourceWeb;

            bindingSourceSystem.DataSource = SystemColourList;
            dataGridSystem.DataSource = bindingSourceSystem;

            // Color.Empty skips preselection; a colour that is neither system nor known, such as
            // one built from ARGB values, matches neither branch and leaves the default tab and
            // row.
            if(!SelectedColour.IsEmpty)
            {
                if(SelectedColour.IsSystemColor)
                {
                    // Index 1 is tabPageSystem, the second page added to tabColour.
                    tabColour.SelectTab(1);
                    bindingSourceSystem.Position = SystemColourList.FindIndex(element => element.ColourName == SelectedColour.Name);
                }
                else if(SelectedColour.IsKnownColor)
                {
                    tabColour.SelectTab(0);
                    bindingSourceWeb.Position = WebColourList.FindIndex(element => element.ColourName == SelectedColour.Name);
                }                
            }
        }
        //------------------------------------------------------------------
        private void dataGridWeb_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Nothing to colour while the bound list is empty.
            if (bindingSourceWeb.List.Count == 0)
                return;

            // Only the back colour changes here; the cell value stays as bound.
            if (e.ColumnIndex == 0)
            {
                //--first column is supposed to contain colour square
                e.CellStyle.BackColor = Color.FromKnownColor(WebColourList[e.RowIndex].Colour);
            }
            else
            {
                if(dataGridWeb.Columns[e.ColumnIndex].Name == "ColourName")
                {
                    e.Value = WebColourList[e.RowIndex].ColourName;
                }
            }
        }
        //-------------------------------------------------------------------
        private void dataGridWeb_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reads the row from WebColourList, not the binding source, relying on rows matching
            // list order.
            SelectedColour = Color.FromKnownColor(WebColourList[e.RowIndex].Colour);

            // Setting DialogResult before Close lets a ShowDialog caller see OK.
            DialogResult = DialogResult.OK;
            Close();
        }
        //-------------------------------------------------------------------
        private void dataGridSystem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (bindingSourceSystem.List.Count == 0)
                return;

            if (e.ColumnIndex == 0)
            {
                //--first column is supposed to contain colour square
                e.CellStyle.BackColor = Color.FromKnownColor(SystemColourList[e.RowIndex].Colour);
            }
            else
            {
                if (dataGridSystem.Columns[e.ColumnIndex].Name == "ColourName")
                {
                    e.Value = SystemColourList[e.RowIndex].ColourName;
                }
            }
        }
        //-------------------------------------------------------------------
        private void dataGridSystem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same as the web grid, but the row is read from SystemColourList.
            SelectedColour = Color.FromKnownColor(SystemColourList[e.RowIndex].Colour);

            DialogResult = DialogResult.OK;
            Close();
    }
        //-------------------------------------------------------------------

        #endregion

        private void FebColourSelect_MouseClick(object sender, MouseEventArgs e)
        {
            // Reached only for clicks on the form surface outside the tab control, which count as
            // dismissing the picker.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// MouseLeave also fires when the pointer moves onto a child control, so the cursor
        /// position is checked against the client area before cancelling.
        /// </summary>
        private void FebColourSelect_MouseLeave(object sender, EventArgs e)
        {
            //--MouseCapture does not work at MouseLeave event in combination with tabControl
            if (!this.ClientRectangle.Contains(PointToClient(Cursor.Position)))
            {                
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
    }
}
