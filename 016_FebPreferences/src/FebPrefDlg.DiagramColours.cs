/*
 * Lets the user pick colours for the overview and distribution-board preview diagrams, and shows
 * the description of the cable type chosen in a grid. Each colour handler opens a new ColorDialog
 * that starts at the clicked swatch panel's current colour. Only when the dialog returns OK is the
 * chosen colour written to three places: the FebColors setting, the swatch panel's BackColor and
 * the matching property of the preview diagram, which is then repainted. Because the dialog starts
 * from the swatch, the swatch must hold the colour currently in use.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebGui;
using VelnoTia;

namespace FebPreferences
{
    public partial class FebPrefDlg : FebDokBaseForm
    {
        private void pnlOverviewDiagramMarking_Click(object sender, EventArgs e)
        {
            #region ColorDialog in panel

            // A new dialog is built on each click; AnyColor and FullOpen open it with the
            // custom-colour section shown, so any colour can be chosen.
            ColorDialog cd = new ColorDialog();
            cd.Color = pnlOverviewDiagramMarking.BackColor;
            cd.AnyColor = true;
            cd.FullOpen = true;
            cd.AllowFullOpen = true;

            // Cancel or closing the dialog leaves the setting, the swatch and the preview as they
            // were.
            if (cd.ShowDialog() == DialogResult.OK)
            {
                FebColors.OverviewDiagramMarkingSymbolColour = cd.Color;
                pnlOverviewDiagramMarking.BackColor = cd.Color;
                pnlOverviewDiagram.MarkingSymbolColour = cd.Color;
                // Refresh repaints the preview at once, so the new marking colour shows without
                // waiting for another redraw.
                pnlOverviewDiagram.Refresh();
            }
            #endregion
        }

        private void pnlDistributionBoardDiagramBack_Click(object sender, EventArgs e)
        {
            #region ColorDialog in panel

            ColorDialog cd = new ColorDialog();
            cd.Color = pnlDistributionBoardDiagramBack.BackColor;
            cd.AnyColor = true;
            cd.FullOpen = true;
            cd.AllowFullOpen = true;

            if (cd.ShowDialog() == DialogResult.OK)
            {
                FebColors.DistributionBoardDiagramBackgroundColour = cd.Color;
                pnlDistributionBoardDiagramBack.BackColor = cd.Color;
                // This handler alone sets the board diagram's background; the other board handlers
                // set one symbol colour each, so the swatches map one to one onto diagram
                // properties.
                pnlDistributionBoardDiagram.BackgroundColour = cd.Color;
                pnlDistributionBoardDiagram.Refresh();
            }

            #endregion
        }

        private void pnlDistributionBoardDiagramNormal_Click(object sender, EventArgs e)
        {
            #region ColorDialog in panel

            ColorDialog cd = new ColorDialog();
            cd.Color = pnlDistributionBoardDiagramNormal.BackColor;
            cd.AnyColor = true;
            cd.FullOpen = true;
            cd.AllowFullOpen = true;

            if (cd.ShowDialog() == DialogResult.OK)
            {
                FebColors.DistributionBoardDiagramNormalSymbolColour = cd.Color;
                pnlDistributionBoardDiagramNormal.BackColor = cd.Color;
                pnlDistributionBoardDiagram.NormalSymbolColour = cd.Color;
                pnlDistributionBoardDiagram.Refresh();
            }
            #endregion
        }

        private void pnlDistributionBoardDiagramError_Click(object sender, EventArgs e)
        {
            #region ColorDialog in panel

            ColorDialog cd = new ColorDialog();
            cd.Color = pnlDistributionBoardDiagramError.BackColor;
            cd.AnyColor = true;
            cd.FullOpen = true;
            cd.AllowFullOpen = true;

            if (cd.ShowDialog() == DialogResult.OK)
            {
                FebColors.DistributionBoardDiagramErrorSymbolColour = cd.Color;
                pnlDistributionBoardDiagramError.BackColor = cd.Color;
                pnlDistributionBoardDiagram.ErrorSymbolColour = cd.Color;
                // The error, warning, normal and marking handlers differ only in which FebColors
                // member, swatch and diagram property they write.
                pnlDistributionBoardDiagram.Refresh();
            }

            #endregion
        }

        private void pnlDistributionBoardDiagramWarning_Click(object sender, EventArgs e)
        {
            #region ColorDialog in panel

            ColorDialog cd = new ColorDialog();
            cd.Color = pnlDistributionBoardDiagramWarning.BackColor;
            cd.AnyColor = true;
            cd.FullOpen = true;
            cd.AllowFullOpen = true;

            if (cd.ShowDialog() == DialogResult.OK)
            {
                FebColors.DistributionBoardDiagramWarningSymbolColour = cd.Color;
                pnlDistributionBoardDiagramWarning.BackColor = cd.Color;
                pnlDistributionBoardDiagram.WarningSymbolColour = cd.Color;
                pnlDistributionBoardDiagram.Refresh();
            }

            #endregion
        }

        private void pnlDistributionBoardDiagramMarking_Click(object sender, EventArgs e)
        {
            #region ColorDialog in panel

            ColorDialog cd = new ColorDialog();
            cd.Color = pnlDistributionBoardDiagramMarking.BackColor;
            cd.AnyColor = true;
            cd.FullOpen = true;
            cd.AllowFullOpen = true;

            if (cd.ShowDialog() == DialogResult.OK)
            {
                FebColors.DistributionBoardDiagramMarkingSymbolColour = cd.Color;
                pnlDistributionBoardDiagramMarking.BackColor = cd.Color;
                pnlDistributionBoardDiagram.MarkingSymbolColour = cd.Color;
                pnlDistributionBoardDiagram.Refresh();
            }
            #endregion
        }

        /// <summary>
        /// Keeps the description box in step with the cable-type grid, and enables the add button
        /// only while the cells selected here plus the rows already in the selected list total at
        /// most 25. For example, 20 rows in the list with 5 cells selected gives 25 and the button
        /// stays enabled, while 6 selected cells gives 26 and disables it.
        /// </summary>
        private void list_CableTypesPg3_SelectionChanged(object sender, EventArgs e)
        {
            string SelCableName = "";
            // A description is only looked up when exactly one cell is selected; zero or several
            // selected cells clear the box.
            if (list_CableTypesPg3.SelectedCells.Count==1)
            {
                SelCableName = (string)list_CableTypesPg3.SelectedCells[0].FormattedValue;
                // The cell's formatted text is passed as the fourth search argument; all other
                // criteria are null or false, and the first match is used.
                ICableDescription cabletype = nrm.CableDescriptions.FullFindFirst(null, null, null, SelCableName, null, false, false, false, false, null);
                string cablename = "";
                if (cabletype!=null)
                {
                    // Descriptions is keyed by language, so a cable type with no text for
                    // CableLanguage gives an empty box.
                    if (cabletype.Descriptions.TryGetValue(this.CableLanguage, out cablename))
                        txtCableDescription1.StringValue = cablename;
                    else
                        txtCableDescription1.StringValue = "";
                }
            }
            else
            {
                txtCableDescription1.StringValue = "";
            }
            //maks 25 kabeltyper kan velges
            this.btn_AddPg3.Enabled = ((list_CableTypesPg3.SelectedCells.Count + list_SelCableTypesPg3.Rows.Count) <= 25);
        }

        /// <summary>
        /// components holds the designer-created components; they are released only on an explicit
        /// Dispose, never on the finalizer path, before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
