using System;
using System.Data;
using System.Drawing;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace SolreRen.Rpt_Lanmebex
{
	public partial class Lanmebex1 : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Lays out one detail band per BS7671Certificate XML record; DataField paths are relative
		/// to that node.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lanmebex1));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shape17 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox100 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox95 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape15 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape16 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtNomVoltage2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape13 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtNomVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox17 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox51 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox48 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox54 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox55 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox56 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEarthTNS = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEarthTNCS = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEarthTT = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox61 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkLive1P2W = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox63 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox64 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox65 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkLive2P3W = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkLive3P3W = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkLive3P4W = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox67 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkLiveOTHER = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox70 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox9 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox76 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox77 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkDistributorEarthing = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox78 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInstallationEarthing = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox82 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox84 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox85 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox87 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox90 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEquipotentialBondingToWaterService = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEquipotentialBondingToOther = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox91 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox10 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox11 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox96 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEquipotentialBondingToGasService = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox99 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEquipotentialBondingToOilService = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEquipotentialBondingToStructuralSteel = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox115 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox116 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox118 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInstallationNew = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox119 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInstallationAddition = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkInstallationAlteration = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox122 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox123 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJobId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtClientName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtClientDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtClientStreetAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtClientPostalAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtClientPostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtClientPostalDistrict = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtClientCountry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDesigner1Name = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDesigner1SignedDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCertificateExtent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNominalFrequency = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtExternalLoopImpedance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSupplyProtectiveDeviceType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSupplyProtectiveDeviceNominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthElectrodeType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthElectrodeLocation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthElectrodeResistance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthingConductorMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthingConductorCSA = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEquipotentialBondingConductorMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEquipotentialBondingConductorCSA = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchRatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationComments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCertificateId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox124 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox125 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox126 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox127 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox117 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox120 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape24 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape25 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape26 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox121 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox128 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox129 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox130 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape27 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.richTextBox1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.richTextBox18 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox19 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox20 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox4 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox21 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox22 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtProspectiveFaultCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox23 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox24 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape14 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape28 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.richTextBox3 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.shape30 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape31 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkContinuity = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape18 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape19 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape21 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.richTextBox5 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox6 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox7 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox8 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.shape22 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape32 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape33 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.richTextBox25 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox26 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox27 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape34 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape35 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape23 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape29 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.textBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox33 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageCounter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomVoltage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTNS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTNCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive1P2W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive2P3W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive3P3W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive3P4W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLiveOTHER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDistributorEarthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationEarthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToWaterService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToGasService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToOilService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToStructuralSteel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox118)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox119)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationAddition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationAlteration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientStreetAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPostalAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPostalDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesigner1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesigner1SignedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateExtent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalLoopImpedance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplyProtectiveDeviceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplyProtectiveDeviceNominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthElectrodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthElectrodeLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthElectrodeResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthingConductorMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthingConductorCSA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipotentialBondingConductorMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipotentialBondingConductorCSA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchRatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox124)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox120)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProspectiveFaultCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContinuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape17,
            this.label11,
            this.textBox100,
            this.textBox95,
            this.textBox26,
            this.textBox25,
            this.textBox24,
            this.textBox21,
            this.shape15,
            this.shape16,
            this.shape12,
            this.txtNomVoltage2,
            this.shape9,
            this.shape11,
            this.shape10,
            this.shape13,
            this.shape7,
            this.txtNomVoltage,
            this.richTextBox2,
            this.richTextBox17,
            this.textBox51,
            this.label2,
            this.label4,
            this.label5,
            this.textBox4,
            this.textBox5,
            this.textBox7,
            this.shape6,
            this.label6,
            this.textBox14,
            this.label7,
            this.label8,
            this.label10,
            this.textBox48,
            this.line41,
            this.textBox50,
            this.textBox54,
            this.textBox55,
            this.textBox56,
            this.chkEarthTNS,
            this.chkEarthTNCS,
            this.chkEarthTT,
            this.textBox61,
            this.chkLive1P2W,
            this.textBox63,
            this.textBox64,
            this.textBox65,
            this.chkLive2P3W,
            this.chkLive3P3W,
            this.chkLive3P4W,
            this.textBox67,
            this.chkLiveOTHER,
            this.textBox70,
            this.richTextBox9,
            this.textBox76,
            this.textBox77,
            this.chkDistributorEarthing,
            this.textBox78,
            this.chkInstallationEarthing,
            this.textBox82,
            this.textBox84,
            this.textBox85,
            this.textBox87,
            this.textBox90,
            this.chkEquipotentialBondingToWaterService,
            this.chkEquipotentialBondingToOther,
            this.textBox91,
            this.richTextBox10,
            this.richTextBox11,
            this.textBox96,
            this.chkEquipotentialBondingToGasService,
            this.textBox99,
            this.chkEquipotentialBondingToOilService,
            this.chkEquipotentialBondingToStructuralSteel,
            this.bmpFirma,
            this.label1,
            this.label14,
            this.textBox115,
            this.textBox116,
            this.textBox118,
            this.chkInstallationNew,
            this.textBox119,
            this.chkInstallationAddition,
            this.chkInstallationAlteration,
            this.textBox122,
            this.textBox123,
            this.txtJobId,
            this.txtClientName,
            this.txtClientDep,
            this.txtClientStreetAddress,
            this.txtClientPostalAddress,
            this.txtClientPostalCode,
            this.txtClientPostalDistrict,
            this.txtClientCountry,
            this.txtInstDescription,
            this.txtDesigner1Name,
            this.txtDesigner1SignedDate,
            this.txtCertificateExtent,
            this.txtNominalFrequency,
            this.txtExternalLoopImpedance,
            this.txtSupplyProtectiveDeviceType,
            this.txtSupplyProtectiveDeviceNominalCurrent,
            this.txtEarthElectrodeType,
            this.txtEarthElectrodeLocation,
            this.txtEarthElectrodeResistance,
            this.txtEarthingConductorMaterial,
            this.txtEarthingConductorCSA,
            this.txtEquipotentialBondingConductorMaterial,
            this.txtEquipotentialBondingConductorCSA,
            this.txtMainSwitchType,
            this.txtMainSwitchRatedVoltage,
            this.txtInstallationComments,
            this.label15,
            this.txtCertificateId,
            this.label16,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox23,
            this.textBox124,
            this.textBox125,
            this.textBox126,
            this.textBox127,
            this.shape2,
            this.shape1,
            this.shape3,
            this.textBox117,
            this.textBox120,
            this.shape4,
            this.shape24,
            this.textBox6,
            this.textBox8,
            this.textBox9,
            this.shape25,
            this.shape26,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox121,
            this.textBox128,
            this.textBox129,
            this.textBox130,
            this.label3,
            this.shape27,
            this.line1,
            this.line2,
            this.richTextBox1,
            this.shape8,
            this.richTextBox18,
            this.richTextBox19,
            this.richTextBox20,
            this.richTextBox4,
            this.textBox13,
            this.textBox15,
            this.richTextBox21,
            this.richTextBox22,
            this.txtProspectiveFaultCurrent,
            this.richTextBox23,
            this.richTextBox24,
            this.line3,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox19,
            this.shape14,
            this.shape28,
            this.line4,
            this.richTextBox3,
            this.shape30,
            this.textBox20,
            this.shape31,
            this.line5,
            this.textBox22,
            this.chkContinuity,
            this.line6,
            this.line7,
            this.textBox27,
            this.textBox28,
            this.textBox29,
            this.textBox30,
            this.shape18,
            this.shape19,
            this.shape21,
            this.richTextBox5,
            this.richTextBox6,
            this.richTextBox7,
            this.richTextBox8,
            this.shape22,
            this.shape32,
            this.shape33,
            this.richTextBox25,
            this.richTextBox26,
            this.richTextBox27,
            this.textBox31,
            this.shape34,
            this.textBox32,
            this.shape35,
            this.shape23,
            this.shape29,
            this.shape5});
            this.detail.Height = 10.0301F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // shape17
            // 
            this.shape17.Height = 1.920473F;
            this.shape17.Left = 0F;
            this.shape17.Name = "shape17";
            this.shape17.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape17.Top = 8.061811F;
            this.shape17.Width = 6.925591F;
            // 
            // label11
            // 
            this.label11.Height = 0.1377953F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label11.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label11.Text = "J. PARTICULARS OF INSTALLATION AT THE ORIGIN";
            this.label11.Top = 8.061811F;
            this.label11.Width = 2.906299F;
            // 
            // textBox100
            // 
            this.textBox100.Height = 0.2F;
            this.textBox100.Left = 2.198425F;
            this.textBox100.Name = "textBox100";
            this.textBox100.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox100.Text = "Structural \r\nsteel";
            this.textBox100.Top = 9.57441F;
            this.textBox100.Width = 0.4157479F;
            // 
            // textBox95
            // 
            this.textBox95.Height = 0.2F;
            this.textBox95.Left = 1.493701F;
            this.textBox95.Name = "textBox95";
            this.textBox95.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox95.Text = "Water\r\nservice";
            this.textBox95.Top = 9.57441F;
            this.textBox95.Width = 0.4551182F;
            // 
            // textBox26
            // 
            this.textBox26.Height = 0.2086614F;
            this.textBox26.Left = 1.493701F;
            this.textBox26.Name = "textBox26";
            this.textBox26.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox26.Text = "Conductor\r\nCSA";
            this.textBox26.Top = 9.345276F;
            this.textBox26.Width = 0.4566929F;
            // 
            // textBox25
            // 
            this.textBox25.Height = 0.2086614F;
            this.textBox25.Left = 1.493701F;
            this.textBox25.Name = "textBox25";
            this.textBox25.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox25.Text = "Conductor\r\nMaterial";
            this.textBox25.Top = 9.116142F;
            this.textBox25.Width = 0.4566929F;
            // 
            // textBox24
            // 
            this.textBox24.Height = 0.2204725F;
            this.textBox24.Left = 1.493701F;
            this.textBox24.Name = "textBox24";
            this.textBox24.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertical" +
    "-align: middle; ddo-char-set: 1";
            this.textBox24.Text = "Main protective bonding conductors and bonding of\r\nextraneous-conductive-parts";
            this.textBox24.Top = 8.89567F;
            this.textBox24.Width = 1.944488F;
            // 
            // textBox21
            // 
            this.textBox21.Height = 0.2086614F;
            this.textBox21.Left = 0.0110235F;
            this.textBox21.Name = "textBox21";
            this.textBox21.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox21.Text = "Conductor\r\nCSA";
            this.textBox21.Top = 9.345276F;
            this.textBox21.Width = 0.4566929F;
            // 
            // shape15
            // 
            this.shape15.Height = 0.2559055F;
            this.shape15.Left = 5.919685F;
            this.shape15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape15.Name = "shape15";
            this.shape15.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape15.Top = 7.10315F;
            this.shape15.Width = 0.9334646F;
            // 
            // shape16
            // 
            this.shape16.Height = 0.2559055F;
            this.shape16.Left = 5.919685F;
            this.shape16.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape16.Name = "shape16";
            this.shape16.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape16.Top = 7.390945F;
            this.shape16.Width = 0.9334646F;
            // 
            // shape12
            // 
            this.shape12.Height = 0.2559055F;
            this.shape12.Left = 4.502756F;
            this.shape12.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape12.Name = "shape12";
            this.shape12.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape12.Top = 7.540946F;
            this.shape12.Width = 0.6692914F;
            // 
            // txtNomVoltage2
            // 
            this.txtNomVoltage2.CanGrow = false;
            this.txtNomVoltage2.Height = 0.2007874F;
            this.txtNomVoltage2.Left = 4.52756F;
            this.txtNomVoltage2.MultiLine = false;
            this.txtNomVoltage2.Name = "txtNomVoltage2";
            this.txtNomVoltage2.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; d" +
    "do-char-set: 1";
            this.txtNomVoltage2.Text = "0";
            this.txtNomVoltage2.Top = 6.922146F;
            this.txtNomVoltage2.Width = 0.4370079F;
            // 
            // shape9
            // 
            this.shape9.Height = 0.2559055F;
            this.shape9.Left = 3.086614F;
            this.shape9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape9.Top = 7.222442F;
            this.shape9.Width = 0.6692914F;
            // 
            // shape11
            // 
            this.shape11.Height = 0.2559055F;
            this.shape11.Left = 3.086614F;
            this.shape11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape11.Name = "shape11";
            this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape11.Top = 7.540848F;
            this.shape11.Width = 0.6692914F;
            // 
            // shape10
            // 
            this.shape10.Height = 0.2559055F;
            this.shape10.Left = 4.502756F;
            this.shape10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape10.Top = 7.215355F;
            this.shape10.Width = 0.6692914F;
            // 
            // shape13
            // 
            this.shape13.Height = 1.492127F;
            this.shape13.Left = 0F;
            this.shape13.Name = "shape13";
            this.shape13.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape13.Top = 6.509449F;
            this.shape13.Width = 6.927953F;
            // 
            // shape7
            // 
            this.shape7.Height = 0.2559055F;
            this.shape7.Left = 3.086614F;
            this.shape7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape7.Top = 6.898426F;
            this.shape7.Width = 0.6692914F;
            // 
            // txtNomVoltage
            // 
            this.txtNomVoltage.CanGrow = false;
            this.txtNomVoltage.Height = 0.1999998F;
            this.txtNomVoltage.Left = 3.117717F;
            this.txtNomVoltage.MultiLine = false;
            this.txtNomVoltage.Name = "txtNomVoltage";
            this.txtNomVoltage.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; d" +
    "do-char-set: 1";
            this.txtNomVoltage.Text = "0";
            this.txtNomVoltage.Top = 6.923623F;
            this.txtNomVoltage.Width = 0.4362204F;
            // 
            // richTextBox2
            // 
            this.richTextBox2.AutoReplaceFields = true;
            this.richTextBox2.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox2.Height = 0.2007874F;
            this.richTextBox2.Left = 3.57874F;
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.RTF = ((string)(resources.GetObject("richTextBox2.RTF")));
            this.richTextBox2.Top = 6.922835F;
            this.richTextBox2.Width = 0.1614173F;
            // 
            // richTextBox17
            // 
            this.richTextBox17.AutoReplaceFields = true;
            this.richTextBox17.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox17.Height = 0.1999997F;
            this.richTextBox17.Left = 2.325197F;
            this.richTextBox17.Name = "richTextBox17";
            this.richTextBox17.RTF = ((string)(resources.GetObject("richTextBox17.RTF")));
            this.richTextBox17.Top = 6.923623F;
            this.richTextBox17.Width = 0.7303151F;
            // 
            // textBox51
            // 
            this.textBox51.Height = 0.2F;
            this.textBox51.Left = 3.174803F;
            this.textBox51.Name = "textBox51";
            this.textBox51.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertical" +
    "-align: middle; ddo-char-set: 1";
            this.textBox51.Text = "Nature of Supply\r\nParameters";
            this.textBox51.Top = 6.553544F;
            this.textBox51.Width = 0.8421257F;
            // 
            // label2
            // 
            this.label2.Height = 0.1377953F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label2.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label2.Text = "A. DETAILS OF THE CLIENT";
            this.label2.Top = 0.8125985F;
            this.label2.Width = 1.929134F;
            // 
            // label4
            // 
            this.label4.Height = 0.1377953F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.499607F;
            this.label4.Name = "label4";
            this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label4.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label4.Text = "B. ADDRESS OF INSTALLATION";
            this.label4.Top = 0.8125985F;
            this.label4.Width = 2.023622F;
            // 
            // label5
            // 
            this.label5.Height = 0.1377953F;
            this.label5.HyperLink = null;
            this.label5.Left = 0F;
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label5.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label5.Text = "D. DESIGN, CONSTRUCTION, INSPECTION AND TESTING OF THIS INSTALLATION";
            this.label5.Top = 3.092914F;
            this.label5.Width = 4.458662F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.9078742F;
            this.textBox4.Left = 0F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox4.Style = "font-size: 6pt; ddo-char-set: 1";
            this.textBox4.Text = resources.GetString("textBox4.Text");
            this.textBox4.Top = 3.230709F;
            this.textBox4.Width = 3.425197F;
            // 
            // textBox5
            // 
            this.textBox5.Height = 0.1377953F;
            this.textBox5.Left = 3.487402F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 6pt; ddo-char-set: 1";
            this.textBox5.Text = "Signature";
            this.textBox5.Top = 3.627559F;
            this.textBox5.Width = 0.5629921F;
            // 
            // textBox7
            // 
            this.textBox7.Height = 0.1377953F;
            this.textBox7.Left = 5.916142F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "font-size: 6pt; ddo-char-set: 1";
            this.textBox7.Text = "Date";
            this.textBox7.Top = 3.627559F;
            this.textBox7.Width = 0.2511811F;
            // 
            // shape6
            // 
            this.shape6.Height = 1.220472F;
            this.shape6.Left = 0F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape6.Top = 4.959055F;
            this.shape6.Width = 3.425197F;
            // 
            // label6
            // 
            this.label6.Height = 0.1377953F;
            this.label6.HyperLink = null;
            this.label6.Left = 3.487402F;
            this.label6.Name = "label6";
            this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label6.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label6.Text = "F. NEXT INSPECTION";
            this.label6.Top = 4.315748F;
            this.label6.Width = 1.740157F;
            // 
            // textBox14
            // 
            this.textBox14.Height = 0.1377953F;
            this.textBox14.Left = 2.30315F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "font-size: 6pt; ddo-char-set: 1";
            this.textBox14.Text = "See Attached Schedule";
            this.textBox14.Top = 6.277953F;
            this.textBox14.Width = 1.122047F;
            // 
            // label7
            // 
            this.label7.Height = 0.1377953F;
            this.label7.HyperLink = null;
            this.label7.Left = 0F;
            this.label7.Name = "label7";
            this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label7.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label7.Text = "E. PARTICULARS OF THE CONTRACTOR";
            this.label7.Top = 4.959055F;
            this.label7.Width = 2.311024F;
            // 
            // label8
            // 
            this.label8.Height = 0.1377953F;
            this.label8.HyperLink = null;
            this.label8.Left = 0F;
            this.label8.Name = "label8";
            this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label8.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label8.Text = "H. SCHEDULE OF ADDITIONAL RECORDS";
            this.label8.Top = 6.277953F;
            this.label8.Width = 2.30315F;
            // 
            // label10
            // 
            this.label10.Height = 0.1377953F;
            this.label10.HyperLink = null;
            this.label10.Left = 0F;
            this.label10.Name = "label10";
            this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label10.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label10.Text = "I. SUPPLY CHARACTERISTICS";
            this.label10.Top = 6.509449F;
            this.label10.Width = 1.706693F;
            // 
            // textBox48
            // 
            this.textBox48.Height = 0.2F;
            this.textBox48.Left = 0.3720468F;
            this.textBox48.Name = "textBox48";
            this.textBox48.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; ddo-char" +
    "-set: 1";
            this.textBox48.Text = "System\r\nType(s)";
            this.textBox48.Top = 6.647244F;
            this.textBox48.Width = 0.4145669F;
            // 
            // line41
            // 
            this.line41.Height = 0.2007895F;
            this.line41.Left = 6.96693F;
            this.line41.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 13.32205F;
            this.line41.Width = 0.0015769F;
            this.line41.X1 = 6.968507F;
            this.line41.X2 = 6.96693F;
            this.line41.Y1 = 13.52284F;
            this.line41.Y2 = 13.32205F;
            // 
            // textBox50
            // 
            this.textBox50.Height = 0.1999998F;
            this.textBox50.Left = 0.8858262F;
            this.textBox50.Name = "textBox50";
            this.textBox50.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; ddo-char" +
    "-set: 1";
            this.textBox50.Text = "Number and type\r\n of Live Conductors";
            this.textBox50.Top = 6.647244F;
            this.textBox50.Width = 1.292126F;
            // 
            // textBox54
            // 
            this.textBox54.Height = 0.2F;
            this.textBox54.Left = 0.06259843F;
            this.textBox54.Name = "textBox54";
            this.textBox54.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox54.Text = "TN-S";
            this.textBox54.Top = 6.923623F;
            this.textBox54.Width = 0.3562993F;
            // 
            // textBox55
            // 
            this.textBox55.Height = 0.2F;
            this.textBox55.Left = 0.06259843F;
            this.textBox55.Name = "textBox55";
            this.textBox55.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox55.Text = "TN-C-S";
            this.textBox55.Top = 7.247638F;
            this.textBox55.Width = 0.3562993F;
            // 
            // textBox56
            // 
            this.textBox56.Height = 0.2F;
            this.textBox56.Left = 0.06259843F;
            this.textBox56.Name = "textBox56";
            this.textBox56.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox56.Text = "TT";
            this.textBox56.Top = 7.583071F;
            this.textBox56.Width = 0.3562993F;
            // 
            // chkEarthTNS
            // 
            this.chkEarthTNS.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEarthTNS.Height = 0.2F;
            this.chkEarthTNS.Left = 0.4625979F;
            this.chkEarthTNS.Name = "chkEarthTNS";
            this.chkEarthTNS.Style = "color: #FF8000";
            this.chkEarthTNS.Text = null;
            this.chkEarthTNS.Top = 6.923623F;
            this.chkEarthTNS.Width = 0.2291339F;
            // 
            // chkEarthTNCS
            // 
            this.chkEarthTNCS.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEarthTNCS.Height = 0.2F;
            this.chkEarthTNCS.Left = 0.4625979F;
            this.chkEarthTNCS.Name = "chkEarthTNCS";
            this.chkEarthTNCS.Style = "color: #FF8000";
            this.chkEarthTNCS.Text = null;
            this.chkEarthTNCS.Top = 7.247638F;
            this.chkEarthTNCS.Width = 0.2291339F;
            // 
            // chkEarthTT
            // 
            this.chkEarthTT.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEarthTT.Height = 0.2F;
            this.chkEarthTT.Left = 0.4625984F;
            this.chkEarthTT.Name = "chkEarthTT";
            this.chkEarthTT.Style = "color: #FF8000";
            this.chkEarthTT.Text = null;
            this.chkEarthTT.Top = 7.583071F;
            this.chkEarthTT.Width = 0.2291339F;
            // 
            // textBox61
            // 
            this.textBox61.Height = 0.2F;
            this.textBox61.Left = 0.8858262F;
            this.textBox61.Name = "textBox61";
            this.textBox61.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox61.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox61.Text = "1-phase\r\n2 wire";
            this.textBox61.Top = 6.923623F;
            this.textBox61.Width = 0.406693F;
            // 
            // chkLive1P2W
            // 
            this.chkLive1P2W.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLive1P2W.Height = 0.2F;
            this.chkLive1P2W.Left = 1.292519F;
            this.chkLive1P2W.Name = "chkLive1P2W";
            this.chkLive1P2W.Style = "color: #FF8000";
            this.chkLive1P2W.Text = null;
            this.chkLive1P2W.Top = 6.923623F;
            this.chkLive1P2W.Width = 0.2291339F;
            // 
            // textBox63
            // 
            this.textBox63.Height = 0.2F;
            this.textBox63.Left = 1.555118F;
            this.textBox63.Name = "textBox63";
            this.textBox63.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox63.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox63.Text = "2-phase\r\n3 wire";
            this.textBox63.Top = 6.923623F;
            this.textBox63.Width = 0.393701F;
            // 
            // textBox64
            // 
            this.textBox64.Height = 0.2F;
            this.textBox64.Left = 0.8858262F;
            this.textBox64.Name = "textBox64";
            this.textBox64.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox64.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox64.Text = "3-phase\r\n3 wire";
            this.textBox64.Top = 7.247638F;
            this.textBox64.Width = 0.406693F;
            // 
            // textBox65
            // 
            this.textBox65.Height = 0.2F;
            this.textBox65.Left = 1.555118F;
            this.textBox65.Name = "textBox65";
            this.textBox65.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox65.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox65.Text = "3-phase\r\n4 wire";
            this.textBox65.Top = 7.247638F;
            this.textBox65.Width = 0.393701F;
            // 
            // chkLive2P3W
            // 
            this.chkLive2P3W.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLive2P3W.Height = 0.2F;
            this.chkLive2P3W.Left = 1.948819F;
            this.chkLive2P3W.Name = "chkLive2P3W";
            this.chkLive2P3W.Style = "color: #FF8000";
            this.chkLive2P3W.Text = null;
            this.chkLive2P3W.Top = 6.923623F;
            this.chkLive2P3W.Width = 0.2291339F;
            // 
            // chkLive3P3W
            // 
            this.chkLive3P3W.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLive3P3W.Height = 0.2F;
            this.chkLive3P3W.Left = 1.292519F;
            this.chkLive3P3W.Name = "chkLive3P3W";
            this.chkLive3P3W.Style = "color: #FF8000";
            this.chkLive3P3W.Text = null;
            this.chkLive3P3W.Top = 7.247638F;
            this.chkLive3P3W.Width = 0.2291339F;
            // 
            // chkLive3P4W
            // 
            this.chkLive3P4W.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLive3P4W.Height = 0.2F;
            this.chkLive3P4W.Left = 1.948819F;
            this.chkLive3P4W.Name = "chkLive3P4W";
            this.chkLive3P4W.Style = "color: #FF8000";
            this.chkLive3P4W.Text = null;
            this.chkLive3P4W.Top = 7.247638F;
            this.chkLive3P4W.Width = 0.2291339F;
            // 
            // textBox67
            // 
            this.textBox67.Height = 0.2F;
            this.textBox67.Left = 0.8783463F;
            this.textBox67.Name = "textBox67";
            this.textBox67.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox67.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox67.Text = "other";
            this.textBox67.Top = 7.583071F;
            this.textBox67.Width = 0.4141732F;
            // 
            // chkLiveOTHER
            // 
            this.chkLiveOTHER.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLiveOTHER.Height = 0.2F;
            this.chkLiveOTHER.Left = 1.292519F;
            this.chkLiveOTHER.Name = "chkLiveOTHER";
            this.chkLiveOTHER.Style = "color: #FF8000";
            this.chkLiveOTHER.Text = null;
            this.chkLiveOTHER.Top = 7.583071F;
            this.chkLiveOTHER.Width = 0.2291339F;
            // 
            // textBox70
            // 
            this.textBox70.Height = 0.2F;
            this.textBox70.Left = 5.26378F;
            this.textBox70.Name = "textBox70";
            this.textBox70.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox70.Text = "BS EN";
            this.textBox70.Top = 6.847245F;
            this.textBox70.Width = 0.6456687F;
            // 
            // richTextBox9
            // 
            this.richTextBox9.AutoReplaceFields = true;
            this.richTextBox9.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox9.Height = 0.2007875F;
            this.richTextBox9.Left = 6.726378F;
            this.richTextBox9.Name = "richTextBox9";
            this.richTextBox9.RTF = ((string)(resources.GetObject("richTextBox9.RTF")));
            this.richTextBox9.Top = 7.424016F;
            this.richTextBox9.Width = 0.1070866F;
            // 
            // textBox76
            // 
            this.textBox76.Height = 0.1377953F;
            this.textBox76.Left = 0.0496063F;
            this.textBox76.Name = "textBox76";
            this.textBox76.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; ddo-char-set: 1";
            this.textBox76.Text = "Means of Earthing";
            this.textBox76.Top = 8.199607F;
            this.textBox76.Width = 0.7370079F;
            // 
            // textBox77
            // 
            this.textBox77.Height = 0.2F;
            this.textBox77.Left = 0.04606299F;
            this.textBox77.Name = "textBox77";
            this.textBox77.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox77.Text = "Distributor’s facility";
            this.textBox77.Top = 8.400394F;
            this.textBox77.Width = 0.7370079F;
            // 
            // chkDistributorEarthing
            // 
            this.chkDistributorEarthing.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDistributorEarthing.Height = 0.2F;
            this.chkDistributorEarthing.Left = 0.8035433F;
            this.chkDistributorEarthing.Name = "chkDistributorEarthing";
            this.chkDistributorEarthing.Style = "color: #FF8000";
            this.chkDistributorEarthing.Text = null;
            this.chkDistributorEarthing.Top = 8.400394F;
            this.chkDistributorEarthing.Width = 0.2291339F;
            // 
            // textBox78
            // 
            this.textBox78.Height = 0.2626964F;
            this.textBox78.Left = 1.046063F;
            this.textBox78.Name = "textBox78";
            this.textBox78.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox78.Text = "Installation earth\r\nelectode";
            this.textBox78.Top = 8.400394F;
            this.textBox78.Width = 0.7405512F;
            // 
            // chkInstallationEarthing
            // 
            this.chkInstallationEarthing.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkInstallationEarthing.Height = 0.2F;
            this.chkInstallationEarthing.Left = 1.790158F;
            this.chkInstallationEarthing.Name = "chkInstallationEarthing";
            this.chkInstallationEarthing.Style = "color: #FF8000";
            this.chkInstallationEarthing.Text = null;
            this.chkInstallationEarthing.Top = 8.400394F;
            this.chkInstallationEarthing.Width = 0.2291339F;
            // 
            // textBox82
            // 
            this.textBox82.Height = 0.2007874F;
            this.textBox82.Left = 2.133858F;
            this.textBox82.Name = "textBox82";
            this.textBox82.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-" +
    "char-set: 1";
            this.textBox82.Text = "Details of installation earth electrode\r\nif applicable";
            this.textBox82.Top = 8.199607F;
            this.textBox82.Width = 1.49252F;
            // 
            // textBox84
            // 
            this.textBox84.Height = 0.2047244F;
            this.textBox84.Left = 2.133858F;
            this.textBox84.Name = "textBox84";
            this.textBox84.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox84.Text = "Type (e.g. rod(s), \r\ntape etc)";
            this.textBox84.Top = 8.400394F;
            this.textBox84.Width = 0.6787404F;
            // 
            // textBox85
            // 
            this.textBox85.Height = 0.2F;
            this.textBox85.Left = 4.772441F;
            this.textBox85.Name = "textBox85";
            this.textBox85.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox85.Text = "Location";
            this.textBox85.Top = 8.199607F;
            this.textBox85.Width = 0.4913385F;
            // 
            // textBox87
            // 
            this.textBox87.Height = 0.2F;
            this.textBox87.Left = 0.3334646F;
            this.textBox87.Name = "textBox87";
            this.textBox87.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertical" +
    "-align: middle; ddo-char-set: 1";
            this.textBox87.Text = "Earthing Conductor";
            this.textBox87.Top = 8.89567F;
            this.textBox87.Width = 0.884252F;
            // 
            // textBox90
            // 
            this.textBox90.Height = 0.2F;
            this.textBox90.Left = 2.947638F;
            this.textBox90.Name = "textBox90";
            this.textBox90.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox90.Text = "Other\r\nService";
            this.textBox90.Top = 9.57441F;
            this.textBox90.Width = 0.3311024F;
            // 
            // chkEquipotentialBondingToWaterService
            // 
            this.chkEquipotentialBondingToWaterService.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToWaterService.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToWaterService.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToWaterService.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToWaterService.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToWaterService.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToWaterService.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToWaterService.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToWaterService.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEquipotentialBondingToWaterService.Height = 0.2F;
            this.chkEquipotentialBondingToWaterService.Left = 1.948819F;
            this.chkEquipotentialBondingToWaterService.Name = "chkEquipotentialBondingToWaterService";
            this.chkEquipotentialBondingToWaterService.Style = "";
            this.chkEquipotentialBondingToWaterService.Text = null;
            this.chkEquipotentialBondingToWaterService.Top = 9.57441F;
            this.chkEquipotentialBondingToWaterService.Width = 0.2291339F;
            // 
            // chkEquipotentialBondingToOther
            // 
            this.chkEquipotentialBondingToOther.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToOther.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToOther.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToOther.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToOther.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToOther.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToOther.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToOther.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToOther.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEquipotentialBondingToOther.Height = 0.2F;
            this.chkEquipotentialBondingToOther.Left = 3.288977F;
            this.chkEquipotentialBondingToOther.Name = "chkEquipotentialBondingToOther";
            this.chkEquipotentialBondingToOther.Style = "";
            this.chkEquipotentialBondingToOther.Text = null;
            this.chkEquipotentialBondingToOther.Top = 9.57441F;
            this.chkEquipotentialBondingToOther.Width = 0.2291339F;
            // 
            // textBox91
            // 
            this.textBox91.Height = 0.2086614F;
            this.textBox91.Left = 0.01102352F;
            this.textBox91.Name = "textBox91";
            this.textBox91.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox91.Text = "Conductor\r\nMaterial";
            this.textBox91.Top = 9.116142F;
            this.textBox91.Width = 0.4566929F;
            // 
            // richTextBox10
            // 
            this.richTextBox10.AutoReplaceFields = true;
            this.richTextBox10.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox10.Height = 0.2007876F;
            this.richTextBox10.Left = 3.707087F;
            this.richTextBox10.Name = "richTextBox10";
            this.richTextBox10.RTF = ((string)(resources.GetObject("richTextBox10.RTF")));
            this.richTextBox10.Top = 8.199607F;
            this.richTextBox10.Width = 0.9590554F;
            // 
            // richTextBox11
            // 
            this.richTextBox11.AutoReplaceFields = true;
            this.richTextBox11.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox11.Height = 0.1696978F;
            this.richTextBox11.Left = 6.63937F;
            this.richTextBox11.Name = "richTextBox11";
            this.richTextBox11.RTF = ((string)(resources.GetObject("richTextBox11.RTF")));
            this.richTextBox11.Top = 9.175591F;
            this.richTextBox11.Width = 0.2039371F;
            // 
            // textBox96
            // 
            this.textBox96.Height = 0.2F;
            this.textBox96.Left = 2.947638F;
            this.textBox96.Name = "textBox96";
            this.textBox96.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox96.Text = "Gas\r\nservice";
            this.textBox96.Top = 9.345276F;
            this.textBox96.Width = 0.3311023F;
            // 
            // chkEquipotentialBondingToGasService
            // 
            this.chkEquipotentialBondingToGasService.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToGasService.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToGasService.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToGasService.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToGasService.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToGasService.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToGasService.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToGasService.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToGasService.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEquipotentialBondingToGasService.Height = 0.2F;
            this.chkEquipotentialBondingToGasService.Left = 3.288977F;
            this.chkEquipotentialBondingToGasService.Name = "chkEquipotentialBondingToGasService";
            this.chkEquipotentialBondingToGasService.Style = "";
            this.chkEquipotentialBondingToGasService.Text = null;
            this.chkEquipotentialBondingToGasService.Top = 9.345276F;
            this.chkEquipotentialBondingToGasService.Width = 0.2291339F;
            // 
            // textBox99
            // 
            this.textBox99.Height = 0.2F;
            this.textBox99.Left = 2.947638F;
            this.textBox99.Name = "textBox99";
            this.textBox99.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox99.Text = "Oil\r\nservice";
            this.textBox99.Top = 9.116142F;
            this.textBox99.Width = 0.3311023F;
            // 
            // chkEquipotentialBondingToOilService
            // 
            this.chkEquipotentialBondingToOilService.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToOilService.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToOilService.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToOilService.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToOilService.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToOilService.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToOilService.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToOilService.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToOilService.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEquipotentialBondingToOilService.Height = 0.2F;
            this.chkEquipotentialBondingToOilService.Left = 3.288977F;
            this.chkEquipotentialBondingToOilService.Name = "chkEquipotentialBondingToOilService";
            this.chkEquipotentialBondingToOilService.Style = "";
            this.chkEquipotentialBondingToOilService.Text = null;
            this.chkEquipotentialBondingToOilService.Top = 9.116142F;
            this.chkEquipotentialBondingToOilService.Width = 0.2291339F;
            // 
            // chkEquipotentialBondingToStructuralSteel
            // 
            this.chkEquipotentialBondingToStructuralSteel.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToStructuralSteel.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToStructuralSteel.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToStructuralSteel.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToStructuralSteel.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToStructuralSteel.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToStructuralSteel.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkEquipotentialBondingToStructuralSteel.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkEquipotentialBondingToStructuralSteel.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEquipotentialBondingToStructuralSteel.Height = 0.2F;
            this.chkEquipotentialBondingToStructuralSteel.Left = 2.614173F;
            this.chkEquipotentialBondingToStructuralSteel.Name = "chkEquipotentialBondingToStructuralSteel";
            this.chkEquipotentialBondingToStructuralSteel.Style = "";
            this.chkEquipotentialBondingToStructuralSteel.Text = null;
            this.chkEquipotentialBondingToStructuralSteel.Top = 9.57441F;
            this.chkEquipotentialBondingToStructuralSteel.Width = 0.2291339F;
            // 
            // bmpFirma
            // 
            this.bmpFirma.Height = 0.7862205F;
            this.bmpFirma.HyperLink = null;
            this.bmpFirma.ImageData = ((System.IO.Stream)(resources.GetObject("bmpFirma.ImageData")));
            this.bmpFirma.Left = 4.583465F;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.bmpFirma.Top = 0F;
            this.bmpFirma.Width = 2.342126F;
            // 
            // label1
            // 
            this.label1.Height = 0.2661417F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "color: #1A87C8; font-size: 14pt; font-weight: bold; ddo-char-set: 1";
            this.label1.Text = "ELECTRICAL INSTALLATION CERTIFICATE";
            this.label1.Top = 0F;
            this.label1.Width = 4.279134F;
            // 
            // label14
            // 
            this.label14.Height = 0.1377953F;
            this.label14.HyperLink = null;
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label14.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label14.Text = "C: DETAILS OF THE INSTALLATION";
            this.label14.Top = 1.901181F;
            this.label14.Width = 3.956693F;
            // 
            // textBox115
            // 
            this.textBox115.Height = 0.1377953F;
            this.textBox115.Left = 3.967717F;
            this.textBox115.Name = "textBox115";
            this.textBox115.Style = "font-size: 6pt; ddo-char-set: 1";
            this.textBox115.Text = "Extent of the installation works covered by the certificate";
            this.textBox115.Top = 1.901181F;
            this.textBox115.Width = 2.885433F;
            // 
            // textBox116
            // 
            this.textBox116.Height = 0.1377953F;
            this.textBox116.Left = 1.929134F;
            this.textBox116.Name = "textBox116";
            this.textBox116.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox116.Style = "font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
            this.textBox116.Text = "Client\'s Name and Address";
            this.textBox116.Top = 0.8125985F;
            this.textBox116.Width = 1.245669F;
            // 
            // textBox118
            // 
            this.textBox118.Height = 0.1377953F;
            this.textBox118.Left = 6.375197F;
            this.textBox118.Name = "textBox118";
            this.textBox118.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox118.Text = "New";
            this.textBox118.Top = 2.3F;
            this.textBox118.Width = 0.4779525F;
            // 
            // chkInstallationNew
            // 
            this.chkInstallationNew.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkInstallationNew.Height = 0.1574803F;
            this.chkInstallationNew.Left = 6.155118F;
            this.chkInstallationNew.Name = "chkInstallationNew";
            this.chkInstallationNew.Style = "color: #FF8000";
            this.chkInstallationNew.Text = null;
            this.chkInstallationNew.Top = 2.3F;
            this.chkInstallationNew.Width = 0.1574803F;
            // 
            // textBox119
            // 
            this.textBox119.Height = 0.1377953F;
            this.textBox119.Left = 6.375197F;
            this.textBox119.Name = "textBox119";
            this.textBox119.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox119.Text = "Addition";
            this.textBox119.Top = 2.522835F;
            this.textBox119.Width = 0.4779526F;
            // 
            // chkInstallationAddition
            // 
            this.chkInstallationAddition.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkInstallationAddition.Height = 0.1574803F;
            this.chkInstallationAddition.Left = 6.155118F;
            this.chkInstallationAddition.Name = "chkInstallationAddition";
            this.chkInstallationAddition.Style = "color: #FF8000";
            this.chkInstallationAddition.Text = null;
            this.chkInstallationAddition.Top = 2.522835F;
            this.chkInstallationAddition.Width = 0.1574803F;
            // 
            // chkInstallationAlteration
            // 
            this.chkInstallationAlteration.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkInstallationAlteration.Height = 0.1574803F;
            this.chkInstallationAlteration.Left = 6.155118F;
            this.chkInstallationAlteration.Name = "chkInstallationAlteration";
            this.chkInstallationAlteration.Style = "color: #FF8000";
            this.chkInstallationAlteration.Text = null;
            this.chkInstallationAlteration.Top = 2.746457F;
            this.chkInstallationAlteration.Width = 0.1574803F;
            // 
            // textBox122
            // 
            this.textBox122.Height = 0.1377953F;
            this.textBox122.Left = 6.375197F;
            this.textBox122.Name = "textBox122";
            this.textBox122.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox122.Text = "Alteration";
            this.textBox122.Top = 2.746457F;
            this.textBox122.Width = 0.4779526F;
            // 
            // textBox123
            // 
            this.textBox123.Height = 0.1999998F;
            this.textBox123.Left = 6.155118F;
            this.textBox123.Name = "textBox123";
            this.textBox123.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox123.Style = "color: #1A87C8; font-size: 6pt; text-align: center; vertical-align: middle; ddo-c" +
    "har-set: 1";
            this.textBox123.Text = "Installation\r\nType";
            this.textBox123.Top = 2.038976F;
            this.textBox123.Width = 0.6980314F;
            // 
            // txtJobId
            // 
            this.txtJobId.CanGrow = false;
            this.txtJobId.DataField = "JobId";
            this.txtJobId.Height = 0.3145669F;
            this.txtJobId.Left = 0.6870079F;
            this.txtJobId.MultiLine = false;
            this.txtJobId.Name = "txtJobId";
            this.txtJobId.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtJobId.Style = "background-color: #D7E4F2; font-size: 9.75pt; font-weight: bold; vertical-align: " +
    "middle; white-space: nowrap";
            this.txtJobId.Text = "JobId";
            this.txtJobId.Top = 0.2661418F;
            this.txtJobId.Width = 0.9901576F;
            // 
            // txtClientName
            // 
            this.txtClientName.DataField = "Client/Name";
            this.txtClientName.Height = 0.1377953F;
            this.txtClientName.Left = 0.00944882F;
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtClientName.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtClientName.Text = "Client/Name";
            this.txtClientName.Top = 0.9503938F;
            this.txtClientName.Width = 3.165354F;
            // 
            // txtClientDep
            // 
            this.txtClientDep.DataField = "Client/Department";
            this.txtClientDep.Height = 0.1377953F;
            this.txtClientDep.Left = 0.00944882F;
            this.txtClientDep.Name = "txtClientDep";
            this.txtClientDep.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtClientDep.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtClientDep.Text = "Client/Department";
            this.txtClientDep.Top = 1.088189F;
            this.txtClientDep.Width = 3.165354F;
            // 
            // txtClientStreetAddress
            // 
            this.txtClientStreetAddress.DataField = "Client/StreetAddress";
            this.txtClientStreetAddress.Height = 0.1377953F;
            this.txtClientStreetAddress.Left = 0.00944882F;
            this.txtClientStreetAddress.Name = "txtClientStreetAddress";
            this.txtClientStreetAddress.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtClientStreetAddress.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtClientStreetAddress.Text = "Client/StreetAddress";
            this.txtClientStreetAddress.Top = 1.225984F;
            this.txtClientStreetAddress.Width = 3.165354F;
            // 
            // txtClientPostalAddress
            // 
            this.txtClientPostalAddress.DataField = "Client/PostalAddress";
            this.txtClientPostalAddress.Height = 0.1377953F;
            this.txtClientPostalAddress.Left = 0.00944882F;
            this.txtClientPostalAddress.Name = "txtClientPostalAddress";
            this.txtClientPostalAddress.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtClientPostalAddress.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtClientPostalAddress.Text = "Client/PostalAddress";
            this.txtClientPostalAddress.Top = 1.36378F;
            this.txtClientPostalAddress.Width = 3.165354F;
            // 
            // txtClientPostalCode
            // 
            this.txtClientPostalCode.DataField = "Client/PostalCode";
            this.txtClientPostalCode.Height = 0.1377953F;
            this.txtClientPostalCode.Left = 0.00944882F;
            this.txtClientPostalCode.Name = "txtClientPostalCode";
            this.txtClientPostalCode.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtClientPostalCode.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtClientPostalCode.Text = "Client/PostalCode";
            this.txtClientPostalCode.Top = 1.501575F;
            this.txtClientPostalCode.Width = 1.30315F;
            // 
            // txtClientPostalDistrict
            // 
            this.txtClientPostalDistrict.DataField = "Client/PostalDistrict";
            this.txtClientPostalDistrict.Height = 0.1377953F;
            this.txtClientPostalDistrict.Left = 1.30315F;
            this.txtClientPostalDistrict.Name = "txtClientPostalDistrict";
            this.txtClientPostalDistrict.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtClientPostalDistrict.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtClientPostalDistrict.Text = "Client/PostalDistrict";
            this.txtClientPostalDistrict.Top = 1.501575F;
            this.txtClientPostalDistrict.Width = 1.870079F;
            // 
            // txtClientCountry
            // 
            this.txtClientCountry.DataField = "Client/Country";
            this.txtClientCountry.Height = 0.1377953F;
            this.txtClientCountry.Left = 0.00944882F;
            this.txtClientCountry.Name = "txtClientCountry";
            this.txtClientCountry.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtClientCountry.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtClientCountry.Text = "Client/Country";
            this.txtClientCountry.Top = 1.63937F;
            this.txtClientCountry.Width = 1.740157F;
            // 
            // txtInstDescription
            // 
            this.txtInstDescription.CanGrow = false;
            this.txtInstDescription.DataField = "Description";
            this.txtInstDescription.Height = 0.4838583F;
            this.txtInstDescription.Left = 0.009448819F;
            this.txtInstDescription.Name = "txtInstDescription";
            this.txtInstDescription.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtInstDescription.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtInstDescription.Text = "Description";
            this.txtInstDescription.Top = 2.038976F;
            this.txtInstDescription.Width = 6.000394F;
            // 
            // txtDesigner1Name
            // 
            this.txtDesigner1Name.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtDesigner1Name.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDesigner1Name.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtDesigner1Name.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDesigner1Name.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtDesigner1Name.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDesigner1Name.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtDesigner1Name.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDesigner1Name.CanGrow = false;
            this.txtDesigner1Name.DataField = "Designer1/Name";
            this.txtDesigner1Name.Height = 0.2F;
            this.txtDesigner1Name.Left = 4.081496F;
            this.txtDesigner1Name.MultiLine = false;
            this.txtDesigner1Name.Name = "txtDesigner1Name";
            this.txtDesigner1Name.Style = "font-size: 6pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtDesigner1Name.Text = "Designer1/Name";
            this.txtDesigner1Name.Top = 3.873229F;
            this.txtDesigner1Name.Width = 1.692914F;
            // 
            // txtDesigner1SignedDate
            // 
            this.txtDesigner1SignedDate.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtDesigner1SignedDate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDesigner1SignedDate.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtDesigner1SignedDate.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDesigner1SignedDate.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtDesigner1SignedDate.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDesigner1SignedDate.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtDesigner1SignedDate.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDesigner1SignedDate.CanGrow = false;
            this.txtDesigner1SignedDate.DataField = "Designer1/SignedDate";
            this.txtDesigner1SignedDate.Height = 0.2007874F;
            this.txtDesigner1SignedDate.Left = 6.226378F;
            this.txtDesigner1SignedDate.MultiLine = false;
            this.txtDesigner1SignedDate.Name = "txtDesigner1SignedDate";
            this.txtDesigner1SignedDate.Style = "font-size: 6pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtDesigner1SignedDate.Text = "Designer1/SignedDate";
            this.txtDesigner1SignedDate.Top = 3.58504F;
            this.txtDesigner1SignedDate.Width = 0.6692914F;
            // 
            // txtCertificateExtent
            // 
            this.txtCertificateExtent.CanGrow = false;
            this.txtCertificateExtent.DataField = "CertificateExtent";
            this.txtCertificateExtent.Height = 0.4629923F;
            this.txtCertificateExtent.Left = 0.009448819F;
            this.txtCertificateExtent.Name = "txtCertificateExtent";
            this.txtCertificateExtent.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtCertificateExtent.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtCertificateExtent.Text = "CertificateExtent";
            this.txtCertificateExtent.Top = 2.522835F;
            this.txtCertificateExtent.Width = 6.000394F;
            // 
            // txtNominalFrequency
            // 
            this.txtNominalFrequency.CanGrow = false;
            this.txtNominalFrequency.DataField = "NominalFrequency";
            this.txtNominalFrequency.Height = 0.2007874F;
            this.txtNominalFrequency.Left = 3.116929F;
            this.txtNominalFrequency.MultiLine = false;
            this.txtNominalFrequency.Name = "txtNominalFrequency";
            this.txtNominalFrequency.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtNominalFrequency.Text = "0";
            this.txtNominalFrequency.Top = 7.246851F;
            this.txtNominalFrequency.Width = 0.4370079F;
            // 
            // txtExternalLoopImpedance
            // 
            this.txtExternalLoopImpedance.CanGrow = false;
            this.txtExternalLoopImpedance.DataField = "ExternalLoopImpedance";
            this.txtExternalLoopImpedance.Height = 0.1999998F;
            this.txtExternalLoopImpedance.Left = 4.527166F;
            this.txtExternalLoopImpedance.MultiLine = false;
            this.txtExternalLoopImpedance.Name = "txtExternalLoopImpedance";
            this.txtExternalLoopImpedance.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtExternalLoopImpedance.Text = "0";
            this.txtExternalLoopImpedance.Top = 7.583071F;
            this.txtExternalLoopImpedance.Width = 0.4374013F;
            // 
            // txtSupplyProtectiveDeviceType
            // 
            this.txtSupplyProtectiveDeviceType.CanGrow = false;
            this.txtSupplyProtectiveDeviceType.DataField = "SupplyProtectiveDeviceType";
            this.txtSupplyProtectiveDeviceType.Height = 0.1999998F;
            this.txtSupplyProtectiveDeviceType.Left = 5.950788F;
            this.txtSupplyProtectiveDeviceType.MultiLine = false;
            this.txtSupplyProtectiveDeviceType.Name = "txtSupplyProtectiveDeviceType";
            this.txtSupplyProtectiveDeviceType.Style = "font-size: 6pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtSupplyProtectiveDeviceType.Text = null;
            this.txtSupplyProtectiveDeviceType.Top = 7.133071F;
            this.txtSupplyProtectiveDeviceType.Width = 0.8826771F;
            // 
            // txtSupplyProtectiveDeviceNominalCurrent
            // 
            this.txtSupplyProtectiveDeviceNominalCurrent.CanGrow = false;
            this.txtSupplyProtectiveDeviceNominalCurrent.DataField = "SupplyProtectiveDeviceNominalCurrent";
            this.txtSupplyProtectiveDeviceNominalCurrent.Height = 0.1999998F;
            this.txtSupplyProtectiveDeviceNominalCurrent.Left = 5.950788F;
            this.txtSupplyProtectiveDeviceNominalCurrent.MultiLine = false;
            this.txtSupplyProtectiveDeviceNominalCurrent.Name = "txtSupplyProtectiveDeviceNominalCurrent";
            this.txtSupplyProtectiveDeviceNominalCurrent.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtSupplyProtectiveDeviceNominalCurrent.Text = "0";
            this.txtSupplyProtectiveDeviceNominalCurrent.Top = 7.424016F;
            this.txtSupplyProtectiveDeviceNominalCurrent.Width = 0.738976F;
            // 
            // txtEarthElectrodeType
            // 
            this.txtEarthElectrodeType.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthElectrodeType.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthElectrodeType.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthElectrodeType.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthElectrodeType.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthElectrodeType.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthElectrodeType.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthElectrodeType.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthElectrodeType.CanGrow = false;
            this.txtEarthElectrodeType.DataField = "EarthElectrodeType";
            this.txtEarthElectrodeType.Height = 0.2F;
            this.txtEarthElectrodeType.Left = 2.812599F;
            this.txtEarthElectrodeType.MultiLine = false;
            this.txtEarthElectrodeType.Name = "txtEarthElectrodeType";
            this.txtEarthElectrodeType.Style = "font-size: 6pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtEarthElectrodeType.Text = "EarthElectrodeType";
            this.txtEarthElectrodeType.Top = 8.400394F;
            this.txtEarthElectrodeType.Width = 0.8137795F;
            // 
            // txtEarthElectrodeLocation
            // 
            this.txtEarthElectrodeLocation.CanGrow = false;
            this.txtEarthElectrodeLocation.DataField = "EarthElectrodeLocation";
            this.txtEarthElectrodeLocation.Height = 0.1377953F;
            this.txtEarthElectrodeLocation.Left = 4.801969F;
            this.txtEarthElectrodeLocation.MultiLine = false;
            this.txtEarthElectrodeLocation.Name = "txtEarthElectrodeLocation";
            this.txtEarthElectrodeLocation.Style = "font-size: 6pt; text-align: center; vertical-align: middle; white-space: nowrap;" +
    " ddo-char-set: 1";
            this.txtEarthElectrodeLocation.Text = "EarthElectrodeLocation";
            this.txtEarthElectrodeLocation.Top = 8.431103F;
            this.txtEarthElectrodeLocation.Width = 0.8858268F;
            // 
            // txtEarthElectrodeResistance
            // 
            this.txtEarthElectrodeResistance.CanGrow = false;
            this.txtEarthElectrodeResistance.DataField = "EarthElectrodeResistance";
            this.txtEarthElectrodeResistance.Height = 0.1377953F;
            this.txtEarthElectrodeResistance.Left = 3.727559F;
            this.txtEarthElectrodeResistance.MultiLine = false;
            this.txtEarthElectrodeResistance.Name = "txtEarthElectrodeResistance";
            this.txtEarthElectrodeResistance.Style = "font-size: 6pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtEarthElectrodeResistance.Text = "EarthElectrodeResistance";
            this.txtEarthElectrodeResistance.Top = 8.431103F;
            this.txtEarthElectrodeResistance.Width = 0.6255908F;
            // 
            // txtEarthingConductorMaterial
            // 
            this.txtEarthingConductorMaterial.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthingConductorMaterial.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingConductorMaterial.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthingConductorMaterial.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingConductorMaterial.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthingConductorMaterial.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingConductorMaterial.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthingConductorMaterial.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingConductorMaterial.CanGrow = false;
            this.txtEarthingConductorMaterial.DataField = "EarthingConductorMaterial";
            this.txtEarthingConductorMaterial.Height = 0.2F;
            this.txtEarthingConductorMaterial.Left = 0.4677166F;
            this.txtEarthingConductorMaterial.MultiLine = false;
            this.txtEarthingConductorMaterial.Name = "txtEarthingConductorMaterial";
            this.txtEarthingConductorMaterial.Style = "font-size: 6pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtEarthingConductorMaterial.Text = "EarthingConductorMaterial";
            this.txtEarthingConductorMaterial.Top = 9.116142F;
            this.txtEarthingConductorMaterial.Width = 0.9074804F;
            // 
            // txtEarthingConductorCSA
            // 
            this.txtEarthingConductorCSA.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthingConductorCSA.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingConductorCSA.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthingConductorCSA.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingConductorCSA.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthingConductorCSA.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingConductorCSA.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthingConductorCSA.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingConductorCSA.CanGrow = false;
            this.txtEarthingConductorCSA.DataField = "EarthingConductorCSA";
            this.txtEarthingConductorCSA.Height = 0.2F;
            this.txtEarthingConductorCSA.Left = 0.4677166F;
            this.txtEarthingConductorCSA.MultiLine = false;
            this.txtEarthingConductorCSA.Name = "txtEarthingConductorCSA";
            this.txtEarthingConductorCSA.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtEarthingConductorCSA.Text = "0";
            this.txtEarthingConductorCSA.Top = 9.345276F;
            this.txtEarthingConductorCSA.Width = 0.9074802F;
            // 
            // txtEquipotentialBondingConductorMaterial
            // 
            this.txtEquipotentialBondingConductorMaterial.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEquipotentialBondingConductorMaterial.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEquipotentialBondingConductorMaterial.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEquipotentialBondingConductorMaterial.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEquipotentialBondingConductorMaterial.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEquipotentialBondingConductorMaterial.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEquipotentialBondingConductorMaterial.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEquipotentialBondingConductorMaterial.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEquipotentialBondingConductorMaterial.CanGrow = false;
            this.txtEquipotentialBondingConductorMaterial.DataField = "EquipotentialBondingConductorMaterial";
            this.txtEquipotentialBondingConductorMaterial.Height = 0.2F;
            this.txtEquipotentialBondingConductorMaterial.Left = 1.948819F;
            this.txtEquipotentialBondingConductorMaterial.MultiLine = false;
            this.txtEquipotentialBondingConductorMaterial.Name = "txtEquipotentialBondingConductorMaterial";
            this.txtEquipotentialBondingConductorMaterial.Style = "font-size: 6pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtEquipotentialBondingConductorMaterial.Text = "EquipotentialBondingConductorMaterial";
            this.txtEquipotentialBondingConductorMaterial.Top = 9.116142F;
            this.txtEquipotentialBondingConductorMaterial.Width = 0.9669291F;
            // 
            // txtEquipotentialBondingConductorCSA
            // 
            this.txtEquipotentialBondingConductorCSA.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEquipotentialBondingConductorCSA.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEquipotentialBondingConductorCSA.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEquipotentialBondingConductorCSA.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEquipotentialBondingConductorCSA.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEquipotentialBondingConductorCSA.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEquipotentialBondingConductorCSA.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEquipotentialBondingConductorCSA.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEquipotentialBondingConductorCSA.CanGrow = false;
            this.txtEquipotentialBondingConductorCSA.DataField = "EquipotentialBondingConductorCSA";
            this.txtEquipotentialBondingConductorCSA.Height = 0.2F;
            this.txtEquipotentialBondingConductorCSA.Left = 1.948819F;
            this.txtEquipotentialBondingConductorCSA.MultiLine = false;
            this.txtEquipotentialBondingConductorCSA.Name = "txtEquipotentialBondingConductorCSA";
            this.txtEquipotentialBondingConductorCSA.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtEquipotentialBondingConductorCSA.Text = "0";
            this.txtEquipotentialBondingConductorCSA.Top = 9.345276F;
            this.txtEquipotentialBondingConductorCSA.Width = 0.9574802F;
            // 
            // txtMainSwitchType
            // 
            this.txtMainSwitchType.CanGrow = false;
            this.txtMainSwitchType.DataField = "MainSwitchType";
            this.txtMainSwitchType.Height = 0.1377953F;
            this.txtMainSwitchType.Left = 4.01378F;
            this.txtMainSwitchType.MultiLine = false;
            this.txtMainSwitchType.Name = "txtMainSwitchType";
            this.txtMainSwitchType.Style = "font-size: 6pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
            this.txtMainSwitchType.Text = "MainSwitchType";
            this.txtMainSwitchType.Top = 9.14567F;
            this.txtMainSwitchType.Width = 0.4858267F;
            // 
            // txtMainSwitchRatedVoltage
            // 
            this.txtMainSwitchRatedVoltage.CanGrow = false;
            this.txtMainSwitchRatedVoltage.DataField = "MainSwitchRatedVoltage";
            this.txtMainSwitchRatedVoltage.Height = 0.1377953F;
            this.txtMainSwitchRatedVoltage.Left = 4.01378F;
            this.txtMainSwitchRatedVoltage.MultiLine = false;
            this.txtMainSwitchRatedVoltage.Name = "txtMainSwitchRatedVoltage";
            this.txtMainSwitchRatedVoltage.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtMainSwitchRatedVoltage.Text = "0";
            this.txtMainSwitchRatedVoltage.Top = 9.375197F;
            this.txtMainSwitchRatedVoltage.Width = 0.4055118F;
            // 
            // txtInstallationComments
            // 
            this.txtInstallationComments.CanGrow = false;
            this.txtInstallationComments.DataField = "InstallationComments";
            this.txtInstallationComments.Height = 1.272835F;
            this.txtInstallationComments.Left = 3.551181F;
            this.txtInstallationComments.Name = "txtInstallationComments";
            this.txtInstallationComments.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtInstallationComments.Text = "InstallationComments";
            this.txtInstallationComments.Top = 5.096851F;
            this.txtInstallationComments.Width = 3.301969F;
            // 
            // label15
            // 
            this.label15.Height = 0.314567F;
            this.label15.HyperLink = null;
            this.label15.Left = 0F;
            this.label15.Name = "label15";
            this.label15.Style = "color: #1A87C8; font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
            this.label15.Text = "LANMEBEX\r\nREGISTRATION\r\nNUMBER";
            this.label15.Top = 0.2661417F;
            this.label15.Width = 0.6870079F;
            // 
            // txtCertificateId
            // 
            this.txtCertificateId.CanGrow = false;
            this.txtCertificateId.DataField = "CertificateId";
            this.txtCertificateId.Height = 0.3145669F;
            this.txtCertificateId.Left = 2.915748F;
            this.txtCertificateId.MultiLine = false;
            this.txtCertificateId.Name = "txtCertificateId";
            this.txtCertificateId.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtCertificateId.Style = "background-color: #D7E4F2; font-size: 10pt; font-weight: bold; vertical-align: m" +
    "iddle; white-space: nowrap; ddo-char-set: 1";
            this.txtCertificateId.Text = "CertificateId";
            this.txtCertificateId.Top = 0.2661417F;
            this.txtCertificateId.Width = 1.363386F;
            // 
            // label16
            // 
            this.label16.Height = 0.3145669F;
            this.label16.HyperLink = null;
            this.label16.Left = 2.312599F;
            this.label16.Name = "label16";
            this.label16.Style = "color: #FF8000; font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
            this.label16.Text = "CERTIFICATE\r\nNUMBER";
            this.label16.Top = 0.2661417F;
            this.label16.Width = 0.6031494F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.1377953F;
            this.textBox1.Left = 5.523229F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox1.Style = "font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
            this.textBox1.Text = "Installation Address";
            this.textBox1.Top = 0.8125985F;
            this.textBox1.Width = 1.007087F;
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.DataField = "Installation/Name";
            this.textBox2.Height = 0.1377953F;
            this.textBox2.Left = 3.499607F;
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox2.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox2.Text = "Installation/Name";
            this.textBox2.Top = 0.9503938F;
            this.textBox2.Width = 3.353543F;
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.DataField = "Installation/Department";
            this.textBox3.Height = 0.1377953F;
            this.textBox3.Left = 3.499607F;
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox3.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox3.Text = "Installation/Department";
            this.textBox3.Top = 1.088189F;
            this.textBox3.Width = 3.353543F;
            // 
            // textBox23
            // 
            this.textBox23.CanGrow = false;
            this.textBox23.DataField = "Installation/StreetAddress";
            this.textBox23.Height = 0.1377953F;
            this.textBox23.Left = 3.499607F;
            this.textBox23.MultiLine = false;
            this.textBox23.Name = "textBox23";
            this.textBox23.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox23.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox23.Text = "Installation/StreetAddress";
            this.textBox23.Top = 1.225984F;
            this.textBox23.Width = 3.353543F;
            // 
            // textBox124
            // 
            this.textBox124.CanGrow = false;
            this.textBox124.DataField = "Installation/PostalAddress";
            this.textBox124.Height = 0.1377953F;
            this.textBox124.Left = 3.499607F;
            this.textBox124.MultiLine = false;
            this.textBox124.Name = "textBox124";
            this.textBox124.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox124.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox124.Text = "Installation/PostalAddress";
            this.textBox124.Top = 1.36378F;
            this.textBox124.Width = 3.353543F;
            // 
            // textBox125
            // 
            this.textBox125.CanGrow = false;
            this.textBox125.DataField = "Installation/PostalCode";
            this.textBox125.Height = 0.1377953F;
            this.textBox125.Left = 3.499606F;
            this.textBox125.MultiLine = false;
            this.textBox125.Name = "textBox125";
            this.textBox125.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox125.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox125.Text = "Installation/PostalCode";
            this.textBox125.Top = 1.501575F;
            this.textBox125.Width = 1F;
            // 
            // textBox126
            // 
            this.textBox126.CanGrow = false;
            this.textBox126.DataField = "Installation/PostalDistrict";
            this.textBox126.Height = 0.1377953F;
            this.textBox126.Left = 4.499607F;
            this.textBox126.MultiLine = false;
            this.textBox126.Name = "textBox126";
            this.textBox126.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox126.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox126.Text = "Installation/PostalDistrict";
            this.textBox126.Top = 1.501575F;
            this.textBox126.Width = 2.353543F;
            // 
            // textBox127
            // 
            this.textBox127.CanGrow = false;
            this.textBox127.DataField = "Installation/Country";
            this.textBox127.Height = 0.1377953F;
            this.textBox127.Left = 3.499607F;
            this.textBox127.MultiLine = false;
            this.textBox127.Name = "textBox127";
            this.textBox127.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox127.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox127.Text = "Installation/Country";
            this.textBox127.Top = 1.63937F;
            this.textBox127.Width = 3.353543F;
            // 
            // shape2
            // 
            this.shape2.Height = 0.996063F;
            this.shape2.Left = 0F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape2.Top = 0.8125985F;
            this.shape2.Width = 3.425197F;
            // 
            // shape1
            // 
            this.shape1.Height = 0.9960631F;
            this.shape1.Left = 3.499607F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape1.Top = 0.8125985F;
            this.shape1.Width = 3.428347F;
            // 
            // shape3
            // 
            this.shape3.Height = 0.5905512F;
            this.shape3.Left = 0.0496063F;
            this.shape3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape3.Top = 4.208268F;
            this.shape3.Width = 3.075197F;
            // 
            // textBox117
            // 
            this.textBox117.Height = 0.2724409F;
            this.textBox117.Left = 3.487402F;
            this.textBox117.Name = "textBox117";
            this.textBox117.Style = "font-size: 6pt; ddo-char-set: 1";
            this.textBox117.Text = "The extent of liability of the signatory is limited to the work described above as" +
    " the subject of this certificate. For the DESIGN, CONSTRUCTION and INSPECTION of" +
    " the installation.";
            this.textBox117.Top = 3.230709F;
            this.textBox117.Width = 3.408268F;
            // 
            // textBox120
            // 
            this.textBox120.Height = 0.2755905F;
            this.textBox120.Left = 3.487402F;
            this.textBox120.Name = "textBox120";
            this.textBox120.Style = "font-size: 6pt; ddo-char-set: 1";
            this.textBox120.Text = "Signature\r\nCAPITALS";
            this.textBox120.Top = 3.862992F;
            this.textBox120.Width = 0.5629921F;
            // 
            // shape4
            // 
            this.shape4.Height = 0.2755905F;
            this.shape4.Left = 4.081496F;
            this.shape4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape4.Top = 3.548819F;
            this.shape4.Width = 1.692914F;
            // 
            // shape24
            // 
            this.shape24.Height = 0.5625987F;
            this.shape24.Left = 3.487402F;
            this.shape24.Name = "shape24";
            this.shape24.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape24.Top = 4.315748F;
            this.shape24.Width = 3.438189F;
            // 
            // textBox6
            // 
            this.textBox6.Height = 0.1377953F;
            this.textBox6.Left = 5.634253F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "font-size: 6pt; text-align: center; ddo-char-set: 1";
            this.textBox6.Text = "Years";
            this.textBox6.Top = 4.390551F;
            this.textBox6.Width = 0.5629921F;
            // 
            // textBox8
            // 
            this.textBox8.Height = 0.1377953F;
            this.textBox8.Left = 6.342126F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 6pt; text-align: center; ddo-char-set: 1";
            this.textBox8.Text = "Months";
            this.textBox8.Top = 4.390551F;
            this.textBox8.Width = 0.5629921F;
            // 
            // textBox9
            // 
            this.textBox9.Height = 0.2755906F;
            this.textBox9.Left = 3.551181F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "font-size: 6pt; ddo-char-set: 1";
            this.textBox9.Text = "I recommend that this installation is inspected and tested after an interval of n" +
    "ot more than:";
            this.textBox9.Top = 4.453544F;
            this.textBox9.Width = 1.773229F;
            // 
            // shape25
            // 
            this.shape25.Height = 0.2007874F;
            this.shape25.Left = 5.751182F;
            this.shape25.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape25.Name = "shape25";
            this.shape25.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape25.Top = 4.528347F;
            this.shape25.Width = 0.3937008F;
            // 
            // shape26
            // 
            this.shape26.Height = 0.2007874F;
            this.shape26.Left = 6.530315F;
            this.shape26.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape26.Name = "shape26";
            this.shape26.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape26.Top = 4.528347F;
            this.shape26.Width = 0.2007874F;
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            this.textBox10.DataField = "Contractor/Name";
            this.textBox10.Height = 0.1377953F;
            this.textBox10.Left = 0.009448819F;
            this.textBox10.MultiLine = false;
            this.textBox10.Name = "textBox10";
            this.textBox10.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox10.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox10.Text = "Contractor/Name";
            this.textBox10.Top = 5.096851F;
            this.textBox10.Width = 3.16378F;
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            this.textBox11.DataField = "Contractor/Department";
            this.textBox11.Height = 0.1377953F;
            this.textBox11.Left = 0.009448819F;
            this.textBox11.MultiLine = false;
            this.textBox11.Name = "textBox11";
            this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox11.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox11.Text = "Contractor/Department";
            this.textBox11.Top = 5.234646F;
            this.textBox11.Width = 3.16378F;
            // 
            // textBox12
            // 
            this.textBox12.CanGrow = false;
            this.textBox12.DataField = "Contractor/StreetAddress";
            this.textBox12.Height = 0.1377953F;
            this.textBox12.Left = 0.009448819F;
            this.textBox12.MultiLine = false;
            this.textBox12.Name = "textBox12";
            this.textBox12.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox12.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox12.Text = "Contractor/StreetAddress";
            this.textBox12.Top = 5.372441F;
            this.textBox12.Width = 3.165354F;
            // 
            // textBox121
            // 
            this.textBox121.CanGrow = false;
            this.textBox121.DataField = "Contractor/PostalAddress";
            this.textBox121.Height = 0.1377953F;
            this.textBox121.Left = 0.009448819F;
            this.textBox121.MultiLine = false;
            this.textBox121.Name = "textBox121";
            this.textBox121.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox121.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox121.Text = "Contractor/PostalAddress";
            this.textBox121.Top = 5.510237F;
            this.textBox121.Width = 3.16378F;
            // 
            // textBox128
            // 
            this.textBox128.CanGrow = false;
            this.textBox128.DataField = "Contractor/PostalCode";
            this.textBox128.Height = 0.1377953F;
            this.textBox128.Left = 0.009448819F;
            this.textBox128.MultiLine = false;
            this.textBox128.Name = "textBox128";
            this.textBox128.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox128.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox128.Text = "Contractor/PostalCode";
            this.textBox128.Top = 5.648032F;
            this.textBox128.Width = 1.293701F;
            // 
            // textBox129
            // 
            this.textBox129.CanGrow = false;
            this.textBox129.DataField = "Contractor/PostalDistrict";
            this.textBox129.Height = 0.1377953F;
            this.textBox129.Left = 1.312598F;
            this.textBox129.MultiLine = false;
            this.textBox129.Name = "textBox129";
            this.textBox129.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox129.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox129.Text = "Contractor/PostalDistrict";
            this.textBox129.Top = 5.648032F;
            this.textBox129.Width = 1.86063F;
            // 
            // textBox130
            // 
            this.textBox130.CanGrow = false;
            this.textBox130.DataField = "Contractor/Country";
            this.textBox130.Height = 0.1377953F;
            this.textBox130.Left = 0.009448819F;
            this.textBox130.MultiLine = false;
            this.textBox130.Name = "textBox130";
            this.textBox130.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox130.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox130.Text = "Contractor/Country";
            this.textBox130.Top = 5.785827F;
            this.textBox130.Width = 3.16378F;
            // 
            // label3
            // 
            this.label3.Height = 0.1377953F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.499607F;
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.label3.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
            this.label3.Text = "G. COMMENTS ON EXISTING INSTALLATION";
            this.label3.Top = 4.959055F;
            this.label3.Width = 3.07874F;
            // 
            // shape27
            // 
            this.shape27.Height = 1.456693F;
            this.shape27.Left = 3.499607F;
            this.shape27.Name = "shape27";
            this.shape27.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape27.Top = 4.959055F;
            this.shape27.Width = 3.428346F;
            // 
            // line1
            // 
            this.line1.Height = 1.275591F;
            this.line1.Left = 0.8070865F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 6.679528F;
            this.line1.Width = 5.960464E-08F;
            this.line1.X1 = 0.8070866F;
            this.line1.X2 = 0.8070865F;
            this.line1.Y1 = 7.955119F;
            this.line1.Y2 = 6.679528F;
            // 
            // line2
            // 
            this.line2.Height = 1.274017F;
            this.line2.Left = 2.251968F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 6.681102F;
            this.line2.Width = 1.192093E-06F;
            this.line2.X1 = 2.251969F;
            this.line2.X2 = 2.251968F;
            this.line2.Y1 = 7.955119F;
            this.line2.Y2 = 6.681102F;
            // 
            // richTextBox1
            // 
            this.richTextBox1.AutoReplaceFields = true;
            this.richTextBox1.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox1.Height = 0.1999997F;
            this.richTextBox1.Left = 3.821653F;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.RTF = ((string)(resources.GetObject("richTextBox1.RTF")));
            this.richTextBox1.Top = 6.922835F;
            this.richTextBox1.Width = 0.6444883F;
            // 
            // shape8
            // 
            this.shape8.Height = 0.2559055F;
            this.shape8.Left = 4.502756F;
            this.shape8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape8.Top = 6.896949F;
            this.shape8.Width = 0.6692914F;
            // 
            // richTextBox18
            // 
            this.richTextBox18.AutoReplaceFields = true;
            this.richTextBox18.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox18.Height = 0.2007875F;
            this.richTextBox18.Left = 4.985041F;
            this.richTextBox18.Name = "richTextBox18";
            this.richTextBox18.RTF = ((string)(resources.GetObject("richTextBox18.RTF")));
            this.richTextBox18.Top = 6.922146F;
            this.richTextBox18.Width = 0.161417F;
            // 
            // richTextBox19
            // 
            this.richTextBox19.AutoReplaceFields = true;
            this.richTextBox19.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox19.Height = 0.1999997F;
            this.richTextBox19.Left = 2.325197F;
            this.richTextBox19.Name = "richTextBox19";
            this.richTextBox19.RTF = ((string)(resources.GetObject("richTextBox19.RTF")));
            this.richTextBox19.Top = 7.247638F;
            this.richTextBox19.Width = 0.7303153F;
            // 
            // richTextBox20
            // 
            this.richTextBox20.AutoReplaceFields = true;
            this.richTextBox20.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox20.Height = 0.2007874F;
            this.richTextBox20.Left = 3.57874F;
            this.richTextBox20.Name = "richTextBox20";
            this.richTextBox20.RTF = ((string)(resources.GetObject("richTextBox20.RTF")));
            this.richTextBox20.Top = 7.246851F;
            this.richTextBox20.Width = 0.1614173F;
            // 
            // richTextBox4
            // 
            this.richTextBox4.AutoReplaceFields = true;
            this.richTextBox4.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox4.Height = 0.1999997F;
            this.richTextBox4.Left = 3.821653F;
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.RTF = ((string)(resources.GetObject("richTextBox4.RTF")));
            this.richTextBox4.Top = 7.24685F;
            this.richTextBox4.Width = 0.6444885F;
            // 
            // textBox13
            // 
            this.textBox13.CanGrow = false;
            this.textBox13.Height = 0.2007874F;
            this.textBox13.Left = 4.527166F;
            this.textBox13.MultiLine = false;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.textBox13.Text = "0";
            this.textBox13.Top = 7.246162F;
            this.textBox13.Width = 0.3452768F;
            // 
            // textBox15
            // 
            this.textBox15.Height = 0.2F;
            this.textBox15.Left = 4.872442F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "font-size: 6pt; font-weight: normal; text-align: center; vertical-align: middle;" +
    " ddo-char-set: 1";
            this.textBox15.Text = "A/\r\nphase";
            this.textBox15.Top = 7.247737F;
            this.textBox15.Width = 0.2740159F;
            // 
            // richTextBox21
            // 
            this.richTextBox21.AutoReplaceFields = true;
            this.richTextBox21.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox21.Height = 0.2299213F;
            this.richTextBox21.Left = 2.325197F;
            this.richTextBox21.Name = "richTextBox21";
            this.richTextBox21.RTF = ((string)(resources.GetObject("richTextBox21.RTF")));
            this.richTextBox21.Top = 7.583071F;
            this.richTextBox21.Width = 0.7303153F;
            // 
            // richTextBox22
            // 
            this.richTextBox22.AutoReplaceFields = true;
            this.richTextBox22.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox22.Height = 0.2007874F;
            this.richTextBox22.Left = 3.57874F;
            this.richTextBox22.Name = "richTextBox22";
            this.richTextBox22.RTF = ((string)(resources.GetObject("richTextBox22.RTF")));
            this.richTextBox22.Top = 7.583071F;
            this.richTextBox22.Width = 0.1614173F;
            // 
            // txtProspectiveFaultCurrent
            // 
            this.txtProspectiveFaultCurrent.CanGrow = false;
            this.txtProspectiveFaultCurrent.DataField = "ProspectiveFaultCurrent";
            this.txtProspectiveFaultCurrent.Height = 0.2007874F;
            this.txtProspectiveFaultCurrent.Left = 3.116929F;
            this.txtProspectiveFaultCurrent.MultiLine = false;
            this.txtProspectiveFaultCurrent.Name = "txtProspectiveFaultCurrent";
            this.txtProspectiveFaultCurrent.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-char-set: 1";
            this.txtProspectiveFaultCurrent.Text = "0";
            this.txtProspectiveFaultCurrent.Top = 7.583071F;
            this.txtProspectiveFaultCurrent.Width = 0.4370079F;
            // 
            // richTextBox23
            // 
            this.richTextBox23.AutoReplaceFields = true;
            this.richTextBox23.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox23.Height = 0.3358268F;
            this.richTextBox23.Left = 3.821653F;
            this.richTextBox23.Name = "richTextBox23";
            this.richTextBox23.RTF = ((string)(resources.GetObject("richTextBox23.RTF")));
            this.richTextBox23.Top = 7.530709F;
            this.richTextBox23.Width = 0.6444883F;
            // 
            // richTextBox24
            // 
            this.richTextBox24.AutoReplaceFields = true;
            this.richTextBox24.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox24.Height = 0.2007875F;
            this.richTextBox24.Left = 4.992126F;
            this.richTextBox24.Name = "richTextBox24";
            this.richTextBox24.RTF = ((string)(resources.GetObject("richTextBox24.RTF")));
            this.richTextBox24.Top = 7.583071F;
            this.richTextBox24.Width = 0.161417F;
            // 
            // line3
            // 
            this.line3.Height = 1.274015F;
            this.line3.Left = 5.220473F;
            this.line3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 6.681104F;
            this.line3.Width = 0F;
            this.line3.X1 = 5.220473F;
            this.line3.X2 = 5.220473F;
            this.line3.Y1 = 7.955119F;
            this.line3.Y2 = 6.681104F;
            // 
            // textBox16
            // 
            this.textBox16.Height = 0.2F;
            this.textBox16.Left = 5.26378F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox16.Text = "Type";
            this.textBox16.Top = 7.133071F;
            this.textBox16.Width = 0.6456687F;
            // 
            // textBox17
            // 
            this.textBox17.Height = 0.2F;
            this.textBox17.Left = 5.26378F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox17.Text = "Nominal current\r\nrating";
            this.textBox17.Top = 7.424016F;
            this.textBox17.Width = 0.6456687F;
            // 
            // textBox18
            // 
            this.textBox18.Height = 0.2F;
            this.textBox18.Left = 5.26378F;
            this.textBox18.Name = "textBox18";
            this.textBox18.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox18.Text = "Short circuit\r\ncapacity";
            this.textBox18.Top = 7.72756F;
            this.textBox18.Width = 0.6456687F;
            // 
            // textBox19
            // 
            this.textBox19.Height = 0.2F;
            this.textBox19.Left = 5.346457F;
            this.textBox19.Name = "textBox19";
            this.textBox19.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertical" +
    "-align: middle; ddo-char-set: 1";
            this.textBox19.Text = "Characteristics of primary supply\r\novercurrent protective device(s)";
            this.textBox19.Top = 6.553544F;
            this.textBox19.Width = 1.24252F;
            // 
            // shape14
            // 
            this.shape14.Height = 0.2559055F;
            this.shape14.Left = 5.919685F;
            this.shape14.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape14.Name = "shape14";
            this.shape14.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape14.Top = 6.815749F;
            this.shape14.Width = 0.9334644F;
            // 
            // shape28
            // 
            this.shape28.Height = 0.2559055F;
            this.shape28.Left = 5.919685F;
            this.shape28.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape28.Name = "shape28";
            this.shape28.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape28.Top = 7.699213F;
            this.shape28.Width = 0.9334646F;
            // 
            // line4
            // 
            this.line4.Height = 0.617815F;
            this.line4.Left = 2.05748F;
            this.line4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 8.242816F;
            this.line4.Width = 9.536743E-07F;
            this.line4.X1 = 2.057481F;
            this.line4.X2 = 2.05748F;
            this.line4.Y1 = 8.860631F;
            this.line4.Y2 = 8.242816F;
            // 
            // richTextBox3
            // 
            this.richTextBox3.AutoReplaceFields = true;
            this.richTextBox3.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox3.Height = 0.200098F;
            this.richTextBox3.Left = 4.499607F;
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.RTF = ((string)(resources.GetObject("richTextBox3.RTF")));
            this.richTextBox3.Top = 8.400394F;
            this.richTextBox3.Width = 0.161417F;
            // 
            // shape30
            // 
            this.shape30.Height = 0.2047247F;
            this.shape30.Left = 4.772441F;
            this.shape30.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape30.Name = "shape30";
            this.shape30.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape30.Top = 8.400394F;
            this.shape30.Width = 0.9590548F;
            // 
            // textBox20
            // 
            this.textBox20.Height = 0.2F;
            this.textBox20.Left = 5.82126F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox20.Text = "Method of measurement";
            this.textBox20.Top = 8.199607F;
            this.textBox20.Width = 1.012205F;
            // 
            // shape31
            // 
            this.shape31.Height = 0.2047247F;
            this.shape31.Left = 5.82126F;
            this.shape31.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape31.Name = "shape31";
            this.shape31.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape31.Top = 8.400394F;
            this.shape31.Width = 1.031889F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0F;
            this.line5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 8.89567F;
            this.line5.Width = 6.927953F;
            this.line5.X1 = 0F;
            this.line5.X2 = 6.927953F;
            this.line5.Y1 = 8.89567F;
            this.line5.Y2 = 8.89567F;
            // 
            // textBox22
            // 
            this.textBox22.Height = 0.2086614F;
            this.textBox22.Left = 0.01023622F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox22.Text = "Continuity\r\ncheck";
            this.textBox22.Top = 9.57441F;
            this.textBox22.Width = 0.4523622F;
            // 
            // chkContinuity
            // 
            this.chkContinuity.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkContinuity.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkContinuity.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkContinuity.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkContinuity.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkContinuity.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkContinuity.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkContinuity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkContinuity.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkContinuity.Height = 0.2F;
            this.chkContinuity.Left = 0.4677166F;
            this.chkContinuity.Name = "chkContinuity";
            this.chkContinuity.Style = "color: Black";
            this.chkContinuity.Text = null;
            this.chkContinuity.Top = 9.57441F;
            this.chkContinuity.Width = 0.2291339F;
            // 
            // line6
            // 
            this.line6.Height = 0.9930086F;
            this.line6.Left = 1.422047F;
            this.line6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.line6.LineWeight = 2F;
            this.line6.Name = "line6";
            this.line6.Top = 8.936126F;
            this.line6.Width = 0F;
            this.line6.X1 = 1.422047F;
            this.line6.X2 = 1.422047F;
            this.line6.Y1 = 9.929134F;
            this.line6.Y2 = 8.936126F;
            // 
            // line7
            // 
            this.line7.Height = 0.9930077F;
            this.line7.Left = 3.57874F;
            this.line7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.line7.LineWeight = 2F;
            this.line7.Name = "line7";
            this.line7.Top = 8.936127F;
            this.line7.Width = 0F;
            this.line7.X1 = 3.57874F;
            this.line7.X2 = 3.57874F;
            this.line7.Y1 = 9.929134F;
            this.line7.Y2 = 8.936127F;
            // 
            // textBox27
            // 
            this.textBox27.Height = 0.2F;
            this.textBox27.Left = 4.530315F;
            this.textBox27.Name = "textBox27";
            this.textBox27.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertical" +
    "-align: middle; ddo-char-set: 1";
            this.textBox27.Text = "Main switch or circuit breaker";
            this.textBox27.Top = 8.89567F;
            this.textBox27.Width = 1.531102F;
            // 
            // textBox28
            // 
            this.textBox28.Height = 0.2086614F;
            this.textBox28.Left = 3.626378F;
            this.textBox28.Name = "textBox28";
            this.textBox28.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox28.Text = "Type\r\nBS EN";
            this.textBox28.Top = 9.116142F;
            this.textBox28.Width = 0.3413386F;
            // 
            // textBox29
            // 
            this.textBox29.Height = 0.2086614F;
            this.textBox29.Left = 3.626378F;
            this.textBox29.Name = "textBox29";
            this.textBox29.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox29.Text = "Voltage\r\nRating";
            this.textBox29.Top = 9.345276F;
            this.textBox29.Width = 0.3413386F;
            // 
            // textBox30
            // 
            this.textBox30.Height = 0.2086614F;
            this.textBox30.Left = 3.626378F;
            this.textBox30.Name = "textBox30";
            this.textBox30.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox30.Text = "No. of\r\nPoles";
            this.textBox30.Top = 9.57441F;
            this.textBox30.Width = 0.3413386F;
            // 
            // shape18
            // 
            this.shape18.Height = 0.2086614F;
            this.shape18.Left = 3.984646F;
            this.shape18.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape18.Name = "shape18";
            this.shape18.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape18.Top = 9.116142F;
            this.shape18.Width = 0.5456696F;
            // 
            // shape19
            // 
            this.shape19.Height = 0.2086614F;
            this.shape19.Left = 3.984646F;
            this.shape19.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape19.Name = "shape19";
            this.shape19.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape19.Top = 9.345276F;
            this.shape19.Width = 0.5456696F;
            // 
            // shape21
            // 
            this.shape21.Height = 0.2086614F;
            this.shape21.Left = 3.984646F;
            this.shape21.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape21.Name = "shape21";
            this.shape21.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape21.Top = 9.57441F;
            this.shape21.Width = 0.5456696F;
            // 
            // richTextBox5
            // 
            this.richTextBox5.AutoReplaceFields = true;
            this.richTextBox5.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox5.Height = 0.1771654F;
            this.richTextBox5.Left = 4.420866F;
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.RTF = ((string)(resources.GetObject("richTextBox5.RTF")));
            this.richTextBox5.Top = 9.354725F;
            this.richTextBox5.Width = 0.1062992F;
            // 
            // richTextBox6
            // 
            this.richTextBox6.AutoReplaceFields = true;
            this.richTextBox6.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox6.Height = 0.2086614F;
            this.richTextBox6.Left = 4.583465F;
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.RTF = ((string)(resources.GetObject("richTextBox6.RTF")));
            this.richTextBox6.Top = 9.116142F;
            this.richTextBox6.Width = 0.6299213F;
            // 
            // richTextBox7
            // 
            this.richTextBox7.AutoReplaceFields = true;
            this.richTextBox7.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox7.Height = 0.208661F;
            this.richTextBox7.Left = 4.583465F;
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.RTF = ((string)(resources.GetObject("richTextBox7.RTF")));
            this.richTextBox7.Top = 9.354725F;
            this.richTextBox7.Width = 0.629921F;
            // 
            // richTextBox8
            // 
            this.richTextBox8.AutoReplaceFields = true;
            this.richTextBox8.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox8.Height = 0.208661F;
            this.richTextBox8.Left = 4.583465F;
            this.richTextBox8.Name = "richTextBox8";
            this.richTextBox8.RTF = ((string)(resources.GetObject("richTextBox8.RTF")));
            this.richTextBox8.Top = 9.57441F;
            this.richTextBox8.Width = 0.629921F;
            // 
            // shape22
            // 
            this.shape22.Height = 0.2086614F;
            this.shape22.Left = 5.220473F;
            this.shape22.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape22.Name = "shape22";
            this.shape22.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape22.Top = 9.116142F;
            this.shape22.Width = 0.5110235F;
            // 
            // shape32
            // 
            this.shape32.Height = 0.2086614F;
            this.shape32.Left = 5.220473F;
            this.shape32.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape32.Name = "shape32";
            this.shape32.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape32.Top = 9.345276F;
            this.shape32.Width = 0.5110235F;
            // 
            // shape33
            // 
            this.shape33.Height = 0.2086614F;
            this.shape33.Left = 5.220473F;
            this.shape33.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape33.Name = "shape33";
            this.shape33.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape33.Top = 9.57441F;
            this.shape33.Width = 0.5110235F;
            // 
            // richTextBox25
            // 
            this.richTextBox25.AutoReplaceFields = true;
            this.richTextBox25.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox25.Height = 0.1771654F;
            this.richTextBox25.Left = 5.614961F;
            this.richTextBox25.Name = "richTextBox25";
            this.richTextBox25.RTF = ((string)(resources.GetObject("richTextBox25.RTF")));
            this.richTextBox25.Top = 9.136615F;
            this.richTextBox25.Width = 0.1062992F;
            // 
            // richTextBox26
            // 
            this.richTextBox26.AutoReplaceFields = true;
            this.richTextBox26.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox26.Height = 0.1771654F;
            this.richTextBox26.Left = 5.56063F;
            this.richTextBox26.Name = "richTextBox26";
            this.richTextBox26.RTF = ((string)(resources.GetObject("richTextBox26.RTF")));
            this.richTextBox26.Top = 9.354725F;
            this.richTextBox26.Width = 0.16063F;
            // 
            // richTextBox27
            // 
            this.richTextBox27.AutoReplaceFields = true;
            this.richTextBox27.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox27.Height = 0.1771654F;
            this.richTextBox27.Left = 5.56063F;
            this.richTextBox27.Name = "richTextBox27";
            this.richTextBox27.RTF = ((string)(resources.GetObject("richTextBox27.RTF")));
            this.richTextBox27.Top = 9.584646F;
            this.richTextBox27.Width = 0.16063F;
            // 
            // textBox31
            // 
            this.textBox31.Height = 0.2901576F;
            this.textBox31.Left = 5.751182F;
            this.textBox31.Name = "textBox31";
            this.textBox31.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox31.Text = "Supply\r\nConductors\r\ncsa";
            this.textBox31.Top = 9.116142F;
            this.textBox31.Width = 0.4751968F;
            // 
            // shape34
            // 
            this.shape34.Height = 0.2086614F;
            this.shape34.Left = 6.226378F;
            this.shape34.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape34.Name = "shape34";
            this.shape34.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape34.Top = 9.1563F;
            this.shape34.Width = 0.6267715F;
            // 
            // textBox32
            // 
            this.textBox32.Height = 0.2901576F;
            this.textBox32.Left = 5.751182F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "font-size: 6pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox32.Text = "Supply\r\nConductors\r\nmaterial";
            this.textBox32.Top = 9.4688F;
            this.textBox32.Width = 0.4751968F;
            // 
            // shape35
            // 
            this.shape35.Height = 0.2086614F;
            this.shape35.Left = 6.226378F;
            this.shape35.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape35.Name = "shape35";
            this.shape35.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape35.Top = 9.509843F;
            this.shape35.Width = 0.6267715F;
            // 
            // shape23
            // 
            this.shape23.Height = 1.102362F;
            this.shape23.Left = 0F;
            this.shape23.Name = "shape23";
            this.shape23.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape23.Top = 1.901181F;
            this.shape23.Width = 6.927953F;
            // 
            // shape5
            // 
            this.shape5.Height = 1.785433F;
            this.shape5.Left = 0F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape5.Top = 3.092914F;
            this.shape5.Width = 6.927953F;
            // 
            // shape29
            // 
            this.shape29.Height = 0.2047246F;
            this.shape29.Left = 3.707087F;
            this.shape29.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.shape29.Name = "shape29";
            this.shape29.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape29.Top = 8.400394F;
            this.shape29.Width = 0.959055F;
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox49,
            this.textBox33,
            this.txtPageCounter});
            this.pageFooter.Height = 0.25F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // textBox49
            // 
            this.textBox49.Height = 0.1377953F;
            this.textBox49.Left = 0F;
            this.textBox49.Name = "textBox49";
            this.textBox49.Style = "color: #1A87C8; font-size: 4pt; font-style: normal; font-weight: normal; text-al" +
    "ign: left; ddo-char-set: 1";
            this.textBox49.Text = "Distribution:";
            this.textBox49.Top = 0F;
            this.textBox49.Width = 0.3519685F;
            // 
            // textBox33
            // 
            this.textBox33.Height = 0.1377953F;
            this.textBox33.Left = 0.3519685F;
            this.textBox33.Name = "textBox33";
            this.textBox33.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-alig" +
    "n: left; ddo-char-set: 1";
            this.textBox33.Text = "top copy - For person ordering work; 2nd copy - Retained by Contractor";
            this.textBox33.Top = 0F;
            this.textBox33.Width = 1.91378F;
            // 
            // txtPageCounter
            // 
            this.txtPageCounter.Height = 0.2F;
            this.txtPageCounter.Left = 2.843307F;
            this.txtPageCounter.Name = "txtPageCounter";
            this.txtPageCounter.Style = "font-size: 6pt; ddo-char-set: 1";
            this.txtPageCounter.Text = "textBox34";
            this.txtPageCounter.Top = 0F;
            this.txtPageCounter.Width = 1F;
            // 
            // Lanmebex1
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Docum" +
    "entXML_Type68.xml";
            xmlDataSource1.RecordsetPattern = "//BS7671Certificate";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.1965278F;
            this.PageSettings.Margins.Left = 0.5902778F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.3152778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.011152F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
            "ont-size: 10pt; color: Black; ddo-char-set: 204", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Lanmebex1_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomVoltage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTNS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTNCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEarthTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive1P2W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive2P3W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive3P3W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive3P4W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLiveOTHER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDistributorEarthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationEarthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToWaterService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToGasService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToOilService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquipotentialBondingToStructuralSteel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationAddition)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateExtent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalLoopImpedance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplyProtectiveDeviceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplyProtectiveDeviceNominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthElectrodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthElectrodeLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthElectrodeResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthingConductorMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthingConductorCSA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipotentialBondingConductorMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipotentialBondingConductorCSA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainSwitchRatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox128)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox130)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProspectiveFaultCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContinuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
