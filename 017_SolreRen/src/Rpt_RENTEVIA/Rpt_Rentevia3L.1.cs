namespace SolreRen.Rpt_RENTEVIA
{
    public partial class Rpt_Rentevia3L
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
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.crossSectionBox2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOvercurrentDeviceBreakingCapacity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox33 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox34 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox35 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox37 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox38 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox7 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox39 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.richTextBox2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox40 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox42 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox43 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox3 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox44 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox45 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox4 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.richTextBox5 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox46 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox47 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox6 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox48 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox8 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox51 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox52 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox53 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox54 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox55 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox9 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.textBox56 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox57 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox58 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox59 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox81 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox82 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox83 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox84 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox85 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox86 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentName2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentName3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentName4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentType1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentType2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentType3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentType4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentSerialNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentSerialNumber2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentSerialNumber3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentSerialNumber4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentAccuracyVerified1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentAccuracyVerified2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentAccuracyVerified3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTestInstrumentAccuracyVerified4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSubMainCableType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtComments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSubMainCSA = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLocation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProspectiveFaultCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthLoopImpedance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageInfo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.shape1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shape2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shape3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSectionBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSectionBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shape4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shape5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOvercurrentDeviceBreakingCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shape8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shape6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shape7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentName3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentName4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentType4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentSerialNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentSerialNumber2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentSerialNumber3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentSerialNumber4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentAccuracyVerified1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentAccuracyVerified2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentAccuracyVerified3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentAccuracyVerified4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubMainCableType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubMainCSA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProspectiveFaultCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthLoopImpedance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape8,
            this.txtCirc_Col1,
            this.txtCirc_Col2,
            this.txtCirc_Col3,
            this.txtCirc_Col4,
            this.txtCirc_Col5,
            this.txtCirc_Col6,
            this.txtCirc_Col7,
            this.txtCirc_Col8,
            this.txtCirc_Col9,
            this.txtTest_Col10,
            this.txtTest_Col11,
            this.txtTest_Col12,
            this.txtTest_Col13,
            this.txtTest_Col14,
            this.txtTest_Col15,
            this.txtTest_Col16,
            this.txtTest_Col17,
            this.txtTest_Col18,
            this.txtTest_Col19,
            this.txtTest_Col20});
            this.detail.Height = 0.2008F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPageInfo});
            this.pageFooter.Name = "pageFooter";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
