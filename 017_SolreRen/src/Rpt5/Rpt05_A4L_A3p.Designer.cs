namespace SolreRen.Rpt5
{
    /// <summary>
    /// Summary description for Rpt05_A4L_A3p.
    /// </summary>
    public partial class Rpt05_A4L_A3p : GrapeCity.ActiveReports.SectionReport
    {
        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt05_A4L_A3p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtCircEqBond = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitLoadReferenceDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircLoadDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircLoadType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitLiveConductorArrangement = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitLoadDistributionType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitLevel1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCheckVern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableReferenceDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableTypeDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableReferenceInstallationMethod1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableLength1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableCorrectionFactorAmbientTemperature1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableCorrectionFactorInstallationMethod1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableCorrectionFactorUserSpecified1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableCurrentCarryingCapacity1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitLoadCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitVoltageDrop1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUtstyr1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUtstyr2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUtstyr3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitIkMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitIkMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitEarthFaultMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceReferenceDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceReferenceManufacturer1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceTypeDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceNominalCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceBreakingCapacity1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceBreakingCapacityMessage1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostAdr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDistributionBoardKind = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUnskilledOperation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDistributionType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDistrButionBoardKind1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDistrButionBoardKind2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKindOfEarth = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEqPotBond = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumLoadCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumOlPd = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumLoadCurrentOV = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfHead1_1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfHead2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfHead3 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfHead4 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfIk3pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfIk2pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfIk1pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfIjPmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCosPi3pmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCosPi2pmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCosPi1pmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCosPi1pemax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRpmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtXpmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfR0Max = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfX0Max = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfR0pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfX0pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfIk3pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCosPi3pmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRpmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfIk2pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCosPi2pmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtXpmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfIk1pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCosPi1pmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfR0Min = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfIjPmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCosPi1pemin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfX0Min = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfR0pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfX0pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfIj2Pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCosPhi2peMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfZfor = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircEqBond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadReferenceDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLiveConductorArrangement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadDistributionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLevel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckVern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableReferenceDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescription1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableReferenceInstallationMethod1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCorrectionFactorAmbientTemperature1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCorrectionFactorInstallationMethod1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCorrectionFactorUserSpecified1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCurrentCarryingCapacity1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitVoltageDrop1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtstyr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtstyr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtstyr3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitIkMax1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitIkMin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitEarthFaultMin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceManufacturer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceTypeDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceBreakingCapacity1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceBreakingCapacityMessage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnskilledOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrButionBoardKind1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrButionBoardKind2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEqPotBond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLoadCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumOlPd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLoadCurrentOV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi3pmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi2pmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi1pmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi1pemax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRpmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXpmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi3pmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRpmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi2pmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXpmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi1pmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi1pemin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi2peMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtCircEqBond
            // 
            this.txtCircEqBond.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircEqBond.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircEqBond.CanGrow = false;
            resources.ApplyResources(this.txtCircEqBond, "txtCircEqBond");
            this.txtCircEqBond.MultiLine = false;
            this.txtCircEqBond.Name = "txtCircEqBond";
            // 
            // txtCircuitLoadReferenceDesignation1
            // 
            this.txtCircuitLoadReferenceDesignation1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitLoadReferenceDesignation1.CanGrow = false;
            this.txtCircuitLoadReferenceDesignation1.DataField = "CircuitLoadReferenceDesignation";
            resources.ApplyResources(this.txtCircuitLoadReferenceDesignation1, "txtCircuitLoadReferenceDesignation1");
            this.txtCircuitLoadReferenceDesignation1.MultiLine = false;
            this.txtCircuitLoadReferenceDesignation1.Name = "txtCircuitLoadReferenceDesignation1";
            // 
            // txtCircLoadDesc
            // 
            this.txtCircLoadDesc.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircLoadDesc.CanGrow = false;
            this.txtCircLoadDesc.DataField = "CircuitLoadDescription";
            resources.ApplyResources(this.txtCircLoadDesc, "txtCircLoadDesc");
            this.txtCircLoadDesc.MultiLine = false;
            this.txtCircLoadDesc.Name = "txtCircLoadDesc";
            // 
            // txtCircLoadType
            // 
            this.txtCircLoadType.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircLoadType.CanGrow = false;
            resources.ApplyResources(this.txtCircLoadType, "txtCircLoadType");
            this.txtCircLoadType.MultiLine = false;
            this.txtCircLoadType.Name = "txtCircLoadType";
            this.txtCircLoadType.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCircuitLiveConductorArrangement
            // 
            this.txtCircuitLiveConductorArrangement.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitLiveConductorArrangement.CanGrow = false;
            this.txtCircuitLiveConductorArrangement.DataField = "CircuitLiveConductorArrangement";
            resources.ApplyResources(this.txtCircuitLiveConductorArrangement, "txtCircuitLiveConductorArrangement");
            this.txtCircuitLiveConductorArrangement.MultiLine = false;
            this.txtCircuitLiveConductorArrangement.Name = "txtCircuitLiveConductorArrangement";
            this.txtCircuitLiveConductorArrangement.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCircuitLoadDistributionType
            // 
            this.txtCircuitLoadDistributionType.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitLoadDistributionType.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitLoadDistributionType.CanGrow = false;
            this.txtCircuitLoadDistributionType.DataField = "CircuitLoadDistributionType";
            resources.ApplyResources(this.txtCircuitLoadDistributionType, "txtCircuitLoadDistributionType");
            this.txtCircuitLoadDistributionType.MultiLine = false;
            this.txtCircuitLoadDistributionType.Name = "txtCircuitLoadDistributionType";
            this.txtCircuitLoadDistributionType.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCircuitID1
            // 
            this.txtCircuitID1.CanGrow = false;
            this.txtCircuitID1.DataField = "../CircuitID";
            resources.ApplyResources(this.txtCircuitID1, "txtCircuitID1");
            this.txtCircuitID1.MultiLine = false;
            this.txtCircuitID1.Name = "txtCircuitID1";
            this.txtCircuitID1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCircuitLevel1
            // 
            this.txtCircuitLevel1.CanGrow = false;
            this.txtCircuitLevel1.DataField = "../CircuitLevel";
            resources.ApplyResources(this.txtCircuitLevel1, "txtCircuitLevel1");
            this.txtCircuitLevel1.MultiLine = false;
            this.txtCircuitLevel1.Name = "txtCircuitLevel1";
            this.txtCircuitLevel1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCheckVern
            // 
            this.txtCheckVern.CanGrow = false;
            resources.ApplyResources(this.txtCheckVern, "txtCheckVern");
            this.txtCheckVern.MultiLine = false;
            this.txtCheckVern.Name = "txtCheckVern";
            this.txtCheckVern.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCableReferenceDesignation1
            // 
            this.txtCableReferenceDesignation1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableReferenceDesignation1.CanGrow = false;
            this.txtCableReferenceDesignation1.DataField = "CableReferenceDesignation";
            resources.ApplyResources(this.txtCableReferenceDesignation1, "txtCableReferenceDesignation1");
            this.txtCableReferenceDesignation1.MultiLine = false;
            this.txtCableReferenceDesignation1.Name = "txtCableReferenceDesignation1";
            this.txtCableReferenceDesignation1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCableTypeDescription1
            // 
            this.txtCableTypeDescription1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableTypeDescription1.CanGrow = false;
            this.txtCableTypeDescription1.DataField = "CableTypeDescription";
            resources.ApplyResources(this.txtCableTypeDescription1, "txtCableTypeDescription1");
            this.txtCableTypeDescription1.MultiLine = false;
            this.txtCableTypeDescription1.Name = "txtCableTypeDescription1";
            this.txtCableTypeDescription1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCableReferenceInstallationMethod1
            // 
            this.txtCableReferenceInstallationMethod1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableReferenceInstallationMethod1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableReferenceInstallationMethod1.CanGrow = false;
            this.txtCableReferenceInstallationMethod1.DataField = "CableReferenceInstallationMethod";
            resources.ApplyResources(this.txtCableReferenceInstallationMethod1, "txtCableReferenceInstallationMethod1");
            this.txtCableReferenceInstallationMethod1.MultiLine = false;
            this.txtCableReferenceInstallationMethod1.Name = "txtCableReferenceInstallationMethod1";
            this.txtCableReferenceInstallationMethod1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCableLength1
            // 
            this.txtCableLength1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableLength1.CanGrow = false;
            this.txtCableLength1.DataField = "CableLength";
            resources.ApplyResources(this.txtCableLength1, "txtCableLength1");
            this.txtCableLength1.MultiLine = false;
            this.txtCableLength1.Name = "txtCableLength1";
            // 
            // txtCableCorrectionFactorAmbientTemperature1
            // 
            this.txtCableCorrectionFactorAmbientTemperature1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableCorrectionFactorAmbientTemperature1.CanGrow = false;
            this.txtCableCorrectionFactorAmbientTemperature1.DataField = "CableCorrectionFactorAmbientTemperature";
            resources.ApplyResources(this.txtCableCorrectionFactorAmbientTemperature1, "txtCableCorrectionFactorAmbientTemperature1");
            this.txtCableCorrectionFactorAmbientTemperature1.MultiLine = false;
            this.txtCableCorrectionFactorAmbientTemperature1.Name = "txtCableCorrectionFactorAmbientTemperature1";
            // 
            // txtCableCorrectionFactorInstallationMethod1
            // 
            this.txtCableCorrectionFactorInstallationMethod1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableCorrectionFactorInstallationMethod1.CanGrow = false;
            this.txtCableCorrectionFactorInstallationMethod1.DataField = "CableCorrectionFactorInstallationMethod";
            resources.ApplyResources(this.txtCableCorrectionFactorInstallationMethod1, "txtCableCorrectionFactorInstallationMethod1");
            this.txtCableCorrectionFactorInstallationMethod1.MultiLine = false;
            this.txtCableCorrectionFactorInstallationMethod1.Name = "txtCableCorrectionFactorInstallationMethod1";
            // 
            // txtCableCorrectionFactorUserSpecified1
            // 
            this.txtCableCorrectionFactorUserSpecified1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableCorrectionFactorUserSpecified1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableCorrectionFactorUserSpecified1.CanGrow = false;
            this.txtCableCorrectionFactorUserSpecified1.DataField = "CableCorrectionFactorUserSpecified";
            resources.ApplyResources(this.txtCableCorrectionFactorUserSpecified1, "txtCableCorrectionFactorUserSpecified1");
            this.txtCableCorrectionFactorUserSpecified1.MultiLine = false;
            this.txtCableCorrectionFactorUserSpecified1.Name = "txtCableCorrectionFactorUserSpecified1";
            // 
            // txtCableCurrentCarryingCapacity1
            // 
            this.txtCableCurrentCarryingCapacity1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableCurrentCarryingCapacity1.CanGrow = false;
            this.txtCableCurrentCarryingCapacity1.DataField = "CableCurrentCarryingCapacity";
            resources.ApplyResources(this.txtCableCurrentCarryingCapacity1, "txtCableCurrentCarryingCapacity1");
            this.txtCableCurrentCarryingCapacity1.MultiLine = false;
            this.txtCableCurrentCarryingCapacity1.Name = "txtCableCurrentCarryingCapacity1";
            this.txtCableCurrentCarryingCapacity1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCircuitLoadCurrent1
            // 
            this.txtCircuitLoadCurrent1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitLoadCurrent1.CanGrow = false;
            this.txtCircuitLoadCurrent1.DataField = "CircuitLoadCurrent";
            resources.ApplyResources(this.txtCircuitLoadCurrent1, "txtCircuitLoadCurrent1");
            this.txtCircuitLoadCurrent1.MultiLine = false;
            this.txtCircuitLoadCurrent1.Name = "txtCircuitLoadCurrent1";
            this.txtCircuitLoadCurrent1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCircuitVoltageDrop1
            // 
            this.txtCircuitVoltageDrop1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitVoltageDrop1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitVoltageDrop1.CanGrow = false;
            this.txtCircuitVoltageDrop1.DataField = "CircuitVoltageDrop";
            resources.ApplyResources(this.txtCircuitVoltageDrop1, "txtCircuitVoltageDrop1");
            this.txtCircuitVoltageDrop1.MultiLine = false;
            this.txtCircuitVoltageDrop1.Name = "txtCircuitVoltageDrop1";
            this.txtCircuitVoltageDrop1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtUtstyr1
            // 
            this.txtUtstyr1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUtstyr1.CanGrow = false;
            resources.ApplyResources(this.txtUtstyr1, "txtUtstyr1");
            this.txtUtstyr1.MultiLine = false;
            this.txtUtstyr1.Name = "txtUtstyr1";
            this.txtUtstyr1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtUtstyr2
            // 
            this.txtUtstyr2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUtstyr2.CanGrow = false;
            resources.ApplyResources(this.txtUtstyr2, "txtUtstyr2");
            this.txtUtstyr2.MultiLine = false;
            this.txtUtstyr2.Name = "txtUtstyr2";
            this.txtUtstyr2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtUtstyr3
            // 
            this.txtUtstyr3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUtstyr3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUtstyr3.CanGrow = false;
            resources.ApplyResources(this.txtUtstyr3, "txtUtstyr3");
            this.txtUtstyr3.MultiLine = false;
            this.txtUtstyr3.Name = "txtUtstyr3";
            this.txtUtstyr3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCircuitIkMax1
            // 
            this.txtCircuitIkMax1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitIkMax1.CanGrow = false;
            this.txtCircuitIkMax1.DataField = "CircuitIkMax";
            resources.ApplyResources(this.txtCircuitIkMax1, "txtCircuitIkMax1");
            this.txtCircuitIkMax1.MultiLine = false;
            this.txtCircuitIkMax1.Name = "txtCircuitIkMax1";
            // 
            // txtCircuitIkMin1
            // 
            this.txtCircuitIkMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitIkMin1.CanGrow = false;
            this.txtCircuitIkMin1.DataField = "CircuitIkMin";
            resources.ApplyResources(this.txtCircuitIkMin1, "txtCircuitIkMin1");
            this.txtCircuitIkMin1.MultiLine = false;
            this.txtCircuitIkMin1.Name = "txtCircuitIkMin1";
            // 
            // txtCircuitEarthFaultMin1
            // 
            this.txtCircuitEarthFaultMin1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitEarthFaultMin1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitEarthFaultMin1.CanGrow = false;
            this.txtCircuitEarthFaultMin1.DataField = "CircuitEarthFaultMin";
            resources.ApplyResources(this.txtCircuitEarthFaultMin1, "txtCircuitEarthFaultMin1");
            this.txtCircuitEarthFaultMin1.MultiLine = false;
            this.txtCircuitEarthFaultMin1.Name = "txtCircuitEarthFaultMin1";
            // 
            // txtProtectiveDeviceReferenceDesignation1
            // 
            this.txtProtectiveDeviceReferenceDesignation1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceReferenceDesignation1.CanGrow = false;
            this.txtProtectiveDeviceReferenceDesignation1.DataField = "ProtectiveDeviceReferenceDesignation";
            resources.ApplyResources(this.txtProtectiveDeviceReferenceDesignation1, "txtProtectiveDeviceReferenceDesignation1");
            this.txtProtectiveDeviceReferenceDesignation1.MultiLine = false;
            this.txtProtectiveDeviceReferenceDesignation1.Name = "txtProtectiveDeviceReferenceDesignation1";
            this.txtProtectiveDeviceReferenceDesignation1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtProtectiveDeviceReferenceManufacturer1
            // 
            this.txtProtectiveDeviceReferenceManufacturer1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceReferenceManufacturer1.CanGrow = false;
            this.txtProtectiveDeviceReferenceManufacturer1.DataField = "ProtectiveDeviceReferenceManufacturer";
            resources.ApplyResources(this.txtProtectiveDeviceReferenceManufacturer1, "txtProtectiveDeviceReferenceManufacturer1");
            this.txtProtectiveDeviceReferenceManufacturer1.MultiLine = false;
            this.txtProtectiveDeviceReferenceManufacturer1.Name = "txtProtectiveDeviceReferenceManufacturer1";
            this.txtProtectiveDeviceReferenceManufacturer1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtProtectiveDeviceTypeDesignation1
            // 
            this.txtProtectiveDeviceTypeDesignation1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceTypeDesignation1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceTypeDesignation1.CanGrow = false;
            this.txtProtectiveDeviceTypeDesignation1.DataField = "ProtectiveDeviceTypeDesignation";
            resources.ApplyResources(this.txtProtectiveDeviceTypeDesignation1, "txtProtectiveDeviceTypeDesignation1");
            this.txtProtectiveDeviceTypeDesignation1.MultiLine = false;
            this.txtProtectiveDeviceTypeDesignation1.Name = "txtProtectiveDeviceTypeDesignation1";
            this.txtProtectiveDeviceTypeDesignation1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtProtectiveDeviceNominalCurrent1
            // 
            this.txtProtectiveDeviceNominalCurrent1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceNominalCurrent1.CanGrow = false;
            this.txtProtectiveDeviceNominalCurrent1.DataField = "ProtectiveDeviceNominalCurrent";
            resources.ApplyResources(this.txtProtectiveDeviceNominalCurrent1, "txtProtectiveDeviceNominalCurrent1");
            this.txtProtectiveDeviceNominalCurrent1.MultiLine = false;
            this.txtProtectiveDeviceNominalCurrent1.Name = "txtProtectiveDeviceNominalCurrent1";
            this.txtProtectiveDeviceNominalCurrent1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtProtectiveDeviceBreakingCapacity1
            // 
            this.txtProtectiveDeviceBreakingCapacity1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceBreakingCapacity1.CanGrow = false;
            this.txtProtectiveDeviceBreakingCapacity1.DataField = "ProtectiveDeviceBreakingCapacity";
            resources.ApplyResources(this.txtProtectiveDeviceBreakingCapacity1, "txtProtectiveDeviceBreakingCapacity1");
            this.txtProtectiveDeviceBreakingCapacity1.MultiLine = false;
            this.txtProtectiveDeviceBreakingCapacity1.Name = "txtProtectiveDeviceBreakingCapacity1";
            this.txtProtectiveDeviceBreakingCapacity1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtProtectiveDeviceBreakingCapacityMessage1
            // 
            this.txtProtectiveDeviceBreakingCapacityMessage1.CanGrow = false;
            this.txtProtectiveDeviceBreakingCapacityMessage1.DataField = "ProtectiveDeviceBreakingCapacityMessage";
            resources.ApplyResources(this.txtProtectiveDeviceBreakingCapacityMessage1, "txtProtectiveDeviceBreakingCapacityMessage1");
            this.txtProtectiveDeviceBreakingCapacityMessage1.MultiLine = false;
            this.txtProtectiveDeviceBreakingCapacityMessage1.Name = "txtProtectiveDeviceBreakingCapacityMessage1";
            // 
            // txtProtectiveDeviceInstantaneousTrippingMaxCableLength1
            // 
            this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1.CanGrow = false;
            this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1.DataField = "ProtectiveDeviceInstantaneousTrippingMaxCableLength";
            resources.ApplyResources(this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1, "txtProtectiveDeviceInstantaneousTrippingMaxCableLength1");
            this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1.MultiLine = false;
            this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1.Name = "txtProtectiveDeviceInstantaneousTrippingMaxCableLength1";
            this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.crossSectionBox1.Right = 10.84646F;
            // 
            // txtSystemVolt
            // 
            resources.ApplyResources(this.txtSystemVolt, "txtSystemVolt");
            this.txtSystemVolt.Name = "txtSystemVolt";
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // textBox10
            // 
            this.textBox10.DataField = "../../../ProjectData/Installation/Name";
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape4
            // 
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrPostalCity
            // 
            this.txtCtrPostalCity.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
            this.txtCtrPostalCity.Name = "txtCtrPostalCity";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // textBox8
            // 
            this.textBox8.CanGrow = false;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            // 
            // txtInstStreet
            // 
            this.txtInstStreet.CanGrow = false;
            resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
            this.txtInstStreet.MultiLine = false;
            this.txtInstStreet.Name = "txtInstStreet";
            // 
            // txtInstCity
            // 
            resources.ApplyResources(this.txtInstCity, "txtInstCity");
            this.txtInstCity.Name = "txtInstCity";
            // 
            // textBox13
            // 
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            // 
            // txtCustName
            // 
            this.txtCustName.CanGrow = false;
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.MultiLine = false;
            this.txtCustName.Name = "txtCustName";
            // 
            // txtCustStreet
            // 
            resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
            this.txtCustStreet.Name = "txtCustStreet";
            // 
            // txtCustPostAdr
            // 
            resources.ApplyResources(this.txtCustPostAdr, "txtCustPostAdr");
            this.txtCustPostAdr.Name = "txtCustPostAdr";
            // 
            // txtCustPostCity
            // 
            resources.ApplyResources(this.txtCustPostCity, "txtCustPostCity");
            this.txtCustPostCity.Name = "txtCustPostCity";
            // 
            // textBox9
            // 
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
            // 
            // txtDistributionBoardKind
            // 
            resources.ApplyResources(this.txtDistributionBoardKind, "txtDistributionBoardKind");
            this.txtDistributionBoardKind.Name = "txtDistributionBoardKind";
            // 
            // txtRefDes
            // 
            this.txtRefDes.CanGrow = false;
            resources.ApplyResources(this.txtRefDes, "txtRefDes");
            this.txtRefDes.MultiLine = false;
            this.txtRefDes.Name = "txtRefDes";
            // 
            // txtFebdokVersion
            // 
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // shape9
            // 
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtSystemNek
            // 
            resources.ApplyResources(this.txtSystemNek, "txtSystemNek");
            this.txtSystemNek.Name = "txtSystemNek";
            // 
            // reportInfoPage
            // 
            this.reportInfoPage.FormatString = "{PageNumber}";
            resources.ApplyResources(this.reportInfoPage, "reportInfoPage");
            this.reportInfoPage.Name = "reportInfoPage";
            this.reportInfoPage.SummaryGroup = "groupHeader1";
            this.reportInfoPage.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            // 
            // reportInfoPageCount
            // 
            this.reportInfoPageCount.FormatString = "{PageCount}";
            resources.ApplyResources(this.reportInfoPageCount, "reportInfoPageCount");
            this.reportInfoPageCount.Name = "reportInfoPageCount";
            this.reportInfoPageCount.SummaryGroup = "groupHeader1";
            this.reportInfoPageCount.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            // 
            // txtCtrPostal
            // 
            this.txtCtrPostal.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
            this.txtCtrPostal.Name = "txtCtrPostal";
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtUnskilledOperation
            // 
            this.txtUnskilledOperation.CanGrow = false;
            resources.ApplyResources(this.txtUnskilledOperation, "txtUnskilledOperation");
            this.txtUnskilledOperation.MultiLine = false;
            this.txtUnskilledOperation.Name = "txtUnskilledOperation";
            this.txtUnskilledOperation.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.MultiLine = false;
            this.textBox11.Name = "textBox11";
            this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtDistributionType
            // 
            this.txtDistributionType.CanGrow = false;
            this.txtDistributionType.DataField = "../../DistributionType";
            resources.ApplyResources(this.txtDistributionType, "txtDistributionType");
            this.txtDistributionType.MultiLine = false;
            this.txtDistributionType.Name = "txtDistributionType";
            // 
            // textBox12
            // 
            this.textBox12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.CanGrow = false;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.MultiLine = false;
            this.textBox12.Name = "textBox12";
            // 
            // txtDistrButionBoardKind1
            // 
            this.txtDistrButionBoardKind1.CanGrow = false;
            resources.ApplyResources(this.txtDistrButionBoardKind1, "txtDistrButionBoardKind1");
            this.txtDistrButionBoardKind1.MultiLine = false;
            this.txtDistrButionBoardKind1.Name = "txtDistrButionBoardKind1";
            // 
            // textBox14
            // 
            this.textBox14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.CanGrow = false;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.MultiLine = false;
            this.textBox14.Name = "textBox14";
            // 
            // txtDistrButionBoardKind2
            // 
            this.txtDistrButionBoardKind2.CanGrow = false;
            resources.ApplyResources(this.txtDistrButionBoardKind2, "txtDistrButionBoardKind2");
            this.txtDistrButionBoardKind2.MultiLine = false;
            this.txtDistrButionBoardKind2.Name = "txtDistrButionBoardKind2";
            // 
            // txtKindOfEarth
            // 
            this.txtKindOfEarth.CanGrow = false;
            resources.ApplyResources(this.txtKindOfEarth, "txtKindOfEarth");
            this.txtKindOfEarth.MultiLine = false;
            this.txtKindOfEarth.Name = "txtKindOfEarth";
            this.txtKindOfEarth.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtEqPotBond
            // 
            this.txtEqPotBond.CanGrow = false;
            resources.ApplyResources(this.txtEqPotBond, "txtEqPotBond");
            this.txtEqPotBond.MultiLine = false;
            this.txtEqPotBond.Name = "txtEqPotBond";
            this.txtEqPotBond.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtSumLoadCurrent
            // 
            this.txtSumLoadCurrent.CanGrow = false;
            resources.ApplyResources(this.txtSumLoadCurrent, "txtSumLoadCurrent");
            this.txtSumLoadCurrent.Name = "txtSumLoadCurrent";
            // 
            // txtSumOlPd
            // 
            this.txtSumOlPd.CanGrow = false;
            resources.ApplyResources(this.txtSumOlPd, "txtSumOlPd");
            this.txtSumOlPd.MultiLine = false;
            this.txtSumOlPd.Name = "txtSumOlPd";
            this.txtSumOlPd.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox16
            // 
            this.textBox16.CanGrow = false;
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.MultiLine = false;
            this.textBox16.Name = "textBox16";
            this.textBox16.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtSumLoadCurrentOV
            // 
            this.txtSumLoadCurrentOV.CanGrow = false;
            resources.ApplyResources(this.txtSumLoadCurrentOV, "txtSumLoadCurrentOV");
            this.txtSumLoadCurrentOV.Name = "txtSumLoadCurrentOV";
            // 
            // rtfHead1_1
            // 
            this.rtfHead1_1.AutoReplaceFields = true;
            this.rtfHead1_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.rtfHead1_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead1_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead1_1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead1_1.CanGrow = false;
            this.rtfHead1_1.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfHead1_1, "rtfHead1_1");
            this.rtfHead1_1.Name = "rtfHead1_1";
            // 
            // rtfHead2
            // 
            this.rtfHead2.AutoReplaceFields = true;
            this.rtfHead2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.rtfHead2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead2.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfHead2, "rtfHead2");
            this.rtfHead2.Name = "rtfHead2";
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // rtfHead3
            // 
            this.rtfHead3.AutoReplaceFields = true;
            this.rtfHead3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.rtfHead3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead3.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfHead3, "rtfHead3");
            this.rtfHead3.Name = "rtfHead3";
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // rtfHead4
            // 
            this.rtfHead4.AutoReplaceFields = true;
            this.rtfHead4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.rtfHead4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead4.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfHead4, "rtfHead4");
            this.rtfHead4.Name = "rtfHead4";
            // 
            // rtfIk3pmax
            // 
            this.rtfIk3pmax.AutoReplaceFields = true;
            this.rtfIk3pmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk3pmax, "rtfIk3pmax");
            this.rtfIk3pmax.Name = "rtfIk3pmax";
            // 
            // rtfIk2pmax
            // 
            this.rtfIk2pmax.AutoReplaceFields = true;
            this.rtfIk2pmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk2pmax, "rtfIk2pmax");
            this.rtfIk2pmax.Name = "rtfIk2pmax";
            // 
            // rtfIk1pmax
            // 
            this.rtfIk1pmax.AutoReplaceFields = true;
            this.rtfIk1pmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk1pmax, "rtfIk1pmax");
            this.rtfIk1pmax.Name = "rtfIk1pmax";
            // 
            // rtfIjPmax
            // 
            this.rtfIjPmax.AutoReplaceFields = true;
            this.rtfIjPmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIjPmax, "rtfIjPmax");
            this.rtfIjPmax.Name = "rtfIjPmax";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 3.294488F;
            this.line1.X2 = 3.294488F;
            this.line1.Y1 = 1.66811F;
            this.line1.Y2 = 0.2110238F;
            // 
            // txtCosPi3pmax
            // 
            this.txtCosPi3pmax.CanGrow = false;
            resources.ApplyResources(this.txtCosPi3pmax, "txtCosPi3pmax");
            this.txtCosPi3pmax.MultiLine = false;
            this.txtCosPi3pmax.Name = "txtCosPi3pmax";
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 7.081103F;
            this.line2.X2 = 7.082152F;
            this.line2.Y1 = 0.2133858F;
            this.line2.Y2 = 1.668061F;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCosPi2pmax
            // 
            this.txtCosPi2pmax.CanGrow = false;
            resources.ApplyResources(this.txtCosPi2pmax, "txtCosPi2pmax");
            this.txtCosPi2pmax.MultiLine = false;
            this.txtCosPi2pmax.Name = "txtCosPi2pmax";
            // 
            // txtCosPi1pmax
            // 
            this.txtCosPi1pmax.CanGrow = false;
            resources.ApplyResources(this.txtCosPi1pmax, "txtCosPi1pmax");
            this.txtCosPi1pmax.MultiLine = false;
            this.txtCosPi1pmax.Name = "txtCosPi1pmax";
            // 
            // txtCosPi1pemax
            // 
            this.txtCosPi1pemax.CanGrow = false;
            resources.ApplyResources(this.txtCosPi1pemax, "txtCosPi1pemax");
            this.txtCosPi1pemax.MultiLine = false;
            this.txtCosPi1pemax.Name = "txtCosPi1pemax";
            // 
            // txtRpmax
            // 
            this.txtRpmax.CanGrow = false;
            resources.ApplyResources(this.txtRpmax, "txtRpmax");
            this.txtRpmax.MultiLine = false;
            this.txtRpmax.Name = "txtRpmax";
            // 
            // txtXpmax
            // 
            this.txtXpmax.CanGrow = false;
            resources.ApplyResources(this.txtXpmax, "txtXpmax");
            this.txtXpmax.MultiLine = false;
            this.txtXpmax.Name = "txtXpmax";
            // 
            // rtfR0Max
            // 
            this.rtfR0Max.AutoReplaceFields = true;
            this.rtfR0Max.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfR0Max, "rtfR0Max");
            this.rtfR0Max.Name = "rtfR0Max";
            // 
            // rtfX0Max
            // 
            this.rtfX0Max.AutoReplaceFields = true;
            this.rtfX0Max.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfX0Max, "rtfX0Max");
            this.rtfX0Max.Name = "rtfX0Max";
            // 
            // rtfR0pmax
            // 
            this.rtfR0pmax.AutoReplaceFields = true;
            this.rtfR0pmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfR0pmax, "rtfR0pmax");
            this.rtfR0pmax.Name = "rtfR0pmax";
            // 
            // rtfX0pmax
            // 
            this.rtfX0pmax.AutoReplaceFields = true;
            this.rtfX0pmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfX0pmax, "rtfX0pmax");
            this.rtfX0pmax.Name = "rtfX0pmax";
            // 
            // rtfIk3pmin
            // 
            this.rtfIk3pmin.AutoReplaceFields = true;
            this.rtfIk3pmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk3pmin, "rtfIk3pmin");
            this.rtfIk3pmin.Name = "rtfIk3pmin";
            // 
            // txtCosPi3pmin
            // 
            this.txtCosPi3pmin.CanGrow = false;
            resources.ApplyResources(this.txtCosPi3pmin, "txtCosPi3pmin");
            this.txtCosPi3pmin.MultiLine = false;
            this.txtCosPi3pmin.Name = "txtCosPi3pmin";
            // 
            // txtRpmin
            // 
            this.txtRpmin.CanGrow = false;
            resources.ApplyResources(this.txtRpmin, "txtRpmin");
            this.txtRpmin.MultiLine = false;
            this.txtRpmin.Name = "txtRpmin";
            // 
            // rtfIk2pmin
            // 
            this.rtfIk2pmin.AutoReplaceFields = true;
            this.rtfIk2pmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk2pmin, "rtfIk2pmin");
            this.rtfIk2pmin.Name = "rtfIk2pmin";
            // 
            // txtCosPi2pmin
            // 
            this.txtCosPi2pmin.CanGrow = false;
            resources.ApplyResources(this.txtCosPi2pmin, "txtCosPi2pmin");
            this.txtCosPi2pmin.MultiLine = false;
            this.txtCosPi2pmin.Name = "txtCosPi2pmin";
            // 
            // txtXpmin
            // 
            this.txtXpmin.CanGrow = false;
            resources.ApplyResources(this.txtXpmin, "txtXpmin");
            this.txtXpmin.MultiLine = false;
            this.txtXpmin.Name = "txtXpmin";
            // 
            // rtfIk1pmin
            // 
            this.rtfIk1pmin.AutoReplaceFields = true;
            this.rtfIk1pmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk1pmin, "rtfIk1pmin");
            this.rtfIk1pmin.Name = "rtfIk1pmin";
            // 
            // txtCosPi1pmin
            // 
            this.txtCosPi1pmin.CanGrow = false;
            resources.ApplyResources(this.txtCosPi1pmin, "txtCosPi1pmin");
            this.txtCosPi1pmin.MultiLine = false;
            this.txtCosPi1pmin.Name = "txtCosPi1pmin";
            // 
            // rtfR0Min
            // 
            this.rtfR0Min.AutoReplaceFields = true;
            this.rtfR0Min.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfR0Min, "rtfR0Min");
            this.rtfR0Min.Name = "rtfR0Min";
            // 
            // rtfIjPmin
            // 
            this.rtfIjPmin.AutoReplaceFields = true;
            this.rtfIjPmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIjPmin, "rtfIjPmin");
            this.rtfIjPmin.Name = "rtfIjPmin";
            // 
            // txtCosPi1pemin
            // 
            this.txtCosPi1pemin.CanGrow = false;
            resources.ApplyResources(this.txtCosPi1pemin, "txtCosPi1pemin");
            this.txtCosPi1pemin.MultiLine = false;
            this.txtCosPi1pemin.Name = "txtCosPi1pemin";
            // 
            // rtfX0Min
            // 
            this.rtfX0Min.AutoReplaceFields = true;
            this.rtfX0Min.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfX0Min, "rtfX0Min");
            this.rtfX0Min.Name = "rtfX0Min";
            // 
            // rtfR0pmin
            // 
            this.rtfR0pmin.AutoReplaceFields = true;
            this.rtfR0pmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfR0pmin, "rtfR0pmin");
            this.rtfR0pmin.Name = "rtfR0pmin";
            // 
            // rtfX0pmin
            // 
            this.rtfX0pmin.AutoReplaceFields = true;
            this.rtfX0pmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfX0pmin, "rtfX0pmin");
            this.rtfX0pmin.Name = "rtfX0pmin";
            // 
            // rtfIj2Pmin
            // 
            this.rtfIj2Pmin.AutoReplaceFields = true;
            this.rtfIj2Pmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIj2Pmin, "rtfIj2Pmin");
            this.rtfIj2Pmin.Name = "rtfIj2Pmin";
            // 
            // txtCosPhi2peMin
            // 
            this.txtCosPhi2peMin.CanGrow = false;
            resources.ApplyResources(this.txtCosPhi2peMin, "txtCosPhi2peMin");
            this.txtCosPhi2peMin.MultiLine = false;
            this.txtCosPhi2peMin.Name = "txtCosPhi2peMin";
            // 
            // rtfZfor
            // 
            this.rtfZfor.AutoReplaceFields = true;
            this.rtfZfor.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfZfor, "rtfZfor");
            this.rtfZfor.Name = "rtfZfor";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // txtCustDep
            // 
            this.txtCustDep.CanGrow = false;
            resources.ApplyResources(this.txtCustDep, "txtCustDep");
            this.txtCustDep.MultiLine = false;
            this.txtCustDep.Name = "txtCustDep";
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCircEqBond,
            this.txtCircuitLoadReferenceDesignation1,
            this.txtCircLoadDesc,
            this.txtCircLoadType,
            this.txtCircuitLiveConductorArrangement,
            this.txtCircuitLoadDistributionType,
            this.txtCircuitID1,
            this.txtCircuitLevel1,
            this.txtCheckVern,
            this.txtCableReferenceDesignation1,
            this.txtCableTypeDescription1,
            this.txtCableReferenceInstallationMethod1,
            this.txtCableLength1,
            this.txtCableCorrectionFactorAmbientTemperature1,
            this.txtCableCorrectionFactorInstallationMethod1,
            this.txtCableCorrectionFactorUserSpecified1,
            this.txtCableCurrentCarryingCapacity1,
            this.txtCircuitLoadCurrent1,
            this.txtCircuitVoltageDrop1,
            this.txtUtstyr1,
            this.txtUtstyr2,
            this.txtUtstyr3,
            this.txtCircuitIkMax1,
            this.txtCircuitIkMin1,
            this.txtCircuitEarthFaultMin1,
            this.txtProtectiveDeviceReferenceDesignation1,
            this.txtProtectiveDeviceReferenceManufacturer1,
            this.txtProtectiveDeviceTypeDesignation1,
            this.txtProtectiveDeviceNominalCurrent1,
            this.txtProtectiveDeviceBreakingCapacity1,
            this.txtProtectiveDeviceBreakingCapacityMessage1,
            this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1});
            this.detail.Height = 0.6023622F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.LblHeadTxt});
            this.pageHeader.Height = 0.4421751F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSystemVolt,
            this.shape5,
            this.textBox10,
            this.shape8,
            this.shape7,
            this.shape6,
            this.shape2,
            this.shape4,
            this.shape3,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostalCity,
            this.txtCtrPhone,
            this.textBox8,
            this.txtInstStreet,
            this.txtInstCity,
            this.textBox13,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustPostAdr,
            this.txtCustPostCity,
            this.textBox9,
            this.reportInfo1,
            this.txtDistributionBoardKind,
            this.txtRefDes,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.label1,
            this.label2,
            this.label3,
            this.txtCustDep,
            this.txtPageNo});
            this.pageFooter.Height = 1.188889F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.textBox12,
            this.txtSumOlPd,
            this.txtSumLoadCurrent,
            this.textBox16,
            this.txtEqPotBond,
            this.txtKindOfEarth,
            this.txtDistributionType,
            this.textBox11,
            this.txtSumLoadCurrentOV,
            this.txtDistrButionBoardKind1,
            this.textBox14,
            this.rtfIk3pmax,
            this.txtCosPi3pmax,
            this.txtRpmax,
            this.txtCosPi2pmax,
            this.rtfIk2pmax,
            this.rtfIk1pmax,
            this.rtfIjPmax,
            this.txtCosPi1pemax,
            this.txtCosPi1pmax,
            this.rtfX0Max,
            this.rtfR0Max,
            this.rtfX0pmax,
            this.rtfR0pmax,
            this.rtfIk3pmin,
            this.rtfIk2pmin,
            this.rtfIk1pmin,
            this.rtfIjPmin,
            this.rtfIj2Pmin,
            this.rtfZfor,
            this.txtXpmax,
            this.line1,
            this.line2,
            this.txtDistrButionBoardKind2,
            this.txtCosPi3pmin,
            this.txtRpmin,
            this.rtfR0Min,
            this.txtXpmin,
            this.txtCosPi2pmin,
            this.txtCosPhi2peMin,
            this.txtCosPi1pemin,
            this.rtfX0Min,
            this.rtfR0pmin,
            this.rtfX0pmin,
            this.txtCosPi1pmin,
            this.txtUnskilledOperation,
            this.textBox3,
            this.textBox1,
            this.textBox4,
            this.textBox5,
            this.rtfHead1_1,
            this.rtfHead2,
            this.textBox6,
            this.rtfHead3,
            this.textBox7,
            this.rtfHead4});
            this.groupHeader1.DataField = "../../ReferenceDesignation";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 2.125F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "../CircuitID";
            this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // Rpt05_A4L_A3p
            // 
            this.CalculatedFields.Add(this.fPageStart);
            this.MasterReport = false;
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokumen" +
    "ts_XML\\FEBDOK_DocumentXML_Type05.xml";
            xmlDataSource1.RecordsetPattern = "//CircuitSubPart";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.90906F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt05_A4L_ReportStart);
            this.PageStart += new System.EventHandler(this.Rpt05_A4L_A3p_PageStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCircEqBond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadReferenceDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLiveConductorArrangement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadDistributionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLevel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckVern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableReferenceDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescription1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableReferenceInstallationMethod1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCorrectionFactorAmbientTemperature1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCorrectionFactorInstallationMethod1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCorrectionFactorUserSpecified1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCurrentCarryingCapacity1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitVoltageDrop1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtstyr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtstyr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtstyr3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitIkMax1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitIkMin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitEarthFaultMin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceManufacturer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceTypeDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceBreakingCapacity1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceBreakingCapacityMessage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceInstantaneousTrippingMaxCableLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnskilledOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrButionBoardKind1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrButionBoardKind2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEqPotBond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLoadCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumOlPd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLoadCurrentOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi3pmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi2pmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi1pmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi1pemax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRpmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXpmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi3pmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRpmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi2pmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXpmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi1pmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPi1pemin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi2peMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircEqBond;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitLoadReferenceDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLoadDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLoadType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitLiveConductorArrangement;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitLoadDistributionType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitID1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitLevel1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckVern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableReferenceDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableTypeDescription1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableReferenceInstallationMethod1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableLength1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableCorrectionFactorAmbientTemperature1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableCorrectionFactorInstallationMethod1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableCorrectionFactorUserSpecified1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableCurrentCarryingCapacity1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitLoadCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitVoltageDrop1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUtstyr1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUtstyr2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUtstyr3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitIkMax1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitIkMin1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitEarthFaultMin1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceReferenceDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceReferenceManufacturer1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceTypeDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceNominalCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceBreakingCapacity1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceBreakingCapacityMessage1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceInstantaneousTrippingMaxCableLength1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostAdr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionBoardKind;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUnskilledOperation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistrButionBoardKind1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistrButionBoardKind2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKindOfEarth;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEqPotBond;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumLoadCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumOlPd;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumLoadCurrentOV;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead1_1;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead4;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk3pmax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk2pmax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk1pmax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIjPmax;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPi3pmax;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPi2pmax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPi1pmax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPi1pemax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRpmax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXpmax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0Max;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0Max;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0pmax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0pmax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk3pmin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPi3pmin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRpmin;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk2pmin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPi2pmin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXpmin;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk1pmin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPi1pmin;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0Min;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIjPmin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPi1pemin;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0Min;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0pmin;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0pmin;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIj2Pmin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi2peMin;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfZfor;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        private GrapeCity.ActiveReports.Data.Field fPageStart;
    }
}
