/*
 * Handles the cable register dialog's control events. When the background load finishes, it shows
 * the grid and arranges panels and buttons according to the mode flags bSelect, bFebdok, bFebBib,
 * bUserDefined and bNew, which it shares with the rest of the partial class. After that, grid
 * clicks move cableBindingSource and either call DoSelectionChanged or pick or open the cable.
 * Kind and conductor-shape changes only mark the record as changed, guarded by bInit. Each
 * impedance field writes straight into SelCable when it validates: R values as entered, X values
 * divided by rOmega.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using FebDokCable.Properties;
using FebUtil.Entities;
using SolreRen;
using SelteVel;

namespace FebDokCable
{
    public partial class FrmKabelRegDlg : FebGui.WinForms.FebDokBaseForm
    {
         /// <summary>
         /// Runs once loading ends. When bNew is set it returns at once and leaves the progress
         /// bar, grid and buttons as they were.
         /// </summary>
         private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
         {
             if(bNew) return;
             progressBar1.Value = 1;
             progressBar1.Visible = false;
             dataGridViewCables.Invalidate();
             dataGridViewCables.Visible = true;
             btnClose.Text = FebText.GetRCString("txt_Close");
             btnClose.Image = Resources.exit;
             btnKabelNew.Enabled = true;
             btnReset.Enabled = true;
             // The select-mode panel is moved onto the register-mode panel's position, so
             // whichever panel is shown appears in the same place.
             panelSelectmode.Location = panelRegMode.Location;
             // Only select or Febdok mode without a user-defined list gets the read-only layout,
             // where txtKabelIsomat replaces cboKabelIsomat at the same location. Every other
             // combination of flags gets the editable register layout.
             if (bSelect || bFebdok)
             {
                 if (!bUserDefined)
                 {
                     panelSelectmode.Visible = true;
                     panelRegMode.Visible = false;
                     cboKabelIsomat.Visible = false;
                     txtKabelIsomat.Location = cboKabelIsomat.Location;
                     txtKabelIsomat.Visible = true;
                 }
                 else
                 {
                     panelSelectmode.Visible = false;
                     panelRegMode.Visible = true;
                     cboKabelIsomat.Visible = true;
                     txtKabelIsomat.Visible = false;
                 }
             }
             else
             {
                 panelSelectmode.Visible = false;
                 panelRegMode.Visible = true;
                 cboKabelIsomat.Visible = true;
                 txtKabelIsomat.Visible = false;
             }

             // A null binding source means the load produced nothing to show, so the else branch
             // disables copy and print.
             if (cableBindingSource != null)
             {
                 // Shows how many cables were loaded.
                 txtFebNum.IntegerValue = cableBindingSource.Count;
                 if (bSelect && cableBindingSource.Count > 0)
                 {// Iz velges

                     // The CellFormatting handler is called directly for the Iz cell of row iRow
                     // before IzValid is read. Select is then enabled from that row's formatted
                     // IzValid value, and the cast throws if that value is not a bool.
                     DataGridViewCell cell = dataGridViewCables.Rows[iRow].Cells[ColIz.Name];
                     dataGridViewCables_CellFormatting(dataGridViewCables, new DataGridViewCellFormattingEventArgs(cell.ColumnIndex, cell.RowIndex, cell.Value, cell.ValueType, cell.Style));
                     btnSelectCable.Enabled = (bool)dataGridViewCables.Rows[iRow].Cells["IzValid"].FormattedValue;

                     // skjul lagre ny registrering
                     btnKabelNew.Enabled = false;
                     // In select mode the dialog is used to pick a cable, so new and copy are
                     // hidden, Select is shown, and Close becomes Cancel.
                     btnKabelNew.Visible = false;
                     btnKabelCopy.Visible = false;

                     btnSelectCable.Visible = true;
                     btnClose.Text = FebText.GetRCString("txt_Cancel");
                     btnClose.Image = Resources.slett1;

                     contextMenuStrip1.Items["toolStripMenuItemSelect"].Visible = true;
                 }
                 else
                 {
                     contextMenuStrip1.Items["toolStripMenuItemSelect"].Visible = false;
                     btnSelectCable.Visible = false;
                 }

                 // These checks run after the select-mode branch, so FebBib and Febdok modes hide
                 // Select even when select mode just made it visible.
                 if (bFebBib)
                 {
                     btnSelectCable.Visible = false;
                 }

                 if (bFebdok)
                 {
                     btnSelectCable.Visible = false;
                 }

                 btnKabelPrint.Enabled = true;
                 // User-defined lists and FebBib get delete, calculation, impedance calculation,
                 // copy and new. Other lists keep copy enabled but hide delete and both
                 // calculation buttons.
                 if (bUserDefined || bFebBib)
                 {

                     btnKabelDelete.Enabled = true;
                     btnKabelDelete.Visible = true;

                     btnKabelCalculate.Visible = true;
                     btnCalcImp.Visible = true;

                     btnKabelCopy.Enabled = true;
                     btnKabelCopy.Visible = true;
                     btnKabelNew.Visible = true;
                     btnKabelNew.Enabled = true;

                     btnKabelCalculate.Visible = true;
                     btnCalcImp.Visible = true;
                 }
                 else
                 {
                     btnKabelDelete.Enabled = false;
                     btnKabelDelete.Visible = false;
                     btnKabelCalculate.Visible = false;
                     btnCalcImp.Visible = false;
                     btnKabelCopy.Enabled = true;
                 }
                 // Sets the binding source to the index of its current cable, so
                 // DoSelectionChanged updates the dependent controls for that cable.
                 Cable_VM cr = (Cable_VM)cableBindingSource.Current;
                 int idx = cableBindingSource.IndexOf(cr);
                 cableBindingSource.Position = idx;

                 DoSelectionChanged();
             }
             else
             {
                 btnKabelCopy.Enabled = false;
                 btnKabelPrint.Enabled = false;
             }
         }


         /// <summary>
         /// A right click on a row selects it, makes it current in the binding source and in
         /// SelCable, refreshes the dependent controls, then opens the context menu at the cursor.
         /// Clicks on headers or empty space give a row index below zero and do nothing.
         /// </summary>
         private void dataGridViewCables_MouseClick(object sender, MouseEventArgs e)
         {
             if (e.Button == MouseButtons.Right)
             {
                 int rowNumber = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;
                 if (rowNumber >= 0)
                 {
                     ((DataGridView)sender).Rows[rowNumber].Selected = true;
                     cableBindingSource.Position = rowNumber;

                     SelCable = ((Cable_VM)cableBindingSource.Current).InternalCable;

                     DoSelectionChanged();

                     contextMenuStrip1.Show((DataGridView)sender, e.Location);
                 }
             }
         }

         /// <summary>
         /// Ignored while bInit is set, so filling the controls does not count as an edit.
         /// Otherwise it marks the record changed, relabels the new button as store with a yellow
         /// background, and shows the armour cross-section and diameter fields only for kinds that
         /// IsArmouredCable accepts.
         /// </summary>
         private void cboCableKind_SelectedIndexChanged(object sender, EventArgs e)
         {
             if (!bInit)
             {
                 CableKindEnum eCableKind = (CableKindEnum)cboCableKind.SelectedValue;
                 bChanged = true;
                 btnKabelNew.Text = FebText.GetRCString("IDS_FEB_STORE");
                 btnKabelNew.BackColor = Color.Yellow;
                 if (CableKind.IsArmouredCable(eCableKind))
                 {
                     labelArmourCsa_Sel.Visible = true;
                     labelArmour_mm2_Sel.Visible = true;
                     txtCableArmourCsa.Visible = true;
                     txtCableArmourCsa_Selectmode.Visible = true;

                     lblArmour.Visible = true;
                     lblArmour_mm2.Visible = true;
                     labelDiamArmour.Visible = true;
                     labelArmour_mm2.Visible = true;
                     txtCableArmourDiameter.Visible = true;

                 }
                 else
                 {
                     labelArmourCsa_Sel.Visible = false;
                     labelArmour_mm2_Sel.Visible = false;
                     txtCableArmourCsa.Visible = false;
                     txtCableArmourCsa_Selectmode.Visible = false;

                     lblArmour.Visible = false;
                     lblArmour_mm2.Visible = false;
                     labelDiamArmour.Visible = false;
                     labelArmour_mm2.Visible = false;
                     txtCableArmourDiameter.Visible = false;
                 }
             }
         }

         /// <summary>
         /// Like the kind change, toggling the conductor shape only flags the record as changed
         /// outside bInit. No cable property is written here.
         /// </summary>
         private void rbCircularConductors_CheckedChanged(object sender, EventArgs e)
         {
             if (!bInit)
             {
                 bChanged = true;
                 btnKabelNew.Text = FebText.GetRCString("IDS_FEB_STORE");
                 btnKabelNew.BackColor = Color.Yellow;
             }

         }

         private void rbShapedConductors_CheckedChanged(object sender, EventArgs e)
         {
             if (!bInit)
             {
                 bChanged = true;
                 btnKabelNew.Text = FebText.GetRCString("IDS_FEB_STORE");
                 btnKabelNew.BackColor = Color.Yellow;
             }
         }

         /// <summary>
         /// Storing is allowed only when both the id and the type hold non-blank text. The same
         /// rule runs when either field validates, so the order of edits does not matter.
         /// </summary>
         private void txtKabelId_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             btnKabelNew.Enabled = !string.IsNullOrWhiteSpace(txtKabelId.StringValue) && !string.IsNullOrWhiteSpace(txtKabelType.StringValue);
         }

         private void txtKabelType_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             btnKabelNew.Enabled = !string.IsNullOrWhiteSpace(txtKabelId.StringValue) && !string.IsNullOrWhiteSpace(txtKabelType.StringValue);
         }

         /// <summary>
         /// R fields are copied to SelCable unchanged.
         /// </summary>
         private void txtKabelRpos_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.Rpos = txtKabelRpos.FloatValue;
         }

         /// <summary>
         /// X fields are divided by rOmega before storage. For example, if rOmega were 100, an
         /// entry of 0.08 would store 0.0008 in Lpos. Every X handler below follows the same
         /// pattern.
         /// </summary>
         private void txtKabelXpos_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.Lpos = txtKabelXpos.FloatValue / rOmega;
         }

         private void txtKabelRff_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.RLineLineConductors = txtKabelRff.FloatValue;
         }

         private void txtKabelXff_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.LLineLineConductors = txtKabelXff.FloatValue / rOmega;
         }

         private void txtKabelR0n_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.R0N = txtKabelR0n.FloatValue;
         }

         private void txtKabelX0n_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.L0N = txtKabelX0n.FloatValue / rOmega;
         }

         private void txtKabelRfn_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.RLineNConductors = txtKabelRfn.FloatValue;
         }

         private void txtKabelXfn_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.LLineNConductors = txtKabelXfn.FloatValue / rOmega;
         }

         private void txtKabelR0pe_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.R0PEN = txtKabelR0pe.FloatValue;
         }

         private void txtKabelX0pe_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.L0PEN = txtKabelX0pe.FloatValue / rOmega;
         }

         private void txtKabelRfpe_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.RLinePEConductors = txtKabelRfpe.FloatValue;
         }

         private void txtKabelXfpe_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.LLinePEConductors = txtKabelXfpe.FloatValue / rOmega;
         }

         private void txtKabelRpe_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.RPE = txtKabelRpe.FloatValue;
         }

         private void txtKabelXpe_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
         {
             SelCable.LPE = txtKabelXpe.FloatValue / rOmega;
         }

         /// <summary>
         /// Empties the binding source when the form closes, which also empties the list the grid
         /// is bound to.
         /// </summary>
         private void FrmKabelRegDlg_FormClosing(object sender, FormClosingEventArgs e)
         {
             if (cableBindingSource != null)
             {
                 cableBindingSource.Clear();
             }
         }

         /// <summary>
         /// Double clicks on the header (row index -1) are ignored. In select mode with bValid set,
         /// the current cable becomes SelCable and the dialog closes with OK. In all other cases
         /// the data button handler runs with the same sender.
         /// </summary>
         private void dataGridViewCables_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
         {
             if (e.RowIndex < 0)
             {
                 return;
             }

             if (cableBindingSource.Current != null)
             {
                 if (bSelect)
                 {
                     if (bValid)
                     {
                         SelCable = ((Cable_VM)cableBindingSource.Current).InternalCable;
                         DialogResult = DialogResult.OK;
                         return;
                     }
                 }
                 btnKabelData_Click(sender, e);
             }
         }

         /// <summary>
         /// Disposes the designer component container only when disposing explicitly, then lets the
         /// base form release its own resources.
         /// </summary>
         protected override void Dispose(bool disposing)
         {
             if (disposing && components != null)
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }

    }
}
