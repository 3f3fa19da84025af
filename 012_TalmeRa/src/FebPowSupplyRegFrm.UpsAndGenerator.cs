/*
 * Event handlers for a form that edits UPS, generator and transformer records held in SelUps,
 * SelGen and SelTrafo. For the UPS, voltage and conductor-count inputs drive the rated currents,
 * charging current and scaled current limits. On Enter, each limit field gets its bounds from its
 * neighbours, which keeps the currents and times in order. For generators, grid selection copies
 * the chosen record into the fields, and GetGenData either writes the fields back or clears them
 * for a new entry. Rated power, apparent power and cos phi stay coupled, and duplicates are
 * checked by manufacturer plus type. The bNew and bChanged flags decide which controls are
 * editable and when the save button and duplicate checks run.
 */
using FebUtil.Entities;
using MelmeVik;
using FebGui.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FebUtil.DbInterface;

namespace TalmeRa
{
    public partial class FebPowSupplyRegFrm : FebDokBaseForm
    {
        #region general

        #endregion general

        #region ups

        /// <summary>
        /// Stores the new primary voltage and recomputes the primary rated current from total
        /// power, including the charging current. cboUps_Unp_SelectionChangeCommitted also calls it
        /// with null arguments, so it must not touch sender or e.
        /// </summary>
        private void txtUps_Unp_FebEditValidating(Object sender, CancelEventArgs e)
        {
            SelUps.RatedVoltagePrimary = txtUps_Unp.FloatValue;

            // More than two live conductors selects the three-phase formula with the square root
            // of 3 in the denominator. Example: power 10 at 400 with three conductors gives 10000
            // / (1.732 × 400) ≈ 14.43.
            if (SelUps.NoOfLiveConductorsPrimary > 2)
            {
                SelUps.RatedCurrentPrimary    = 1000 * SelUps.RatedTotalPower / ((float)Math.Sqrt(3) * SelUps.RatedVoltagePrimary);
            }
            else
            {
                // Two conductors: power times 1000 over voltage, so 10 at 230 gives about 43.48.
                SelUps.RatedCurrentPrimary    = 1000 * SelUps.RatedTotalPower / SelUps.RatedVoltagePrimary;
            }

            // The primary current shown and stored includes the charging current. In the
            // three-phase example, a charging current of 2 turns 14.43 into 16.43.
            SelUps.RatedCurrentPrimary += txtUps_ChargingCurrent.FloatValue;
            txtUps_Inp.FloatValue       = SelUps.RatedCurrentPrimary;
        }

        /// <summary>
        /// Stores the new secondary voltage and recomputes the secondary rated current. It then
        /// re-derives the charging current and rescales the three current limits to the new rated
        /// current. cboUps_Uns_SelectionChangeCommitted also calls it with null arguments.
        /// </summary>
        private void txtUps_Uns_FebEditValidating(Object sender, CancelEventArgs e)
        {
            SelUps.RatedVoltageSecondary = txtUps_Uns.FloatValue;

            if (SelUps.NoOfLiveConductorsSecondary > 2)
            {
                SelUps.RatedCurrentSecondary   = 1000 * SelUps.RatedTotalPower / ((float)Math.Sqrt(3) * SelUps.RatedVoltageSecondary);
            }
            else
            {
                SelUps.RatedCurrentSecondary   = 1000 * SelUps.RatedTotalPower / SelUps.RatedVoltageSecondary;
            }

            // Primary charging current is calculated from secondary input current
            if (SelUps.NoOfLiveConductorsPrimary > 2)
            {
                // The charging current is the stored primary current minus the pure power current
                // for the primary side. Both terms pass through FebMath.GetAdjustedValue. Math.Max
                // clamps a negative difference to 0. Example: 16.43 − 14.43 gives 2.
                txtUps_ChargingCurrent.FloatValue = (float)Math.Max(0, FebMath.GetAdjustedValue(SelUps.RatedCurrentPrimary - FebMath.GetAdjustedValue(1000 * SelUps.RatedTotalPower / (FebMath.SQR3 * SelUps.RatedVoltagePrimary))));
            }
            else
            {
                // Same subtraction for two conductors, computed in double by the 1000d literal.
                txtUps_ChargingCurrent.FloatValue = (float)Math.Max(0, FebMath.GetAdjustedValue(SelUps.RatedCurrentPrimary - FebMath.GetAdjustedValue(1000d * SelUps.RatedTotalPower / SelUps.RatedVoltagePrimary)));
            }


            // The old rated current is read from txtUps_Ins before it is overwritten below. Moving
            // the assignment at 70 above these lines makes the ratio 1 and leaves the limits
            // unscaled. A zero in txtUps_Ins leaves the limits as they are.
            if (txtUps_Ins.FloatValue > 0)
            {
                // Each limit keeps its ratio to the rated current. Example: the old rated current
                // is 20 and the new one is 25, so a short-time limit of 60 becomes 60 × 25 / 20 =
                // 75.
                SelUps.ShortTimeCurrentMax = SelUps.ShortTimeCurrentMax * SelUps.RatedCurrentSecondary / txtUps_Ins.FloatValue;
                SelUps.LongTimeCurrentMax  = SelUps.LongTimeCurrentMax  * SelUps.RatedCurrentSecondary / txtUps_Ins.FloatValue;
                SelUps.OverloadCurrentMax  = SelUps.OverloadCurrentMax  * SelUps.RatedCurrentSecondary / txtUps_Ins.FloatValue;
            }

            // From here on, the secondary rated current and the rescaled limits are pushed back
            // into their fields.
            txtUps_Ins.FloatValue   = SelUps.RatedCurrentSecondary;
            txtUps_Ikst.FloatValue  = SelUps.ShortTimeCurrentMax;
            txtUps_Iklt.FloatValue  = SelUps.LongTimeCurrentMax;
            txtUps_IOverload.FloatValue = SelUps.OverloadCurrentMax;
        }

        private void cboUps_Unp_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            // The combo index maps to a conductor count: index 0 gives 2 and index 1 gives 3. Any
            // count above 2 switches the current formula to three-phase.
            SelUps.NoOfLiveConductorsPrimary = cboUps_Unp.SelectedIndex + 2;
            txtUps_Unp_FebEditValidating(null, null);
        }

        private void cboUps_Uns_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            SelUps.NoOfLiveConductorsSecondary = cboUps_Uns.SelectedIndex + 2;
            txtUps_Uns_FebEditValidating(null, null);
        }

        /// <summary>
        /// Sets the lowest accepted primary current to the stored current minus the charging
        /// current, which is the pure power current. Entering that minimum makes the charging
        /// current zero in txtUps_Inp_FebEditValidating.
        /// </summary>
        private void txtUps_Inp_Enter(Object sender, EventArgs e)
        {
            txtUps_Inp.MinValueSet    = true;
            txtUps_Inp.MinFloatValue  = SelUps.RatedCurrentPrimary - txtUps_ChargingCurrent.FloatValue;
        }

        private void txtUps_Inp_FebEditValidating(Object sender, CancelEventArgs e)
        {
            // Any change to the primary current goes into the charging current. Example: stored
            // 16.43 with charging 2, and the user enters 18, so charging becomes 3.57. This line
            // must run before RatedCurrentPrimary is overwritten, because the difference needs the
            // old value.
            txtUps_ChargingCurrent.FloatValue += txtUps_Inp.FloatValue - SelUps.RatedCurrentPrimary;
            SelUps.RatedCurrentPrimary         = txtUps_Inp.FloatValue;
        }

        /// <summary>
        /// The short-time current may not fall below the long-time limit. The minimum is set even
        /// when that limit is 0.
        /// </summary>
        private void txtUps_Ikst_Enter(Object sender, EventArgs e)
        {
            txtUps_Ikst.MinValueSet   = true;
            txtUps_Ikst.MinFloatValue = SelUps.LongTimeCurrentMax;
        }

        private void txtUps_Ikst_FebEditValidating(Object sender, CancelEventArgs e)
        {
            SelUps.ShortTimeCurrentMax = txtUps_Ikst.FloatValue;
        }

        /// <summary>
        /// Short-time time ranges from 0 up to the long-time time. The upper bound is set only when
        /// the long-time time is positive.
        /// </summary>
        private void txtUps_Tst_Enter(Object sender, EventArgs e)
        {
            txtUps_Tst.MinValueSet    = true;
            txtUps_Tst.MinDoubleValue = 0;


            if (SelUps.LongTimeTimeMax > 0)
            {
                txtUps_Tst.MaxValueSet    = true;
                txtUps_Tst.MaxFloatValue  = SelUps.LongTimeTimeMax;
            }
            else
            {
                txtUps_Tst.MaxValueSet = false;
            }
        }

        private void txtUps_Tst_FebEditValidating(Object sender, CancelEventArgs e)
        {
            SelUps.ShortTimeTimeMax = txtUps_Tst.FloatValue;
        }

        /// <summary>
        /// Long-time current sits between the overload limit and the short-time limit. Each bound
        /// applies only when a positive value gives it; a zero leaves that side open. The upper
        /// bound is gated on ShortTimeCurrentMax.
        /// </summary>
        private void txtUps_Iklt_Enter(Object sender, EventArgs e)
        {
            if (SelUps.ShortTimeCurrentMax > 0)
            {
                txtUps_Iklt.MaxValueSet    = true;
                txtUps_Iklt.MaxFloatValue  = SelUps.ShortTimeCurrentMax;
            }
            else
            {
                txtUps_Iklt.MaxValueSet = false;
            }
            
            if (SelUps.OverloadCurrentMax > 0)
            {
                txtUps_Iklt.MinValueSet = true;
                txtUps_Iklt.MinFloatValue = SelUps.OverloadCurrentMax;
            }
            else
            {
                txtUps_Iklt.MinValueSet = false;
            }
        }

        private void txtUps_Iklt_FebEditValidating(Object sender, CancelEventArgs e)
        {
            SelUps.LongTimeCurrentMax = txtUps_Iklt.FloatValue;
        }

        /// <summary>
        /// Long-time time has no upper bound, and its lower bound is the short-time time when that
        /// is positive. Together with txtUps_Tst_Enter, this keeps short-time time at or below
        /// long-time time.
        /// </summary>
        private void txtUps_Tit_Enter(Object sender, EventArgs e)
        {
            txtUps_Tit.MaxValueSet = false;

            if (SelUps.ShortTimeTimeMax > 0)
            {
                txtUps_Tit.MinValueSet    = true;
                txtUps_Tit.MinFloatValue  = SelUps.ShortTimeTimeMax;
            }
            else
            {
                txtUps_Tit.MinValueSet = false;
            }
        }

        private void txtUps_Tit_FebEditValidating(Object sender, CancelEventArgs e)
        {
            SelUps.LongTimeTimeMax = txtUps_Tit.FloatValue;
        }

        /// <summary>
        /// Overload current lies between the secondary rated current and the long-time limit. This
        /// completes the chain rated ≤ overload ≤ long-time ≤ short-time that the Enter handlers
        /// enforce.
        /// </summary>
        private void txtUps_IOverload_Enter(Object sender, EventArgs e)
        {
            if (SelUps.LongTimeCurrentMax > 0)
            {
                txtUps_IOverload.MaxValueSet    = true;
                txtUps_IOverload.MaxFloatValue  = SelUps.LongTimeCurrentMax;
            }
            // The lower bound is always the secondary rated current, even when it is 0.
            txtUps_IOverload.MinValueSet = true;
            txtUps_IOverload.MinFloatValue = SelUps.RatedCurrentSecondary;
        }

        private void txtUps_IOverload_FebEditValidating(Object sender, CancelEventArgs e)
        {
            SelUps.OverloadCurrentMax = txtUps_IOverload.FloatValue;
        }

        private void chkUps_StaticSwitch_CheckedChanged(Object sender, EventArgs e)
        {
            // When the static switch is on, its panel appears, and the protection details panel
            // shows only if the switch is not internally protected. The three value fields and the
            // protection checkbox are editable only while bChanged is true.
            if (chkUps_StaticSwitch.Checked)
            {
                pnlUpsSwitch.Visible = true;
                pnlUps_StaticSwitchInternalProtected.Visible = !SelUps.UpsStaticSwitchInternalProtected;

                txtUps_StaticSwitchI2t.ReadOnly = !bChanged;
                txtUps_StaticSwitchIpeak.ReadOnly = !bChanged;
                txtUps_StaticSwitchTmax.ReadOnly = !bChanged;
                chkUps_StaticSwitchInternalProtected.Enabled = bChanged;
                // The switch-transformer option is visible only when both the static switch and
                // internal transformers are checked. chkUps_InternalTransformers_CheckedChanged
                // applies the same rule from the other side.
                chkUps_InternalSwitchTransformers.Visible = chkUps_InternalTransformers.Checked;
            }
            else
            {
                pnlUpsSwitch.Visible = false;

                // CheckedChanged is raised only when the value changes. If the box was unchecked,
                // setting true first runs chkUps_StaticSwitchInternalProtected_CheckedChanged,
                // which zeroes I2t, Ipeak and Tmax. Setting false afterwards leaves the box
                // unchecked, and its panel stays hidden because the static switch is now off.
                chkUps_StaticSwitchInternalProtected.Checked = true;
                chkUps_StaticSwitchInternalProtected.Checked = false;

                chkUps_InternalSwitchTransformers.Checked = false;
                chkUps_InternalSwitchTransformers.Visible = false;
            }
        }

        /// <summary>
        /// Internal protection hides the protection panel and zeroes the three switch values.
        /// Turning it off shows the panel only while the static switch itself is checked.
        /// </summary>
        private void chkUps_StaticSwitchInternalProtected_CheckedChanged(Object sender, EventArgs e)
        {
            if (chkUps_StaticSwitchInternalProtected.Checked)
            {
                pnlUps_StaticSwitchInternalProtected.Visible = false;            
                txtUps_StaticSwitchI2t.FloatValue            = 0;                
                txtUps_StaticSwitchIpeak.FloatValue          = 0;                
                txtUps_StaticSwitchTmax.FloatValue           = 0;                         
            }
            else
            {
                pnlUps_StaticSwitchInternalProtected.Visible = chkUps_StaticSwitch.Checked;
                txtUps_StaticSwitchI2t.ReadOnly              = !bChanged;                
                txtUps_StaticSwitchIpeak.ReadOnly            = !bChanged;                
                txtUps_StaticSwitchTmax.ReadOnly             = !bChanged;                         
            }
        }

        /// <summary>
        /// Keeps I2t, Ipeak and Tmax consistent through I2t = Ipeak² × Tmax / 2000. A missing Tmax
        /// defaults to 10. Example: I2t 500 with Tmax 10 gives Ipeak = √(2000 × 500 / 10) ≈ 316.2.
        /// </summary>
        private void txtUps_StaticSwitchI2t_FebEditValidating(Object sender, CancelEventArgs e)
        {
            if (txtUps_StaticSwitchI2t.FloatValue > 0)
            {
                if (txtUps_StaticSwitchTmax.FloatValue <= 0)
                {
                    txtUps_StaticSwitchTmax.FloatValue = 10;
                }
                txtUps_StaticSwitchIpeak.FloatValue = (float)Math.Sqrt(2000 * 
                        txtUps_StaticSwitchI2t.FloatValue / txtUps_StaticSwitchTmax.FloatValue);
            }
            else
            {
                // A zero or negative I2t clears the other two values, so the triple is either
                // complete or empty.
                txtUps_StaticSwitchIpeak.FloatValue = 0;
                txtUps_StaticSwitchTmax.FloatValue = 0;
            }
        }

        /// <summary>
        /// Inverse of the I2t handler. Example: Ipeak 316.2 with Tmax 10 gives I2t ≈ 316.2² × 10 /
        /// 2000 ≈ 500. Tmax again defaults to 10 when it is not positive.
        /// </summary>
        private void txtUps_StaticSwitchIpeak_FebEditValidating(Object sender, CancelEventArgs e)
        {
            if (txtUps_StaticSwitchIpeak.FloatValue > 0)
            {
                if (txtUps_StaticSwitchTmax.FloatValue <= 0)
                {
                    txtUps_StaticSwitchTmax.FloatValue = 10;
                }
                txtUps_StaticSwitchI2t.FloatValue = txtUps_StaticSwitchIpeak.FloatValue * 
                        txtUps_StaticSwitchIpeak.FloatValue * txtUps_StaticSwitchTmax.FloatValue / 2000;
            }
            else
            {
                txtUps_StaticSwitchI2t.FloatValue = 0;
                txtUps_StaticSwitchTmax.FloatValue = 0;
            }
        }

        /// <summary>
        /// A new Tmax keeps an existing I2t and recomputes Ipeak from it. Only when I2t is not
        /// positive is I2t derived from Ipeak instead. A Tmax of zero or below clears both other
        /// values.
        /// </summary>
        private void txtUps_StaticSwitchTmax_FebEditValidating(Object sender, CancelEventArgs e)
        {
            if (txtUps_StaticSwitchTmax.FloatValue > 0)
            {
                if (txtUps_StaticSwitchI2t.FloatValue <= 0)
                {
                    txtUps_StaticSwitchI2t.FloatValue = txtUps_StaticSwitchIpeak.FloatValue *
                            txtUps_StaticSwitchIpeak.FloatValue * txtUps_StaticSwitchTmax.FloatValue / 2000;
                }
                else
                {
                    txtUps_StaticSwitchIpeak.FloatValue = (float)Math.Sqrt(2000 *
                            txtUps_StaticSwitchI2t.FloatValue / txtUps_StaticSwitchTmax.FloatValue);
                }
            }
            else
            {
                txtUps_StaticSwitchI2t.FloatValue = 0;
                txtUps_StaticSwitchIpeak.FloatValue = 0;
            }
        }

        /// <summary>
        /// Sub-options are editable only while bChanged is true. The switch-transformer option is
        /// shown only if the static switch is also checked.
        /// </summary>
        private void chkUps_InternalTransformers_CheckedChanged(Object sender, EventArgs e)
        {
            if (chkUps_InternalTransformers.Checked)
            {
                pnlUpsInternal.Visible                           = true;
                chkUps_InternalInputTransformers.Enabled         = bChanged;
                chkUps_InternalSwitchTransformers.Enabled        = bChanged;
                chkUps_InternalOutputTransformers.Enabled        = bChanged;
                chkUps_InternalSwitchTransformers.Visible        = chkUps_StaticSwitch.Checked;
            }
            else
            {
                // Unchecking internal transformers also unchecks all three sub-options, so no
                // hidden option stays set.
                pnlUpsInternal.Visible                    = false;
                chkUps_InternalInputTransformers.Checked  = false;
                chkUps_InternalSwitchTransformers.Checked = false;
                chkUps_InternalOutputTransformers.Checked = false;
            }
        }

        /// <summary>
        /// Returns true and shows IDS_EXIST_UPS when another stored UPS has the same manufacturer
        /// and type. The check runs only when both fields are non-blank; otherwise it returns
        /// false.
        /// </summary>
        private bool IsUpsExisting()
        {
            if (!string.IsNullOrWhiteSpace(txtUps_Manufacturer.StringValue) && !string.IsNullOrWhiteSpace(txtUps_Type.StringValue))
            {
                // Check if only changed 
                if (!bNew && txtUps_Manufacturer.StringValue == SelUps.UpsManufacturer && txtUps_Type.StringValue == SelUps.UpsTypeDesignation)
                {
                    // An existing record whose manufacturer and type are unchanged would match
                    // itself in the lookup, so it is reported as not a duplicate.
                    return false;
                }
                // Both equality criteria are combined with And, so a match needs the same
                // manufacturer and the same type.
                var ls = new List<CriteriaBase<FE_UserUps>>();
                ls.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.Manufacturer, txtUps_Manufacturer.StringValue));   
                ls.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.TypeDesignation, txtUps_Type.StringValue));  
                // Check if UPS is existing (Name/Typ to identify existing) ------
                if(ureg.UserUps.FindFirst(CriteriaBase < FE_UserUps >.And(ls.ToArray())) != null)
                {
                    FebMessageBox.ShowTxtId("IDS_EXIST_UPS", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return true;
                }
            }
           return false;
        }

        #endregion ups


        #region Articulated generator

        /// <summary>
        /// Loads the current grid row's generator into SelGen and fills every generator field from
        /// it. Without rows, or when the view model has no InternalGen, the fields keep their
        /// previous values.
        /// </summary>
        private void dataGridViewGen_SelectionChanged(object sender, EventArgs e)
        {
            if (genVMBindingSource.Count == 0)
            {
                return;
            }
            SelGen = ((Gen_VM)genVMBindingSource.Current).InternalGen;

            if (SelGen == null)
                return;

            if (SelectMode)
            {
                // In select mode, the select button is enabled only for rows not marked
                // NotSelectable, matching the gray rows painted by DataGridViewGen_CellFormatting.
                btnSelect.Enabled = !((Gen_VM)genVMBindingSource.Current).NotSelectable;
            }

            txtGen_Name.StringValue                  = SelGen.GeneratorName;
            txtGen_Manufacturer.StringValue          = SelGen.GeneratorManufacturer;
            txtGen_Type.StringValue                  = SelGen.GeneratorTypeDesignation;
            txtGen_Sn.FloatValue                     = SelGen.RatedTotalPower;
            // Rated power must lie between half and all of the rated total power. Example: total
            // 100 gives a range of 50 to 100. Without a total power, the range is 0 to 100000.
            if (SelGen.RatedTotalPower > 0)
            {
                txtGen_Pn.MinFloatValue              = 0.5F * SelGen.RatedTotalPower;
                txtGen_Pn.MaxFloatValue              = SelGen.RatedTotalPower;
            }
            else
            {
                txtGen_Pn.MinFloatValue              = 0;
                txtGen_Pn.MaxFloatValue              = 100000;
            }
            txtGen_Pn.FloatValue                     = SelGen.RatedPower;
            // Cos phi is derived as rated power over total power. Example: 80 / 100 gives 0.8.
            // When either value is missing, it defaults to 0.8.
            if (SelGen.RatedTotalPower>0 && SelGen.RatedPower>0)
            {
                txtGen_CosPhi.FloatValue = SelGen.RatedPower / SelGen.RatedTotalPower;
            }
            else
            {
                txtGen_CosPhi.FloatValue = 0.8f;
            }
            txtGen_Un.FloatValue                     = SelGen.RatedVoltage;            
            txtGen_Ra.FloatValue                     = SelGen.StatorResistanceInOhm;
            txtGen_SubtransientReactance.FloatValue  = SelGen.SubtransientReactance;
            txtGen_TransientReactance.FloatValue     = SelGen.TransientReactance;
            txtGen_SyncronousReactance.FloatValue    = SelGen.SyncronousReactance;
            txtGen_NegativeSequenceReactance.FloatValue
                                                     = SelGen.NegativeSequenceReactance;
            txtGen_ZeroSequenceReactance.FloatValue  = SelGen.ZeroSequenceReactance;
            txtGen_SubtransientTimeConstant.FloatValue
                                                     = SelGen.SubtransientTimeConstant;
            txtGen_TransientTimeConstant.FloatValue  = SelGen.TransientTimeConstant;
            txtGen_GeneratorCurrentAtFullOpening.FloatValue
                                                     = SelGen.GeneratorCurrentAtFullOpening;
            txtGen_TimeToFullOpening.FloatValue      = SelGen.TimeToFullOpening;
            txtGen_TimeToStartOfRegulator.FloatValue = SelGen.TimeToStartOfRegulator;
            chkGen_VoltageRegulator.Checked          = SelGen.VoltageRegulator;

            // The regulator group and panel follow the stored flag, here without regard to
            // bChanged.
            grpRegulator.Visible                     = SelGen.VoltageRegulator;
            pnlRegulator.Visible                     = SelGen.VoltageRegulator;
        }

        private void DataGridViewGen_CellFormatting(Object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The grid can paint once more while the reload puts a shorter list in its place.
            if (e.RowIndex >= genVMBindingSource.List.Count) return;
            // Non-selectable generators are painted light gray and all others black. The color
            // must be set in both branches because cell styles are reused between rows.
            if (((Gen_VM)genVMBindingSource.List[e.RowIndex]).NotSelectable)
            {
                e.CellStyle.ForeColor = System.Drawing.Color.LightGray;
            }
            else
            {
                e.CellStyle.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// On a right click, the row under the cursor is selected, and the binding source position
        /// is moved first so that Current and SelGen refer to that row before the context menu
        /// opens. Clicks outside any row return a negative index and are ignored.
        /// </summary>
        private void dataGridViewGen_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int rowIndex = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;
                if (rowIndex >= 0)
                {
                    ((DataGridView)sender).Rows[rowIndex].Selected = true;
                    genVMBindingSource.Position = rowIndex;
                    SelGen = ((Gen_VM)genVMBindingSource.Current).InternalGen;
                    contextMenuStrip1.Show((DataGridView)sender, e.Location);
                }
            }
        }

        /// <summary>
        /// A double click accepts the clicked generator and closes the form with OK. This happens
        /// only in select mode, while backgroundWorker1 is idle, and for a selectable row.
        /// Otherwise the row is merely selected and SelGen updated.
        /// </summary>
        private void dataGridViewGen_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Selecting is only posible if selection button is visible
            if (!btnSelect.Visible)
            {
                return;
            }
            int rowIndex = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;
            if (rowIndex >= 0)
            {
                ((DataGridView)sender).Rows[rowIndex].Selected = true;
                genVMBindingSource.Position = rowIndex;
                SelGen = ((Gen_VM)genVMBindingSource.Current).InternalGen;
                if (!backgroundWorker1.IsBusy && ((Gen_VM)genVMBindingSource.Current).NotSelectable == false)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// A header click sorts data-bound columns: the same ascending column flips to descending,
        /// and anything else sorts ascending. The previous column's glyph is cleared, and the new
        /// glyph is set to match the direction.
        /// </summary>
        private void dataGridViewGen_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn newColumn = dataGridViewGen.Columns[e.ColumnIndex];
            DataGridViewColumn oldColumn = dataGridViewGen.SortedColumn;
            ListSortDirection direction;

            // If oldColumn is null, then the DataGridView is not sorted.
            if (oldColumn != null)
            {
                // Sort the same column again, reversing the SortOrder.
                if (oldColumn == newColumn && dataGridViewGen.SortOrder == SortOrder.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    // Sort a new column and remove the old SortGlyph.
                    direction = ListSortDirection.Ascending;
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            // If no column has been selected, display an error dialog  box.
            if (newColumn == null)
            {
                MessageBox.Show("Select a single column and try again.",
                    "Error: Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Sort the selected column.
                if (newColumn.IsDataBound)
                {
                    dataGridViewGen.Sort(newColumn, direction);
                    newColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ?
                        SortOrder.Ascending : SortOrder.Descending;
                }
            }
        }

        /// <summary>
        /// With bAdding false, copies every generator field into SelGen. With bAdding true, clears
        /// the fields for a new entry instead, and SelGen is not touched. Cos phi is never stored;
        /// it is re-derived from rated and total power when a row is loaded.
        /// </summary>
        private void GetGenData(bool bAdding = false)
        {
            if (!bAdding)
            {
                SelGen.GeneratorName = txtGen_Name.StringValue;
                SelGen.GeneratorManufacturer = txtGen_Manufacturer.StringValue;
                SelGen.GeneratorTypeDesignation = txtGen_Type.StringValue;
                SelGen.RatedTotalPower = txtGen_Sn.FloatValue;
                SelGen.RatedPower = txtGen_Pn.FloatValue;
                SelGen.RatedVoltage = txtGen_Un.FloatValue;
                SelGen.StatorResistanceInOhm = txtGen_Ra.FloatValue;
                SelGen.SubtransientReactance = txtGen_SubtransientReactance.FloatValue;
                SelGen.TransientReactance = txtGen_TransientReactance.FloatValue;
                SelGen.SyncronousReactance = txtGen_SyncronousReactance.FloatValue;
                SelGen.NegativeSequenceReactance = txtGen_NegativeSequenceReactance.FloatValue;
                SelGen.ZeroSequenceReactance = txtGen_ZeroSequenceReactance.FloatValue;
                SelGen.SubtransientTimeConstant = txtGen_SubtransientTimeConstant.FloatValue;
                SelGen.TransientTimeConstant = txtGen_TransientTimeConstant.FloatValue;
                SelGen.GeneratorCurrentAtFullOpening = txtGen_GeneratorCurrentAtFullOpening.FloatValue;
                SelGen.TimeToFullOpening = txtGen_TimeToFullOpening.FloatValue;
                SelGen.TimeToStartOfRegulator = txtGen_TimeToStartOfRegulator.FloatValue;
                SelGen.VoltageRegulator = chkGen_VoltageRegulator.Checked;
            }
            else
            {
                txtGen_Name.StringValue = "";
                txtGen_Manufacturer.StringValue = "";
                txtGen_Type.StringValue = "";
                txtGen_Sn.FloatValue = 0;
                // The reset mirrors the defaults in dataGridViewGen_SelectionChanged: cos phi 0.8
                // and a rated power range of 0 to 100000.
                txtGen_CosPhi.FloatValue = 0.8f;
                txtGen_Pn.MinFloatValue = 0;
                txtGen_Pn.MaxFloatValue = 100000;
                txtGen_Pn.FloatValue = 0;
                txtGen_Un.FloatValue = 0;
                txtGen_Ra.FloatValue = 0;
                txtGen_SubtransientReactance.FloatValue = 0;
                txtGen_TransientReactance.FloatValue = 0;
                txtGen_SyncronousReactance.FloatValue = 0;
                txtGen_NegativeSequenceReactance.FloatValue = 0;
                txtGen_ZeroSequenceReactance.FloatValue = 0;
                txtGen_SubtransientTimeConstant.FloatValue = 0;
                txtGen_TransientTimeConstant.FloatValue = 0;
                txtGen_GeneratorCurrentAtFullOpening.FloatValue = 0;
                txtGen_TimeToFullOpening.FloatValue = 0;
                txtGen_TimeToStartOfRegulator.FloatValue = 0;
                chkGen_VoltageRegulator.Checked = false;
            }
        }

        /// <summary>
        /// After one confirmation, deletes every selected generator by ID. A failing delete shows
        /// its message and the loop goes on with the next row. Afterwards it starts
        /// backgroundWorker1 unless that worker is already running.
        /// </summary>
        private void DeleteGen()
        {
            if (MessageBox.Show(FebText.GetRCString("IDS_DELETE_ITEM"), FebText.GetRCString("IDS_FEB_DELETE"), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (DataGridViewRow row in dataGridViewGen.SelectedRows)
                {
                    Gen_VM vmgen = (Gen_VM)row.DataBoundItem;
                    try
                    {
                        GenManager.DeleteById(vmgen.InternalGen.ID);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// While creating or editing, saving is allowed once any of name, manufacturer or type is
        /// non-blank.
        /// </summary>
        private void txtGen_Name_FebEditValidating(Object sender, CancelEventArgs e)
        {
            if (bNew || bChanged)
            {
                btnSave.Enabled = !string.IsNullOrWhiteSpace(txtGen_Name.StringValue) || !string.IsNullOrWhiteSpace(txtGen_Manufacturer.StringValue) || !string.IsNullOrWhiteSpace(txtGen_Type.StringValue);
            }
        }

        /// <summary>
        /// A manufacturer and type pair that already exists sets e.Cancel and skips the save-button
        /// update. The type field handler below applies the same check.
        /// </summary>
        private void txtGen_Manufacturer_FebEditValidating(Object sender, CancelEventArgs e)
        {
            if (bNew || bChanged)
            {
                if(IsGeneratorExisting())
                {
                    e.Cancel = true;
                    return;
                }
                btnSave.Enabled = !string.IsNullOrWhiteSpace(txtGen_Name.StringValue) || !string.IsNullOrWhiteSpace(txtGen_Manufacturer.StringValue) || !string.IsNullOrWhiteSpace(txtGen_Type.StringValue);
            }
        }

        private void txtGen_Type_FebEditValidating(Object sender, CancelEventArgs e)
        {
            if (bNew || bChanged)
            {
                if (IsGeneratorExisting())
                {
                    e.Cancel = true;
                    return;
                }
                btnSave.Enabled = !string.IsNullOrWhiteSpace(txtGen_Name.StringValue) || !string.IsNullOrWhiteSpace(txtGen_Manufacturer.StringValue) || !string.IsNullOrWhiteSpace(txtGen_Type.StringValue);
            }
        }

        /// <summary>
        /// A new total power resets the rated power range to half and all of it, or to 0 to 100000
        /// when it is not positive. It then derives rated power from cos phi. Example: 100 × 0.8
        /// gives 80.
        /// </summary>
        private void txtGen_Sn_FebEditValidating(Object sender, CancelEventArgs e)
        {
            if (txtGen_Sn.FloatValue > 0)
            {
                txtGen_Pn.MinFloatValue = 0.5F * txtGen_Sn.FloatValue;
                txtGen_Pn.MaxFloatValue = txtGen_Sn.FloatValue;
            }
            else
            {
                txtGen_Pn.MinFloatValue = 0;
                txtGen_Pn.MaxFloatValue = 100000;
            }
            txtGen_Pn.FloatValue = txtGen_Sn.FloatValue * txtGen_CosPhi.FloatValue;
        }

        /// <summary>
        /// Changing cos phi keeps the total power and recomputes rated power, so 100 with 0.9 gives
        /// 90.
        /// </summary>
        private void txtGen_CosPhi_FebEditValidating(Object sender, CancelEventArgs e)
        {
            txtGen_Pn.FloatValue = txtGen_Sn.FloatValue * txtGen_CosPhi.FloatValue;
        }

        /// <summary>
        /// With no total power yet, rated power and cos phi determine it: 80 / 0.8 gives 100. Once
        /// a total power exists, a new rated power changes cos phi instead: 90 / 100 gives 0.9.
        /// </summary>
        private void txtGen_Pn_FebEditValidating(Object sender, CancelEventArgs e)
        {
            if (txtGen_Sn.FloatValue <= 0)
            {
                txtGen_Sn.FloatValue = txtGen_Pn.FloatValue / txtGen_CosPhi.FloatValue;
            }
            else
            {
                txtGen_CosPhi.FloatValue = txtGen_Pn.FloatValue / txtGen_Sn.FloatValue;
            }
        }

        /// <summary>
        /// The regulator panel becomes visible only while bChanged is true. Unchecking the box
        /// hides the panel and zeroes the three regulator values, so they are stored as 0 by
        /// GetGenData.
        /// </summary>
        private void chkGen_VoltageRegulator_CheckedChanged(Object sender, EventArgs e)
        {
            if (chkGen_VoltageRegulator.Checked)
            {
                pnlRegulator.Visible = bChanged;
            }
            else
            {
                pnlRegulator.Visible = false;
                txtGen_GeneratorCurrentAtFullOpening.FloatValue = 0;
                txtGen_TimeToFullOpening.FloatValue             = 0;
                txtGen_TimeToStartOfRegulator.FloatValue        = 0;                
            }
        }
        
        /// <summary>
        /// Generator counterpart of IsUpsExisting. It runs the same manufacturer and type lookup
        /// against ureg.UserGenerators and shows IDS_EXIST_GENERATOR on a match.
        /// </summary>
        private bool IsGeneratorExisting()
        {
            if (!string.IsNullOrWhiteSpace(txtGen_Manufacturer.StringValue) && !string.IsNullOrWhiteSpace(txtGen_Type.StringValue))
            {
                // Check if only changed          
                if(!bNew && txtGen_Manufacturer.StringValue == SelGen.GeneratorManufacturer && txtGen_Type.StringValue == SelGen.GeneratorTypeDesignation)
                {
                    return false;
                }
                var ls = new List<CriteriaBase<FE_UserGenerator>>();
                ls.Add(CriteriaBase<FE_UserGenerator>.Equals(FE_UserGenerator.Manufacturer, txtGen_Manufacturer.StringValue));   
                ls.Add(CriteriaBase<FE_UserGenerator>.Equals(FE_UserGenerator.TypeDesignation, txtGen_Type.StringValue));  
                // Check if Generator is existing (Name/Typ to identify existing) ------
                if(ureg.UserGenerators.FindFirst(CriteriaBase < FE_UserGenerator >.And(ls.ToArray())) != null)
                {
                    FebMessageBox.ShowTxtId("IDS_EXIST_GENERATOR", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return true;
                }
            }
           return false;
        }
        #endregion Articulated generator

        #region transformer

        /// <summary>
        /// Same two modes as GetGenData. With bAdding false, copies the transformer fields into
        /// SelTrafo, including the vector group cast from the combo's selected value. With bAdding
        /// true, blanks the fields and resets the vector group to VectorGroupEnum.none.
        /// </summary>
        private void GetTrafoData(bool bAdding = false)
        {
            if (!bAdding)
            {
                SelTrafo.TransformerName                = txtTrafo_Name.StringValue;
                SelTrafo.TransformerManufacturer        = txtTrafo_Manufacturer.StringValue;
                SelTrafo.TransformerTypeDesignation     = txtTrafo_Type.StringValue;
                SelTrafo.RatedTotalPower                = txtTrafo_Sn.FloatValue;
                SelTrafo.RatedVoltagePrimary            = txtTrafo_Unp.FloatValue;
                SelTrafo.RatedVoltageSecondary          = txtTrafo_Uns.FloatValue;
                SelTrafo.ShortCircuitVoltageR           = txtTrafo_Er.FloatValue;
                SelTrafo.ShortCircuitVoltageX           = txtTrafo_Ex.FloatValue;
                SelTrafo.R0Rpos                         = txtTrafo_R0.FloatValue;
                SelTrafo.X0Xpos                         = txtTrafo_X0.FloatValue;
                SelTrafo.MagnetizingCurrent             = txtTrafo_Im.FloatValue;
                SelTrafo.VectorGroup                    = (VectorGroupEnum)cboTrafo_Vectorgroup.SelectedValue;
            }
            else
            {
                txtTrafo_Name.StringValue               = "";
                txtTrafo_Manufacturer.StringValue       = "";
                txtTrafo_Type.StringValue               = "";
                cboTrafo_Vectorgroup.SelectedValue      = VectorGroupEnum.none;
                txtTrafo_Sn.FloatValue                  = 0;
                txtTrafo_Unp.FloatValue                 = 0;
                txtTrafo_Uns.FloatValue                 = 0;
                txtTrafo_Er.FloatValue                  = 0;
                txtTrafo_Ex.FloatValue                  = 0;
                txtTrafo_R0.FloatValue                  = 0;
                txtTrafo_X0.FloatValue                  = 0;
                txtTrafo_Im.FloatValue                  = 0;
            }
        }

        #endregion transformer
    }
}
