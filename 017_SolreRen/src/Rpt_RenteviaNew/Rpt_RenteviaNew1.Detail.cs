/*
 * Formats the detail section of a certificate report from the current record of the XMLDataSource
 * that is cast from the report's DataSource. The handler first decodes the contractor logo and the
 * certificate brand logo into picture controls. Next it empties each text box whose field holds
 * the marker "." or "-1", and prints selected numeric fields with fixed digit patterns. Then it
 * ticks the checkboxes for the live-conductor and earthing codes and for the "1"/other flags.
 * Last, it loads the four signature images. Every control is a report field, so the handler clears
 * or sets each box and picture it touches to keep values from an earlier record off this one.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
namespace SolreRen.Rpt_RenteviaNew
{

    /// <summary>
    /// Summary description for Rpt_RenteviaNew1.
    /// </summary>
    public partial class Rpt_RenteviaNew1 : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Runs with no use of sender or e, and reads everything from the current record through
        /// Field(path, false). Each Field call looks the path up again, so one field may be read up
        /// to four times in a single check. The steps run in a fixed order: images, then text, then
        /// checkboxes, then signatures. Only the image steps sit inside try blocks. A failure in
        /// any text or checkbox step leaves the handler at that point, and the steps after it do
        /// not run.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            #region -
            // Logo Image
            try
            {
                // The path "Contractor/LogoFile" is nested, the same slash-separated form used for
                // the Client, Designer, Constructor and Inspector fields below. The value is an
                // encoded bitmap string, not a file path.
                string logo = ((XMLDataSource)this.DataSource).Field("Contractor/LogoFile",false).ToString();
                // An empty string skips the decoder entirely, so it never has to handle empty
                // input.
                if (String.IsNullOrEmpty(logo) == false)
                {
                     // The decoded image is also kept in the imgLogoFile field before it is shown.
                     // This gives the class a reference to the last contractor logo that was
                     // decoded.
                     imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(logo);
                     bmpFirma.Image = imgLogoFile;
                }
                else
                {
                    // Clearing here keeps a logo decoded for an earlier record from staying on a
                    // record that has none.
                    bmpFirma.Image = null;
                }
           }
            catch (Exception ex)
            {
              // A failed decode or lookup shows the exception text in a modal message box, once
              // per failing record. Formatting then goes on with the brand logo, so one bad logo
              // does not stop the rest of the section.
              System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            // Certificate Brand Logo Image
            try
            {
                // This logo is read from a top-level field. The contractor logo above comes from a
                // nested path instead.
                string cbLogo = ((XMLDataSource)this.DataSource).Field("CertificateBrandLogo", false).ToString();
                // There is no else branch here. An empty brand logo value leaves picLogo holding
                // whatever image it had before this record.
                if (String.IsNullOrEmpty(cbLogo) == false)
                {
                 // The decoded image goes straight to the control and is not stored in a field,
                 // unlike the contractor logo.
                 picLogo.Image = FebUtil.Operations.BitmapService.GetImageForBitmapString(cbLogo);
                }
            }
            catch (Exception ex)
            {
                // The brand logo has its own try, so a failure here still lets all the text
                // formatting below run.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            // Every line of this kind treats the field text "." or "-1" as no value and sets the
            // matching box to "". Any other text, including an empty string, leaves the box's text
            // untouched. For example, a CertificateId of "-1" prints as blank, while "1047" is
            // left as it is.
            if (((XMLDataSource)this.DataSource).Field("CertificateId", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("CertificateId", false).ToString() == "-1") { this.txtCertificateId.Text = ""; }
            // The client block covers name, department and street address here, and the postal
            // lines follow. Each field maps to exactly one text box.
            if (((XMLDataSource)this.DataSource).Field("Client/Name", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Client/Name", false).ToString() == "-1") { this.txtClientName.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Client/Department", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Client/Department", false).ToString() == "-1") { this.txtClientDep.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("JobId", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("JobId", false).ToString() == "-1") { this.txtJobId.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Client/StreetAddress", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Client/StreetAddress", false).ToString() == "-1") { this.txtClientStreetAddress.Text = ""; }

            // The client's postal address, code, district and country use the same "." / "-1"
            // rule. Each field is compared as text only and never parsed, so a value such as "0"
            // is left on the report.
            if (((XMLDataSource)this.DataSource).Field("Client/PostalAddress", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Client/PostalAddress", false).ToString() == "-1")     { this.txtClientPostalAddress.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Client/PostalCode", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Client/PostalCode", false).ToString() == "-1")           { this.txtClientPostalCode.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Client/PostalDistrict", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Client/PostalDistrict", false).ToString() == "-1")   { this.txtClientPostalDistrict.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Client/Country", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Client/Country", false).ToString() == "-1")               { this.txtClientCountry.Text = ""; }

            // The installation description and the certificate extent are free text, so only the
            // two marker values blank them.
            if (((XMLDataSource)this.DataSource).Field("Description", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Description", false).ToString() == "-1")                     { this.txtInstDescription.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("CertificateExtent", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("CertificateExtent", false).ToString() == "-1")         {this.txtCertificateExtent.Text = ""; }

            // The signature area uses the designer 1, designer 2, constructor and inspector date
            // and name fields. Designer1/Name also feeds txtNo1Name below, so one marker value
            // blanks both boxes.
            if (((XMLDataSource)this.DataSource).Field("Designer1/SignedDate", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Designer1/SignedDate", false).ToString() == "-1")     { this.txtDesigner1SignedDate.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer1/Name", false).ToString()         == "." || ((XMLDataSource)this.DataSource).Field("Designer1/Name", false).ToString() == "-1")           { this.txtDesigner1Name.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/SignedDate", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Designer2/SignedDate", false).ToString() == "-1")     { this.txtDesigner2SignedDate.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/Name", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Designer2/Name", false).ToString() == "-1")               { this.txtDesigner2Name.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/SignedDate", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Constructor/SignedDate", false).ToString() == "-1") { this.txtConstructorSignedDate.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/Name", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Constructor/Name", false).ToString() == "-1")         { this.txtConstructorName.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/SignedDate", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Inspector/SignedDate", false).ToString() == "-1")   { this.txtInspectorSignedDate.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/Name", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Inspector/Name", false).ToString() == "-1")             { this.txtInspectorName.Text = ""; }

            // Designer 1's contact block: nine fields, each mapped to a txtNo1 box under the same
            // rule. The name field here is the same one already checked for the signature area.
            if (((XMLDataSource)this.DataSource).Field("Designer1/ContactPersonName", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Designer1/ContactPersonName", false).ToString() == "-1")   { this.txtNo1ContactPersonName.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer1/Name", false).ToString()                == "." || ((XMLDataSource)this.DataSource).Field("Designer1/Name", false).ToString() == "-1")                { this.txtNo1Name.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer1/Department", false).ToString()          == "." || ((XMLDataSource)this.DataSource).Field("Designer1/Department", false).ToString() == "-1")          { this.txtNo1Department.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer1/StreetAddress", false).ToString()       == "." || ((XMLDataSource)this.DataSource).Field("Designer1/StreetAddress", false).ToString() == "-1")       { this.txtNo1StreetAddress.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer1/PostalAddress", false).ToString()       == "." || ((XMLDataSource)this.DataSource).Field("Designer1/PostalAddress", false).ToString() == "-1")       { this.txtNo1PostalAddress.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer1/PostalDistrict", false).ToString()      == "." || ((XMLDataSource)this.DataSource).Field("Designer1/PostalDistrict", false).ToString() == "-1")      { this.txtNo1PostalDistrict.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer1/Country", false).ToString()             == "." || ((XMLDataSource)this.DataSource).Field("Designer1/Country", false).ToString() == "-1")             { this.txtNo1Country.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer1/PostalCode", false).ToString()          == "." || ((XMLDataSource)this.DataSource).Field("Designer1/PostalCode", false).ToString() == "-1")          { this.txtNo1PostalCode.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer1/PhoneNumber", false).ToString()         == "." || ((XMLDataSource)this.DataSource).Field("Designer1/PhoneNumber", false).ToString() == "-1")         { this.txtNo1PhoneNumber.Text = ""; }
            
            // Designer 2's contact block mirrors designer 1's field for field, with txtNo2 boxes.
            // Designer2/Name is likewise shared with txtDesigner2Name above.
            if (((XMLDataSource)this.DataSource).Field("Designer2/ContactPersonName", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Designer2/ContactPersonName", false).ToString() == "-1")   { this.txtNo2ContactPersonName.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/Name", false).ToString()                == "." || ((XMLDataSource)this.DataSource).Field("Designer2/Name", false).ToString() == "-1")                { this.txtNo2Name.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/Department", false).ToString()          == "." || ((XMLDataSource)this.DataSource).Field("Designer2/Department", false).ToString() == "-1")          { this.txtNo2Department.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/StreetAddress", false).ToString()       == "." || ((XMLDataSource)this.DataSource).Field("Designer2/StreetAddress", false).ToString() == "-1")       { this.txtNo2StreetAddress.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/PostalAddress", false).ToString()       == "." || ((XMLDataSource)this.DataSource).Field("Designer2/PostalAddress", false).ToString() == "-1")       { this.txtNo2PostalAddress.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/PostalDistrict", false).ToString()      == "." || ((XMLDataSource)this.DataSource).Field("Designer2/PostalDistrict", false).ToString() == "-1")      { this.txtNo2PostalDistrict.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/Country", false).ToString()             == "." || ((XMLDataSource)this.DataSource).Field("Designer2/Country", false).ToString() == "-1")             { this.txtNo2Country.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/PostalCode", false).ToString()          == "." || ((XMLDataSource)this.DataSource).Field("Designer2/PostalCode", false).ToString() == "-1")          { this.txtNo2PostalCode.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Designer2/PhoneNumber", false).ToString()         == "." || ((XMLDataSource)this.DataSource).Field("Designer2/PhoneNumber", false).ToString() == "-1")         { this.txtNo2PhoneNumber.Text = ""; }
            
            // The constructor's contact block uses the txtConstr boxes. Constructor/Name is shared
            // with txtConstructorName in the signature area.
            if (((XMLDataSource)this.DataSource).Field("Constructor/ContactPersonName", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Constructor/ContactPersonName", false).ToString() == "-1")   { this.txtConstrContactPersonName.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/Name", false).ToString()                == "." || ((XMLDataSource)this.DataSource).Field("Constructor/Name", false).ToString() == "-1")                { this.txtConstrName.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/Department", false).ToString()          == "." || ((XMLDataSource)this.DataSource).Field("Constructor/Department", false).ToString() == "-1")          { this.txtConstrDepartment.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/StreetAddress", false).ToString()       == "." || ((XMLDataSource)this.DataSource).Field("Constructor/StreetAddress", false).ToString() == "-1")       { this.txtConstrStreetAddress.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/PostalAddress", false).ToString()       == "." || ((XMLDataSource)this.DataSource).Field("Constructor/PostalAddress", false).ToString() == "-1")       { this.txtConstrPostalAddress.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/PostalDistrict", false).ToString()      == "." || ((XMLDataSource)this.DataSource).Field("Constructor/PostalDistrict", false).ToString() == "-1")      { this.txtConstrPostalDistrict.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/Country", false).ToString()             == "." || ((XMLDataSource)this.DataSource).Field("Constructor/Country", false).ToString() == "-1")             { this.txtConstrCountry.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/PostalCode", false).ToString()          == "." || ((XMLDataSource)this.DataSource).Field("Constructor/PostalCode", false).ToString() == "-1")          { this.txtConstrPostalCode.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Constructor/PhoneNumber", false).ToString()         == "." || ((XMLDataSource)this.DataSource).Field("Constructor/PhoneNumber", false).ToString() == "-1")         { this.txtConstrPhoneNumber.Text = ""; }

            // The inspector's contact block uses the txtInsp boxes. Inspector/Name is shared with
            // txtInspectorName in the signature area.
            if (((XMLDataSource)this.DataSource).Field("Inspector/ContactPersonName", false).ToString()   == "." || ((XMLDataSource)this.DataSource).Field("Inspector/ContactPersonName", false).ToString() == "-1")   { this.txtInspContactPersonName.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/Name", false).ToString()                == "." || ((XMLDataSource)this.DataSource).Field("Inspector/Name", false).ToString() == "-1")                { this.txtInspName.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/Department", false).ToString()          == "." || ((XMLDataSource)this.DataSource).Field("Inspector/Department", false).ToString() == "-1")          { this.txtInspDepartment.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/StreetAddress", false).ToString()       == "." || ((XMLDataSource)this.DataSource).Field("Inspector/StreetAddress", false).ToString() == "-1")       { this.txtInspStreetAddress.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/PostalAddress", false).ToString()       == "." || ((XMLDataSource)this.DataSource).Field("Inspector/PostalAddress", false).ToString() == "-1")       { this.txtInspPostalAddress.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/PostalDistrict", false).ToString()      == "." || ((XMLDataSource)this.DataSource).Field("Inspector/PostalDistrict", false).ToString() == "-1")      { this.txtInspPostalDistrict.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/Country", false).ToString()             == "." || ((XMLDataSource)this.DataSource).Field("Inspector/Country", false).ToString() == "-1")             { this.txtInspCountry.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/PostalCode", false).ToString()          == "." || ((XMLDataSource)this.DataSource).Field("Inspector/PostalCode", false).ToString() == "-1")          { this.txtInspPostalCode.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("Inspector/PhoneNumber", false).ToString()         == "." || ((XMLDataSource)this.DataSource).Field("Inspector/PhoneNumber", false).ToString() == "-1")         { this.txtInspPhoneNumber.Text = ""; }
            
            // The device type is text, so it gets only the marker check and no number formatting.
            if (((XMLDataSource)this.DataSource).Field("SupplyProtectiveDeviceType", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("SupplyProtectiveDeviceType", false).ToString() == "-1") { this.txtSupplyProtectiveDeviceType.Text = ""; }
            
            // From here on, numeric fields get an else branch that sets the text from the parsed
            // value. Parsing uses the invariant culture, so "50.0" reads as fifty on any machine.
            // Any value other than the two markers must be a number in that format, because this
            // part is not inside a try. The "#0" pattern rounds to a whole number: 49.6 prints
            // "50" and 0.4 prints "0".
            if (((XMLDataSource)this.DataSource).Field("NominalFrequency", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("NominalFrequency", false).ToString() == "-1") 
                { this.txtNominalFrequency.Text = ""; }
            else
            { this.txtNominalFrequency.Text = string.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("NominalFrequency", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The "#0.000" pattern always shows three decimals, so 1.2 prints "1.200". The output
            // uses the current culture because string.Format is given no provider here, so a
            // comma-decimal machine prints "1,200".
            if (((XMLDataSource)this.DataSource).Field("ProspectiveFaultCurrent", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("ProspectiveFaultCurrent", false).ToString() == "-1") 
                { this.txtProspectiveFaultCurrent.Text = ""; }
            else
                { this.txtProspectiveFaultCurrent.Text = string.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("ProspectiveFaultCurrent", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The same three-decimal pattern applies here: 0.35 prints "0.350", and the leading
            // "0" of the pattern keeps the zero before the separator.
            if (((XMLDataSource)this.DataSource).Field("ExternalLoopImpedance", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("ExternalLoopImpedance", false).ToString() == "-1") 
                { this.txtExternalLoopImpedance.Text = ""; }
            else
            { this.txtExternalLoopImpedance.Text = string.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("ExternalLoopImpedance", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The nominal current is printed as a whole number. For example, 63 prints "63" and
            // 31.5 prints "32".
            if (((XMLDataSource)this.DataSource).Field("SupplyProtectiveDeviceNominalCurrent", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("SupplyProtectiveDeviceNominalCurrent", false).ToString() == "-1") 
                { this.txtSupplyProtectiveDeviceNominalCurrent.Text = ""; }
            else
                { this.txtSupplyProtectiveDeviceNominalCurrent.Text = string.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SupplyProtectiveDeviceNominalCurrent", false), System.Globalization.CultureInfo.InvariantCulture)); }
            
            // This test is the reverse of the others: text is written only when the line-to-line
            // value is present. Both voltages print rounded to whole volts, for example 400 and
            // 230 give "400 / 230". A line-to-neutral value of "." or "-1" (a supply without
            // neutral) prints the line-to-line value alone, for example "400".
            if (((XMLDataSource)this.DataSource).Field("NominalVoltageLineLine", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("NominalVoltageLineLine", false).ToString() != "-1"
                && (((XMLDataSource)this.DataSource).Field("NominalVoltageLineNeutral", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("NominalVoltageLineNeutral", false).ToString() == "-1"))
                 { this.txtNomVoltage.Text = string.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("NominalVoltageLineLine", false), System.Globalization.CultureInfo.InvariantCulture)); }
            else if (((XMLDataSource)this.DataSource).Field("NominalVoltageLineLine", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("NominalVoltageLineLine", false).ToString() != "-1")
                 { this.txtNomVoltage.Text = string.Format("{0:#0} / {1:#0}"
                                                              , Convert.ToDouble(((XMLDataSource)this.DataSource).Field("NominalVoltageLineLine", false), System.Globalization.CultureInfo.InvariantCulture)
                                                              , Convert.ToDouble(((XMLDataSource)this.DataSource).Field("NominalVoltageLineNeutral", false), System.Globalization.CultureInfo.InvariantCulture)); }
            else
                 { this.txtNomVoltage.Text = ""; }

            // There is no else branch, so a maximum demand value is never reformatted. It is only
            // blanked when it holds a marker.
            if (((XMLDataSource)this.DataSource).Field("MaximumLoadDemand", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("MaximumLoadDemand", false).ToString() == "-1") 
                 { this.txtMaximumLoadDemand.Text = ""; }

            // The earth electrode type and location are text fields with the marker check only.
            if (((XMLDataSource)this.DataSource).Field("EarthElectrodeType", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("EarthElectrodeType", false).ToString() == "-1") { this.txtEarthElectrodeType.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("EarthElectrodeLocation", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("EarthElectrodeLocation", false).ToString() == "-1") { this.txtEarthElectrodeLocation.Text = ""; }
            // The electrode resistance gets the marker check only and no number pattern, unlike
            // the other measured values in this section.
            if (((XMLDataSource)this.DataSource).Field("EarthElectrodeResistance", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("EarthElectrodeResistance", false).ToString() == "-1") { this.txtEarthElectrodeResistance.Text = ""; }
            if (((XMLDataSource)this.DataSource).Field("EarthingConductorMaterial", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("EarthingConductorMaterial", false).ToString() == "-1") { this.txtEarthingConductorMaterial.Text = ""; }

            // The earthing conductor cross-section is printed as a whole number, so 16 prints "16"
            // and 2.5 prints "3".
            if (((XMLDataSource)this.DataSource).Field("EarthingConductorCSA", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("EarthingConductorCSA", false).ToString() == "-1") 
                { this.txtEarthingConductorCSA.Text = ""; }
            else
                { this.txtEarthingConductorCSA.Text = string.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("EarthingConductorCSA", false), System.Globalization.CultureInfo.InvariantCulture)); }
            
            // The bonding conductor material is text, so only a marker blanks it.
            if (((XMLDataSource)this.DataSource).Field("EquipotentialBondingConductorMaterial", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("EquipotentialBondingConductorMaterial", false).ToString() == "-1") { this.txtEquipotentialBondingConductorMaterial.Text = ""; }

            // The bonding conductor cross-section uses the same whole-number pattern, so 10 prints
            // "10".
            if (((XMLDataSource)this.DataSource).Field("EquipotentialBondingConductorCSA", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("EquipotentialBondingConductorCSA", false).ToString() == "-1") 
                { this.txtEquipotentialBondingConductorCSA.Text = ""; }
            else
                { this.txtEquipotentialBondingConductorCSA.Text = string.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("EquipotentialBondingConductorCSA", false), System.Globalization.CultureInfo.InvariantCulture)); }

            if (((XMLDataSource)this.DataSource).Field("EquipotentialBondingToOtherDetails", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("EquipotentialBondingToOtherDetails", false).ToString() == "-1") { this.txtEquipotentialBondingToOtherDetails.Text = ""; }
            // The main switch type is text. The pole count on the next line is also kept as text
            // and is not parsed.
            if (((XMLDataSource)this.DataSource).Field("MainSwitchType", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("MainSwitchType", false).ToString() == "-1") { this.txtMainSwitchType.Text = ""; }
            // Because the pole count is never converted, a value such as "2" or "3" is left
            // exactly as the record gives it.
            if (((XMLDataSource)this.DataSource).Field("MainSwitchNumberOfPoles", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("MainSwitchNumberOfPoles", false).ToString() == "-1") { this.txtMainSwitchNumberOfPoles.Text = ""; }

            // The rated current is rounded to whole amperes, so 100 prints "100".
            if (((XMLDataSource)this.DataSource).Field("MainSwitchRatedCurrent", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("MainSwitchRatedCurrent", false).ToString() == "-1") 
                { this.txtMainSwitchRatedCurrent.Text = ""; }
            else
                { this.txtMainSwitchRatedCurrent.Text = string.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("MainSwitchRatedCurrent", false), System.Globalization.CultureInfo.InvariantCulture)); }
           
            // The rated voltage is rounded to whole volts in the same way, so 400 prints "400".
            if (((XMLDataSource)this.DataSource).Field("MainSwitchRatedVoltage", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("MainSwitchRatedVoltage", false).ToString() == "-1") 
                { this.txtMainSwitchRatedVoltage.Text = ""; }
            else
                { this.txtMainSwitchRatedVoltage.Text = string.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("MainSwitchRatedVoltage", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The switch location is text with the marker check only.
            if (((XMLDataSource)this.DataSource).Field("MainSwitchLocation", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("MainSwitchLocation", false).ToString() == "-1") { this.txtMainSwitchLocation.Text = ""; }

            // The fuse rating or setting is printed as a whole number, so 63.0 prints "63".
            if (((XMLDataSource)this.DataSource).Field("MainSwitchFuseRatingSetting", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("MainSwitchFuseRatingSetting", false).ToString() == "-1") 
                { this.txtMainSwitchFuseRatingSetting.Text = ""; }
            else
                { this.txtMainSwitchFuseRatingSetting.Text = string.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("MainSwitchFuseRatingSetting", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The RCD rated tripping current is also whole-number formatted, so 30 prints "30" and
            // 0.4 prints "0".
            if (((XMLDataSource)this.DataSource).Field("MainSwitchRatedTrippingCurrentRCD", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("MainSwitchRatedTrippingCurrentRCD", false).ToString() == "-1") 
                { this.txtMainSwitchRatedTrippingCurrentRCD.Text = ""; }
            else
                { this.txtMainSwitchRatedTrippingCurrentRCD.Text = string.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("MainSwitchRatedTrippingCurrentRCD", false), System.Globalization.CultureInfo.InvariantCulture)); }
           
            // The RCD tripping time uses two decimals, so 0.3 prints "0.30" and 12 prints "12.00".
            if (((XMLDataSource)this.DataSource).Field("MainSwitchTrippingTimeRCD", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("MainSwitchTrippingTimeRCD", false).ToString() == "-1") 
                { this.txtMainSwitchTrippingTimeRCD.Text = ""; }
            else
                { this.txtMainSwitchTrippingTimeRCD.Text = string.Format("{0:#0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("MainSwitchTrippingTimeRCD", false), System.Globalization.CultureInfo.InvariantCulture)); }

            // The comments text box is the last text field handled. After it come the checkboxes,
            // which are set from the codes rather than from text.
            if (((XMLDataSource)this.DataSource).Field("InstallationComments", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("InstallationComments", false).ToString() == "-1") { this.txtInstallationComments.Text = ""; }
            
            // Every arrangement and current-type box is cleared first, so only this record's boxes are ticked.
            this.chkLive1P2W.Checked = false; this.chkLive2P3W.Checked = false; this.chkLive3P3W.Checked = false; this.chkLive3P4W.Checked = false;
            // The nine live-arrangement boxes are all reset before the switch runs. Exactly one
            // arrangement box and one current-type box end up ticked for any code from 0 to 6.
            this.chkLive2P.Checked = false; this.chkLive3P.Checked = false; this.chkLiveOTHER.Checked = false; this.chkLiveAC.Checked = false; this.chkLiveDC.Checked = false;
            // A marker value skips the switch, which leaves all nine boxes cleared.
            if (((XMLDataSource)this.DataSource).Field("LiveConductorArrangement", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("LiveConductorArrangement", false).ToString() != "-1")
            {
                // Any non-marker value must be whole-number text, because Convert.ToInt32 on text
                // such as "2.5" throws outside any try. The trailing comment maps each code to its
                // arrangement.
                switch (Convert.ToInt32(((XMLDataSource)this.DataSource).Field("LiveConductorArrangement", false)))  // 0=1P+N (1P2W);1=2P (3W); 2=3P (4W); 3=3P+N (5W); 4=2P (DC); 5=3P (DC); 6=Other
                {
                    // Codes 0 to 3 tick one of the four AC arrangement boxes together with
                    // chkLiveAC. For example, code 2 ticks chkLive3P3W and chkLiveAC.
                    case 0: { this.chkLive1P2W.Checked = true; this.chkLiveAC.Checked = true; break; }
                    case 1: { this.chkLive2P3W.Checked = true; this.chkLiveAC.Checked = true; break; }
                    case 2: { this.chkLive3P3W.Checked = true; this.chkLiveAC.Checked = true; break; }
                    case 3: { this.chkLive3P4W.Checked = true; this.chkLiveAC.Checked = true; break; }
                    // Codes 4 and 5 tick a two- or three-pole box together with chkLiveDC.
                    case 4: { this.chkLive2P.Checked = true;   this.chkLiveDC.Checked = true; break; }
                    case 5: { this.chkLive3P.Checked = true;   this.chkLiveDC.Checked = true; break; }
                    case 6: { this.chkLiveOTHER.Checked = true;this.chkLiveDC.Checked = true; break; }
                    // Any code outside 0 to 6, such as 7 or -2, matches no case, so every box
                    // stays cleared from the reset above.
                    default : { break; }
                }
            }
            // Only the exact string "1" ticks this box. Any other value unticks it.
            if (((XMLDataSource)this.DataSource).Field("AlternativeSupplySources", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("AlternativeSupplySources", false).ToString() == "1")     { this.chkEarthAlternative.Checked = true; } else { this.chkEarthAlternative.Checked = false; }

            // The five earthing-system boxes are reset for the same reason as the live-arrangement
            // boxes, so at most one is ticked per record.
            this.chkEarthTNC.Checked = false; this.chkEarthTNS.Checked = false; this.chkEarthTNCS.Checked = false; this.chkEarthTT.Checked = false; this.chkEarthIT.Checked = false;
            // Unlike the flag checks below, this treats "." and "-1" as no value and leaves all
            // five boxes unticked.
            if (((XMLDataSource)this.DataSource).Field("EarthingArrangement", false).ToString() != "." && ((XMLDataSource)this.DataSource).Field("EarthingArrangement", false).ToString() != "-1")
            {
                // The field must be whole-number text here as well. The trailing comment lists the
                // five codes in case order.
                switch (Convert.ToInt32(((XMLDataSource)this.DataSource).Field("EarthingArrangement", false))) // 0=TN-C;1=TN-S;2=TN-C-S;3=TT;4=IT	Earthing arrangement (Item 11 on EIC)
                {
                    // Each case ticks exactly one box. For example, code 3 ticks only chkEarthTT.
                    case 0: { this.chkEarthTNC.Checked = true; break; }
                    case 1: { this.chkEarthTNS.Checked = true; break; }
                    case 2: { this.chkEarthTNCS.Checked = true; break; }
                    case 3: { this.chkEarthTT.Checked = true; break; }
                    case 4: { this.chkEarthIT.Checked = true; break; }
                    // A code outside 0 to 4 leaves all five boxes unticked.
                    default : { break; }
                }
            }
            // Each flag box from here on is assigned in both branches, so no reset line is needed.
            // Only the exact text "1" ticks it; "0", "-1", "." and "true" all leave it unticked.
            if (((XMLDataSource)this.DataSource).Field("DistributorsEarthing", false).ToString() == "1")                                                            { this.chkDistributorEarthing.Checked = true; } else { this.chkDistributorEarthing.Checked = false; }
            if (((XMLDataSource)this.DataSource).Field("InstallationEarthing", false).ToString() == "1")                                                            { this.chkInstallationEarthing.Checked = true; } else { this.chkInstallationEarthing.Checked = false; }
            // The bonding flags for water, other, gas, oil and structural steel are independent of
            // each other, so any number of them can be ticked at once.
            if (((XMLDataSource)this.DataSource).Field("EquipotentialBondingToWaterService", false).ToString() == "1")                                              { this.chkEquipotentialBondingToWaterService.Checked = true; } else { this.chkEquipotentialBondingToWaterService.Checked = false; }

            // This flag is separate from the EquipotentialBondingToOtherDetails text above. The
            // box can be ticked while the details text is blank, or the other way round.
            if (((XMLDataSource)this.DataSource).Field("EquipotentialBondingToOther", false).ToString() == "1")                                                     { this.chkEquipotentialBondingToOther.Checked = true; } else { this.chkEquipotentialBondingToOther.Checked = false; }
            if (((XMLDataSource)this.DataSource).Field("EquipotentialBondingToGasService", false).ToString() == "1")                                                { this.chkEquipotentialBondingToGasService.Checked = true; } else { this.chkEquipotentialBondingToGasService.Checked = false; }
            if (((XMLDataSource)this.DataSource).Field("EquipotentialBondingToOilService", false).ToString() == "1")                                                { this.chkEquipotentialBondingToOilService.Checked = true; } else { this.chkEquipotentialBondingToOilService.Checked = false; }
            if (((XMLDataSource)this.DataSource).Field("EquipotentialBondingToStructuralSteel", false).ToString() == "1")                                          { this.chkEquipotentialBondingToStructuralSteel.Checked = true; } else { this.chkEquipotentialBondingToStructuralSteel.Checked = false; }

            // The new, addition and alteration flags are each checked on their own. Nothing forces
            // exactly one of them to be ticked.
            if (((XMLDataSource)this.DataSource).Field("InstallationNew", false).ToString() == "1")                                                                 { this.chkInstallationNew.Checked = true; } else { this.chkInstallationNew.Checked = false; }
            if (((XMLDataSource)this.DataSource).Field("InstallationAddition", false).ToString() == "1")                                                            { this.chkInstallationAddition.Checked = true; } else { this.chkInstallationAddition.Checked = false; }
            if (((XMLDataSource)this.DataSource).Field("InstallationAlteration", false).ToString() == "1")                                                          { this.chkInstallationAlteration.Checked = true; } else { this.chkInstallationAlteration.Checked = false; }
            
            // Unterschriftenbilder
            try
            {
                // Each signature is in its own try, so one image that fails to decode still lets
                // the other signatures load. An empty value clears the picture box, so a signature
                // from an earlier record is not printed on this one.
                string bilderUS = ((XMLDataSource)this.DataSource).Field("Constructor/ContactPersonSignature", false).ToString();
                // Only null or empty text skips the decoder. Whitespace or a marker such as "." is
                // still passed to it, and any exception goes to the catch below.
                if (String.IsNullOrEmpty(bilderUS) == false)
                {
                    // The constructor's signature is decoded by the same BitmapService call used
                    // for the logos.
                    this.picConstructor.Image = FebUtil.Operations.BitmapService.GetImageForBitmapString(bilderUS);
                }
                else
                {
                    // With no stored signature, the picture is removed rather than left over from
                    // an earlier record.
                    this.picConstructor.Image = null;
                }
            }
            catch (Exception ex)
            {
                // The error text is shown modally. The next signature block still runs because it
                // has its own try.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // Designer 1's signature follows the same decode-or-clear pattern, and it sets
            // picDesigner1.
            try
            {
                // The signature comes from the designer's ContactPersonSignature field, not from
                // the Name field used for the text boxes.
                string bilderUS = ((XMLDataSource)this.DataSource).Field("Designer1/ContactPersonSignature", false).ToString();
                if (String.IsNullOrEmpty(bilderUS) == false)
                {
                    this.picDesigner1.Image = FebUtil.Operations.BitmapService.GetImageForBitmapString(bilderUS);
                }
                else
                {
                    this.picDesigner1.Image = null;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // Designer 2's signature block sets picDesigner2.
            try
            {
                // This reads the designer 2 signature; an empty string skips the decoder and clears
                // the picture.
                string bilderUS = ((XMLDataSource)this.DataSource).Field("Designer2/ContactPersonSignature", false).ToString();
                // An empty value takes the else branch without calling the decoder.
                if (String.IsNullOrEmpty(bilderUS) == false)
                {
                    this.picDesigner2.Image = FebUtil.Operations.BitmapService.GetImageForBitmapString(bilderUS);
                }
                else
                {
                    this.picDesigner2.Image = null;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // The inspector's signature is handled last. A failure here only affects picInspector,
            // because the other three signatures are already set.
            try
            {
                // The value is read from Inspector/ContactPersonSignature, in the same nested-path
                // form as the other three signatures.
                string bilderUS = ((XMLDataSource)this.DataSource).Field("Inspector/ContactPersonSignature", false).ToString();
                if (String.IsNullOrEmpty(bilderUS) == false)
                {
                    this.picInspector.Image = FebUtil.Operations.BitmapService.GetImageForBitmapString(bilderUS);
                }
                else
                {
                    this.picInspector.Image = null;
                }
            }
            catch (Exception ex)
            {
                // This message box is the last step of the handler, and formatting of the section
                // ends after it.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }


            #endregion
        }


    }
}
