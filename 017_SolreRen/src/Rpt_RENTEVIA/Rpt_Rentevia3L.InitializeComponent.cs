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
