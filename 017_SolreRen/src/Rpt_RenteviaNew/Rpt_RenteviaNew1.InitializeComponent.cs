namespace SolreRen.Rpt_RenteviaNew
{
    public partial class Rpt_RenteviaNew1
    {
        /// <summary>
        /// Creates the controls that the designer parts configure, places them in their sections, wires
        /// the section and report handlers and runs the parts.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.textBox110 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape18 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox51 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox52 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox42 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNextInspection = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageBreak1 = new GrapeCity.ActiveReports.SectionReportModel.PageBreak();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox33 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox34 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox35 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox37 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox38 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox39 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox40 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox43 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox44 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox45 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox46 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox47 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape13 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox48 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape14 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape15 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape16 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox53 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox54 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox55 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox56 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox57 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEarthTNC = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEarthTNS = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEarthTNCS = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEarthTT = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEarthIT = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox58 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEarthAlternative = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox59 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkLiveAC = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox60 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkLiveDC = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox61 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkLive1P2W = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox62 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkLive2P = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox63 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox64 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox65 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkLive2P3W = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkLive3P3W = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkLive3P4W = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox66 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox67 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkLive3P = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkLiveOTHER = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox68 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox69 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox3 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox4 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox70 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox5 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox6 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox71 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox7 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox8 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox72 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox73 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox74 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox75 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox9 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.shape17 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox76 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox77 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkDistributorEarthing = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox78 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInstallationEarthing = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox79 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox81 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox82 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox83 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox84 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox85 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox86 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape19 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox87 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox88 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox89 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox90 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEquipotentialBondingToWaterService = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEquipotentialBondingToOther = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox91 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox92 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox93 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox94 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox10 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox11 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox95 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox96 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEquipotentialBondingToGasService = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox97 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox98 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox99 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEquipotentialBondingToOilService = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox100 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEquipotentialBondingToStructuralSteel = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.shape20 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox101 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox102 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox103 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox104 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox12 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox13 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox105 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox106 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox14 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox107 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox15 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox108 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox16 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox109 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape21 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape22 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox111 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox112 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox113 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox114 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape23 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox115 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox116 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox117 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape24 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox118 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInstallationNew = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.shape25 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape26 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox119 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox120 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInstallationAddition = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox121 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.txtDesigner2Name = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDesigner2SignedDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstructorName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstructorSignedDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspectorName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspectorSignedDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo1ContactPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo1Name = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo1Department = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo1StreetAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo1PostalAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo1PostalDistrict = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo1Country = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo1PostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo1PhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCertificateExtent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo2ContactPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo2Name = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo2Department = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo2StreetAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo2PostalAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo2PostalDistrict = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo2Country = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo2PostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo2PhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstrContactPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstrDepartment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstrStreetAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstrPostalAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstrPostalDistrict = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstrCountry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstrPostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConstrPhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspContactPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspDepartment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspStreetAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspPostalAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspPostalDistrict = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspCountry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspPostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInspPhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNomVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNominalFrequency = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProspectiveFaultCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtExternalLoopImpedance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSupplyProtectiveDeviceType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSupplyProtectiveDeviceNominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMaximumLoadDemand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthElectrodeType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthElectrodeLocation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthElectrodeResistance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthingConductorMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthingConductorCSA = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEquipotentialBondingConductorMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEquipotentialBondingConductorCSA = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEquipotentialBondingToOtherDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchNumberOfPoles = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchRatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchFuseRatingSetting = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchRatedTrippingCurrentRCD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchTrippingTimeRCD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationComments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMainSwitchLocation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCertificateId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageInfo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picDesigner1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.picDesigner2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.picConstructor = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.picInspector = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.lblGuid = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGuid = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblVersion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox110,
            this.textBox80,
            this.shape18,
            this.textBox51,
            this.textBox52,
            this.textBox49,
            this.textBox42,
            this.textBox36,
            this.textBox30,
            this.shape2,
            this.label2,
            this.shape3,
            this.label3,
            this.line1,
            this.line2,
            this.shape4,
            this.label4,
            this.line3,
            this.line4,
            this.shape5,
            this.label5,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.textBox7,
            this.textBox8,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.shape6,
            this.label6,
            this.textBox13,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.shape7,
            this.textBox18,
            this.label7,
            this.textBox19,
            this.textBox20,
            this.textBox21,
            this.textBox22,
            this.shape8,
            this.label8,
            this.txtNextInspection,
            this.pageBreak1,
            this.shape9,
            this.label9,
            this.textBox24,
            this.textBox25,
            this.textBox26,
            this.textBox27,
            this.textBox28,
            this.textBox29,
            this.shape10,
            this.textBox31,
            this.textBox32,
            this.textBox33,
            this.textBox34,
            this.textBox35,
            this.shape11,
            this.textBox37,
            this.textBox38,
            this.textBox39,
            this.textBox40,
            this.textBox41,
            this.shape12,
            this.textBox43,
            this.textBox44,
            this.textBox45,
            this.textBox46,
            this.textBox47,
            this.shape13,
            this.label10,
            this.textBox48,
            this.shape14,
            this.shape15,
            this.shape16,
            this.line41,
            this.textBox50,
            this.textBox53,
            this.textBox54,
            this.textBox55,
            this.textBox56,
            this.textBox57,
            this.chkEarthTNC,
            this.chkEarthTNS,
            this.chkEarthTNCS,
            this.chkEarthTT,
            this.chkEarthIT,
            this.textBox58,
            this.chkEarthAlternative,
            this.textBox59,
            this.chkLiveAC,
            this.textBox60,
            this.chkLiveDC,
            this.textBox61,
            this.chkLive1P2W,
            this.textBox62,
            this.chkLive2P,
            this.textBox63,
            this.textBox64,
            this.textBox65,
            this.chkLive2P3W,
            this.chkLive3P3W,
            this.chkLive3P4W,
            this.textBox66,
            this.textBox67,
            this.chkLive3P,
            this.chkLiveOTHER,
            this.textBox68,
            this.richTextBox1,
            this.textBox69,
            this.richTextBox2,
            this.richTextBox3,
            this.richTextBox4,
            this.textBox70,
            this.richTextBox5,
            this.richTextBox6,
            this.textBox71,
            this.richTextBox7,
            this.richTextBox8,
            this.textBox72,
            this.textBox73,
            this.textBox74,
            this.textBox75,
            this.richTextBox9,
            this.shape17,
            this.label11,
            this.textBox76,
            this.textBox77,
            this.chkDistributorEarthing,
            this.textBox78,
            this.chkInstallationEarthing,
            this.textBox79,
            this.textBox81,
            this.textBox82,
            this.textBox83,
            this.textBox84,
            this.textBox85,
            this.textBox86,
            this.shape19,
            this.textBox87,
            this.textBox88,
            this.textBox89,
            this.textBox90,
            this.chkEquipotentialBondingToWaterService,
            this.chkEquipotentialBondingToOther,
            this.textBox91,
            this.textBox92,
            this.textBox93,
            this.textBox94,
            this.richTextBox10,
            this.richTextBox11,
            this.textBox95,
            this.textBox96,
            this.chkEquipotentialBondingToGasService,
            this.textBox97,
            this.textBox98,
            this.textBox99,
            this.chkEquipotentialBondingToOilService,
            this.textBox100,
            this.chkEquipotentialBondingToStructuralSteel,
            this.shape20,
            this.textBox101,
            this.textBox102,
            this.textBox103,
            this.textBox104,
            this.richTextBox12,
            this.richTextBox13,
            this.textBox105,
            this.textBox106,
            this.richTextBox14,
            this.textBox107,
            this.richTextBox15,
            this.textBox108,
            this.richTextBox16,
            this.textBox109,
            this.shape21,
            this.label12,
            this.shape22,
            this.label13,
            this.textBox111,
            this.textBox112,
            this.textBox113,
            this.textBox114,
            this.bmpFirma,
            this.label1,
            this.shape1,
            this.textBox2,
            this.textBox1,
            this.textBox3,
            this.shape23,
            this.label14,
            this.textBox115,
            this.textBox116,
            this.textBox117,
            this.shape24,
            this.textBox118,
            this.chkInstallationNew,
            this.shape25,
            this.shape26,
            this.textBox119,
            this.textBox120,
            this.chkInstallationAddition,
            this.textBox121,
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
            this.txtDesigner2Name,
            this.txtDesigner2SignedDate,
            this.txtConstructorName,
            this.txtConstructorSignedDate,
            this.txtInspectorName,
            this.txtInspectorSignedDate,
            this.txtNo1ContactPersonName,
            this.txtNo1Name,
            this.txtNo1Department,
            this.txtNo1StreetAddress,
            this.txtNo1PostalAddress,
            this.txtNo1PostalDistrict,
            this.txtNo1Country,
            this.txtNo1PostalCode,
            this.txtNo1PhoneNumber,
            this.txtCertificateExtent,
            this.txtNo2ContactPersonName,
            this.txtNo2Name,
            this.txtNo2Department,
            this.txtNo2StreetAddress,
            this.txtNo2PostalAddress,
            this.txtNo2PostalDistrict,
            this.txtNo2Country,
            this.txtNo2PostalCode,
            this.txtNo2PhoneNumber,
            this.txtConstrContactPersonName,
            this.txtConstrName,
            this.txtConstrDepartment,
            this.txtConstrStreetAddress,
            this.txtConstrPostalAddress,
            this.txtConstrPostalDistrict,
            this.txtConstrCountry,
            this.txtConstrPostalCode,
            this.txtConstrPhoneNumber,
            this.txtInspContactPersonName,
            this.txtInspName,
            this.txtInspDepartment,
            this.txtInspStreetAddress,
            this.txtInspPostalAddress,
            this.txtInspPostalDistrict,
            this.txtInspCountry,
            this.txtInspPostalCode,
            this.txtInspPhoneNumber,
            this.txtNomVoltage,
            this.txtNominalFrequency,
            this.txtProspectiveFaultCurrent,
            this.txtExternalLoopImpedance,
            this.txtSupplyProtectiveDeviceType,
            this.txtSupplyProtectiveDeviceNominalCurrent,
            this.txtMaximumLoadDemand,
            this.txtEarthElectrodeType,
            this.txtEarthElectrodeLocation,
            this.txtEarthElectrodeResistance,
            this.txtEarthingConductorMaterial,
            this.txtEarthingConductorCSA,
            this.txtEquipotentialBondingConductorMaterial,
            this.txtEquipotentialBondingConductorCSA,
            this.txtEquipotentialBondingToOtherDetails,
            this.txtMainSwitchType,
            this.txtMainSwitchNumberOfPoles,
            this.txtMainSwitchRatedCurrent,
            this.txtMainSwitchRatedVoltage,
            this.txtMainSwitchFuseRatingSetting,
            this.txtMainSwitchRatedTrippingCurrentRCD,
            this.txtMainSwitchTrippingTimeRCD,
            this.txtInstallationComments,
            this.txtMainSwitchLocation,
            this.txtCertificateId,
            this.picDesigner1,
            this.picDesigner2,
            this.picConstructor,
            this.picInspector,
            this.picLogo});
            this.detail.Height = 19.4374F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
