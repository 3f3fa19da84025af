/*
 * Handles the transformer tab of a register form that also lists UPS units and generators, and the
 * buttons and tab events that all three tabs share. Selecting a transformer row copies its stored
 * values into the edit fields and resets the counters that keep Ez, Er and Ex consistent. Edits to
 * the impedance, rating and voltage fields then recompute the zero-sequence values in ohms, or the
 * reverse. New, Edit, Save and Cancel move the form through an edit state held in bNew and
 * bChanged, acting on the tab named by ActiveTab. After each delete, save or tab switch,
 * backgroundWorker1 is started again if it is not already running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using FebGui.WinForms;

using FebUtil;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using System.Drawing;

namespace TalmeRa
{
    public partial class FebPowSupplyRegFrm : FebDokBaseForm
    {
        /// <summary>
        /// Asks once for confirmation, then deletes every selected transformer row by its ID.
        /// </summary>
        private void DeleteTrafo()
        {
            if (MessageBox.Show(FebText.GetRCString("IDS_DELETE_ITEM"), FebText.GetRCString("IDS_FEB_DELETE"), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (DataGridViewRow row in this.dataGridViewTrafo.SelectedRows)
                {
                    var obj = (Trafo_VM)row.DataBoundItem;
                    try
                    {
                        // Each row is deleted on its own, so a failure shows its message and the
                        // loop goes on to the next selected row.
                        TrafoManager.DeleteById(obj.InternalTrafo.ID);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // The worker starts only once, after all deletes; if it is still busy, no second
                // run is queued.
                if (!this.backgroundWorker1.IsBusy) this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void DataGridViewTrafo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The grid can paint once more while the reload puts a shorter list in its place.
            if (e.RowIndex >= trafoVMBindingSource.List.Count) return;
            // Rows marked NotSelectable are drawn in light gray; every other row is drawn
            // explicitly in black, because the cell style object can be reused from one cell to
            // the next.
            if (((Trafo_VM)this.trafoVMBindingSource.List[e.RowIndex]).NotSelectable)
                e.CellStyle.ForeColor = Color.LightGray;
            else
                e.CellStyle.ForeColor = Color.Black;
        }

        private void dataGridViewTrafo_SelectionChanged(object sender, EventArgs e)
        {
            // With an empty list, Current has no row, so the handler stops before casting it.
            if (this.trafoVMBindingSource.Count == 0) return;
            SelTrafo = ((Trafo_VM)this.trafoVMBindingSource.Current).InternalTrafo;
            if (SelTrafo == null) return;
            // In select mode the Select button follows the selectable flag of the current row;
            // outside select mode the button is left as it is.
            if (SelectMode) btnSelect.Enabled = !((Trafo_VM)this.trafoVMBindingSource.Current).NotSelectable;
            txtTrafo_Name.StringValue = SelTrafo.TransformerName;
            txtTrafo_Manufacturer.StringValue = SelTrafo.TransformerManufacturer;
            txtTrafo_Type.StringValue = SelTrafo.TransformerTypeDesignation;
            txtTrafo_Sn.FloatValue = SelTrafo.RatedTotalPower;
            txtTrafo_Unp.FloatValue = SelTrafo.RatedVoltagePrimary;
            txtTrafo_Uns.FloatValue = SelTrafo.RatedVoltageSecondary;
            // Ez is not stored, so it is derived from its two components: Er = 3 and Ex = 4 give
            // Ez = sqrt(9 + 16) = 5.
            txtTrafo_Ez.FloatValue = (float)
                Math.Sqrt((double)(SelTrafo.ShortCircuitVoltageR * SelTrafo.ShortCircuitVoltageR + SelTrafo.ShortCircuitVoltageX * SelTrafo.ShortCircuitVoltageX));
            txtTrafo_Er.FloatValue = SelTrafo.ShortCircuitVoltageR;
            txtTrafo_Ex.FloatValue = SelTrafo.ShortCircuitVoltageX;
            txtTrafo_R0.FloatValue = SelTrafo.R0Rpos;
            txtTrafo_X0.FloatValue = SelTrafo.X0Xpos;
            txtTrafo_Im.FloatValue = SelTrafo.MagnetizingCurrent;
            cboTrafo_Vectorgroup.SelectedValue = SelTrafo.VectorGroup;
            // Called with true so the ohm fields are computed from the ratio fields just loaded.
            ShowTransformerZeroSequenceImpedance(true);
            // After a selection Ex counts as the most recent edit (3), then Er (2), then Ez (1);
            // TrafoImpCounter is set to 3 so the next edit gets 4.
            TrafoImpCounter = 3;
            EzCounter = 1;
            ErCounter = 2;
            ExCounter = 3;
        }

        private void dataGridViewTrafo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click selection works only while the Select button is shown.
            if (!btnSelect.Visible) return;
            var dataGridView = sender as DataGridView;
            // HitTest gives row index -1 for headers and empty space, so those clicks do nothing.
            var hti = dataGridView.HitTest(e.X, e.Y);
            var rowIndex = hti.RowIndex;
            if (rowIndex >= 0)
            {
                dataGridView.Rows[rowIndex].Selected = true;
                trafoVMBindingSource.Position = rowIndex;
                SelTrafo = ((Trafo_VM)this.trafoVMBindingSource.Current).InternalTrafo;
                // SelTrafo is updated even when the form cannot close, so a busy worker or a gray
                // row leaves the row selected but keeps the dialog open.
                if (!this.backgroundWorker1.IsBusy && !((Trafo_VM)this.trafoVMBindingSource.Current).NotSelectable)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void dataGridViewTrafo_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click first selects the row under the mouse, so the context menu always acts
            // on the row that was clicked.
            if (e.Button != MouseButtons.Right) return;
            var dataGridView = sender as DataGridView;
            var hti = dataGridView.HitTest(e.X, e.Y);
            var rowIndex = hti.RowIndex;
            if (rowIndex >= 0)
            {
                dataGridView.Rows[rowIndex].Selected = true;
                trafoVMBindingSource.Position = rowIndex;
                SelTrafo = ((Trafo_VM)this.trafoVMBindingSource.Current).InternalTrafo;
                contextMenuStrip1.Show(dataGridView, e.Location);
            }
        }

        private void dataGridViewTrafo_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the header that is already sorted ascending switches it to descending. Any
            // other click sorts ascending and clears the glyph on the old column, which includes a
            // second click on a column that is already descending.
            DataGridViewColumn newColumn = dataGridViewTrafo.Columns[e.ColumnIndex];
            DataGridViewColumn oldColumn = dataGridViewTrafo.SortedColumn;
            ListSortDirection direction;
            if (oldColumn != null)
            {
                if (oldColumn == newColumn && dataGridViewTrafo.SortOrder == SortOrder.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            if (newColumn == null)
            {
                MessageBox.Show("Select a single column and try again.",
                    "Error: Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Columns that are not data-bound are ignored, because the grid sorts by the bound
                // property.
                if (newColumn.IsDataBound)
                {
                    dataGridViewTrafo.Sort(newColumn, direction);
                    newColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ?
                        SortOrder.Ascending : SortOrder.Descending;
                }
            }
        }

        private void cboTrafo_Vectorgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A Yy0 transformer hides the zero-sequence group; every other vector group shows it.
            grpTrafo_ZeroSequence.Visible = ((VectorGroupEnum)cboTrafo_Vectorgroup.SelectedValue) !=
                VectorGroupEnum.Yy0;
            // Index 0 of the reference combo makes the zero-sequence calculation use the primary
            // voltage, and any other index makes it use the secondary voltage. A delta primary
            // forces index 1 and a delta secondary forces index 0, both locked; if both windings
            // are delta, the primary check wins. Otherwise index 1 is preset and the user may
            // change it.
            if (VectorGroupEnumStatic.IsPrimaryWindingD((VectorGroupEnum)cboTrafo_Vectorgroup.SelectedValue))
            {
                cboTrafo_ZeroSeqImpReference.SelectedIndex = 1;
                cboTrafo_ZeroSeqImpReference.Enabled = false;
            }
            else if (VectorGroupEnumStatic.IsSecondaryWindingD((VectorGroupEnum)cboTrafo_Vectorgroup.SelectedValue))
            {
                cboTrafo_ZeroSeqImpReference.SelectedIndex = 0;
                cboTrafo_ZeroSeqImpReference.Enabled = false;
            }
            else
            {
                cboTrafo_ZeroSeqImpReference.SelectedIndex = 1;
                cboTrafo_ZeroSeqImpReference.Enabled = true;
            }
        }

        private void txtTrafo_Name_FebEditValidating(object sender, CancelEventArgs e)
        {
            // Save becomes enabled as soon as any one of name, manufacturer or type is non-blank;
            // the name field does no duplicate check.
            if (bNew || bChanged)
            {
                this.btnSave.Enabled = !String.IsNullOrWhiteSpace(txtTrafo_Name.StringValue) ||
                    !String.IsNullOrWhiteSpace(txtTrafo_Manufacturer.StringValue) ||
                    !String.IsNullOrWhiteSpace(txtTrafo_Type.StringValue);
            }
        }

        private void txtTrafo_Manufacturer_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (bNew || bChanged)
            {
                // A duplicate manufacturer and type pair cancels validation and returns before the
                // Save button state is touched.
                if (IsTransformerExisting())
                {
                    e.Cancel = true;
                    return;
                }
                this.btnSave.Enabled = !String.IsNullOrWhiteSpace(txtTrafo_Name.StringValue) ||
                    !String.IsNullOrWhiteSpace(txtTrafo_Manufacturer.StringValue) ||
                    !String.IsNullOrWhiteSpace(txtTrafo_Type.StringValue);
            }
        }

        private void txtTrafo_Type_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (bNew || bChanged)
            {
                if (IsTransformerExisting())
                {
                    e.Cancel = true;
                    return;
                }
                this.btnSave.Enabled = !String.IsNullOrWhiteSpace(txtTrafo_Name.StringValue) ||
                    !String.IsNullOrWhiteSpace(txtTrafo_Manufacturer.StringValue) ||
                    !String.IsNullOrWhiteSpace(txtTrafo_Type.StringValue);
            }
        }

        /// <summary>
        /// The counters record which of Ez, Er and Ex was edited most recently, and higher means
        /// more recent. On an edit, the value that was least recently touched among the other two
        /// is recomputed from the rule Ez^2 = Er^2 + Ex^2. If Ez is smaller than the other
        /// component, the Ez handler takes the negative difference as zero before Math.Sqrt.
        /// </summary>
        private void txtTrafo_Ez_FebEditValidating(object sender, CancelEventArgs e)
        {
            TrafoImpCounter++;
            EzCounter = TrafoImpCounter;
            // Trace after a selection with Ex = 4: editing Ez to 10 sets EzCounter to 4, and
            // because ExCounter 3 is not below ErCounter 2, Er becomes sqrt(100 - 16) ≈ 9.17.
            if (ExCounter < ErCounter)
                txtTrafo_Ex.FloatValue = (float)Math.Sqrt(Math.Max(0.0,
                    (double)(txtTrafo_Ez.FloatValue * txtTrafo_Ez.FloatValue - txtTrafo_Er.FloatValue * txtTrafo_Er.FloatValue)));
            else
                txtTrafo_Er.FloatValue = (float)Math.Sqrt(Math.Max(0.0,
                    (double)(txtTrafo_Ez.FloatValue * txtTrafo_Ez.FloatValue - txtTrafo_Ex.FloatValue * txtTrafo_Ex.FloatValue)));
            ShowTransformerZeroSequenceImpedance(true);
        }

        private void txtTrafo_Ex_FebEditValidating(object sender, CancelEventArgs e)
        {
            TrafoImpCounter++;
            ExCounter = TrafoImpCounter;
            // Trace after a selection: editing Ex sets ExCounter to 4, and because ErCounter 2 is
            // below EzCounter 1 is false, Ez is recomputed as sqrt(Ex^2 + Er^2). Once Ez has been
            // edited more recently than Er, the same edit recomputes Er instead.
            if (ErCounter < EzCounter)
                txtTrafo_Er.FloatValue = (float)Math.Sqrt(
                    (double)(txtTrafo_Ez.FloatValue * txtTrafo_Ez.FloatValue - txtTrafo_Ex.FloatValue * txtTrafo_Ex.FloatValue));
            else
                txtTrafo_Ez.FloatValue = (float)Math.Sqrt(
                    (double)(txtTrafo_Ex.FloatValue * txtTrafo_Ex.FloatValue + txtTrafo_Er.FloatValue * txtTrafo_Er.FloatValue));
            ShowTransformerZeroSequenceImpedance(true);
        }

        private void txtTrafo_Er_FebEditValidating(object sender, CancelEventArgs e)
        {
            TrafoImpCounter++;
            ErCounter = TrafoImpCounter;
            // Trace after a selection: editing Er sets ErCounter to 4, and because ExCounter 3 is
            // not below EzCounter 1, Ez becomes sqrt(Er^2 + Ex^2); with Er = 3 and Ex = 4 that
            // gives 5.
            if (ExCounter < EzCounter)
                txtTrafo_Ex.FloatValue = (float)Math.Sqrt(
                    (double)(txtTrafo_Ez.FloatValue * txtTrafo_Ez.FloatValue - txtTrafo_Er.FloatValue * txtTrafo_Er.FloatValue));
            else
                txtTrafo_Ez.FloatValue = (float)Math.Sqrt(
                    (double)(txtTrafo_Er.FloatValue * txtTrafo_Er.FloatValue + txtTrafo_Ex.FloatValue * txtTrafo_Ex.FloatValue));
            ShowTransformerZeroSequenceImpedance(true);
        }

        private void txtTrafo_R0_FebEditValidating(object sender, CancelEventArgs e)
        {
            ShowTransformerZeroSequenceImpedance(true);
        }

        private void txtTrafo_X0_FebEditValidating(object sender, CancelEventArgs e)
        {
            ShowTransformerZeroSequenceImpedance(true);
        }

        private void txtTrafo_R0inOhm_FebEditValidating(object sender, CancelEventArgs e)
        {
            // Editing an ohm value passes false, so the ratio fields R0 and X0 are computed back
            // from it instead of overwriting it.
            ShowTransformerZeroSequenceImpedance(false);
        }

        private void txtTrafo_X0inOhm_FebEditValidating(object sender, CancelEventArgs e)
        {
            ShowTransformerZeroSequenceImpedance(false);
        }

        private void cboTrafo_ZeroSeqImpReference_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A new reference side changes the voltage used, so the ohm values are computed again
            // from the ratios.
            ShowTransformerZeroSequenceImpedance(true);
        }

        /// <summary>
        /// The parameter picks the direction: true computes the R0 and X0 ohm values from the ratio
        /// fields, and false computes the ratio fields from the ohm values.
        /// </summary>
        private void ShowTransformerZeroSequenceImpedance(bool calculateFromRatioValues)
        {
            // Without a usable rated power and both rated voltages, no ohm value can be formed, so
            // the ohm fields are switched to text and show "---". The next call with valid ratings
            // switches them back to float.
            if (txtTrafo_Sn.FloatValue <= 0.0011 || txtTrafo_Unp.FloatValue < 0.0011f || txtTrafo_Uns.FloatValue < 0.0011f)
            {
                this.txtTrafo_R0inOhm.ValueType = FebEditValueType.StringValue;
                this.txtTrafo_X0inOhm.ValueType = FebEditValueType.StringValue;
                this.txtTrafo_R0inOhm.StringValue = "---";
                this.txtTrafo_X0inOhm.StringValue = "---";
            }
            else
            {
                this.txtTrafo_R0inOhm.ValueType = FebEditValueType.FloatValue;
                this.txtTrafo_X0inOhm.ValueType = FebEditValueType.FloatValue;
                if (cboTrafo_ZeroSeqImpReference.SelectedIndex == 0)
                {
                    if (calculateFromRatioValues)
                    {
                        // Ohm value = ratio × Er(%) × U² / (100 × Sn). Example: R0 = 2, Er = 1.5,
                        // Unp = 20 and Sn = 100 give 2 × 1.5 × 400 / 10000 = 0.12.
                        txtTrafo_R0inOhm.FloatValue = txtTrafo_R0.FloatValue * txtTrafo_Er.FloatValue *
                        txtTrafo_Unp.FloatValue * txtTrafo_Unp.FloatValue / (100 * txtTrafo_Sn.FloatValue);
                        txtTrafo_X0inOhm.FloatValue = txtTrafo_X0.FloatValue * txtTrafo_Ex.FloatValue *
                        txtTrafo_Unp.FloatValue * txtTrafo_Unp.FloatValue / (100 * txtTrafo_Sn.FloatValue);
                    }
                    else
                    {
                        // This reverses the formula above: 100 × 0.12 × 100 / (1.5 × 400) = 2
                        // gives back the ratio R0 = 2.
                        txtTrafo_R0.FloatValue = 100 * txtTrafo_R0inOhm.FloatValue * txtTrafo_Sn.FloatValue /
                        (txtTrafo_Er.FloatValue * txtTrafo_Unp.FloatValue * txtTrafo_Unp.FloatValue);
                        txtTrafo_X0.FloatValue = 100 * txtTrafo_X0inOhm.FloatValue * txtTrafo_Sn.FloatValue /
                        (txtTrafo_Ex.FloatValue * txtTrafo_Unp.FloatValue * txtTrafo_Unp.FloatValue);
                    }
                }
                else
                {
                    if (calculateFromRatioValues)
                    {
                        // Same formulas as the primary branch, but with the secondary rated
                        // voltage Uns.
                        txtTrafo_R0inOhm.FloatValue = txtTrafo_R0.FloatValue * txtTrafo_Er.FloatValue *
                        txtTrafo_Uns.FloatValue * txtTrafo_Uns.FloatValue / (100 * txtTrafo_Sn.FloatValue);
                        txtTrafo_X0inOhm.FloatValue = txtTrafo_X0.FloatValue * txtTrafo_Ex.FloatValue *
                        txtTrafo_Uns.FloatValue * txtTrafo_Uns.FloatValue / (100 * txtTrafo_Sn.FloatValue);
                    }
                    else
                    {
                        txtTrafo_R0.FloatValue = 100 * txtTrafo_R0inOhm.FloatValue * txtTrafo_Sn.FloatValue /
                        (txtTrafo_Er.FloatValue * txtTrafo_Uns.FloatValue * txtTrafo_Uns.FloatValue);
                        txtTrafo_X0.FloatValue = 100 * txtTrafo_X0inOhm.FloatValue * txtTrafo_Sn.FloatValue /
                        (txtTrafo_Ex.FloatValue * txtTrafo_Uns.FloatValue * txtTrafo_Uns.FloatValue);
                    }
                }
            }
        }

        private void txtTrafo_Sn_FebEditValidating(object sender, CancelEventArgs e)
        {
            // A changed rating alters every ohm value, so they are recomputed from the ratio
            // fields.
            ShowTransformerZeroSequenceImpedance(true);
        }

        private void txtTrafo_Unp_FebEditValidating(object sender, CancelEventArgs e)
        {
            ShowTransformerZeroSequenceImpedance(true);
        }

        private void txtTrafo_Uns_FebEditValidating(object sender, CancelEventArgs e)
        {
            ShowTransformerZeroSequenceImpedance(true);
        }

        /// <summary>
        /// Returns true, after showing a message, when another stored transformer already has the
        /// same manufacturer and type. The check runs only when both fields are non-blank.
        /// </summary>
        private bool IsTransformerExisting()
        {
            if (!String.IsNullOrWhiteSpace(txtTrafo_Manufacturer.StringValue) &&
                !String.IsNullOrWhiteSpace(txtTrafo_Type.StringValue))
            {
                // While editing an existing record, keeping its own manufacturer and type
                // unchanged is not a duplicate; without this check the record would find itself in
                // the query.
                if (!bNew && txtTrafo_Manufacturer.StringValue == SelTrafo.TransformerManufacturer &&
                    txtTrafo_Type.StringValue == SelTrafo.TransformerTypeDesignation) return false;

                var criterias = new List<CriteriaBase<FE_UserTransformer>>();
                criterias.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.Manufacturer, txtTrafo_Manufacturer.StringValue));
                criterias.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.TypeDesignation, txtTrafo_Type.StringValue));
                // Both equality criteria are joined with And, so only a record matching on
                // manufacturer and type together counts as a duplicate.
                var trafo = ureg.UserTransformers.FindFirst(CriteriaBase<FE_UserTransformer>.And(criterias.ToArray()));
                if (trafo != null)
                {
                    FebMessageBox.ShowTxtId("IDS_EXIST_TRANSFORMER", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return true;
                }
            }
            return false;
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // While the worker is busy the click does nothing, and the form stays open.
            if (!this.backgroundWorker1.IsBusy)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Setting both flags puts the form in edit state; tabControl1_Selecting then blocks
            // tab changes until Save or Cancel clears them.
            bNew = true;
            bChanged = true;
            btnNew.Enabled = false;
            btnSelect.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnClose.Enabled = false;
            btnCancelEdit.Enabled = true;
            // None is handled like the UPS tab here and in the other button handlers.
            if (ActiveTab == FebPowerSupplyRegEnum.Ups || ActiveTab == FebPowerSupplyRegEnum.None)
            {
                // The conductor combos list 2 to 4 conductors (index = count - 2); a new unit starts
                // at the first.
                var obj = new Ups_VM(new UserUps { NoOfLiveConductorsPrimary = 2, NoOfLiveConductorsSecondary = 2 });
                // The new view model is appended to the binding source and made current, so the
                // grid shows it as the selected row before it is saved.
                this.iRow = this.upsVMBindingSource.Add(obj);
                this.upsVMBindingSource.Position = iRow;
                SelUps = obj.InternalUps;
                SelUps.LastModified = DateTime.Now;
                txtUps_ChargingCurrent.FloatValue = 0f;
                // In select mode a new UPS starts with the voltages and conductor counts that the
                // caller requires.
                if (SelectMode)
                {
                    SelUps.RatedVoltagePrimary = RequiredVoltagePrimary;
                    SelUps.RatedVoltageSecondary = RequiredVoltageSecondary;
                    SelUps.NoOfLiveConductorsPrimary = RequiredLiveConductorsPrimary;
                    SelUps.NoOfLiveConductorsSecondary = RequiredLiveConductorsSecondary;
                }
                ShowUpsData();
                txtUps_Manufacturer.Focus();
            }
            else if (ActiveTab == FebPowerSupplyRegEnum.Generator)
            {
                var obj = new Gen_VM(new UserGenerator());
                this.iRow = this.genVMBindingSource.Add(obj);
                this.genVMBindingSource.Position = iRow;
                SelGen = obj.InternalGen;
                SelGen.LastModified = DateTime.Now;
                EnableEditFields();
                GetGenData(true);
                txtGen_Manufacturer.Focus();
            }
            else if (ActiveTab == FebPowerSupplyRegEnum.Trafo)
            {
                // Save is not enabled here; for transformers it is enabled by the name,
                // manufacturer and type validating handlers once one of them is non-blank.
                var obj = new Trafo_VM(new UserTransformer());
                this.iRow = this.trafoVMBindingSource.Add(obj);
                this.trafoVMBindingSource.Position = iRow;
                SelTrafo = obj.InternalTrafo;
                SelTrafo.LastModified = DateTime.Now;
                EnableEditFields();
                GetTrafoData(true);
                txtTrafo_Manufacturer.Focus();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Only bChanged is set, so Save later updates the record instead of inserting it.
            bChanged = true;
            btnSelect.Enabled = false;
            btnNew.Enabled = false;
            btnDelete.Enabled = false;
            btnEdit.Enabled = false;
            btnClose.Enabled = false;

            if (ActiveTab == FebPowerSupplyRegEnum.Ups || ActiveTab == FebPowerSupplyRegEnum.None)
            {
                ShowUpsData();
                txtUps_Manufacturer.Focus();
            }
            else if (ActiveTab == FebPowerSupplyRegEnum.Generator)
            {
                EnableEditFields();
                txtGen_Manufacturer.Focus();
            }
            else if (ActiveTab == FebPowerSupplyRegEnum.Trafo)
            {
                EnableEditFields();
                txtTrafo_Manufacturer.Focus();
            }
            // Unlike New, Edit enables Save at once, because an existing record already has its
            // key fields.
            btnSave.Enabled = true;
            btnCancelEdit.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Each tab deletes with its own routine, and None falls through to the UPS case.
            switch (ActiveTab)
            {
                case FebPowerSupplyRegEnum.Ups:
                case FebPowerSupplyRegEnum.None:
                    DeleteUps();
                    break;
                case FebPowerSupplyRegEnum.Generator:
                    DeleteGen();
                    break;
                case FebPowerSupplyRegEnum.Trafo:
                    DeleteTrafo();
                    break;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The buttons are reset before saving, so they stay in their non-edit state even when
            // the save fails.
            btnSave.Enabled = false;
            btnCancelEdit.Enabled = false;
            btnSelect.Enabled = true;
            btnNew.Enabled = true;
            btnDelete.Enabled = true;
            btnEdit.Enabled = true;
            btnClose.Enabled = true;

            try
            {
                // bNew chooses Insert; otherwise the current record is updated. In both cases the
                // Get…Data(false) call runs first to move the field values into the selected
                // object.
                if (bNew)
                {
                    switch (ActiveTab)
                    {
                        case FebPowerSupplyRegEnum.Ups:
                        case FebPowerSupplyRegEnum.None:
                            GetUpsData(false);
                            UpsManager.Insert(SelUps, true, true);
                            break;
                        case FebPowerSupplyRegEnum.Generator:
                            GetGenData(false);
                            GenManager.Insert(SelGen, true, true);
                            break;
                        case FebPowerSupplyRegEnum.Trafo:
                            GetTrafoData(false);
                            TrafoManager.Insert(SelTrafo, true, true);
                            break;
                    }
                    bNew = false;
                    bChanged = false;
                }
                else
                {
                    switch (ActiveTab)
                    {
                        case FebPowerSupplyRegEnum.Ups:
                        case FebPowerSupplyRegEnum.None:
                            GetUpsData(false);
                            UpsManager.Update(SelUps, false, true);
                            break;
                        case FebPowerSupplyRegEnum.Generator:
                            GetGenData(false);
                            GenManager.Update(SelGen, false, true);
                            break;
                        case FebPowerSupplyRegEnum.Trafo:
                            GetTrafoData(false);
                            TrafoManager.Update(SelTrafo, false, true);
                            break;
                    }
                    bChanged = false;
                }
            }
            catch (Exception ex)
            {
                // On failure the method returns before EnableEditFields and the reload, so bNew
                // and bChanged keep their values.
                MessageBox.Show(ex.Message, "Save");
                return;
            }
            EnableEditFields();
            if (!this.backgroundWorker1.IsBusy) this.backgroundWorker1.RunWorkerAsync();
        }

        private void btnCancelEdit_Click(object sender, EventArgs e)
        {
            btnSelect.Enabled = true;
            btnNew.Enabled = true;
            btnDelete.Enabled = true;
            btnEdit.Enabled = true;
            btnClose.Enabled = true;

            // A canceled new record is still in the binding source and must be removed from it.
            if (bNew)
            {
                dataGridViewUps.Visible = true;
                dataGridViewGen.Visible = true;
                dataGridViewTrafo.Visible = true;
                if (ActiveTab == FebPowerSupplyRegEnum.Ups || ActiveTab == FebPowerSupplyRegEnum.None)
                {
                    // The row is removed only when it is not the only row; the reload that follows
                    // rebuilds the list.
                    if (upsVMBindingSource.Count > 1)
                    {
                        upsVMBindingSource.RemoveCurrent();
                        upsVMBindingSource.MoveFirst();
                    }
                }
                else if (ActiveTab == FebPowerSupplyRegEnum.Generator)
                {
                    if (genVMBindingSource.Count > 1)
                    {
                        genVMBindingSource.RemoveCurrent();
                        genVMBindingSource.MoveFirst();
                    }
                }
                else if (ActiveTab == FebPowerSupplyRegEnum.Trafo)
                {
                    if (trafoVMBindingSource.Count > 1)
                    {
                        trafoVMBindingSource.RemoveCurrent();
                        trafoVMBindingSource.MoveFirst();
                    }
                }
                if (!this.backgroundWorker1.IsBusy) this.backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                // For an edit the reload runs only if bChanged is set, throwing away the edited
                // field values by reading the list again.
                if (bChanged && !this.backgroundWorker1.IsBusy) this.backgroundWorker1.RunWorkerAsync();
            }
            // The flags are cleared before the per-tab refresh, so that refresh sees the form as
            // no longer editing.
            bNew = false;
            bChanged = false;
            switch (ActiveTab)
            {
                case FebPowerSupplyRegEnum.Ups:
                case FebPowerSupplyRegEnum.None:
                    ShowUpsData();
                    break;
                case FebPowerSupplyRegEnum.Generator:
                    EnableEditFields();
                    break;
                case FebPowerSupplyRegEnum.Trafo:
                    EnableEditFields();
                    break;
            }
            btnSave.Enabled = false;
            btnCancelEdit.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // A busy worker is asked to cancel and the form stays open with DialogResult None; the
            // user must click Close again once it has stopped.
            if (this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.CancelAsync();
                this.DialogResult = DialogResult.None;
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // No tab change is allowed while a record is new or being edited.
            if (bChanged || bNew)
            {
                e.Cancel = true;
            }
            // In register mode any tab may be chosen; otherwise the form stays on the tab that
            // matches ActiveTab.
            if (bRegmode) return;

            if (ActiveTab == FebPowerSupplyRegEnum.Ups && e.TabPage.Name != "tabPageUps")
                e.Cancel = true;
            if (ActiveTab == FebPowerSupplyRegEnum.Generator && e.TabPage.Name != "tabPageGen")
                e.Cancel = true;
            if (ActiveTab == FebPowerSupplyRegEnum.Trafo && e.TabPage.Name != "tabPageTrafo")
                e.Cancel = true;
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // A form that opens with ActiveTab None enters register mode, which later lets
            // tabControl1_Selecting allow every tab.
            if (ActiveTab == FebPowerSupplyRegEnum.None) bRegmode = true;
            // While bInit is set, the tab change updates neither ActiveTab nor starts the worker.
            if (bInit) return;
            if (e.TabPage.Name == "tabPageUps")
                ActiveTab = FebPowerSupplyRegEnum.Ups;
            if (e.TabPage.Name == "tabPageGen")
                ActiveTab = FebPowerSupplyRegEnum.Generator;
            if (e.TabPage.Name == "tabPageTrafo")
                ActiveTab = FebPowerSupplyRegEnum.Trafo;
            // The worker is started for the newly chosen tab unless a run is already in progress.
            if (!this.backgroundWorker1.IsBusy) this.backgroundWorker1.RunWorkerAsync();
        }
    }
}
