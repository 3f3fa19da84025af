/*
 * Fills the distribution-board operation choice on the circuit form and aligns transformer nominal
 * voltages with the voltages around them. The combo-box list depends on the supplying distributor
 * (ActiveDistributor) and on ActiveTerminator, which the fill method casts to a circuit
 * distributor. CheckTransformerData reads the same ActiveDistributor, ActiveTerminator and
 * ActiveCircuit, plus the optional input transformer and UPS. It overwrites any out-of-range
 * voltage on a transformer and sets that transformer's Guid to null each time it does.
 */
using FebGui;
using FebUtil;
using System;
using System.Collections;
using System.Windows.Forms;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebGui.WinForms.FebDokBaseForm
    {
        /// <summary>
        /// Offers Skilled when the supplying distributor is Skilled or the board already is, so a
        /// kept value can still be shown; Unskilled and Dwelling appear only when the circuit
        /// distributor allows unskilled operation.
        /// </summary>
        private void FillDistributionBoardOperationControl()
        {
            // Items are added in the order Skilled, Unskilled, Dwelling. If neither condition
            // below holds, the list stays empty and the combo box shows no items.
            ArrayList arrList = new ArrayList();
            if (ActiveDistributor.DistributionBoardOperation == FebUtil.Entities.DistributionBoardOperationEnum.Skilled ||
                ((MelmeVik.CircuitDistributor) ActiveTerminator).DistributionBoardOperation == FebUtil.Entities.DistributionBoardOperationEnum.Skilled)
            {
                arrList.Add(new FebGui.WinForms.DistributionBoardOperationEnumItem(FebUtil.Entities.DistributionBoardOperationEnum.Skilled));
            }
            if (((MelmeVik.CircuitDistributor) ActiveTerminator).IsAvailableForUnskilledOperation(false))
            {
                arrList.Add(new FebGui.WinForms.DistributionBoardOperationEnumItem(FebUtil.Entities.DistributionBoardOperationEnum.Unskilled));
                arrList.Add(new FebGui.WinForms.DistributionBoardOperationEnumItem(FebUtil.Entities.DistributionBoardOperationEnum.Dwelling));
            }
            this.cboPg1_Db_Operation.DataSource = arrList;
            this.cboPg1_Db_Operation.DisplayMember = "DistributionBoardOperationEnumText";
            this.cboPg1_Db_Operation.ValueMember = "DistributionBoardOperation";
            // SelectedValue is set after DataSource and ValueMember so the board's stored enum can
            // be matched against each item's DistributionBoardOperation property. The first check
            // above keeps Skilled in the list when the board already holds it, so that stored
            // value can still be selected.
            this.cboPg1_Db_Operation.SelectedValue = ((MelmeVik.CircuitDistributor) ActiveTerminator).DistributionBoardOperation;
            this.cboPg1_Db_Operation.Visible = true;
            this.lblPg1_Db_Operation.Visible = true;
            this.lblPg1_Db_EN61439.Visible = true;

        }
        /// <summary>
        /// Each transformer voltage is compared with the voltage expected on that side. When
        /// IsVoltageWithinRange rejects it, the expected value is written and the Guid is set to
        /// null. The input transformer is checked first, then the UPS switch transformer, then the
        /// UPS output transformer.
        /// </summary>
        private void CheckTransformerData()
        {
            // The input transformer is adjusted only when FebGuid reports its Guid as not defined.
            if (ActiveInputTransformer != null && FebUtil.Operations.FebGuid.IsGuidNotDefined(ActiveInputTransformer.Guid))
            {
                // For a line-and-neutral circuit, the primary is compared against the
                // distributor's reference voltage divided by SQR3. Otherwise it is compared
                // against the distributor's Un.
                if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
                {
                    if (!MelmeVik.FebMath.IsVoltageWithinRange(ActiveInputTransformer.UnPrimary, ActiveDistributor.SystemReferenceVoltage / MelmeVik.FebMath.SQR3))
                    {
                        // Math.Floor drops the fraction, so a quotient of 230.94 is stored as 230.
                        ActiveInputTransformer.UnPrimary = Math.Floor(ActiveDistributor.SystemReferenceVoltage / MelmeVik.FebMath.SQR3);
                        ActiveInputTransformer.Guid = null;
                    }
                }
                else if (!MelmeVik.FebMath.IsVoltageWithinRange(ActiveInputTransformer.UnPrimary, ActiveDistributor.Un))
                {
                    ActiveInputTransformer.UnPrimary = ActiveDistributor.Un;
                    ActiveInputTransformer.Guid = null;
                }
                // When a UPS is present, the input transformer's secondary is left unchanged here.
                if (ActiveUps == null) 
                {
                    if (!MelmeVik.FebMath.IsVoltageWithinRange(ActiveInputTransformer.UnSecondary, ActiveTerminator.Un))
                    {
                        ActiveInputTransformer.UnSecondary = ActiveTerminator.Un;
                        ActiveInputTransformer.Guid = null;
                    }
                }
            }
            if (ActiveUps != null)
            {
                // The switch transformer's primary follows the distributor, using the same rule as
                // the input transformer, and its secondary follows the UPS secondary voltage.
                // Unlike the input transformer, no Guid check gates these changes.
                MelmeVik.CircuitTransformer upsTransformer = ActiveCircuit.UpsSwitchTransformer;
                if (upsTransformer != null)
                {
                    if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
                    {
                        if (!MelmeVik.FebMath.IsVoltageWithinRange(upsTransformer.UnPrimary, ActiveDistributor.SystemReferenceVoltage / MelmeVik.FebMath.SQR3))
                        {
                            upsTransformer.UnPrimary = Math.Floor(ActiveDistributor.SystemReferenceVoltage / MelmeVik.FebMath.SQR3);
                            upsTransformer.Guid = null;
                        }
                    }
                    else if (!MelmeVik.FebMath.IsVoltageWithinRange(upsTransformer.UnPrimary, ActiveDistributor.Un))
                    {
                        upsTransformer.UnPrimary = ActiveDistributor.Un;
                        upsTransformer.Guid = null;
                    }
                    if (!MelmeVik.FebMath.IsVoltageWithinRange(upsTransformer.UnSecondary, ActiveUps.UnSecondary))
                    {
                        upsTransformer.UnSecondary = ActiveUps.UnSecondary;
                        upsTransformer.Guid = null;
                    }
                }

                // The output transformer mirrors this: its secondary follows the terminator and
                // its primary follows the UPS secondary. Here the line-and-neutral case is decided
                // by the terminator's conductor arrangement, not the circuit's.
                upsTransformer = ActiveCircuit.UpsOutputTransformer;
                if (upsTransformer != null)
                {
                    if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
                    {
                        if (!MelmeVik.FebMath.IsVoltageWithinRange(upsTransformer.UnSecondary, ActiveTerminator.SystemReferenceVoltage / MelmeVik.FebMath.SQR3))
                        {
                            upsTransformer.UnSecondary = Math.Floor(ActiveTerminator.SystemReferenceVoltage / MelmeVik.FebMath.SQR3);
                            upsTransformer.Guid = null;
                        }
                    }
                    else if (!MelmeVik.FebMath.IsVoltageWithinRange(upsTransformer.UnSecondary, ActiveTerminator.Un))
                    {
                        upsTransformer.UnSecondary = ActiveTerminator.Un;
                        upsTransformer.Guid = null;
                    }
                    if (!MelmeVik.FebMath.IsVoltageWithinRange(upsTransformer.UnPrimary, ActiveUps.UnSecondary))
                    {
                        upsTransformer.UnPrimary = ActiveUps.UnSecondary;
                        upsTransformer.Guid = null;
                    }
                }

            }
        }
        private void CheckUpsSinglePhase()
        {
        }
    }
}
