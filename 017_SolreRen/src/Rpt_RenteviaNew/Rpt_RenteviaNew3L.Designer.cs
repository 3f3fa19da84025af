namespace SolreRen.Rpt_RenteviaNew
{
    public partial class Rpt_RenteviaNew3L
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
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCirc_Col1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirc_Col22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.txtPageInfo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox39 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLocation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProspectiveFaultCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEarthLoopImpedance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.crossSectionBox2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.txtComments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox81 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox82 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox83 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox84 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox85 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkPolarityConfirmed = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTest_Col25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTest_Col26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblGuid = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGuid = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblVersion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape8,
            this.txtCirc_Col1,
            this.txtCirc_Col2,
            this.txtCirc_Col4,
            this.txtCirc_Col21,
            this.txtCirc_Col5,
            this.txtCirc_Col22,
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
            this.txtTest_Col20,
            this.shape6,
            this.shape1,
            this.textBox1,
            this.shape2,
            this.shape3,
            this.textBox8,
            this.textBox9,
            this.textBox10,
            this.textBox12,
            this.shape5,
            this.textBox14,
            this.textBox15,
            this.shape4,
            this.textBox39,
            this.crossSectionBox1,
            this.crossSectionBox2,
            this.shape7,
            this.textBox80,
            this.textBox81,
            this.textBox82,
            this.textBox83,
            this.textBox84,
            this.textBox85,
            this.textBox19,
            this.chkPolarityConfirmed,
            this.checkBox1,
            this.shape9,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.textBox7,
            this.textBox11,
            this.textBox13,
            this.textBox18,
            this.textBox26,
            this.textBox27,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.label11,
            this.textBox16,
            this.label12,
            this.label13,
            this.textBox17,
            this.label14,
            this.label15,
            this.label16,
            this.label17,
            this.textBox20,
            this.label18,
            this.textBox21,
            this.textBox22,
            this.textBox23,
            this.label19,
            this.label20,
            this.label21,
            this.txtTest_Col25,
            this.txtTest_Col26,
            this.textBox24,
            this.shape10,
            this.textBox29,
            this.textBox30,
            this.textBox31,
            this.lblGuid,
            this.lblVersion});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            this.detail.AfterPrint += new System.EventHandler(this.detail_AfterPrint);
            this.pageHeader.Height = 0.2F;
            this.pageHeader.Name = "pageHeader";
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPageInfo,
            this.txtGuid,
            this.txtVersion});
            this.pageFooter.Height = 0.2F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtReferenceDesignation,
            this.txtLocation,
            this.txtProspectiveFaultCurrent,
            this.txtEarthLoopImpedance});
            this.groupHeader1.DataField = "../ReferenceDesignation";
            this.groupHeader1.Height = 0.2F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            this.groupHeader1.BeforePrint += new System.EventHandler(this.groupHeader1_BeforePrint);
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtComments,
            this.txtTestInstrumentName1,
            this.txtTestInstrumentName2,
            this.txtTestInstrumentName3,
            this.txtTestInstrumentName4,
            this.txtTestInstrumentType1,
            this.txtTestInstrumentType2,
            this.txtTestInstrumentType3,
            this.txtTestInstrumentType4,
            this.txtTestInstrumentSerialNumber1,
            this.txtTestInstrumentSerialNumber2,
            this.txtTestInstrumentSerialNumber3,
            this.txtTestInstrumentSerialNumber4});
            this.groupFooter1.Height = 0.2F;
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            this.ReportStart += new System.EventHandler(this.Rpt_RenteviaNew3L_ReportStart);
            this.PageEnd += new System.EventHandler(this.Rpt_RenteviaNew3L_PageEnd);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
