/*
 * Prepares one detail record of the report for printing. It reads that record's values from the
 * report's XML data source and hides the company stamp when bRentevia is false. It clears any text
 * box whose source value is the placeholder "." or "-1", builds the combined nominal-voltage text,
 * and ticks check boxes from coded numeric and flag fields. The handler only reads bRentevia and
 * the data source, and it writes only to this report's own controls. Text boxes are only ever
 * blanked here, except the voltage box. Every check box is given a value on each run, so no tick
 * carries over from an earlier record.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;


namespace SolreRen.Rpt_RENTEVIA
{
    public partial class Rpt_Rentevia1 : SectionReport
    {
        /// <summary>
        /// ActiveReports raises Format for the detail section each time a record is laid out, so
        /// every change below applies to the record being printed now. The sender and event
        /// arguments are not used.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // The cast expects the report's data source to be an XMLDataSource; any other source
            // type makes this cast throw InvalidCastException before any control is touched.
            // Slash-separated paths such as "Client/Name" read nested values of the current
            // record.
            XMLDataSource DataSource = (XMLDataSource)base.DataSource;

            // The company stamp is hidden whenever bRentevia is false. Otherwise the handler leaves its
            // visibility as designed.
            if (bRentevia == false)
                this.bmpFirma.Visible = false;

            // Each test compares the field's text with exactly "." and "-1" using ordinal string
            // equality. Text such as "-1.0", " -1" or "0" does not match and stays visible. For
            // example, CertificateId "-1" empties txtCertificateId, while "A17" leaves the box as
            // it is.
            if (DataSource.Field("CertificateId").ToString() == "." || DataSource.Field("CertificateId").ToString() == "-1")
                txtCertificateId.Text = "";

            // Each client value is tested on its own. A record with Name "." and Department
            // "Sales" prints a blank name but keeps the department.
            if (DataSource.Field("Client/Name").ToString() == "." || DataSource.Field("Client/Name").ToString() == "-1")
                txtClientName.Text = "";

            if (DataSource.Field("Client/Department").ToString() == "." || DataSource.Field("Client/Department").ToString() == "-1")
                txtClientDep.Text = "";

            // The job identifier follows the same placeholder rule as the certificate identifier,
            // independent of the client fields.
            if (DataSource.Field("JobId").ToString() == "." || DataSource.Field("JobId").ToString() == "-1")
                txtJobId.Text = "";

            // The address parts are separate fields. A placeholder in one part blanks only its own
            // box, so a partial address can print, for example a street with no postal district.
            if (DataSource.Field("Client/StreetAddress").ToString() == "." || DataSource.Field("Client/StreetAddress").ToString() == "-1")
                txtClientStreetAddress.Text = "";
            if (DataSource.Field("Client/PostalAddress").ToString() == "." || DataSource.Field("Client/PostalAddress").ToString() == "-1")
                txtClientPostalAddress.Text = "";
            if (DataSource.Field("Client/PostalCode").ToString() == "." || DataSource.Field("Client/PostalCode").ToString() == "-1")
                txtClientPostalCode.Text = "";
            if (DataSource.Field("Client/PostalDistrict").ToString() == "." || DataSource.Field("Client/PostalDistrict").ToString() == "-1")
                txtClientPostalDistrict.Text = "";
            if (DataSource.Field("Client/Country").ToString() == "." || DataSource.Field("Client/Country").ToString() == "-1")
                txtClientCountry.Text = "";

            // The description field feeds the box named txtInstDescription, so field and control
            // names differ here.
            if (DataSource.Field("Description").ToString() == "." || DataSource.Field("Description").ToString() == "-1")
                txtInstDescription.Text = "";

            // The extent text is blanked only for an exact placeholder match. Any other text,
            // including an empty one, is left as it is.
            if (DataSource.Field("CertificateExtent").ToString() == "." || DataSource.Field("CertificateExtent").ToString() == "-1")
                txtCertificateExtent.Text = "";

            // The signing date and name of each party are tested separately, so a date can be
            // blanked while the name still prints, and the reverse.
            if (DataSource.Field("Designer1/SignedDate").ToString() == "." || DataSource.Field("Designer1/SignedDate").ToString() == "-1")
                txtDesigner1SignedDate.Text = "";
            if (DataSource.Field("Designer1/Name").ToString() == "." || DataSource.Field("Designer1/Name").ToString() == "-1")
                txtDesigner1Name.Text = "";

            // The second designer gets the same independent date and name tests as the first.
            if (DataSource.Field("Designer2/SignedDate").ToString() == "." || DataSource.Field("Designer2/SignedDate").ToString() == "-1")
                txtDesigner2SignedDate.Text = "";
            if (DataSource.Field("Designer2/Name").ToString() == "." || DataSource.Field("Designer2/Name").ToString() == "-1")
                txtDesigner2Name.Text = "";

            // Constructor signing date, handled like the designers' dates.
            if (DataSource.Field("Constructor/SignedDate").ToString() == "." || DataSource.Field("Constructor/SignedDate").ToString() == "-1")
                txtConstructorSignedDate.Text = "";

            // This Constructor/Name test has a second twin further down, for txtConstrName.
            if (DataSource.Field("Constructor/Name").ToString() == "." || DataSource.Field("Constructor/Name").ToString() == "-1")
                txtConstructorName.Text = "";

            // Inspector signing date and name close the signature area; the inspector's contact
            // block below tests Inspector/Name again.
            if (DataSource.Field("Inspector/SignedDate").ToString() == "." || DataSource.Field("Inspector/SignedDate").ToString() == "-1")
                txtInspectorSignedDate.Text = "";
            if (DataSource.Field("Inspector/Name").ToString() == "." || DataSource.Field("Inspector/Name").ToString() == "-1")
                txtInspectorName.Text = "";

            // Designer1's contact block feeds the txtNo1 boxes. Designer1/Name is read here a
            // second time for txtNo1Name, so one placeholder value blanks both txtDesigner1Name
            // and txtNo1Name.
            if (DataSource.Field("Designer1/ContactPersonName").ToString() == "." || DataSource.Field("Designer1/ContactPersonName").ToString() == "-1")
                txtNo1ContactPersonName.Text = "";
            if (DataSource.Field("Designer1/Name").ToString() == "." || DataSource.Field("Designer1/Name").ToString() == "-1")
                txtNo1Name.Text = "";
            if (DataSource.Field("Designer1/Department").ToString() == "." || DataSource.Field("Designer1/Department").ToString() == "-1")
                txtNo1Department.Text = "";
            if (DataSource.Field("Designer1/StreetAddress").ToString() == "." || DataSource.Field("Designer1/StreetAddress").ToString() == "-1")
                txtNo1StreetAddress.Text = "";
            if (DataSource.Field("Designer1/PostalAddress").ToString() == "." || DataSource.Field("Designer1/PostalAddress").ToString() == "-1")
                txtNo1PostalAddress.Text = "";
            // Postal district, country and postal code are checked in a different order from the
            // client block. Each test is independent, so the order does not change the result.
            if (DataSource.Field("Designer1/PostalDistrict").ToString() == "." || DataSource.Field("Designer1/PostalDistrict").ToString() == "-1")
                txtNo1PostalDistrict.Text = "";
            if (DataSource.Field("Designer1/Country").ToString() == "." || DataSource.Field("Designer1/Country").ToString() == "-1")
                txtNo1Country.Text = "";
            if (DataSource.Field("Designer1/PostalCode").ToString() == "." || DataSource.Field("Designer1/PostalCode").ToString() == "-1")
                txtNo1PostalCode.Text = "";
            if (DataSource.Field("Designer1/PhoneNumber").ToString() == "." || DataSource.Field("Designer1/PhoneNumber").ToString() == "-1")
                txtNo1PhoneNumber.Text = "";

            // Designer2's contact block mirrors Designer1's and feeds the txtNo2 boxes.
            // Designer2/Name again drives both txtDesigner2Name and txtNo2Name.
            if (DataSource.Field("Designer2/ContactPersonName").ToString() == "." || DataSource.Field("Designer2/ContactPersonName").ToString() == "-1")
                txtNo2ContactPersonName.Text = "";
            if (DataSource.Field("Designer2/Name").ToString() == "." || DataSource.Field("Designer2/Name").ToString() == "-1")
                txtNo2Name.Text = "";
            if (DataSource.Field("Designer2/Department").ToString() == "." || DataSource.Field("Designer2/Department").ToString() == "-1")
                txtNo2Department.Text = "";
            if (DataSource.Field("Designer2/StreetAddress").ToString() == "." || DataSource.Field("Designer2/StreetAddress").ToString() == "-1")
                txtNo2StreetAddress.Text = "";
            if (DataSource.Field("Designer2/PostalAddress").ToString() == "." || DataSource.Field("Designer2/PostalAddress").ToString() == "-1")
                txtNo2PostalAddress.Text = "";
            if (DataSource.Field("Designer2/PostalDistrict").ToString() == "." || DataSource.Field("Designer2/PostalDistrict").ToString() == "-1")
                txtNo2PostalDistrict.Text = "";
            if (DataSource.Field("Designer2/Country").ToString() == "." || DataSource.Field("Designer2/Country").ToString() == "-1")
                txtNo2Country.Text = "";
            if (DataSource.Field("Designer2/PostalCode").ToString() == "." || DataSource.Field("Designer2/PostalCode").ToString() == "-1")
                txtNo2PostalCode.Text = "";
            if (DataSource.Field("Designer2/PhoneNumber").ToString() == "." || DataSource.Field("Designer2/PhoneNumber").ToString() == "-1")
                txtNo2PhoneNumber.Text = "";


            // The Constructor contact block feeds the txtConstr boxes. Constructor/Name drives
            // both txtConstructorName and txtConstrName.
            if (DataSource.Field("Constructor/ContactPersonName").ToString() == "." || DataSource.Field("Constructor/ContactPersonName").ToString() == "-1")
                txtConstrContactPersonName.Text = "";
            if (DataSource.Field("Constructor/Name").ToString() == "." || DataSource.Field("Constructor/Name").ToString() == "-1")
                txtConstrName.Text = "";
            if (DataSource.Field("Constructor/Department").ToString() == "." || DataSource.Field("Constructor/Department").ToString() == "-1")
                txtConstrDepartment.Text = "";
            if (DataSource.Field("Constructor/StreetAddress").ToString() == "." || DataSource.Field("Constructor/StreetAddress").ToString() == "-1")
                txtConstrStreetAddress.Text = "";
            if (DataSource.Field("Constructor/PostalAddress").ToString() == "." || DataSource.Field("Constructor/PostalAddress").ToString() == "-1")
                txtConstrPostalAddress.Text = "";
            if (DataSource.Field("Constructor/PostalDistrict").ToString() == "." || DataSource.Field("Constructor/PostalDistrict").ToString() == "-1")
                txtConstrPostalDistrict.Text = "";
            if (DataSource.Field("Constructor/Country").ToString() == "." || DataSource.Field("Constructor/Country").ToString() == "-1")
                txtConstrCountry.Text = "";
            if (DataSource.Field("Constructor/PostalCode").ToString() == "." || DataSource.Field("Constructor/PostalCode").ToString() == "-1")
                txtConstrPostalCode.Text = "";
            if (DataSource.Field("Constructor/PhoneNumber").ToString() == "." || DataSource.Field("Constructor/PhoneNumber").ToString() == "-1")
                txtConstrPhoneNumber.Text = "";



            // The Inspector contact block feeds the txtInsp boxes. Inspector/Name drives both
            // txtInspectorName and txtInspName.
            if (DataSource.Field("Inspector/ContactPersonName").ToString() == "." || DataSource.Field("Inspector/ContactPersonName").ToString() == "-1")
                txtInspContactPersonName.Text = "";
            if (DataSource.Field("Inspector/Name").ToString() == "." || DataSource.Field("Inspector/Name").ToString() == "-1")
                txtInspName.Text = "";
            if (DataSource.Field("Inspector/Department").ToString() == "." || DataSource.Field("Inspector/Department").ToString() == "-1")
                txtInspDepartment.Text = "";
            if (DataSource.Field("Inspector/StreetAddress").ToString() == "." || DataSource.Field("Inspector/StreetAddress").ToString() == "-1")
                txtInspStreetAddress.Text = "";
            if (DataSource.Field("Inspector/PostalAddress").ToString() == "." || DataSource.Field("Inspector/PostalAddress").ToString() == "-1")
                txtInspPostalAddress.Text = "";
            if (DataSource.Field("Inspector/PostalDistrict").ToString() == "." || DataSource.Field("Inspector/PostalDistrict").ToString() == "-1")
                txtInspPostalDistrict.Text = "";
            if (DataSource.Field("Inspector/Country").ToString() == "." || DataSource.Field("Inspector/Country").ToString() == "-1")
                txtInspCountry.Text = "";
            if (DataSource.Field("Inspector/PostalCode").ToString() == "." || DataSource.Field("Inspector/PostalCode").ToString() == "-1")
                txtInspPostalCode.Text = "";
            if (DataSource.Field("Inspector/PhoneNumber").ToString() == "." || DataSource.Field("Inspector/PhoneNumber").ToString() == "-1")
                txtInspPhoneNumber.Text = "";


            // Supply readings are tested as text, not as numbers. A fault current of "0" prints as
            // 0, and only the exact text "-1" or "." hides it.
            if (DataSource.Field("SupplyProtectiveDeviceType").ToString() == "." || DataSource.Field("SupplyProtectiveDeviceType").ToString() == "-1")
                txtSupplyProtectiveDeviceType.Text = "";
            if (DataSource.Field("NominalFrequency").ToString() == "." || DataSource.Field("NominalFrequency").ToString() == "-1")
                txtNominalFrequency.Text = "";
            if (DataSource.Field("ProspectiveFaultCurrent").ToString() == "." || DataSource.Field("ProspectiveFaultCurrent").ToString() == "-1")
                txtProspectiveFaultCurrent.Text = "";
            if (DataSource.Field("ExternalLoopImpedance").ToString() == "." || DataSource.Field("ExternalLoopImpedance").ToString() == "-1")
                txtExternalLoopImpedance.Text = "";
            if (DataSource.Field("SupplyProtectiveDeviceNominalCurrent").ToString() == "." || DataSource.Field("SupplyProtectiveDeviceNominalCurrent").ToString() == "-1")
                txtSupplyProtectiveDeviceNominalCurrent.Text = "";


            // Only the line-to-line field is tested. When it holds a value, both voltages are
            // joined with " / ": line-to-line "400" and line-to-neutral "230" give "400 / 230".
            // Unlike the other boxes, this one is also written in the else branch, where it
            // becomes empty.
            if (DataSource.Field("NominalVoltageLineLine").ToString() != "." && DataSource.Field("NominalVoltageLineLine").ToString() != "-1")
                txtNomVoltage.Text = $"{DataSource.Field("NominalVoltageLineLine").ToString()} / {DataSource.Field("NominalVoltageLineNeutral").ToString()}";
            else txtNomVoltage.Text = "";

            // The remaining installation text fields use the same placeholder test. Each field
            // blanks only the box of the same name.
            if (DataSource.Field("MaximumLoadDemand").ToString() == "." || DataSource.Field("MaximumLoadDemand").ToString() == "-1")
                txtMaximumLoadDemand.Text = "";
            if (DataSource.Field("EarthElectrodeType").ToString() == "." || DataSource.Field("EarthElectrodeType").ToString() == "-1")
                txtEarthElectrodeType.Text = "";
            if (DataSource.Field("EarthElectrodeLocation").ToString() == "." || DataSource.Field("EarthElectrodeLocation").ToString() == "-1")
                txtEarthElectrodeLocation.Text = "";
            if (DataSource.Field("EarthElectrodeResistance").ToString() == "." || DataSource.Field("EarthElectrodeResistance").ToString() == "-1")
                txtEarthElectrodeResistance.Text = "";
            if (DataSource.Field("EarthingConductorMaterial").ToString() == "." || DataSource.Field("EarthingConductorMaterial").ToString() == "-1")
                txtEarthingConductorMaterial.Text = "";
            if (DataSource.Field("EarthingConductorCSA").ToString() == "." || DataSource.Field("EarthingConductorCSA").ToString() == "-1")
                txtEarthingConductorCSA.Text = "";
            if (DataSource.Field("EquipotentialBondingConductorMaterial").ToString() == "." || DataSource.Field("EquipotentialBondingConductorMaterial").ToString() == "-1")
                txtEquipotentialBondingConductorMaterial.Text = "";
            if (DataSource.Field("EquipotentialBondingConductorCSA").ToString() == "." || DataSource.Field("EquipotentialBondingConductorCSA").ToString() == "-1")
                txtEquipotentialBondingConductorCSA.Text = "";
            if (DataSource.Field("EquipotentialBondingToOtherDetails").ToString() == "." || DataSource.Field("EquipotentialBondingToOtherDetails").ToString() == "-1")
                txtEquipotentialBondingToOtherDetails.Text = "";
            // The main switch values are separate fields, so a switch with a known type but
            // unknown pole count prints only the type.
            if (DataSource.Field("MainSwitchType").ToString() == "." || DataSource.Field("MainSwitchType").ToString() == "-1")
                txtMainSwitchType.Text = "";
            if (DataSource.Field("MainSwitchNumberOfPoles").ToString() == "." || DataSource.Field("MainSwitchNumberOfPoles").ToString() == "-1")
                txtMainSwitchNumberOfPoles.Text = "";
            if (DataSource.Field("MainSwitchRatedCurrent").ToString() == "." || DataSource.Field("MainSwitchRatedCurrent").ToString() == "-1")
                txtMainSwitchRatedCurrent.Text = "";
            if (DataSource.Field("MainSwitchRatedVoltage").ToString() == "." || DataSource.Field("MainSwitchRatedVoltage").ToString() == "-1")
                txtMainSwitchRatedVoltage.Text = "";
            if (DataSource.Field("MainSwitchLocation").ToString() == "." || DataSource.Field("MainSwitchLocation").ToString() == "-1")
                txtMainSwitchLocation.Text = "";
            if (DataSource.Field("MainSwitchFuseRatingSetting").ToString() == "." || DataSource.Field("MainSwitchFuseRatingSetting").ToString() == "-1")
                txtMainSwitchFuseRatingSetting.Text = "";
            if (DataSource.Field("MainSwitchRatedTrippingCurrentRCD").ToString() == "." || DataSource.Field("MainSwitchRatedTrippingCurrentRCD").ToString() == "-1")
                txtMainSwitchRatedTrippingCurrentRCD.Text = "";
            if (DataSource.Field("MainSwitchTrippingTimeRCD").ToString() == "." || DataSource.Field("MainSwitchTrippingTimeRCD").ToString() == "-1")
                txtMainSwitchTrippingTimeRCD.Text = "";
            // The installation comments are the last text field. Everything after this sets check
            // boxes rather than text.
            if (DataSource.Field("InstallationComments").ToString() == "." || DataSource.Field("InstallationComments").ToString() == "-1")
                txtInstallationComments.Text = "";



            // The guard keeps the placeholders away from Convert.ToInt32. Any other text that is
            // not an integer still throws FormatException and stops formatting. A numeric value
            // outside 0–6 matches no case, so no arrangement box is ticked. Every box is cleared first,
            // so only this record's boxes are ticked.
            chkLive1P2W.Checked = false; chkLive2P3W.Checked = false; chkLive3P3W.Checked = false; chkLive3P4W.Checked = false;
            chkLive2P.Checked = false; chkLive3P.Checked = false; chkLiveOTHER.Checked = false; chkLiveAC.Checked = false; chkLiveDC.Checked = false;
            if (DataSource.Field("LiveConductorArrangement").ToString() != "." && DataSource.Field("LiveConductorArrangement").ToString() != "-1")
            {
                // Convert.ToInt32 receives the field object itself rather than its string, and
                // turns text such as "3" into the integer 3.
                int arr = Convert.ToInt32(DataSource.Field("LiveConductorArrangement"));
                switch (arr)
                {
                    // Codes 0 to 3 are the AC arrangements. Each one ticks its own arrangement box
                    // together with chkLiveAC, so "3" ticks chkLive3P4W and chkLiveAC.
                    case 0:
                        chkLive1P2W.Checked = true;
                        chkLiveAC.Checked = true;
                        break;

                    case 1:
                        chkLive2P3W.Checked = true;
                        chkLiveAC.Checked = true;
                        break;

                    case 2:
                        chkLive3P3W.Checked = true;
                        chkLiveAC.Checked = true;
                        break;

                    case 3:
                        chkLive3P4W.Checked = true;
                        chkLiveAC.Checked = true;
                        break;

                    // Codes 4 to 6 are the DC arrangements, each paired with chkLiveDC. For
                    // example, "5" ticks chkLive3P and chkLiveDC, and chkLiveAC stays cleared.
                    case 4:
                        chkLive2P.Checked = true;
                        chkLiveDC.Checked = true;
                        break;

                    case 5:
                        chkLive3P.Checked = true;
                        chkLiveDC.Checked = true;
                        break;

                    // Code 6 is the highest code handled. It ticks the "other" arrangement box
                    // and, like codes 4 and 5, the DC box.
                    case 6:
                        chkLiveOTHER.Checked = true;
                        chkLiveDC.Checked = true;
                        break;
                }
            }


            // The alternative-supply box is ticked only for the exact text "1". Any other value,
            // including a placeholder, unticks it.
            if (DataSource.Field("AlternativeSupplySources").ToString() != "." && DataSource.Field("AlternativeSupplySources").ToString() == "1")
            {
                chkEarthAlternative.Checked = true;
            }
            else
            {
                chkEarthAlternative.Checked = false;
            }

            // The earthing boxes are all cleared before the switch, so at most one of them is
            // ticked for a record.
            chkEarthTNC.Checked = false; chkEarthTNS.Checked = false; chkEarthTNCS.Checked = false; chkEarthTT.Checked = false; chkEarthIT.Checked = false;
            // The placeholder guard here works as in the live-conductor block. Text that is not an
            // integer still throws during the conversion, and a number outside 0–4 leaves every
            // earthing box cleared.
            if (DataSource.Field("EarthingArrangement").ToString() != "." && DataSource.Field("EarthingArrangement").ToString() != "-1")
            {
                int arr = Convert.ToInt32(DataSource.Field("EarthingArrangement"));
                switch (arr)
                {
                    // The codes run in the order of the boxes: 0 TNC, 1 TNS, 2 TNCS, 3 TT and 4
                    // IT. For example, "3" ticks only chkEarthTT.
                    case 0:
                        chkEarthTNC.Checked = true;
                        break;

                    case 1:
                        chkEarthTNS.Checked = true;
                        break;

                    case 2:
                        chkEarthTNCS.Checked = true;
                        break;

                    case 3:
                        chkEarthTT.Checked = true;
                        break;

                    case 4:
                        chkEarthIT.Checked = true;
                        break;
                }
            }

            // Flag fields are ticked only by the exact text "1". The placeholders ".", "-1" and
            // any other text such as "0" or "true" fall into the else branch, so no separate
            // placeholder check is needed.
            if (DataSource.Field("DistributorsEarthing").ToString() == "1")
            {
                chkDistributorEarthing.Checked = true;
            }
            else
            {
                chkDistributorEarthing.Checked = false;
            }

            // Installation earthing is tested independently of distributor earthing, so both
            // boxes, one of them, or neither can be ticked.
            if (DataSource.Field("InstallationEarthing").ToString() == "1")
            {
                chkInstallationEarthing.Checked = true;
            }
            else
            {
                chkInstallationEarthing.Checked = false;
            }


            // Each bonding target has its own flag field. Both branches assign the box, so a tick
            // from the previous record never remains.
            if (DataSource.Field("EquipotentialBondingToWaterService").ToString() == "1")
            {
                chkEquipotentialBondingToWaterService.Checked = true;
            }
            else
            {
                chkEquipotentialBondingToWaterService.Checked = false;
            }

            // This box is independent of the text in txtEquipotentialBondingToOtherDetails. The
            // box can be ticked while the details box was blanked by a placeholder, or the
            // reverse.
            if (DataSource.Field("EquipotentialBondingToOther").ToString() == "1")
            {
                chkEquipotentialBondingToOther.Checked = true;
            }
            else
            {
                chkEquipotentialBondingToOther.Checked = false;
            }


            // Gas, oil and structural steel bonding follow the same exact-"1" rule as water
            // service.
            if (DataSource.Field("EquipotentialBondingToGasService").ToString() == "1")
            {
                chkEquipotentialBondingToGasService.Checked = true;
            }
            else
            {
                chkEquipotentialBondingToGasService.Checked = false;
            }


            if (DataSource.Field("EquipotentialBondingToOilService").ToString() == "1")
            {
                chkEquipotentialBondingToOilService.Checked = true;
            }
            else
            {
                chkEquipotentialBondingToOilService.Checked = false;
            }


            if (DataSource.Field("EquipotentialBondingToStructuralSteel").ToString() == "1")
            {
                chkEquipotentialBondingToStructuralSteel.Checked = true;
            }
            else
            {
                chkEquipotentialBondingToStructuralSteel.Checked = false;
            }

            // The kind-of-work flags are read separately, so new, addition and alteration can all
            // be ticked together, or none at all.
            if (DataSource.Field("InstallationNew").ToString() == "1")
            {
                chkInstallationNew.Checked = true;
            }
            else
            {
                chkInstallationNew.Checked = false;
            }

            if (DataSource.Field("InstallationAddition").ToString() == "1")
            {
                chkInstallationAddition.Checked = true;
            }
            else
            {
                chkInstallationAddition.Checked = false;
            }


            // Alteration is the last flag. After it the handler returns and the record is printed
            // with the control states set above.
            if (DataSource.Field("InstallationAlteration").ToString() == "1")
            {
                chkInstallationAlteration.Checked = true;
            }
            else
            {
                chkInstallationAlteration.Checked = false;
            }
        }
    }
}
