/*
 * Drives the short-time delay input of the trip-curve selection and writes one protective device's
 * data as XML for a report. A click on chk15SI2t picks which adjustment feeds the short-time delay
 * input: the I2t adjustment when checked, otherwise TAdjustment when present. It shows a combo box
 * for stepped or specific values or a bounded text box otherwise, and hides everything when
 * neither adjustment applies. That click and each selection-committed or text-changed handler
 * shown here end in dlg15CurveUpdate, so the curve follows each edit. SubDialogUpdating is shared
 * state: the click sets it while rearranging controls and clears it before the refresh.
 * WritePdDataTag is independent of the dialog controls and only appends elements to a writer the
 * caller supplies.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using FebGui.WinForms;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using SolreRen;
using MelmeVik;

namespace LorroMex
{
    public partial class LorroMexRegDlg : FebDokBaseForm
    {
        #region Events and Methods for Selecting an Overload Protection Overcurrent Trip Curve

        // Set Seleted TU Range with the the Combobox
        private void chk15SI2t_Click(object sender, EventArgs e)
        {
            // Returns at once when SubDialogUpdating is already set, so the controls are not
            // rearranged while an update holding the flag is still in progress.
            if (SubDialogUpdating == true)
                return;
            // The flag stays set until every visibility, label and range change below is done.
            SubDialogUpdating = true;

            // Available k2t values
            if (chk15SI2t.Checked == true)
            {
                // Set Short Time Protection I2t values visible
                lbl15ST.Visible = true;
                lbl15SdesT.Visible = true;
                lbl15SunitT.Visible = true;

                // The designation label shows the I2t adjustment's own designation, replacing any
                // text the time-delay branch set on an earlier click.
                lbl15SdesT.Text = SelTrippingUnit.SProtection.I2TAdjustment.Designation;

                // A combo box is chosen when the adjustment offers specific values or a positive
                // step; e.g. StepValue 0.05 gives the combo box, while StepValue 0 with
                // SpecificValues false falls through to the free text box.
                if (SelTrippingUnit.SProtection.I2TAdjustment.SpecificValues == true ||
                    SelTrippingUnit.SProtection.I2TAdjustment.StepValue > 0.0)
                {
                    // With a device instance present, its stored short-time delay and that delay's
                    // min and max are passed. Without one, the value passed is the time-delay
                    // adjustment's minimum and both limits are null.
                    SetComboBoxRange(cbo15SsetT,
                                     SelTrippingUnit.SProtection.I2TAdjustment, 1.0F,
                                     (CircuitProtectiveDeviceInstance != null)
                                     ? (float?)CircuitProtectiveDeviceInstance.ShortTimeTimeDelay
                                     : SelTrippingUnit.SProtection.TAdjustment.GetMinValue(),
                                     (CircuitProtectiveDeviceInstance != null)
                                     ? (float?)CircuitProtectiveDeviceInstance.ShortTimeTimeDelayMin
                                     : (float?)null,
                                     (CircuitProtectiveDeviceInstance != null)
                                     ? (float?)CircuitProtectiveDeviceInstance.ShortTimeTimeDelayMax
                                     : (float?)null);
                    // Each branch of this block leaves exactly one of cbo15SsetT and txt15SsetT
                    // visible.
                    cbo15SsetT.Visible = true;
                    txt15SsetT.Visible = false;
                }
                else
                {
                    cbo15SsetT.Visible = false;
                    txt15SsetT.Visible = true;
                    txt15SsetT.MinFloatValue = 3;
                    txt15SsetT.MinFloatValue = SelTrippingUnit.SProtection.I2TAdjustment.LowerValue;
                    txt15SsetT.MaxFloatValue = SelTrippingUnit.SProtection.I2TAdjustment.UpperValue;
                    // The text box ends up bounded by the adjustment's LowerValue and UpperValue
                    // and starts at the lower bound; e.g. limits 0.1 and 0.4 give a box showing
                    // 0.1 that accepts values up to 0.4.
                    txt15SsetT.FloatValue = SelTrippingUnit.SProtection.I2TAdjustment.LowerValue;
                }
            }
            // Use tsd setting
            else if (SelTrippingUnit.SProtection.TAdjustment != null)
            {
                // Set Short Time Protection time delay values visible
                lbl15ST.Visible = true;
                lbl15SdesT.Visible = true;
                lbl15SunitT.Visible = true;

                // Reached when the I2t box is cleared and a time-delay adjustment exists; the
                // label then switches to that adjustment's designation.
                lbl15SdesT.Text = SelTrippingUnit.SProtection.TAdjustment.Designation;

                // Same combo-or-text choice as the I2t branch, applied to TAdjustment.
                if (SelTrippingUnit.SProtection.TAdjustment.SpecificValues == true ||
                    SelTrippingUnit.SProtection.TAdjustment.StepValue > 0.0)
                {
                    // The current value and limits come from the device instance when it exists;
                    // otherwise the adjustment's minimum is used with no limits.
                    SetComboBoxRange(cbo15SsetT,
                                     SelTrippingUnit.SProtection.TAdjustment, 1.0F,
                                     (CircuitProtectiveDeviceInstance != null)
                                     ? (float?)CircuitProtectiveDeviceInstance.ShortTimeTimeDelay
                                     : SelTrippingUnit.SProtection.TAdjustment.GetMinValue(),
                                     (CircuitProtectiveDeviceInstance != null)
                                     ? (float?)CircuitProtectiveDeviceInstance.ShortTimeTimeDelayMin
                                     : (float?)null,
                                     (CircuitProtectiveDeviceInstance != null)
                                     ? (float?)CircuitProtectiveDeviceInstance.ShortTimeTimeDelayMax
                                     : (float?)null);
                    cbo15SsetT.Visible = true;
                    txt15SsetT.Visible = false;
                }
                else
                {
                    cbo15SsetT.Visible = false;
                    txt15SsetT.Visible = true;
                    // Unlike the combo box, the text box ignores any stored instance delay and is
                    // reset to the adjustment's LowerValue each time this branch runs.
                    txt15SsetT.MinFloatValue = SelTrippingUnit.SProtection.TAdjustment.LowerValue;
                    txt15SsetT.MaxFloatValue = SelTrippingUnit.SProtection.TAdjustment.UpperValue;
                    txt15SsetT.FloatValue = SelTrippingUnit.SProtection.TAdjustment.LowerValue;
                }
            }
            // No manual adjustments
            else
            {
                // Hide Short Time Protection time delay values
                lbl15ST.Visible = false;
                // With the I2t box cleared and no time-delay adjustment, the unit has no
                // short-time delay setting, so the labels and both inputs are hidden.
                lbl15SdesT.Visible = false;
                lbl15SunitT.Visible = false;
                cbo15SsetT.Visible = false;
                txt15SsetT.Visible = false;
            }

            // Cleared before dlg15CurveUpdate is called, so the refresh runs with the flag down.
            SubDialogUpdating = false;

            // The curve is refreshed after every click that passes the guard, whichever of the
            // three branches ran.
            dlg15CurveUpdate();
        }


        /// <summary>
        /// Each combo handler here only forwards to dlg15CurveUpdate. SelectionChangeCommitted is
        /// raised when the user commits a choice in the list, not when code sets the selected item.
        /// </summary>
        private void cbo15LsetI_SelectionChangeCommitted(object sender, EventArgs e)
        {
            dlg15CurveUpdate();
        }


        private void cbo15LsetT_SelectionChangeCommitted(object sender, EventArgs e)
        {
            dlg15CurveUpdate();
        }


        private void cbo15SsetI_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            dlg15CurveUpdate();
        }


        private void cbo15SsetT_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            dlg15CurveUpdate();
        }


        private void cbo15IsetI_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            dlg15CurveUpdate();
        }

        /// <summary>
        /// Text-box counterparts of the combo handlers above; each FebTextChanged event on these
        /// boxes refreshes the curve.
        /// </summary>
        private void txt15LsetI_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            dlg15CurveUpdate();
        }


        private void txt15LsetT_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            dlg15CurveUpdate();
        }


        private void txt15SsetI_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            dlg15CurveUpdate();
        }


        private void txt15SsetT_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            dlg15CurveUpdate();
        }


        private void txt15IsetI_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            dlg15CurveUpdate();
        }

        #endregion


        /// <summary>
        /// Appends one ProtectiveDeviceData element for pdevice to the caller's XmlWriter. The
        /// writer is left just after the closing tag and is neither flushed nor closed here.
        /// </summary>
        private void WritePdDataTag(IProtectiveDevice pdevice, XmlWriter _writer, int iRptNr, PrintRegDlg.ePrintLanguage lang)
        {
            // Only report number 67 gets device data; for any other iRptNr the method writes
            // nothing and the writer is left untouched.
            if (iRptNr == 67)
            {
                // Every child element is written as text. Ratings use the invariant culture with
                // format #0, which rounds to a whole number with at least one digit: 63.4 becomes
                // "63" and 0.4 becomes "0". LastModifiedDate instead uses the current UI culture's
                // short date pattern, so its text depends on the machine running the report.
                _writer.WriteStartElement("ProtectiveDeviceData");

                // Manufacturer
                _writer.WriteElementString("Manufacturer", pdevice.Manufacturer);
                // Breaker Unit Type
                _writer.WriteElementString("TypeDesignationBreakingUnit", pdevice.BreakerUnitType);
                // Breaker Unit Class is one of the BreakerClassEnum members; the report numbers them in declaration order
                switch (pdevice.BreakerClass)
                {
                    case BreakerClassEnum.MCB :
                        _writer.WriteElementString("BreakerUnitClass", ((int)BreakerClassEnum.MCB).ToString());
                        break;
                    case BreakerClassEnum.MCCB:
                        _writer.WriteElementString("BreakerUnitClass", ((int)BreakerClassEnum.MCCB).ToString());
                        break;
                    case BreakerClassEnum.MotorProtection:
                        _writer.WriteElementString("BreakerUnitClass", ((int)BreakerClassEnum.MotorProtection).ToString());
                        break;
                    case BreakerClassEnum.Fuse:
                        _writer.WriteElementString("BreakerUnitClass", ((int)BreakerClassEnum.Fuse).ToString());
                        break;
                    case BreakerClassEnum.EarthFaultModule:
                        _writer.WriteElementString("BreakerUnitClass", ((int)BreakerClassEnum.EarthFaultModule).ToString());
                        break;
                    case BreakerClassEnum.Contactor:
                        _writer.WriteElementString("BreakerUnitClass", ((int)BreakerClassEnum.Contactor).ToString());
                        break;
                    default:
                        // A BreakerClass outside the six listed members is written as -1.
                        _writer.WriteElementString("BreakerUnitClass", "-1");
                        break;
                }
                // Breaker Unit Rated Current
                _writer.WriteElementString("UltimateRatedCurrent", string.Format(CultureInfo.InvariantCulture, "{0:#0}", pdevice.RatedInProtection));
                // Protection Type Designation
                _writer.WriteElementString("TypeDesignationTrippingUnit", pdevice.TrippingUnitType);
                // Protection Unit Class
                switch (pdevice.TrippingClass)
                {
                    case TrippingClassEnum.MCB:
                        // Tripping classes are also written as integers, numbered as the
                        // report's tripping unit classes (the TrippingClassEnum declaration order).
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.MCB).ToString());
                        break;
                    case TrippingClassEnum.RCBO:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.RCBO).ToString());
                        break;
                    case TrippingClassEnum.MCBOverload:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.MCBOverload).ToString());
                        break;
                    case TrippingClassEnum.ThermalMagneticStandard:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.ThermalMagneticStandard).ToString());
                        break;
                    case TrippingClassEnum.ThermalMagneticShortCircuit:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.ThermalMagneticShortCircuit).ToString());
                        break;
                    case TrippingClassEnum.ElectronicStandard:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.ElectronicStandard).ToString());
                        break;
                    case TrippingClassEnum.ElectronicShortCircuit:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.ElectronicShortCircuit).ToString());
                        break;
                    case TrippingClassEnum.ElectronicTimeDelayed:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.ElectronicTimeDelayed).ToString());
                        break;
                    case TrippingClassEnum.ElectronicMotorProtection:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.ElectronicMotorProtection).ToString());
                        break;
                    case TrippingClassEnum.ElectronicBimetal:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.ElectronicBimetal).ToString());
                        break;
                    case TrippingClassEnum.Bimetal:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.Bimetal).ToString());
                        break;
                    case TrippingClassEnum.MotorProtection:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.MotorProtection).ToString());
                        break;
                    case TrippingClassEnum.HRC:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.HRC).ToString());
                        break;
                    case TrippingClassEnum.Diazed:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.Diazed).ToString());
                        break;
                    case TrippingClassEnum.Neozed:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.Neozed).ToString());
                        break;
                    case TrippingClassEnum.Minized:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.Minized).ToString());
                        break;
                    case TrippingClassEnum.Silized:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.Silized).ToString());
                        break;
                    case TrippingClassEnum.EarthFaultRelease:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.EarthFaultRelease).ToString());
                        break;
                    case TrippingClassEnum.SoftStarter:
                        _writer.WriteElementString("TrippingUnitClass", ((int)TrippingClassEnum.SoftStarter).ToString());
                        break;
                    default:
                        // Any TrippingClass not matched above is written as -1, the same value
                        // used for an unmatched BreakerUnitClass.
                        _writer.WriteElementString("TrippingUnitClass", "-1");
                        break;
                }
                // Performance Class
                _writer.WriteElementString("PerformanceClass", pdevice.PerformanceClass);
                // Breaker Unit Nominal current In
                _writer.WriteElementString("NominalCurrent", string.Format(CultureInfo.InvariantCulture, "{0:#0}", pdevice.BreakerUnitRatedIn));
                // Breaker Unit Rated Residual Operating Current IRCD
                _writer.WriteElementString("RatedResidualOperatingCurrent", string.Format(CultureInfo.InvariantCulture, "{0:#0}", pdevice.InRCD));

                // Product Obsolete
                switch (lang)
                {
                    // The obsolete flag is read for the country that matches the print language:
                    // Danish reads ObsoleteDK, English ObsoleteUK, Finnish ObsoleteFI, and so on,
                    // each written as 1 or 0.
                    case PrintRegDlg.ePrintLanguage.Danish:
                        if (pdevice.ObsoleteDK == true)
                            _writer.WriteElementString("ObsoleteDevice", "1");
                        else
                            _writer.WriteElementString("ObsoleteDevice", "0");
                        break;
                    case PrintRegDlg.ePrintLanguage.English:
                        if (pdevice.ObsoleteUK == true)
                            _writer.WriteElementString("ObsoleteDevice", "1");
                        else
                            _writer.WriteElementString("ObsoleteDevice", "0");
                        break;
                    case PrintRegDlg.ePrintLanguage.Finnish:
                        if (pdevice.ObsoleteFI == true)
                            _writer.WriteElementString("ObsoleteDevice", "1");
                        else
                            _writer.WriteElementString("ObsoleteDevice", "0");
                        break;
                    case PrintRegDlg.ePrintLanguage.Norwegian:
                        if (pdevice.ObsoleteNO == true)
                            _writer.WriteElementString("ObsoleteDevice", "1");
                        else
                            _writer.WriteElementString("ObsoleteDevice", "0");
                        break;
                    case PrintRegDlg.ePrintLanguage.Swedish:
                        if (pdevice.ObsoleteSE == true)
                            _writer.WriteElementString("ObsoleteDevice", "1");
                        else
                            _writer.WriteElementString("ObsoleteDevice", "0");
                        break;
                    // For any other print language no ObsoleteDevice element is written at all, so
                    // the element is not always present in the output.
                    default:
                        break;
                }

                // Datamodule Last Modified
                _writer.WriteElementString("LastModifiedDate", string.Format(CultureInfo.CurrentUICulture, "{0:d}", pdevice.LastModified));

                // Datamodule Country Availability
                if (pdevice.AvailableInDK)
                    _writer.WriteElementString("AvailableInDAN", "1");
                else
                    _writer.WriteElementString("AvailableInDAN", "0");
                // Availability is written for all five countries whatever the print language, each
                // as 1 or 0. The DK flag goes out as AvailableInDAN and the UK flag as
                // AvailableInENG.
                if (pdevice.AvailableInUK)
                    _writer.WriteElementString("AvailableInENG", "1");
                else
                    _writer.WriteElementString("AvailableInENG", "0");
                if (pdevice.AvailableInFI)
                    _writer.WriteElementString("AvailableInFIN", "1");
                else
                    _writer.WriteElementString("AvailableInFIN", "0");
                if (pdevice.AvailableInNO)
                    _writer.WriteElementString("AvailableInNOR", "1");
                else
                    _writer.WriteElementString("AvailableInNOR", "0");
                if (pdevice.AvailableInSE)
                    _writer.WriteElementString("AvailableInSWE", "1");
                else
                    _writer.WriteElementString("AvailableInSWE", "0");

                // Closes ProtectiveDeviceData only; any enclosing element the caller opened stays
                // open.
                _writer.WriteEndElement();
            }
        }
    }
}
