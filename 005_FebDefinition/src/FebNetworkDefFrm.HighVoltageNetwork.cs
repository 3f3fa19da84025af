/*
 * Lets the user view and edit the high-voltage supply of a network definition form: short-circuit
 * power and current (maximum and minimum), voltage, cos phi, earth-fault currents, the board's
 * reference designation and who provided the data and when. FillHighVoltageNetworkSupply loads the
 * HighVoltageNetwork behind StartNet into the page's controls. Each Validated handler then writes
 * one edited value back and recomputes the values that depend on it. The Calculate methods link
 * the current and power pairs through one formula, so editing either one updates the other. The OK
 * button, approve button and Leave handlers gate acceptance of supply data on its DataDefined
 * flag.
 */
namespace FebDefinition
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ElleRio;
    using FebGui.WinForms;
    using MelmeVik;
    using FebUtil.Operations;

    public partial class FebNetworkDefFrm : FebDokBaseForm
    {
        #region FormTemplate implementation

        /// <summary>
        /// Must run before any page-3 handler, because it sets HVnet, which every handler uses. The
        /// cast throws if StartNet is not a HighVoltageNetwork. From here on, StartNet and HVnet
        /// are the same object, so the handlers that write through StartNet change HVnet too.
        /// </summary>
        private void FillHighVoltageNetworkSupply()
        {
            HVnet = (HighVoltageNetwork)this.StartNet;
            if (LVnet != null)
            {
                LVnet.SendEvents = false;
            }

            // The stored currents are recomputed from voltage and short-circuit power before
            // display, so the Ik fields always match the power values and never show a stale
            // stored current.
            this.CalculateHVnetIkMax();
            this.CalculateHVnetIkMin();

            txtPg3_NetworkVoltage.DoubleValue = this.HVnet.HVnetVoltage;
            txtPg3_ShortCircuitPowerMax.DoubleValue = this.HVnet.ShortCircuitPowerMax;
            txtPg3_IkMax.DoubleValue = this.HVnet.HVnetIkMax;
            txtPg3_CosPhiMax.DoubleValue = this.HVnet.HVnetCosphiIkMax;
            // Each minimum field gets its upper limit from the matching maximum before its own
            // value is set. This keeps minimum values at or below the maximums on the page.
            txtPg3_ShortCircuitPowerMin.MaxDoubleValue = this.HVnet.ShortCircuitPowerMax;
            txtPg3_ShortCircuitPowerMin.DoubleValue = this.HVnet.ShortCircuitPowerMin;
            txtPg3_IkMin.MaxDoubleValue = this.HVnet.HVnetIkMax;
            txtPg3_IkMin.DoubleValue = this.HVnet.HVnetIkMin;
            txtPg3_CosPhiMin.DoubleValue = this.HVnet.HVnetCosphiIkMin;
            txtPg3_ReferenceDesignation.StringValue = this.HighVoltageDistributionBoard.ReferenceDesignation;
            txtPg3_ITEarthFaultMax.DoubleValue = this.HVnet.IdesignEarthFaultMax;
            txtPg3_ITEarthFaultMin.MaxDoubleValue = this.HVnet.IdesignEarthFaultMax;
            txtPg3_ITEarthFaultMin.DoubleValue = this.HVnet.IdesignEarthFaultMin;
            // For example, an InRcdInNetMax of 30 gives Math.Floor(50000 / 30) = 1666. A value of
            // zero or less shows "---" in both fields, which avoids a division by zero.
            if (this.InRcdInNetMax > 0)
            {
                txtPg3_ITRcdInMax.StringValue = this.InRcdInNetMax.ToString(0);
                txtPg3_TTRaMax.StringValue = System.Math.Floor(50000 / this.InRcdInNetMax).ToString(0);
            }
            else
            {
                txtPg3_ITRcdInMax.StringValue = "---";
                txtPg3_TTRaMax.StringValue = "---";
            }

            // The TT page repeats the IT RCD value, including the "---" placeholder.
            txtPg3_TTRcdInMax.StringValue = txtPg3_ITRcdInMax.StringValue;
            if (this.HVnet.IdesignEarthFaultMax > 0)
            {
                txtPg3_ITRaMax.StringValue = (50000 / this.StartNet.IdesignEarthFaultMax).ToString(0);
            }
            else
            {
                txtPg3_ITRaMax.StringValue = "---";
            }

            txtPg3_DataProvidedBy.StringValue = this.HVnet.DefinedReference;
            txtPg3_HighVoltageSupplyComments.StringValue = this.HVnet.Description;
            if (this.HVnet.DateDefined.HasValue)
            {
                // HasValue was checked above, so this cast cannot throw.
                dtpPg3_DataProvidedOn.Value = (DateTime)this.HVnet.DateDefined;
            }
            else
            {
                // Setting Value raises ValueChanged, and that handler writes the current time into
                // StartNet.DateDefined. The picker is then unchecked and DateDefined is reset to
                // null, so no date is recorded until the user picks one.
                dtpPg3_DataProvidedOn.Value = DateTime.Now;
                dtpPg3_DataProvidedOn.Checked = false;
                this.HVnet.DateDefined = null;
            }

            grpPg3_ITEarthing.Visible = FebUtil.Entities.EarthingArrangement.IsIT(this.StartDistributionBoard.EarthingArrangement);
            grpPg3_TTEarthing.Visible = FebUtil.Entities.EarthingArrangement.IsTT(this.StartDistributionBoard.EarthingArrangement);
            // The cos phi controls are shown only when the network voltage is 1 or less. For
            // example, a voltage of 0.4 shows them and 10 hides them. The voltage handler repeats
            // this rule.
            txtPg3_CosPhiMax.Visible = this.HVnet.HVnetVoltage <= 1;
            lblPg3_CosPhiMax.Visible = this.HVnet.HVnetVoltage <= 1;
            lblPg3_CosPhiMaxPhi.Visible = this.HVnet.HVnetVoltage <= 1;
            txtPg3_CosPhiMin.Visible = this.HVnet.HVnetVoltage <= 1;
            lblPg3_CosPhiMin.Visible = this.HVnet.HVnetVoltage <= 1;
            lblPg3_CosPhiMinPhi.Visible = this.HVnet.HVnetVoltage <= 1;
            txtPg3_ShortCircuitPowerMin.MaxDoubleValue = this.HVnet.ShortCircuitPowerMax;
            txtPg3_IkMin.MaxDoubleValue = this.HVnet.HVnetIkMax;

            // The approve button stays hidden once the supply data has been approved.
            btnPg3_ApproveData.Visible = !HVnet.DataDefined;

            btnUpstreamNet.TabIndex = 304;
            btnStartDistributor.TabIndex = 300;
        }

        private void txtPg3_NetworkVoltage_Validated(object sender, EventArgs e)
        {
            // An unchanged value returns early. Without this check, leaving the field would still
            // recompute and overwrite currents the user may have entered directly.
            if (txtPg3_NetworkVoltage.DoubleValue == this.HVnet.HVnetVoltage)
            {
                return;
            }

            // A voltage change keeps the short-circuit powers as they are and derives new currents
            // from them.
            this.HVnet.HVnetVoltage = txtPg3_NetworkVoltage.DoubleValue;
            this.CalculateHVnetIkMax();
            this.CalculateHVnetIkMin();
            txtPg3_IkMax.DoubleValue = this.HVnet.HVnetIkMax;
            txtPg3_IkMin.DoubleValue = this.HVnet.HVnetIkMin;
            txtPg3_IkMin.MaxDoubleValue = this.HVnet.HVnetIkMax;
            txtPg3_CosPhiMax.Visible = this.HVnet.HVnetVoltage <= 1;
            lblPg3_CosPhiMax.Visible = this.HVnet.HVnetVoltage <= 1;
            lblPg3_CosPhiMaxPhi.Visible = this.HVnet.HVnetVoltage <= 1;
            txtPg3_CosPhiMin.Visible = this.HVnet.HVnetVoltage <= 1;
            lblPg3_CosPhiMin.Visible = this.HVnet.HVnetVoltage <= 1;
            lblPg3_CosPhiMinPhi.Visible = this.HVnet.HVnetVoltage <= 1;
        }

        private void txtPg3_ShortCircuitPowerMax_Validated(object sender, EventArgs e)
        {
            if (txtPg3_ShortCircuitPowerMax.DoubleValue == this.HVnet.ShortCircuitPowerMax)
            {
                return;
            }

            // The minimum field's limit is lowered first. If the new maximum falls below the
            // stored minimum, the minimum is clamped down to it and its current is recomputed, so
            // min ≤ max still holds.
            this.HVnet.ShortCircuitPowerMax = txtPg3_ShortCircuitPowerMax.DoubleValue;
            txtPg3_ShortCircuitPowerMin.MaxDoubleValue = this.HVnet.ShortCircuitPowerMax;
            this.CalculateHVnetIkMax();
            txtPg3_IkMax.DoubleValue = this.HVnet.HVnetIkMax;
            txtPg3_IkMin.MaxDoubleValue = this.HVnet.HVnetIkMax;
            if (this.HVnet.ShortCircuitPowerMax < this.HVnet.ShortCircuitPowerMin)
            {
                this.HVnet.ShortCircuitPowerMin = this.HVnet.ShortCircuitPowerMax;
                txtPg3_ShortCircuitPowerMin.DoubleValue = this.HVnet.ShortCircuitPowerMin;
                this.CalculateHVnetIkMin();
                txtPg3_IkMin.DoubleValue = this.HVnet.HVnetIkMin;
            }
        }

        private void txtPg3_IkMax_Validated(object sender, EventArgs e)
        {
            if (txtPg3_IkMax.DoubleValue == this.HVnet.HVnetIkMax)
            {
                return;
            }

            // Here the current drives the power: the maximum power is recomputed from the new
            // current. A minimum current above the new maximum is clamped down to it, and its
            // power is then recomputed as well.
            this.HVnet.HVnetIkMax = txtPg3_IkMax.DoubleValue;
            this.CalculateHVnetSkMax();
            if (this.HVnet.HVnetIkMax < this.HVnet.HVnetIkMin)
            {
                this.HVnet.HVnetIkMin = this.HVnet.HVnetIkMax;
                txtPg3_IkMin.DoubleValue = this.HVnet.HVnetIkMin;
                this.CalculateHVnetSkMin();
                txtPg3_ShortCircuitPowerMin.DoubleValue = this.HVnet.ShortCircuitPowerMin;
            }

            // The current is written back after the clamping, along with the new power and limits,
            // so all four fields agree with HVnet.
            txtPg3_IkMax.DoubleValue = this.HVnet.HVnetIkMax;
            txtPg3_IkMin.MaxDoubleValue = this.HVnet.HVnetIkMax;
            txtPg3_ShortCircuitPowerMax.DoubleValue = this.HVnet.ShortCircuitPowerMax;
            txtPg3_ShortCircuitPowerMin.MaxDoubleValue = this.HVnet.ShortCircuitPowerMax;
        }

        /// <summary>
        /// Cos phi values are stored without any comparison or recalculation, because no other
        /// field depends on them.
        /// </summary>
        private void txtPg3_CosPhiMax_Validated(object sender, EventArgs e)
        {
            this.HVnet.HVnetCosphiIkMax = txtPg3_CosPhiMax.DoubleValue;
        }

        private void txtPg3_ShortCircuitPowerMin_Validated(object sender, EventArgs e)
        {
            if (txtPg3_ShortCircuitPowerMin.DoubleValue == this.HVnet.ShortCircuitPowerMin)
            {
                return;
            }

            // Only the current is recomputed here. The field's MaxDoubleValue, set from the
            // maximum power, is what bounds this value.
            this.HVnet.ShortCircuitPowerMin = txtPg3_ShortCircuitPowerMin.DoubleValue;
            this.CalculateHVnetIkMin();
            txtPg3_IkMin.DoubleValue = this.HVnet.HVnetIkMin;
        }

        private void txtPg3_IkMin_Validated(object sender, EventArgs e)
        {
            if (txtPg3_IkMin.DoubleValue == this.HVnet.HVnetIkMin)
            {
                return;
            }

            this.HVnet.HVnetIkMin = txtPg3_IkMin.DoubleValue;
            this.CalculateHVnetSkMin();
            txtPg3_ShortCircuitPowerMin.DoubleValue = this.HVnet.ShortCircuitPowerMin;
        }

        private void txtPg3_CosPhiMin_Validated(object sender, EventArgs e)
        {
            this.HVnet.HVnetCosphiIkMin = txtPg3_CosPhiMin.DoubleValue;
        }

        private void txtPg3_ReferenceDesignation_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            CheckEnablingOK();
        }

        /// <summary>
        /// An unchanged designation is accepted. A new one is stored only if
        /// IsReferenceDesignationUnambiguous passes and the text is not blank. In every other case
        /// e.Cancel is set, which keeps the focus in the field. A blank value is only tested after
        /// the ambiguity check passes.
        /// </summary>
        private void txtPg3_ReferenceDesignation_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtPg3_ReferenceDesignation.StringValue == HighVoltageDistributionBoard.ReferenceDesignation)
            {
                return;
            }

            if (FebDokIdentifiers.IsReferenceDesignationUnambiguous(txtPg3_ReferenceDesignation.StringValue, this.FebPlant))
            {
                if (string.IsNullOrWhiteSpace(txtPg3_ReferenceDesignation.StringValue))
                {
                    FebMessageBox.ShowTxtId("IDS_MSG_OK2");
                    e.Cancel = true;
                    return;
                }
                else
                {
                    HighVoltageDistributionBoard.ReferenceDesignation = txtPg3_ReferenceDesignation.StringValue;
                    CheckEnablingOK();
                    return;
                }
            }
            else
            {
                // If the user answers Yes, the list of designations already used in the plant
                // opens as a read-only dialog, with its select buttons hidden. The edit is
                // rejected whichever way the user answers.
                if (FebMessageBox.ShowTxtId("IDS_MSG_OK8", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    UsedRefDesFrm showRefDes = new UsedRefDesFrm();
                    showRefDes.FebPlant = this.FebPlant;
                    showRefDes.ShowSelectButtons = false;
                    showRefDes.ShowDialog();
                }
            }

            e.Cancel = true;
        }

        /// <summary>
        /// The maximum is stored without an equality check. A minimum above it is pulled down to
        /// match, and the derived IT value is refreshed. It shows "---" when the maximum is zero or
        /// less.
        /// </summary>
        private void txtPg3_ITEarthFaultMax_Validated(object sender, EventArgs e)
        {
            StartNet.IdesignEarthFaultMax = txtPg3_ITEarthFaultMax.DoubleValue;
            if (StartNet.IdesignEarthFaultMax < StartNet.IdesignEarthFaultMin)
            {
                StartNet.IdesignEarthFaultMin = StartNet.IdesignEarthFaultMax;
                txtPg3_ITEarthFaultMin.DoubleValue = StartNet.IdesignEarthFaultMin;
            }

            if (this.StartNet.IdesignEarthFaultMax > 0)
            {
                txtPg3_ITRaMax.StringValue = (50000 / this.StartNet.IdesignEarthFaultMax).ToString(0);
            }
            else
            {
                txtPg3_ITRaMax.StringValue = "---";
            }
        }

        /// <summary>
        /// The minimum's limit is refreshed each time the field is entered, because the maximum may
        /// have changed since the page was filled.
        /// </summary>
        private void txtPg3_ITEarthFaultMin_Enter(object sender, EventArgs e)
        {
            txtPg3_ITEarthFaultMin.MaxDoubleValue = StartNet.IdesignEarthFaultMax;
        }

        private void txtPg3_ITEarthFaultMin_Validated(object sender, EventArgs e)
        {
            StartNet.IdesignEarthFaultMin = txtPg3_ITEarthFaultMin.DoubleValue;
        }

        private void dtpPg3_DataProvidedOn_ValueChanged(object sender, EventArgs e)
        {
            StartNet.DateDefined = dtpPg3_DataProvidedOn.Value;
        }

        private void txtPg3_DataProvidedBy_Validated(object sender, EventArgs e)
        {
            StartNet.DefinedReference = txtPg3_DataProvidedBy.StringValue;
        }

        private void txtPg3_HighVoltageSupplyComments_Validated(object sender, EventArgs e)
        {
            this.StartNet.Description = txtPg3_HighVoltageSupplyComments.StringValue;
        }

        #endregion

        #region Processing functions

        /// <summary>
        /// Calculates the <see cref="HighVoltageNetwork.HVnetIkMax"/> property.
        /// </summary>
        private void CalculateHVnetIkMax()
        {
            // Ik = c · Sk / (√3 · U), where c comes from FebMath.Cmax for the voltage scaled by
            // 1000. For example, with U = 10, Sk = 500 and a factor of 1.1, Ik = 1.1 · 500 / 17.32
            // ≈ 31.75. A voltage of zero or less gives 0 and avoids a division by zero.
            if (this.HVnet.HVnetVoltage > 0)
            {
                this.HVnet.HVnetIkMax = FebMath.Cmax(1000 * this.HVnet.HVnetVoltage, this.PlantDesignCriteriaData.CfactorsUsage) * this.HVnet.ShortCircuitPowerMax / (FebMath.SQR3 * this.HVnet.HVnetVoltage);
            }
            else
            {
                this.HVnet.HVnetIkMax = 0;
            }
        }

        /// <summary>
        /// Calculates the <see cref="HighVoltageNetwork.HVnetIkMin"/> property.
        /// </summary>
        private void CalculateHVnetIkMin()
        {
            if (this.HVnet.HVnetVoltage > 0)
            {
                // This uses the same formula as the maximum, with FebMath.Cmin as the factor. The
                // plant's design basis (UK or not) is passed in, so changing that basis changes
                // the minimum current as well.
                this.HVnet.HVnetIkMin = FebMath.Cmin(1000 * this.HVnet.HVnetVoltage, this.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(StartDistributionBoard.DesignBasis)) * this.HVnet.ShortCircuitPowerMin / (FebMath.SQR3 * this.HVnet.HVnetVoltage);
            }
            else
            {
                this.HVnet.HVnetIkMin = 0;
            }
        }

        /// <summary>
        /// Calculates the <see cref="HighVoltageNetwork.ShortCircuitPowerMax"/> property.
        /// </summary>
        private void CalculateHVnetSkMax()
        {
            if (this.HVnet.HVnetVoltage > 0)
            {
                // This inverts CalculateHVnetIkMax using the same factor, so converting a power to
                // a current and back returns the original power.
                this.HVnet.ShortCircuitPowerMax = FebMath.SQR3 * this.HVnet.HVnetVoltage * this.HVnet.HVnetIkMax / FebMath.Cmax(1000 * this.HVnet.HVnetVoltage, this.PlantDesignCriteriaData.CfactorsUsage);
            }
            else
            {
                this.HVnet.ShortCircuitPowerMax = 0;
            }
        }

        /// <summary>
        /// Calculates the <see cref="HighVoltageNetwork.ShortCircuitPowerMin"/> property.
        /// </summary>
        private void CalculateHVnetSkMin()
        {
            if (this.HVnet.HVnetVoltage > 0)
            {
                // This inverts CalculateHVnetIkMin and must pass the same design-basis flag, or
                // the two directions would disagree.
                this.HVnet.ShortCircuitPowerMin = FebMath.SQR3 * this.HVnet.HVnetVoltage * this.HVnet.HVnetIkMin / FebMath.Cmin(1000 * this.HVnet.HVnetVoltage, this.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(StartDistributionBoard.DesignBasis));
            }
            else
            {
                this.HVnet.ShortCircuitPowerMin = 0;
            }
        }
        #endregion

        #region FormTemplate handling

        /// <summary>
        /// Approval is one-way here. Nothing in this page sets DataDefined back to false.
        /// </summary>
        private void btnPg3_ApproveData_Click(object sender, EventArgs e)
        {
            this.HVnet.DataDefined = true;
            this.btnPg3_ApproveData.Visible = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (LVnet != null)
            {
                LVnet.SendEvents = false;
            }

            // On the first OK click while the supply data is still unapproved, the matching supply
            // page is filled and brought forward, with focus on its approve button. Setting
            // _DataDialogShown first means a later click skips this step unless the flag is reset.
            if (!_DataDialogShown && !this.StartNet.DataDefined)
            {
                _DataDialogShown = true;
                if (this.StartNet is LowVoltageNetwork)
                {
                    this.FillLowVoltageNetworkSupply();
                    this.tabCtrl_Pages.SelectTab("tabPg2_LowVoltageNet");
                    this.btnPg2_ApproveData.Select();
                }
                else if (this.StartNet is HighVoltageNetwork)
                {
                    this.FillHighVoltageNetworkSupply();
                    this.tabCtrl_Pages.SelectTab("tabPg3_HighVoltageNet");
                    this.btnPg3_ApproveData.Select();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (LVnet != null)
            {
                LVnet.SendEvents = false;
            }
        }

        private void lowVoltageIkZ_L_Leave(object sender, EventArgs e)
        {
            // The approve button on the low-voltage page is shown only while the data is
            // unapproved and DataCanBeAccepted reports it complete. The three impedance fields
            // recheck this when focus leaves them. LVnet must be set by then, or these handlers
            // throw.
            this.btnPg2_ApproveData.Visible = !LVnet.DataDefined && LVnet.DataCanBeAccepted();
        }

        private void lowVoltageIkZ_N_Leave(object sender, EventArgs e)
        {
            this.btnPg2_ApproveData.Visible = !LVnet.DataDefined && LVnet.DataCanBeAccepted();
        }

        private void lowVoltageIkZ_PE_Leave(object sender, EventArgs e)
        {
            this.btnPg2_ApproveData.Visible = !LVnet.DataDefined && LVnet.DataCanBeAccepted();
        }

        private void tabCtrl_Pages_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Closing validates the dialog's fields. Only the fields the user can reach are
        /// validated, as focus changes do: under Mono the fields of the hidden supply pages would
        /// otherwise hand their stale values to the plant, or refer to a supply that is not there.
        /// </summary>
        public override bool ValidateChildren()
        {
            // The flags limit validation to controls that are selectable, enabled and visible,
            // which leaves out controls on pages that are not shown.
            return ValidateChildren(ValidationConstraints.Selectable | ValidationConstraints.Enabled | ValidationConstraints.Visible);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose call, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
