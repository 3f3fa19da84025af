/*
 * Drives one cable register dialog in three ways: picking a cable for a circuit, browsing the
 * register in a mode the caller chooses, and displaying a given cable instance. Each method copies
 * its inputs onto the dialog's fields and then shows it modally. Only the picking path reads
 * results back into SelCable, NumberOfParallelCables and UserDefinedCable. The same dialog object
 * serves every call until CableRegDlg is set to null, so any field a method does not assign is
 * left as the dialog already holds it.
 */
using System;
using System.Collections.Generic;

using FebUtil.Entities;
using FebGui.WinForms;


namespace FebDokCable
{
    public class FebCableRegister
    {
        #region External value properties

        public ICable SelCable { get; set; }
        /// <summary>
        /// Like NumberOfParallelCables, this is written only when the selection dialog closes with
        /// OK; a cancelled selection keeps the earlier value here while SelCable becomes null.
        /// </summary>
        public bool UserDefinedCable { get; set; }

        /// <summary>
        /// The number of parallel cables in the selected installation
        /// </summary>
        public int NumberOfParallelCables { get; set; }

        #endregion

        #region public FrmKabelRegDlg CableRegDlg

        /// <summary>
        /// Cable dialog box
        /// </summary>
        private FrmKabelRegDlg _CableRegDlg;
        /// <summary>
        /// The getter builds the dialog on first access and then returns that same object each
        /// time. Setting null disposes the current dialog, so the next access creates a fresh one.
        /// Setting a non-null value replaces the reference without disposing the old dialog.
        /// </summary>
        public FrmKabelRegDlg CableRegDlg
        {
            get
            {
                if (_CableRegDlg == null)
                {
                    _CableRegDlg = new FrmKabelRegDlg();
                }
                return _CableRegDlg;
            }
            set
            {
                if (value == null)
                {
                    if (_CableRegDlg != null)
                    {
                        _CableRegDlg.Dispose();
                    }
                }
                _CableRegDlg = value;
            }
        }

        #endregion


        /// <summary>
        /// Returns the chosen cable's ID, or 0 when the dialog is cancelled or closes with OK but
        /// no cable. Every circuit and laying input is pushed onto the dialog before it opens, and
        /// the dialog uses them while it is shown.
        /// </summary>
        public long SelectCable(string defaultCableTypes, bool bShowObsoleteCables, float frequency, string selectedManufacturer,
                                CircuitTerminationTypeEnum loadType, CableBtsSelectEnum CableBtsSelect,
                                SelteVel.LoadLayingConfiguration loadLaying, SelteVel.CircuitLayingConfiguration circuitLaying, SelteVel.ProtectiveDeviceLayingConfiguration protectiveDeviceLaying,
                                bool circuitIsInDwelling, bool circuitIsTN, bool circuitIsTNC, bool singleCoreCablesIsRequired, bool protectiveEarthIsNeeded, bool insulatedProtectiveEarthNeutralRequired, bool allowLowerPENsize, int maxNumberOfParallelCables
            )
        {
            #region Set country based on design basis

            // The first matching country wins. If the design basis matches none of these five
            // countries, CableForCountry keeps whatever value the shared dialog already had.
            if (DesignBasis.IsNorway(circuitLaying.DesignBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.no;
            }
            else if (DesignBasis.IsSweden(circuitLaying.DesignBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.se;
            }
            else if (DesignBasis.IsDenmark(circuitLaying.DesignBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.dk;
            }
            else if (DesignBasis.IsFinland(circuitLaying.DesignBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.fi;
            }
            else if (DesignBasis.IsUK(circuitLaying.DesignBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.uk;
            }

            #endregion

            // SelectInstance mode tells the dialog to let the user pick a cable, whose details are
            // then read back below.
            CableRegDlg.registryUsage = RegistryUsageEnum.SelectInstance;
            CableRegDlg.circuitLaying = circuitLaying;

            CableRegDlg.defaultCableTypes = defaultCableTypes;
            CableRegDlg.frequency = frequency;
            CableRegDlg.selectedManufacturer = selectedManufacturer;

            CableRegDlg.designBasis = circuitLaying.DesignBasis;
            CableRegDlg.circuitTerminationType = loadType;

            CableRegDlg.CableBtsSelect = CableBtsSelect;

            CableRegDlg.loadLaying = loadLaying;
            CableRegDlg.protectiveDeviceLaying = protectiveDeviceLaying;

            CableRegDlg.circuitIsInDwelling = circuitIsInDwelling;
            CableRegDlg.circuitIsTN = circuitIsTN;
            CableRegDlg.circuitIsTNC = circuitIsTNC;
            CableRegDlg.singleCoreCablesIsRequired = singleCoreCablesIsRequired;

            CableRegDlg.protectiveEarthIsNeeded = protectiveEarthIsNeeded;
            CableRegDlg.insulatedProtectiveEarthNeutralRequired = insulatedProtectiveEarthNeutralRequired;
            CableRegDlg.allowLowerPENsize = allowLowerPENsize;

            CableRegDlg.maxNumberOfParallelCables = maxNumberOfParallelCables;
            CableRegDlg.ObsoleteCables = AvailableVsObsolete.All;

            CableRegDlg.BackColor = FebColors.DlgWindowBackgroundColour;

            // The results are read from the dialog only on OK. Otherwise SelCable is cleared, so
            // the method returns 0 and the caller can tell that nothing was chosen.
            if (CableRegDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SelCable = CableRegDlg.SelCable;
                NumberOfParallelCables = CableRegDlg.NumberOfParallelCables;
                UserDefinedCable = CableRegDlg.bUserDefined;
            }
            else
            {
                SelCable = null;
            }
            GC.Collect();

            // This also covers an OK result where the dialog's SelCable is null. For example, OK
            // with no cable set gives 0, and OK with a cable whose ID is 42 gives 42.
            if (SelCable == null)
            {
                return 0; // ID == 0 => record not found
            }
            return SelCable.ID;
        }

        /// <summary>
        /// Opens the register with the caller's usage mode and country. No result is read back.
        /// The main window opens it without a plant, so the frequency defaults to 50 Hz.
        /// </summary>
        public void CableRegister(RegistryUsageEnum registryUsage, CountryEnum country, string defaultCableTypes, bool bShowObsoleteCables, float frequency = 50f)
        {
            CableRegDlg.registryUsage = registryUsage;
            CableRegDlg.CableForCountry = country;
            CableRegDlg.defaultCableTypes = defaultCableTypes;

            CableRegDlg.frequency = frequency;

            // This is cleared here because the shared dialog may still hold true from an earlier
            // SelectCable call, which would narrow the cables listed while browsing.
            CableRegDlg.singleCoreCablesIsRequired = false;

            CableRegDlg.ObsoleteCables = AvailableVsObsolete.All;

            CableRegDlg.BackColor = FebColors.DlgWindowBackgroundColour;
            CableRegDlg.ShowDialog();
            GC.Collect();
        }

        /// <summary>
        /// Opens the dialog in ShowInstance mode for the given cable. Nothing is read back, and the
        /// properties holding selection results are left untouched.
        /// </summary>
        public void ShowCableInstance(ICable cableInstance, float frequency, DesignBasisEnum designBasis)
        {
            // This uses the same mapping as SelectCable, but keyed on the caller's design basis. A
            // basis that matches none of these countries leaves the previous country in place.
            if (DesignBasis.IsNorway(designBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.no;
            }
            else if (DesignBasis.IsSweden(designBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.se;
            }
            else if (DesignBasis.IsDenmark(designBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.dk;
            }
            else if (DesignBasis.IsFinland(designBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.fi;
            }
            else if (DesignBasis.IsUK(designBasis))
            {
                CableRegDlg.CableForCountry = CountryEnum.uk;
            }

            CableRegDlg.registryUsage = RegistryUsageEnum.ShowInstance;
            // This writes into the dialog's SelCable, which SelectCable later copies back after an
            // OK. A later selection could therefore see this cable if the user confirms without
            // choosing another.
            CableRegDlg.SelCable = cableInstance;
            CableRegDlg.frequency = frequency;
            CableRegDlg.BackColor = FebColors.DlgWindowBackgroundColour;
            CableRegDlg.ShowDialog();
        }
    }
}
