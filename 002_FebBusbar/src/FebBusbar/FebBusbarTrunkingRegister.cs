/*
 * Opens the busbar trunking register dialog in one of three modes: picking a busbar for a circuit,
 * browsing the register, or showing one given busbar. One FrmSkinneRegDlg is created on first use
 * and kept for later calls. Each call writes its settings onto that dialog, shows it modally and,
 * when selecting, reads the result back afterwards. A setting that a call does not write keeps the
 * value left by an earlier call.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using SelteVel;
using System.Windows.Forms;


namespace FebBusbar
{
    public class FebBusbarTrunkingRegister
    {
        private FrmSkinneRegDlg _BtsRegDlg = null;
        public FrmSkinneRegDlg BtsRegDlg
        {
            get
            {
                // The dialog is built on the first read, and every later call reuses that same
                // instance.
                if (_BtsRegDlg == null)
                    _BtsRegDlg = new FrmSkinneRegDlg();
                return _BtsRegDlg;
            }
            set
            {
                // Assigning null disposes the current dialog, so the next read builds a fresh one.
                if (value == null && _BtsRegDlg != null)
                    _BtsRegDlg.Dispose();

                _BtsRegDlg = value;
            }
        }

        public IBusbarTrunking SelBusbar { get; set; }
        public bool UserDefinedBts { get; set; }

        /// <summary>
        /// Returns the ID of the chosen busbar, or 0 when the dialog closes with nothing selected.
        /// </summary>
        public long SelectBts(bool bShowObsoleteBts, float frequency, CircuitTerminationTypeEnum circuitTerminationType, CableBtsSelectEnum CableBtsSelect, LoadLayingConfiguration loadLaying,CircuitLayingConfiguration circuitLaying, bool circuitIsTN, bool circuitIsTNC, bool protectiveEarthIsNeeded)
        {
            BtsRegDlg.bShowObsoleteBts = bShowObsoleteBts;
            BtsRegDlg.registryUsage = RegistryUsageEnum.SelectInstance;
            BtsRegDlg.circuitLaying = circuitLaying;
            BtsRegDlg.frequency = frequency;
            BtsRegDlg.circuitTerminationType = circuitTerminationType;
            BtsRegDlg.CableBtsSelect = CableBtsSelect;
            BtsRegDlg.loadLaying = loadLaying;
            BtsRegDlg.circuitIsTN = circuitIsTN;
            BtsRegDlg.circuitIsTNC = circuitIsTNC;
            BtsRegDlg.protectiveEarthIsNeeded = protectiveEarthIsNeeded;
            BtsRegDlg.ShowDialog();
            // The results are read only after ShowDialog returns, because the dialog is modal and
            // fills in SelBusbar and bUserDefined while it is open.
            SelBusbar = BtsRegDlg.SelBusbar;
            UserDefinedBts = BtsRegDlg.bUserDefined;
            GC.Collect();
            // The ID is read through IEntityWithId, so the chosen busbar must implement that
            // interface.
            if (SelBusbar != null)
                return ((IEntityWithId)SelBusbar).ID;
            else
                return 0;
        }

        /// <summary>
        /// The main window opens the register without a plant, so the frequency defaults to 50 Hz.
        /// </summary>
        public void BtsRegister(RegistryUsageEnum registryUsage, bool bShowObsoleteBts, float frequency = 50f)
        {
            // A call without a frequency passes 50, which replaces any frequency left on the
            // dialog by an earlier call.
            BtsRegDlg.registryUsage = registryUsage;
            BtsRegDlg.frequency = frequency;
            BtsRegDlg.bShowObsoleteBts = bShowObsoleteBts;
            BtsRegDlg.ShowDialog();
            GC.Collect();
        }

        public void ShowBtsInstance(IBusbarTrunking btsInstance, float frequency)
        {
            BtsRegDlg.registryUsage = RegistryUsageEnum.ShowInstance;
            // The instance to show goes into the dialog's SelBusbar before the dialog opens, and
            // it stays there after the dialog closes.
            BtsRegDlg.SelBusbar = btsInstance;
            BtsRegDlg.frequency = frequency;
            BtsRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            BtsRegDlg.ShowDialog();
        }

    }
}
