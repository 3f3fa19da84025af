/*
 * Places bound text boxes, page footer, XML data source, A4 page settings and styles, then ends
 * initialization on the listed controls.
 */
namespace SolreRen.Rpt_RENTEVIA
{
    partial class Rpt_Rentevia1
    {

        private void InitializeComponentPart5()
        {
            GrapeCity.ActiveReports.Data.XMLDataSource dataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtProspectiveFaultCurrent.Name = "txtProspectiveFaultCurrent";
            this.txtProspectiveFaultCurrent.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtProspectiveFaultCurrent.Text = "0";
            this.txtProspectiveFaultCurrent.Top = 14.1252F;
            this.txtProspectiveFaultCurrent.Width = 0.6177163F;
            // 
            // txtExternalLoopImpedance
            // 
            this.txtExternalLoopImpedance.CanGrow = false;
            this.txtExternalLoopImpedance.DataField = "ExternalLoopImpedance";
            this.txtExternalLoopImpedance.Height = 0.1999998F;
            this.txtExternalLoopImpedance.Left = 4.934252F;
            this.txtExternalLoopImpedance.MultiLine = false;
            this.txtExternalLoopImpedance.Name = "txtExternalLoopImpedance";
            this.txtExternalLoopImpedance.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtExternalLoopImpedance.Text = "0";
            this.txtExternalLoopImpedance.Top = 14.32598F;
            this.txtExternalLoopImpedance.Width = 0.6271653F;
            // 
            // txtSupplyProtectiveDeviceType
            // 
            this.txtSupplyProtectiveDeviceType.CanGrow = false;
            this.txtSupplyProtectiveDeviceType.DataField = "SupplyProtectiveDeviceType";
            this.txtSupplyProtectiveDeviceType.Height = 0.1999998F;
            this.txtSupplyProtectiveDeviceType.Left = 6.197245F;
            this.txtSupplyProtectiveDeviceType.MultiLine = false;
            this.txtSupplyProtectiveDeviceType.Name = "txtSupplyProtectiveDeviceType";
            this.txtSupplyProtectiveDeviceType.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtSupplyProtectiveDeviceType.Text = null;
            this.txtSupplyProtectiveDeviceType.Top = 13.91024F;
            this.txtSupplyProtectiveDeviceType.Width = 0.7188973F;
            // 
            // txtSupplyProtectiveDeviceNominalCurrent
            // 
            this.txtSupplyProtectiveDeviceNominalCurrent.CanGrow = false;
            this.txtSupplyProtectiveDeviceNominalCurrent.DataField = "SupplyProtectiveDeviceNominalCurrent";
            this.txtSupplyProtectiveDeviceNominalCurrent.Height = 0.1999998F;
            this.txtSupplyProtectiveDeviceNominalCurrent.Left = 6.197245F;
            this.txtSupplyProtectiveDeviceNominalCurrent.MultiLine = false;
            this.txtSupplyProtectiveDeviceNominalCurrent.Name = "txtSupplyProtectiveDeviceNominalCurrent";
            this.txtSupplyProtectiveDeviceNominalCurrent.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtSupplyProtectiveDeviceNominalCurrent.Text = "0";
            this.txtSupplyProtectiveDeviceNominalCurrent.Top = 14.92284F;
            this.txtSupplyProtectiveDeviceNominalCurrent.Width = 0.5212598F;
            // 
            // txtMaximumLoadDemand
            // 
            this.txtMaximumLoadDemand.CanGrow = false;
            this.txtMaximumLoadDemand.DataField = "MaximumLoadDemand";
            this.txtMaximumLoadDemand.Height = 0.2F;
            this.txtMaximumLoadDemand.Left = 2.740551F;
            this.txtMaximumLoadDemand.MultiLine = false;
            this.txtMaximumLoadDemand.Name = "txtMaximumLoadDemand";
            this.txtMaximumLoadDemand.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
            this.txtMaximumLoadDemand.Text = "MaximumLoadDemand";
            this.txtMaximumLoadDemand.Top = 15.56654F;
            this.txtMaximumLoadDemand.Width = 2.716142F;
            // 
            // txtEarthElectrodeType
            // 
            this.txtEarthElectrodeType.CanGrow = false;
            this.txtEarthElectrodeType.DataField = "EarthElectrodeType";
            this.txtEarthElectrodeType.Height = 0.2F;
            this.txtEarthElectrodeType.Left = 1.541732F;
            this.txtEarthElectrodeType.MultiLine = false;
            this.txtEarthElectrodeType.Name = "txtEarthElectrodeType";
            this.txtEarthElectrodeType.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
            this.txtEarthElectrodeType.Text = "EarthElectrodeType";
            this.txtEarthElectrodeType.Top = 16.16654F;
            this.txtEarthElectrodeType.Width = 1.198819F;
            // 
            // txtEarthElectrodeLocation
            // 
            this.txtEarthElectrodeLocation.CanGrow = false;
            this.txtEarthElectrodeLocation.DataField = "EarthElectrodeLocation";
            this.txtEarthElectrodeLocation.Height = 0.2F;
            this.txtEarthElectrodeLocation.Left = 2.76811F;
            this.txtEarthElectrodeLocation.MultiLine = false;
            this.txtEarthElectrodeLocation.Name = "txtEarthElectrodeLocation";
            this.txtEarthElectrodeLocation.Style = "font-size: 8pt; text-align: center; white-space: nowrap; ddo-char-set: 1";
            this.txtEarthElectrodeLocation.Text = "EarthElectrodeLocation";
            this.txtEarthElectrodeLocation.Top = 16.16654F;
            this.txtEarthElectrodeLocation.Width = 2.688583F;
            // 
            // txtEarthElectrodeResistance
            // 
            this.txtEarthElectrodeResistance.CanGrow = false;
            this.txtEarthElectrodeResistance.DataField = "EarthElectrodeResistance";
            this.txtEarthElectrodeResistance.Height = 0.2F;
            this.txtEarthElectrodeResistance.Left = 5.499213F;
            this.txtEarthElectrodeResistance.MultiLine = false;
            this.txtEarthElectrodeResistance.Name = "txtEarthElectrodeResistance";
            this.txtEarthElectrodeResistance.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
            this.txtEarthElectrodeResistance.Text = "EarthElectrodeResistance";
            this.txtEarthElectrodeResistance.Top = 16.16654F;
            this.txtEarthElectrodeResistance.Width = 1.396457F;
            // 
            // txtEarthingConductorMaterial
            // 
            this.txtEarthingConductorMaterial.CanGrow = false;
            this.txtEarthingConductorMaterial.DataField = "EarthingConductorMaterial";
            this.txtEarthingConductorMaterial.Height = 0.2F;
            this.txtEarthingConductorMaterial.Left = 2.469291F;
            this.txtEarthingConductorMaterial.MultiLine = false;
            this.txtEarthingConductorMaterial.Name = "txtEarthingConductorMaterial";
            this.txtEarthingConductorMaterial.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtEarthingConductorMaterial.Text = "EarthingConductorMaterial";
            this.txtEarthingConductorMaterial.Top = 16.62638F;
            this.txtEarthingConductorMaterial.Width = 1.166536F;
            // 
            // txtEarthingConductorCSA
            // 
            this.txtEarthingConductorCSA.CanGrow = false;
            this.txtEarthingConductorCSA.DataField = "EarthingConductorCSA";
            this.txtEarthingConductorCSA.Height = 0.2F;
            this.txtEarthingConductorCSA.Left = 3.967717F;
            this.txtEarthingConductorCSA.MultiLine = false;
            this.txtEarthingConductorCSA.Name = "txtEarthingConductorCSA";
            this.txtEarthingConductorCSA.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtEarthingConductorCSA.Text = "0";
            this.txtEarthingConductorCSA.Top = 16.62638F;
            this.txtEarthingConductorCSA.Width = 0.7078738F;
            // 
            // txtEquipotentialBondingConductorMaterial
            // 
            this.txtEquipotentialBondingConductorMaterial.CanGrow = false;
            this.txtEquipotentialBondingConductorMaterial.DataField = "EquipotentialBondingConductorMaterial";
            this.txtEquipotentialBondingConductorMaterial.Height = 0.2F;
            this.txtEquipotentialBondingConductorMaterial.Left = 2.469292F;
            this.txtEquipotentialBondingConductorMaterial.MultiLine = false;
            this.txtEquipotentialBondingConductorMaterial.Name = "txtEquipotentialBondingConductorMaterial";
            this.txtEquipotentialBondingConductorMaterial.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtEquipotentialBondingConductorMaterial.Text = "EquipotentialBondingConductorMaterial";
            this.txtEquipotentialBondingConductorMaterial.Top = 16.82559F;
            this.txtEquipotentialBondingConductorMaterial.Width = 1.166535F;
            // 
            // txtEquipotentialBondingConductorCSA
            // 
            this.txtEquipotentialBondingConductorCSA.CanGrow = false;
            this.txtEquipotentialBondingConductorCSA.DataField = "EquipotentialBondingConductorCSA";
            this.txtEquipotentialBondingConductorCSA.Height = 0.2F;
            this.txtEquipotentialBondingConductorCSA.Left = 3.967717F;
            this.txtEquipotentialBondingConductorCSA.MultiLine = false;
            this.txtEquipotentialBondingConductorCSA.Name = "txtEquipotentialBondingConductorCSA";
            this.txtEquipotentialBondingConductorCSA.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtEquipotentialBondingConductorCSA.Text = "0";
            this.txtEquipotentialBondingConductorCSA.Top = 16.82559F;
            this.txtEquipotentialBondingConductorCSA.Width = 0.7078738F;
            // 
            // txtEquipotentialBondingToOtherDetails
            // 
            this.txtEquipotentialBondingToOtherDetails.CanGrow = false;
            this.txtEquipotentialBondingToOtherDetails.DataField = "EquipotentialBondingToOtherDetails";
            this.txtEquipotentialBondingToOtherDetails.Height = 0.2F;
            this.txtEquipotentialBondingToOtherDetails.Left = 2.60315F;
            this.txtEquipotentialBondingToOtherDetails.MultiLine = false;
            this.txtEquipotentialBondingToOtherDetails.Name = "txtEquipotentialBondingToOtherDetails";
            this.txtEquipotentialBondingToOtherDetails.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtEquipotentialBondingToOtherDetails.Text = "EquipotentialBondingToOtherDetails";
            this.txtEquipotentialBondingToOtherDetails.Top = 17.27874F;
            this.txtEquipotentialBondingToOtherDetails.Width = 4.115355F;
            // 
            // txtMainSwitchType
            // 
            this.txtMainSwitchType.CanGrow = false;
            this.txtMainSwitchType.DataField = "MainSwitchType";
            this.txtMainSwitchType.Height = 0.2F;
            this.txtMainSwitchType.Left = 1.227165F;
            this.txtMainSwitchType.MultiLine = false;
            this.txtMainSwitchType.Name = "txtMainSwitchType";
            this.txtMainSwitchType.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtMainSwitchType.Text = "MainSwitchType";
            this.txtMainSwitchType.Top = 17.77047F;
            this.txtMainSwitchType.Width = 0.8854332F;
            // 
            // txtMainSwitchNumberOfPoles
            // 
            this.txtMainSwitchNumberOfPoles.CanGrow = false;
            this.txtMainSwitchNumberOfPoles.DataField = "MainSwitchNumberOfPoles";
            this.txtMainSwitchNumberOfPoles.Height = 0.2F;
            this.txtMainSwitchNumberOfPoles.Left = 2.187796F;
            this.txtMainSwitchNumberOfPoles.MultiLine = false;
            this.txtMainSwitchNumberOfPoles.Name = "txtMainSwitchNumberOfPoles";
            this.txtMainSwitchNumberOfPoles.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtMainSwitchNumberOfPoles.Text = "MainSwitchNumberOfPoles";
            this.txtMainSwitchNumberOfPoles.Top = 17.77126F;
            this.txtMainSwitchNumberOfPoles.Width = 0.5803149F;
            // 
            // txtMainSwitchRatedCurrent
            // 
            this.txtMainSwitchRatedCurrent.CanGrow = false;
            this.txtMainSwitchRatedCurrent.DataField = "MainSwitchRatedCurrent";
            this.txtMainSwitchRatedCurrent.Height = 0.2F;
            this.txtMainSwitchRatedCurrent.Left = 3.457087F;
            this.txtMainSwitchRatedCurrent.MultiLine = false;
            this.txtMainSwitchRatedCurrent.Name = "txtMainSwitchRatedCurrent";
            this.txtMainSwitchRatedCurrent.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtMainSwitchRatedCurrent.Text = "0";
            this.txtMainSwitchRatedCurrent.Top = 17.77126F;
            this.txtMainSwitchRatedCurrent.Width = 0.9055123F;
            // 
            // txtMainSwitchRatedVoltage
            // 
            this.txtMainSwitchRatedVoltage.CanGrow = false;
            this.txtMainSwitchRatedVoltage.DataField = "MainSwitchRatedVoltage";
            this.txtMainSwitchRatedVoltage.Height = 0.2000008F;
            this.txtMainSwitchRatedVoltage.Left = 5.270079F;
            this.txtMainSwitchRatedVoltage.MultiLine = false;
            this.txtMainSwitchRatedVoltage.Name = "txtMainSwitchRatedVoltage";
            this.txtMainSwitchRatedVoltage.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtMainSwitchRatedVoltage.Text = "0";
            this.txtMainSwitchRatedVoltage.Top = 17.77047F;
            this.txtMainSwitchRatedVoltage.Width = 1.457874F;
            // 
            // txtMainSwitchFuseRatingSetting
            // 
            this.txtMainSwitchFuseRatingSetting.CanGrow = false;
            this.txtMainSwitchFuseRatingSetting.DataField = "MainSwitchFuseRatingSetting";
            this.txtMainSwitchFuseRatingSetting.Height = 0.2F;
            this.txtMainSwitchFuseRatingSetting.Left = 3.780315F;
            this.txtMainSwitchFuseRatingSetting.MultiLine = false;
            this.txtMainSwitchFuseRatingSetting.Name = "txtMainSwitchFuseRatingSetting";
            this.txtMainSwitchFuseRatingSetting.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtMainSwitchFuseRatingSetting.Text = "0";
            this.txtMainSwitchFuseRatingSetting.Top = 17.97284F;
            this.txtMainSwitchFuseRatingSetting.Width = 0.5822835F;
            // 
            // txtMainSwitchRatedTrippingCurrentRCD
            // 
            this.txtMainSwitchRatedTrippingCurrentRCD.CanGrow = false;
            this.txtMainSwitchRatedTrippingCurrentRCD.DataField = "MainSwitchRatedTrippingCurrentRCD";
            this.txtMainSwitchRatedTrippingCurrentRCD.Height = 0.2F;
            this.txtMainSwitchRatedTrippingCurrentRCD.Left = 1.790157F;
            this.txtMainSwitchRatedTrippingCurrentRCD.MultiLine = false;
            this.txtMainSwitchRatedTrippingCurrentRCD.Name = "txtMainSwitchRatedTrippingCurrentRCD";
            this.txtMainSwitchRatedTrippingCurrentRCD.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtMainSwitchRatedTrippingCurrentRCD.Text = "0";
            this.txtMainSwitchRatedTrippingCurrentRCD.Top = 18.17284F;
            this.txtMainSwitchRatedTrippingCurrentRCD.Width = 0.9779532F;
            // 
            // txtMainSwitchTrippingTimeRCD
            // 
            this.txtMainSwitchTrippingTimeRCD.CanGrow = false;
            this.txtMainSwitchTrippingTimeRCD.DataField = "MainSwitchTrippingTimeRCD";
            this.txtMainSwitchTrippingTimeRCD.Height = 0.2F;
            this.txtMainSwitchTrippingTimeRCD.Left = 3.967717F;
            this.txtMainSwitchTrippingTimeRCD.MultiLine = false;
            this.txtMainSwitchTrippingTimeRCD.Name = "txtMainSwitchTrippingTimeRCD";
            this.txtMainSwitchTrippingTimeRCD.Style = "font-size: 8pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtMainSwitchTrippingTimeRCD.Text = "0";
            this.txtMainSwitchTrippingTimeRCD.Top = 18.17284F;
            this.txtMainSwitchTrippingTimeRCD.Width = 0.3948817F;
            // 
            // txtInstallationComments
            // 
            this.txtInstallationComments.CanGrow = false;
            this.txtInstallationComments.DataField = "InstallationComments";
            this.txtInstallationComments.Height = 0.7417316F;
            this.txtInstallationComments.Left = 0.07204723F;
            this.txtInstallationComments.Name = "txtInstallationComments";
            this.txtInstallationComments.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtInstallationComments.Text = "InstallationComments";
            this.txtInstallationComments.Top = 18.69567F;
            this.txtInstallationComments.Width = 6.833071F;
            // 
            // txtMainSwitchLocation
            // 
            this.txtMainSwitchLocation.CanGrow = false;
            this.txtMainSwitchLocation.DataField = "MainSwitchLocation";
            this.txtMainSwitchLocation.Height = 0.2F;
            this.txtMainSwitchLocation.Left = 0.4771652F;
            this.txtMainSwitchLocation.MultiLine = false;
            this.txtMainSwitchLocation.Name = "txtMainSwitchLocation";
            this.txtMainSwitchLocation.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtMainSwitchLocation.Text = "MainSwitchLocation";
            this.txtMainSwitchLocation.Top = 17.97047F;
            this.txtMainSwitchLocation.Width = 2.290945F;
            // 
            // txtCertificateId
            // 
            this.txtCertificateId.CanGrow = false;
            this.txtCertificateId.DataField = "CertificateId";
            this.txtCertificateId.Height = 0.2834646F;
            this.txtCertificateId.Left = 3.967717F;
            this.txtCertificateId.MultiLine = false;
            this.txtCertificateId.Name = "txtCertificateId";
            this.txtCertificateId.Style = "font-size: 18pt; font-weight: bold; white-space: nowrap; ddo-char-set: 1";
            this.txtCertificateId.Text = null;
            this.txtCertificateId.Top = 0.5905512F;
            this.txtCertificateId.Width = 2.957874F;
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPageInfo});
            this.pageFooter.Height = 0.2291667F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // txtPageInfo
            // 
            this.txtPageInfo.Height = 0.2F;
            this.txtPageInfo.Left = 5.155906F;
            this.txtPageInfo.Name = "txtPageInfo";
            this.txtPageInfo.Style = "text-align: right";
            this.txtPageInfo.Text = null;
            this.txtPageInfo.Top = 0F;
            this.txtPageInfo.Width = 1.811024F;
            // 
            // Rpt_Rentevia1
            // 
            this.MasterReport = false;
            dataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Document" +
    "XML_Type68.xml";
            dataSource1.RecordsetPattern = "//BS7671Certificate";
            this.DataSource = dataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.1968504F;
            this.PageSettings.Margins.Left = 0.5905512F;
            this.PageSettings.Margins.Right = 0.393750011920929F;
            this.PageSettings.Margins.Top = 0.3149606F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.011156F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ddo-char-set: 204", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt_Rentevia1_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.textBox110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextInspection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTNS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTNCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthAlternative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLiveAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLiveDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive1P2W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive2P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive2P3W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive3P3W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive3P4W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive3P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLiveOTHER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDistributorEarthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationEarthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToWaterService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToGasService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToOilService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToStructuralSteel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationAddition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationAlteration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientStreetAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPostalAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPostalDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesigner1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesigner1SignedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesigner2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesigner2SignedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstructorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstructorSignedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspectorSignedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo1ContactPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo1Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo1StreetAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo1PostalAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo1PostalDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo1Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo1PostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo1PhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateExtent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo2ContactPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo2Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo2StreetAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo2PostalAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo2PostalDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo2Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo2PostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo2PhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstrContactPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstrDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstrStreetAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstrPostalAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstrPostalDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstrCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstrPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstrPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspContactPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspStreetAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspPostalAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspPostalDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInspPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProspectiveFaultCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalLoopImpedance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplyProtectiveDeviceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplyProtectiveDeviceNominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximumLoadDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthElectrodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthElectrodeLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthElectrodeResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthingConductorMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthingConductorCSA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipotentialBondingConductorMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipotentialBondingConductorCSA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipotentialBondingToOtherDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchNumberOfPoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchRatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchFuseRatingSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchRatedTrippingCurrentRCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchTrippingTimeRCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
