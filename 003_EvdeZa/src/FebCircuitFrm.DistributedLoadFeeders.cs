/*
 * Runs the distributed-load page of the circuit form. It selects a busbar trunking system for the
 * distribution feeder, or a cable or busbar for the branch feeder, and shows the load's power,
 * current, per-conductor load totals and voltage drop. Each select handler opens a register
 * dialog, filtered by the distributor's earthing arrangement. Only on a positive return does it
 * wrap the chosen item, store it on the primary or secondary cable, and rerun fault checks,
 * voltage drop and the diagram. The Active* objects and FebCalcObject are the shared state these
 * methods read and update.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MelmeVik;
using FebUtil.Entities;
using FebGui.WinForms;
using RenroLin;
using FebUtil;
using SelteVel;
using static EvdeZa.FebStaticDlgs;


namespace EvdeZa
{
    /// <summary>
    /// GUI for a Circuit
    /// </summary>
    public partial class FebCircuitFrm : FebDokBaseForm
    {

        private void btnPg10_DistributionFeederBtsSelect_Click(object sender, System.EventArgs e)
        {
            // The first earthing flag is true for TN or ImpNet arrangements, the second is true
            // unless TN-C, and the third is the exact negation of the first.
            long ret = FebBusbarTrunkingRegisterDlg.SelectBts(false,
                (float)ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency,
                ActiveDistributedLoad.CircuitTerminationType,
                CableBtsSelectEnum.NormalFeeder,
                FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].LoadLaying,
                ActivePrimaryCable.LayingConfiguration,
                (FebUtil.Entities.EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) || FebUtil.Entities.EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement)),
                !FebUtil.Entities.EarthingArrangement.IsTN_C(ActiveDistributor.EarthingArrangement),
                !FebUtil.Entities.EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) && !FebUtil.Entities.EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement));

            // A zero or negative result leaves the cable, text fields and calculations untouched.
            if (ret > 0)
            {

                BtsApplied ABusbar = new BtsApplied();

                // SelBusbar is a static on the dialog class, read right after SelectBts returns so
                // it holds this selection.
                ABusbar.BtsUsed = FebBusbarTrunkingRegisterDlg.SelBusbar;

                ActivePrimaryCable.CableBts = ABusbar;
                // Any parallel feeder count from the previous selection is cleared when a new
                // busbar is applied.
                ActivePrimaryCable.NoOfParallelFeeders = 0;

                //Title
                txtPg10_DistributionFeederManufacturer.StringValue = ABusbar.Manufacturer;
                // The designation is read back from the cable after CableBts is assigned, so it
                // reflects the new busbar.
                txtPg10_DistributionFeederTypeDesignation.StringValue = ActivePrimaryCable.CableId;

                // Update 
                DoFaultCalculationsAndChecks(false);
                DistributedLoadVoltageDrop();
                // The diagram is drawn only after both the fault checks and the voltage drop have
                // been recalculated.
                DrawCircuitDiagram();
            }


        }

        private void btnPg10_BranchFeederCableSelect_Click(object sender, System.EventArgs e)
        {
            // A fresh, default laying configuration is built on every click and passed to the
            // dialog; it is not kept afterwards.
            ProtectiveDeviceLayingConfiguration BraProtDevLayingConfig = new ProtectiveDeviceLayingConfiguration();

            // This pairs the primary cable's load laying with the secondary cable's laying
            // configuration. Unlike the busbar selection, the TN-C flag is passed as is rather
            // than negated, and the two Class II flags are complementary.
            long ret = FebCableRegisterDlg.SelectCable(MelmeVik.FebDokInstance.GetDefaultCableTypes(ActiveCircuit.DesignBasis), 
                MelmeVik.FebDokInstance.ShowObseleteCables,
                (float)ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency, "",
                ActiveDistributedLoad.CircuitTerminationType,
                CableBtsSelectEnum.BranchFeeder,
                FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].LoadLaying,
                ActiveSecondaryCable.LayingConfiguration, BraProtDevLayingConfig, false,
                (FebUtil.Entities.EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) || FebUtil.Entities.EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement)),
                (FebUtil.Entities.EarthingArrangement.IsTN_C(ActiveDistributor.EarthingArrangement)), false,
                !ActiveCircuit.ProtectedByClassII, ActiveCircuit.ProtectedByClassII, false, 1);

            if (ret > 0)
            {

                CableApplied Acable = new CableApplied();
                Acable.CableUsed = FebCableRegisterDlg.SelCable;

                // The chosen cable replaces whatever cable or busbar the secondary feeder held
                // before.
                ActiveSecondaryCable.CableBts = Acable;
                ActiveSecondaryCable.NoOfParallelFeeders = 0;

                //Title
                txtPg10_BranchFeederManufacturer.StringValue = Acable.Manufacturer;
                txtPg10_BranchFeederTypeDesignation.StringValue = ActiveSecondaryCable.CableId;

                // Update 
                DoFaultCalculationsAndChecks(false);
                DistributedLoadVoltageDrop();
                DrawCircuitDiagram();
            }


        }

        /// <summary>
        /// Unlike the distribution feeder selection, the last two flags here are fixed at false and
        /// true rather than derived from the earthing arrangement.
        /// </summary>
        private void btnPg10_BranchFeederBtsSelect_Click(object sender, System.EventArgs e)
        {

            // Branch busbar selection uses the branch feeder's laying configuration while taking
            // the load laying of the distributed load feeder.
            long ret = FebBusbarTrunkingRegisterDlg.SelectBts(false,
                (float)ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency,
                ActiveDistributedLoad.CircuitTerminationType,
                CableBtsSelectEnum.BranchFeeder,
                FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].LoadLaying,
                ActiveSecondaryCable.LayingConfiguration,
                (FebUtil.Entities.EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) || FebUtil.Entities.EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement)),                
                false, true);

            if (ret > 0)
            {

                BtsApplied ABusbar = new BtsApplied();

                ABusbar.BtsUsed = FebBusbarTrunkingRegisterDlg.SelBusbar;

                // The busbar goes on the secondary cable, the same slot the branch cable selection
                // writes to, so the two replace each other.
                ActiveSecondaryCable.CableBts = ABusbar;
                ActiveSecondaryCable.NoOfParallelFeeders = 0;

                //Title
                txtPg10_BranchFeederManufacturer.StringValue = ABusbar.Manufacturer;
                txtPg10_BranchFeederTypeDesignation.StringValue = ActiveSecondaryCable.CableId;

                // Update 
                DoFaultCalculationsAndChecks(false);
                DistributedLoadVoltageDrop();
                DrawCircuitDiagram();
            }



        }

        private void ShowIbPnSnPg10()
        {
            {
                txtPg10_PointUn.DoubleValue = ActiveDistributedLoad.Un;

                if (ActiveDistributedLoad.PdefinedByI)
                {
                    // When load is defined by current, Sn is derived from Ib. For example, Ib 16
                    // and Un 400 give 16·400/1000 = 6.4 before GetAdjustedValue. In this branch Ib
                    // itself is not written back to its field.
                    ActiveDistributedLoad.Sn = MelmeVik.FebMath.GetAdjustedValue(ActiveDistributedLoad.Ib * ActiveDistributedLoad.Un/1000d);

                    // The number of decimals is 3 minus the integer part of log10, clamped to
                    // 0..2. For example, Pn 6.4 gives 3 decimals, 45 gives 2, 250 gives 1, and
                    // 5000 is capped at 1; values below 1 also give 3.
                    txtPg10_PointPn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveDistributedLoad.Pn)));
                    txtPg10_PointPn.DoubleValue = ActiveDistributedLoad.Pn;

                    txtPg10_PointSn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveDistributedLoad.Sn)));
                    txtPg10_PointSn.DoubleValue = ActiveDistributedLoad.Sn;
                }
                else
                {
                    txtPg10_PointPn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveDistributedLoad.Pn)));
                    txtPg10_PointPn.DoubleValue = ActiveDistributedLoad.Pn;

                    txtPg10_PointSn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveDistributedLoad.Sn)));
                    txtPg10_PointSn.DoubleValue = ActiveDistributedLoad.Sn;

                    // This is the inverse of the other branch: for example, Sn 6.4 and Un 400 give
                    // 1000·6.4/400 = 16. With a Un of zero the floating-point division gives a
                    // non-finite Ib instead of throwing.
                    ActiveDistributedLoad.Ib = MelmeVik.FebMath.GetAdjustedValue(1000 * ActiveDistributedLoad.Sn / ActiveDistributedLoad.Un);

                    txtPg10_PointIb.DoubleValue = ActiveDistributedLoad.Ib;
                }

                // UpdateDistributedLoadCurrents itself calls DoFaultCalculationsAndChecks, so the
                // fault checks run twice on each call of this method.
                UpdateDistributedLoadCurrents();
                DoFaultCalculationsAndChecks(false);
                DistributedLoadVoltageDrop();
            }

        }

        private void UpdateDistributedLoadCurrents()
        {
            // Load currents are recomputed using the distributor's transformer phase displacement
            // before they are shown, then fault checks run on the new values.
            FebCalcObject.UpdateDistributedLoadCurrents(ActiveDistributedLoad, ActiveDistributor.TransformersPhaseDisplacement);
            ShowDistributedLoadCurrents();
            DoFaultCalculationsAndChecks(false);
        }

        private void ShowDistributedLoadCurrents()
        {
            // Indices 0 to 3 of TotalCircuitLoadCurrents map to L1, L2, L3 and N, and only the
            // magnitude is shown. The values are written even for conductors that are hidden
            // below.
            txtPg10_SumLoadL1.DoubleValue = ActiveDistributedLoad.TotalCircuitLoadCurrents[0].Magnitude;
            txtPg10_SumLoadL2.DoubleValue = ActiveDistributedLoad.TotalCircuitLoadCurrents[1].Magnitude;
            txtPg10_SumLoadL3.DoubleValue = ActiveDistributedLoad.TotalCircuitLoadCurrents[2].Magnitude;
            txtPg10_SumLoadN.DoubleValue = ActiveDistributedLoad.TotalCircuitLoadCurrents[3].Magnitude;

            // Each conductor's field, label and unit label are shown only when the load's live
            // conductor arrangement includes that conductor.
            txtPg10_SumLoadL1.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributedLoad.LiveConductorArrangement);
            lblPg10_SumLoadL1.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributedLoad.LiveConductorArrangement);
            lblPg10_SumLoadL1_Unit.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributedLoad.LiveConductorArrangement);

            txtPg10_SumLoadL2.Visible = LiveConductorArrangement.IsWithL2(ActiveDistributedLoad.LiveConductorArrangement);
            lblPg10_SumLoadL2.Visible = LiveConductorArrangement.IsWithL2(ActiveDistributedLoad.LiveConductorArrangement);
            lblPg10_SumLoadL2_Unit.Visible = LiveConductorArrangement.IsWithL2(ActiveDistributedLoad.LiveConductorArrangement);

            txtPg10_SumLoadL3.Visible = LiveConductorArrangement.IsWithL3(ActiveDistributedLoad.LiveConductorArrangement);
            lblPg10_SumLoadL3.Visible = LiveConductorArrangement.IsWithL3(ActiveDistributedLoad.LiveConductorArrangement);
            lblPg10_SumLoadL3_Unit.Visible = LiveConductorArrangement.IsWithL3(ActiveDistributedLoad.LiveConductorArrangement);

            txtPg10_SumLoadN.Visible = LiveConductorArrangement.IsWithN(ActiveDistributedLoad.LiveConductorArrangement);
            lblPg10_SumLoadN.Visible = LiveConductorArrangement.IsWithN(ActiveDistributedLoad.LiveConductorArrangement);
            lblPg10_SumLoadN_Unit.Visible = LiveConductorArrangement.IsWithN(ActiveDistributedLoad.LiveConductorArrangement);
        }

        private void DistributedLoadVoltageDrop()
        {
            // The total drop must be calculated first, since the three fields below read its
            // results from FebCalcObject.
            FebCalcObject.CalculateVoltageDropTotal();
            txtPg10_VoltageDropTotal.DoubleValue = FebCalcObject.m_VoltageDropRelativeTotal;
            txtPg10_VoltageDropDistributor.DoubleValue = FebCalcObject.m_VoltageDropRelativeDistributor;
            txtPg10_VoltageAtLoadTerminal.DoubleValue = FebCalcObject.m_VoltageAtTerminatorTerminals;

            // The field turns yellow only when the total drop is strictly above the plant's
            // warning level; a drop equal to the level stays normal.
            if (FebCalcObject.m_VoltageDropRelativeTotal > FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelTotal)
            {
                txtPg10_VoltageDropTotal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            }
            else
            {
                txtPg10_VoltageDropTotal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            }

            // Losses are taken with the argument false and divided by 1000 for display.
            txtPg10_Losses.DoubleValue = ((double)ActiveCircuit.Losses(false) / 1000d);
        }
    }
}
