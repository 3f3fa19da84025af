/*
 * Fills the report's page header with short status marks read from an XML data source. On each
 * header format, pageHeader_Format looks up a fixed list of checklist fields by a path two levels
 * above the current node. It drops any field whose text is "." or "-1", converts the rest to an
 * integer and hands it to SetStrVal, which turns codes 0 to 3 into a tick, a cross, "N/A" or "LIM"
 * and anything else into an empty string. The result is written into the text box named after the
 * field, so each field touches exactly one control, and a skipped field leaves its text box with
 * whatever text it held before. The handler works only while the report's DataSource is an
 * XMLDataSource, since every lookup casts to that type.
 */
using System;
using System.Data;
using MelmeVik;
using FebUtil;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_Lanmebex
{
    /// <summary>
    /// Summary description for Lanmebex2L.
    /// </summary>
    public partial class Lanmebex2L : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Raised by the report engine when the page header section is formatted, so the values
        /// come from wherever the data source is positioned at that moment. The blocks below all
        /// follow one pattern and are independent of each other. Their order matters only because
        /// an exception in one block, such as a FormatException from a non-numeric value, stops the
        /// handler and leaves every later text box unfilled. To add a field, copy a block and
        /// change the path string and the text box name together.
        /// </summary>
        private void pageHeader_Format(object sender, System.EventArgs eArgs)
        {
            // The path "../../BasicProtectionSELV" walks two levels up from the current node, so
            // the value belongs to an ancestor of the current row and is the same for every row
            // under that ancestor. The comparison is an exact string match: "." and "-1" are
            // skipped, but "-1 " with a trailing space passes, converts to -1 and ends up as an
            // empty string through SetStrVal's default branch. The field is looked up three times
            // in each block: once for each comparison and once for the conversion.
            if (((XMLDataSource)this.DataSource).Field("../../BasicProtectionSELV", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../BasicProtectionSELV", false).ToString() != "-1") {
                // When the field holds text, Convert.ToInt32 parses it, so "2" becomes 2. Text
                // that is not a whole number throws FormatException, and a number outside the int
                // range throws OverflowException; both escape the handler.
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../BasicProtectionSELV", false));
                // Worked example: a stored value of "1" passes the guard, becomes 1 and shows "✗",
                // and "3" shows "LIM". A value of "7" also passes the guard, but SetStrVal returns
                // an empty string, so the box is cleared rather than left unchanged.
                txtBasicProtectionSELV.Text = SetStrVal(iVal);
            }
            // Same pattern as the block above, applied to the PELV field; only the path string and
            // the target text box differ.
            if (((XMLDataSource)this.DataSource).Field("../../BasicProtectionPELV", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../BasicProtectionPELV", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../BasicProtectionPELV", false));
                txtBasicProtectionPELV.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../BasicProtectionDoubleInsulation", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../BasicProtectionDoubleInsulation", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../BasicProtectionDoubleInsulation", false));
                txtBasicProtectionDoubleInsulation.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../BasicProtectionInsulationLiveParts", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../BasicProtectionInsulationLiveParts", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../BasicProtectionInsulationLiveParts", false));
                txtBasicProtectionInsulationLiveParts.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../BasicProtectionObstacles", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../BasicProtectionObstacles", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../BasicProtectionObstacles", false));
                txtBasicProtectionObstacles.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../BasicProtectionPlacingOutOfReach", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../BasicProtectionPlacingOutOfReach", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../BasicProtectionPlacingOutOfReach", false));
                txtBasicProtectionPlacingOutOfReach.Text = SetStrVal(iVal);
            }
            // From here the field names start with FaultProtection. The path text, including its
            // spelling "Precense", must match the XML element name character for character for the
            // lookup to find it. The text box name carries the same spelling, so renaming one
            // without the other breaks either the build or the lookup.
            if (((XMLDataSource)this.DataSource).Field("../../FaultProtectionPrecenseEarthingConductor", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../FaultProtectionPrecenseEarthingConductor", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../FaultProtectionPrecenseEarthingConductor", false));
                txtFaultProtectionPrecenseEarthingConductor.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../FaultProtectionPrecenseProtectiveBondingConductor", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../FaultProtectionPrecenseProtectiveBondingConductor", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../FaultProtectionPrecenseProtectiveBondingConductor", false));
                txtFaultProtectionPrecenseProtectiveBondingConductor.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../FaultProtectionPrecenseEarthingArrangements", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../FaultProtectionPrecenseEarthingArrangements", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../FaultProtectionPrecenseEarthingArrangements", false));
                txtFaultProtectionPrecenseEarthingArrangements.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../FaultProtectionPresenceAdequateArrangements", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../FaultProtectionPresenceAdequateArrangements", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../FaultProtectionPresenceAdequateArrangements", false));
                txtFaultProtectionPresenceAdequateArrangements.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../FaultProtectionSettingOfProtectiveDevices", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../FaultProtectionSettingOfProtectiveDevices", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../FaultProtectionSettingOfProtectiveDevices", false));
                txtFaultProtectionSettingOfProtectiveDevices.Text = SetStrVal(iVal);
            }
            // NonConductingLocations and EarthFreeEquipotentialBonding stand alone rather than
            // under a shared prefix, but they are handled the same way: one path, one text box and
            // one SetStrVal call.
            if (((XMLDataSource)this.DataSource).Field("../../NonConductingLocations", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../NonConductingLocations", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../NonConductingLocations", false));
                txtNonConductingLocations.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../EarthFreeEquipotentialBonding", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../EarthFreeEquipotentialBonding", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../EarthFreeEquipotentialBonding", false));
                txtEarthFreeEquipotentialBonding.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../ElectricalSeparationOneEquipment", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../ElectricalSeparationOneEquipment", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../ElectricalSeparationOneEquipment", false));
                txtElectricalSeparationOneEquipment.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../ElectricalSeparationManyEquipment", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../ElectricalSeparationManyEquipment", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../ElectricalSeparationManyEquipment", false));
                txtElectricalSeparationManyEquipment.Text = SetStrVal(iVal);
            }
            // The two AdditionalProtection fields and the CablesConductorsAdditionalProtectedRCD
            // field further down are separate elements with separate text boxes. No block reads
            // another block's result.
            if (((XMLDataSource)this.DataSource).Field("../../AdditionalProtectionRCD", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../AdditionalProtectionRCD", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../AdditionalProtectionRCD", false));
                txtAdditionalProtectionRCD.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../AdditionalProtectionBondingConductors", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../AdditionalProtectionBondingConductors", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../AdditionalProtectionBondingConductors", false));
                txtAdditionalProtectionBondingConductors.Text = SetStrVal(iVal);
            }
            // The PreventionMutual fields cover three separate elements. Each conversion runs only
            // after its own guard, so a skipped value here never reaches Convert.ToInt32.
            if (((XMLDataSource)this.DataSource).Field("../../PreventionMutualProximity", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../PreventionMutualProximity", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../PreventionMutualProximity", false));
                txtPreventionMutualProximity.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../PreventionMutualSegregationBands", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../PreventionMutualSegregationBands", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../PreventionMutualSegregationBands", false));
                txtPreventionMutualSegregationBands.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../PreventionMutualSegregationSafetyCircuits", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../PreventionMutualSegregationSafetyCircuits", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../PreventionMutualSegregationSafetyCircuits", false));
                txtPreventionMutualSegregationSafetyCircuits.Text = SetStrVal(iVal);
            }
            // The Identification fields follow. As everywhere in this handler, a skipped value
            // leaves the text box's earlier text in place, so what shows for "." or "-1" depends
            // on what the box held before this event.
            if (((XMLDataSource)this.DataSource).Field("../../IdentificationDocumentation", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../IdentificationDocumentation", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../IdentificationDocumentation", false));
                txtIdentificationDocumentation.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../IdentificationWarningNotices", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../IdentificationWarningNotices", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../IdentificationWarningNotices", false));
                txtIdentificationWarningNotices.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../IdentificationLabelling", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../IdentificationLabelling", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../IdentificationLabelling", false));
                txtIdentificationLabelling.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../IdentificationConductors", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../IdentificationConductors", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../IdentificationConductors", false));
                txtIdentificationConductors.Text = SetStrVal(iVal);
            }
            // The CablesConductors group uses the same two-levels-up path, so these values also
            // come from the ancestor node and not from the current row.
            if (((XMLDataSource)this.DataSource).Field("../../CablesConductorsCurrentCarryingCapacity", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../CablesConductorsCurrentCarryingCapacity", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../CablesConductorsCurrentCarryingCapacity", false));
                txtCablesConductorsCurrentCarryingCapacity.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../CablesConductorsErectionMethods", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../CablesConductorsErectionMethods", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../CablesConductorsErectionMethods", false));
                txtCablesConductorsErectionMethods.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../CablesConductorsRoutingPrescribedZones", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../CablesConductorsRoutingPrescribedZones", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../CablesConductorsRoutingPrescribedZones", false));
                txtCablesConductorsRoutingPrescribedZones.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../CablesConductorsArmourTrunking", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../CablesConductorsArmourTrunking", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../CablesConductorsArmourTrunking", false));
                txtCablesConductorsArmourTrunking.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../CablesConductorsAdditionalProtectedRCD", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../CablesConductorsAdditionalProtectedRCD", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../CablesConductorsAdditionalProtectedRCD", false));
                txtCablesConductorsAdditionalProtectedRCD.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../CablesConductorsConnectionConductors", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../CablesConductorsConnectionConductors", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../CablesConductorsConnectionConductors", false));
                txtCablesConductorsConnectionConductors.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../CablesConductorsFireBarriers", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../CablesConductorsFireBarriers", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../CablesConductorsFireBarriers", false));
                txtCablesConductorsFireBarriers.Text = SetStrVal(iVal);
            }
            // The General fields follow, and their values pass through the same four-code mapping.
            if (((XMLDataSource)this.DataSource).Field("../../GeneralSwitchingDevices", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../GeneralSwitchingDevices", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../GeneralSwitchingDevices", false));
                txtGeneralSwitchingDevices.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../GeneralAccessEquipment", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../GeneralAccessEquipment", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../GeneralAccessEquipment", false));
                txtGeneralAccessEquipment.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../GeneralParticularProtectiveMeasures", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../GeneralParticularProtectiveMeasures", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../GeneralParticularProtectiveMeasures", false));
                txtGeneralParticularProtectiveMeasures.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../GeneralSinglePoleDevices", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../GeneralSinglePoleDevices", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../GeneralSinglePoleDevices", false));
                txtGeneralSinglePoleDevices.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../GeneralConnectionEquipment", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../GeneralConnectionEquipment", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../GeneralConnectionEquipment", false));
                txtGeneralConnectionEquipment.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../GeneralUndervoltageProtectiveDevices", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../GeneralUndervoltageProtectiveDevices", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../GeneralUndervoltageProtectiveDevices", false));
                txtGeneralUndervoltageProtectiveDevices.Text = SetStrVal(iVal);
            }
            if (((XMLDataSource)this.DataSource).Field("../../GeneralSelectionAppropriateExternalInfluences", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../GeneralSelectionAppropriateExternalInfluences", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../GeneralSelectionAppropriateExternalInfluences", false));
                txtGeneralSelectionAppropriateExternalInfluences.Text = SetStrVal(iVal);
            }
            // The path reads "Appropriat" without a final e, and the text box name matches it. The
            // string must stay the same as the data's element name for the lookup to succeed.
            if (((XMLDataSource)this.DataSource).Field("../../GeneralSelectionAppropriatFunctionalDevices", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("../../GeneralSelectionAppropriatFunctionalDevices", false).ToString() != "-1") {
                int iVal = Convert.ToInt32(((XMLDataSource)this.DataSource).Field("../../GeneralSelectionAppropriatFunctionalDevices", false));
                txtGeneralSelectionAppropriatFunctionalDevices.Text = SetStrVal(iVal);
            }
        }

        /// <summary>
        /// Turns a numeric checklist code into the text shown in a text box: 0 gives a tick, 1 a
        /// cross, 2 "N/A" and 3 "LIM". Every other value, whether negative or above 3, gives an
        /// empty string. It only returns a value and changes no state, so calling it has no effect
        /// beyond the string it returns.
        /// </summary>
        private string SetStrVal(int iVal)
        {
            // Every branch of the switch assigns this variable, so this initial empty string is
            // never what gets returned.
            string strRetVal = "";
            switch (iVal)
            {
                case 0:
                    {
                        // The tick and cross are non-ASCII characters, so the source file has to
                        // be saved in an encoding that keeps them, such as UTF-8, or they will not
                        // survive compilation intact.
                        strRetVal = "✓";
                        break;
                    }
                case 1:
                    {
                        strRetVal = "✗";
                        break;
                    }
                case 2:
                    {
                        strRetVal = "N/A";
                        break;
                    }
                case 3:
                    {
                        strRetVal = "LIM";
                        break;
                    }
                // Reached for any code outside 0 to 3, for example 4 or -1. Because the caller
                // assigns the result without checking it, such a code blanks the text box instead
                // of leaving its earlier text.
                default:
                    {
                        strRetVal = "";
                        break;
                    }
            }

            // The caller stores this string directly as the Text of the matching text box.
            return strRetVal;
        }        
    }
}
