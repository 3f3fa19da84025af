/*
 * Lays out a fixed A4 report form, split over two pages by a page break.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;


namespace SolreRen.Rpt20
{
	public partial class Rpt20_A4p : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Builds and positions every control, then hooks the ReportStart handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt20_A4p));
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox5 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.checkBox6 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox7 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox8 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox9 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox10 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox11 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox12 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox13 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox14 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox15 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox19 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label39 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox20 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox21 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox22 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox23 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label42 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label43 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox24 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label44 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox25 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label45 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label46 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label47 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label48 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label49 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label50 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label51 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label52 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox26 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox27 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox28 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox29 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox30 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox31 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox32 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label53 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox33 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label54 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label55 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label56 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label57 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label58 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label59 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label60 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox34 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox35 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox36 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox37 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox38 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox39 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label61 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label62 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label63 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox40 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox41 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label64 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label65 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label66 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label67 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label68 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.checkBox43 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox42 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox44 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox45 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.checkBox46 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label69 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label70 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label71 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label72 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label73 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label74 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label75 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label76 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label77 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label78 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label79 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.pageBreak1 = new GrapeCity.ActiveReports.SectionReportModel.PageBreak();
			this.label80 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label81 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label82 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label83 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label84 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label85 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label86 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label87 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label88 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label89 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label90 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label91 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label92 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label93 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label94 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label95 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label96 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label97 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label98 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label99 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label100 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label101 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label102 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label103 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label104 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label105 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label106 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label107 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label108 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label109 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label110 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label111 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label112 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label113 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label114 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label115 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label116 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label117 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label118 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.richTextBox1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.label119 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label120 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label121 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label122 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label65)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label87)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label89)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label90)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label95)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label102)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label103)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label104)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label105)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label106)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label107)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label108)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label109)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label110)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label111)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label112)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label113)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label114)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label115)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label116)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label117)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label118)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label119)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label120)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label121)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label122)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picture1,
            this.textBox1,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label8,
            this.label9,
            this.label10,
            this.label6,
            this.label7,
            this.label11,
            this.label12,
            this.checkBox1,
            this.checkBox2,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label17,
            this.label18,
            this.label19,
            this.label20,
            this.checkBox3,
            this.checkBox4,
            this.checkBox5,
            this.textBox2,
            this.checkBox6,
            this.checkBox7,
            this.checkBox8,
            this.label21,
            this.checkBox9,
            this.checkBox10,
            this.checkBox11,
            this.checkBox12,
            this.textBox3,
            this.label22,
            this.label23,
            this.label24,
            this.label25,
            this.label26,
            this.label27,
            this.label28,
            this.label29,
            this.label30,
            this.label31,
            this.label32,
            this.label33,
            this.label34,
            this.checkBox13,
            this.checkBox14,
            this.checkBox15,
            this.label35,
            this.label36,
            this.checkBox19,
            this.label37,
            this.label38,
            this.label39,
            this.label40,
            this.label41,
            this.checkBox20,
            this.checkBox21,
            this.checkBox22,
            this.checkBox23,
            this.label42,
            this.label43,
            this.checkBox24,
            this.label44,
            this.checkBox25,
            this.label45,
            this.label46,
            this.label47,
            this.label48,
            this.label49,
            this.label50,
            this.label51,
            this.label52,
            this.checkBox26,
            this.checkBox27,
            this.checkBox28,
            this.checkBox29,
            this.checkBox30,
            this.checkBox31,
            this.checkBox32,
            this.label53,
            this.checkBox33,
            this.label54,
            this.label55,
            this.label56,
            this.label57,
            this.label58,
            this.label59,
            this.label60,
            this.checkBox34,
            this.checkBox35,
            this.checkBox36,
            this.checkBox37,
            this.checkBox38,
            this.checkBox39,
            this.label61,
            this.label62,
            this.label63,
            this.checkBox40,
            this.checkBox41,
            this.label64,
            this.label65,
            this.label66,
            this.label67,
            this.label68,
            this.checkBox43,
            this.checkBox42,
            this.checkBox44,
            this.checkBox45,
            this.checkBox46,
            this.label69,
            this.label70,
            this.label71,
            this.label72,
            this.label73,
            this.label74,
            this.label75,
            this.label76,
            this.label77,
            this.label78,
            this.label79,
            this.pageBreak1,
            this.label80,
            this.line1,
            this.line2,
            this.label81,
            this.label82,
            this.label83,
            this.label84,
            this.label85,
            this.label86,
            this.label87,
            this.label88,
            this.label89,
            this.label90,
            this.label91,
            this.label92,
            this.label93,
            this.label94,
            this.label95,
            this.label96,
            this.label97,
            this.label98,
            this.label99,
            this.label100,
            this.label101,
            this.label102,
            this.label103,
            this.label104,
            this.label105,
            this.label106,
            this.label107,
            this.label108,
            this.label109,
            this.label110,
            this.label111,
            this.label112,
            this.label113,
            this.label114,
            this.label115,
            this.label116,
            this.label117,
            this.label118,
            this.richTextBox1,
            this.label119,
            this.label120,
            this.label121,
            this.label122,
            this.shape1,
            this.line3,
            this.line4,
            this.line5});
			this.detail.Height = 21.17863F;
			this.detail.Name = "detail";
			// 
			// picture1
			// 
			this.picture1.Height = 0.722441F;
			this.picture1.Image = ((System.Drawing.Image)(resources.GetObject("picture1.Image")));
			this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
			this.picture1.Left = 0F;
			this.picture1.LineWeight = 0F;
			this.picture1.Name = "picture1";
			this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture1.Top = 0F;
			this.picture1.Width = 1.456693F;
			// 
			// textBox1
			// 
			this.textBox1.Height = 0.722441F;
			this.textBox1.Left = 3.425197F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "vertical-align: top; font-size: 12pt; ddo-char-set: 0; color: Black; font-weight" +
    ": bold; text-align: right";
			this.textBox1.Text = "Rapport om feil/mangel ved\r\nelektriske installasjoner/utstyr";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 3.425197F;
			// 
			// label1
			// 
			this.label1.Height = 0.722441F;
			this.label1.HyperLink = null;
			this.label1.Left = 1.456693F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8pt; ddo-char-set: 1; vertical-align: top";
			this.label1.Text = "Postboks 0000 \r\nNO-0000 EKSEMPELBY \r\nTelefon: 00 00 00 00 \r\nTelefaks: 00 00 00 00 \r\nOr" +
    "ganisasjonsnr.: 000 000 000";
			this.label1.Top = 0F;
			this.label1.Width = 1.968504F;
			// 
			// label2
			// 
			this.label2.Height = 0.4015748F;
			this.label2.HyperLink = null;
			this.label2.Left = 2.718898F;
			this.label2.Name = "label2";
			this.label2.Style = "vertical-align: top";
			this.label2.Text = "Som har/kunne ha ført til brann, berøringsfare eller funksjonssvikt \r\nsom medfør" +
    "er risiko for skade på person og/eller eiendom";
			this.label2.Top = 0.722441F;
			this.label2.Width = 4.131496F;
			// 
			// label3
			// 
			this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label3.Height = 0.2007874F;
			this.label3.HyperLink = null;
			this.label3.Left = 0F;
			this.label3.Name = "label3";
			this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label3.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label3.Text = "A. Sted/bygning/rom";
			this.label3.Top = 1.187402F;
			this.label3.Width = 3.425197F;
			// 
			// label4
			// 
			this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Height = 0.2007874F;
			this.label4.HyperLink = null;
			this.label4.Left = 3.425197F;
			this.label4.Name = "label4";
			this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label4.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label4.Text = "B. Utstyr";
			this.label4.Top = 1.187402F;
			this.label4.Width = 3.425197F;
			// 
			// label5
			// 
			this.label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label5.Height = 0.4015748F;
			this.label5.HyperLink = null;
			this.label5.Left = 0F;
			this.label5.Name = "label5";
			this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label5.Style = "";
			this.label5.Text = "Postnr";
			this.label5.Top = 1.388189F;
			this.label5.Width = 0.5511811F;
			// 
			// label8
			// 
			this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Height = 0.4015748F;
			this.label8.HyperLink = null;
			this.label8.Left = 0.5511811F;
			this.label8.Name = "label8";
			this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label8.Style = "";
			this.label8.Text = "";
			this.label8.Top = 1.388189F;
			this.label8.Width = 0.6141732F;
			// 
			// label9
			// 
			this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Height = 0.4015748F;
			this.label9.HyperLink = null;
			this.label9.Left = 1.165354F;
			this.label9.Name = "label9";
			this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label9.Style = "";
			this.label9.Text = "Sted";
			this.label9.Top = 1.388189F;
			this.label9.Width = 0.4488189F;
			// 
			// label10
			// 
			this.label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Height = 0.4015748F;
			this.label10.HyperLink = null;
			this.label10.Left = 1.614173F;
			this.label10.Name = "label10";
			this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label10.Style = "";
			this.label10.Text = "";
			this.label10.Top = 1.388189F;
			this.label10.Width = 1.811024F;
			// 
			// label6
			// 
			this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Height = 0.4015748F;
			this.label6.HyperLink = null;
			this.label6.Left = 0F;
			this.label6.Name = "label6";
			this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label6.Style = "";
			this.label6.Text = "Kommunenr";
			this.label6.Top = 1.789764F;
			this.label6.Width = 1.165354F;
			// 
			// label7
			// 
			this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Height = 0.4015748F;
			this.label7.HyperLink = null;
			this.label7.Left = 1.165354F;
			this.label7.Name = "label7";
			this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label7.Style = "";
			this.label7.Text = "";
			this.label7.Top = 1.789764F;
			this.label7.Width = 2.259843F;
			// 
			// label11
			// 
			this.label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label11.Height = 2.283465F;
			this.label11.HyperLink = null;
			this.label11.Left = 0F;
			this.label11.Name = "label11";
			this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label11.Style = "";
			this.label11.Text = "";
			this.label11.Top = 2.191339F;
			this.label11.Width = 3.425197F;
			// 
			// label12
			// 
			this.label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label12.Height = 0.4015748F;
			this.label12.HyperLink = null;
			this.label12.Left = 3.425197F;
			this.label12.Name = "label12";
			this.label12.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label12.Style = "";
			this.label12.Text = "Feil/mangel oppstod på/i:";
			this.label12.Top = 1.388189F;
			this.label12.Width = 1.662992F;
			// 
			// checkBox1
			// 
			this.checkBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox1.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox1.Height = 0.3389765F;
			this.checkBox1.Left = 5.088189F;
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Style = "";
			this.checkBox1.Text = "Fast installasjon";
			this.checkBox1.Top = 1.388189F;
			this.checkBox1.Width = 1.125197F;
			// 
			// checkBox2
			// 
			this.checkBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox2.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox2.Height = 0.3389764F;
			this.checkBox2.Left = 6.213386F;
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Style = "";
			this.checkBox2.Text = "Utstyr";
			this.checkBox2.Top = 1.388189F;
			this.checkBox2.Width = 0.6370082F;
			// 
			// label13
			// 
			this.label13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label13.Height = 0.4015748F;
			this.label13.HyperLink = null;
			this.label13.Left = 3.425197F;
			this.label13.Name = "label13";
			this.label13.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label13.Style = "";
			this.label13.Text = "Utstyrgruppe (jf. kodeliste på side 2)";
			this.label13.Top = 1.789764F;
			this.label13.Width = 2.332677F;
			// 
			// label14
			// 
			this.label14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label14.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label14.Height = 0.4015748F;
			this.label14.HyperLink = null;
			this.label14.Left = 5.757874F;
			this.label14.Name = "label14";
			this.label14.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label14.Style = "";
			this.label14.Text = "";
			this.label14.Top = 1.789764F;
			this.label14.Width = 1.09252F;
			// 
			// label15
			// 
			this.label15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label15.Height = 0.4015748F;
			this.label15.HyperLink = null;
			this.label15.Left = 3.425197F;
			this.label15.Name = "label15";
			this.label15.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label15.Style = "";
			this.label15.Text = "Beskrivelse";
			this.label15.Top = 2.191339F;
			this.label15.Width = 0.9464568F;
			// 
			// label16
			// 
			this.label16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Height = 0.4015748F;
			this.label16.HyperLink = null;
			this.label16.Left = 4.371654F;
			this.label16.Name = "label16";
			this.label16.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label16.Style = "";
			this.label16.Text = "";
			this.label16.Top = 2.191339F;
			this.label16.Width = 2.47874F;
			// 
			// label17
			// 
			this.label17.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label17.Height = 0.4015748F;
			this.label17.HyperLink = null;
			this.label17.Left = 3.425197F;
			this.label17.Name = "label17";
			this.label17.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label17.Style = "vertical-align: top";
			this.label17.Text = "Merking (jf. feu § 10). fabrikat, type, data";
			this.label17.Top = 2.592914F;
			this.label17.Width = 3.425197F;
			// 
			// label18
			// 
			this.label18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label18.Height = 0.2007874F;
			this.label18.HyperLink = null;
			this.label18.Left = 3.425197F;
			this.label18.Name = "label18";
			this.label18.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label18.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label18.Text = "C. Nettforhold";
			this.label18.Top = 2.994488F;
			this.label18.Width = 3.425197F;
			// 
			// label19
			// 
			this.label19.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label19.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label19.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label19.Height = 0.2007874F;
			this.label19.HyperLink = null;
			this.label19.Left = 3.425197F;
			this.label19.Name = "label19";
			this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label19.Style = "";
			this.label19.Text = "Merking (jf. feu § 10). fabrikat, type, data";
			this.label19.Top = 3.195276F;
			this.label19.Width = 3.425197F;
			// 
			// label20
			// 
			this.label20.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label20.Height = 0.4015748F;
			this.label20.HyperLink = null;
			this.label20.Left = 3.425197F;
			this.label20.Name = "label20";
			this.label20.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label20.Style = "vertical-align: bottom";
			this.label20.Text = "Nett";
			this.label20.Top = 3.396063F;
			this.label20.Width = 0.4488189F;
			// 
			// checkBox3
			// 
			this.checkBox3.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox3.Height = 0.4015746F;
			this.checkBox3.Left = 3.874016F;
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Style = "";
			this.checkBox3.Text = "IT";
			this.checkBox3.Top = 3.396064F;
			this.checkBox3.Width = 0.4062996F;
			// 
			// checkBox4
			// 
			this.checkBox4.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox4.Height = 0.4015745F;
			this.checkBox4.Left = 4.280315F;
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Style = "";
			this.checkBox4.Text = "TN-";
			this.checkBox4.Top = 3.396063F;
			this.checkBox4.Width = 0.4062996F;
			// 
			// checkBox5
			// 
			this.checkBox5.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox5.Height = 0.4015745F;
			this.checkBox5.Left = 4.68189F;
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Style = "";
			this.checkBox5.Text = "TT-";
			this.checkBox5.Top = 3.396063F;
			this.checkBox5.Width = 0.4062996F;
			// 
			// textBox2
			// 
			this.textBox2.Height = 0.4015749F;
			this.textBox2.Left = 5.088189F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "vertical-align: bottom";
			this.textBox2.Text = "Faser";
			this.textBox2.Top = 3.396063F;
			this.textBox2.Width = 0.6248035F;
			// 
			// checkBox6
			// 
			this.checkBox6.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox6.Height = 0.4015745F;
			this.checkBox6.Left = 5.712993F;
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Style = "";
			this.checkBox6.Text = "En";
			this.checkBox6.Top = 3.396063F;
			this.checkBox6.Width = 0.3645668F;
			// 
			// checkBox7
			// 
			this.checkBox7.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox7.Height = 0.4015745F;
			this.checkBox7.Left = 6.077559F;
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Style = "";
			this.checkBox7.Text = "To";
			this.checkBox7.Top = 3.396063F;
			this.checkBox7.Width = 0.3645668F;
			// 
			// checkBox8
			// 
			this.checkBox8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox8.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox8.Height = 0.4015745F;
			this.checkBox8.Left = 6.442126F;
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Style = "";
			this.checkBox8.Text = "Tre";
			this.checkBox8.Top = 3.396063F;
			this.checkBox8.Width = 0.408268F;
			// 
			// label21
			// 
			this.label21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label21.Height = 0.6771653F;
			this.label21.HyperLink = null;
			this.label21.Left = 3.425197F;
			this.label21.Name = "label21";
			this.label21.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label21.Style = "vertical-align: bottom";
			this.label21.Text = "Forankoplet jordfeilbryter\r\nForankoplet jordfeilvarsler";
			this.label21.Top = 3.797638F;
			this.label21.Width = 1.714961F;
			// 
			// checkBox9
			// 
			this.checkBox9.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox9.Height = 0.4744089F;
			this.checkBox9.Left = 5.140158F;
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.Style = "";
			this.checkBox9.Text = "Ja";
			this.checkBox9.Top = 3.797638F;
			this.checkBox9.Width = 0.3645668F;
			// 
			// checkBox10
			// 
			this.checkBox10.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox10.Height = 0.4744089F;
			this.checkBox10.Left = 5.504725F;
			this.checkBox10.Name = "checkBox10";
			this.checkBox10.Style = "";
			this.checkBox10.Text = "Nei";
			this.checkBox10.Top = 3.797638F;
			this.checkBox10.Width = 0.3645668F;
			// 
			// checkBox11
			// 
			this.checkBox11.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox11.Height = 0.2027559F;
			this.checkBox11.Left = 5.140158F;
			this.checkBox11.Name = "checkBox11";
			this.checkBox11.Style = "";
			this.checkBox11.Text = "";
			this.checkBox11.Top = 4.272048F;
			this.checkBox11.Width = 0.3645673F;
			// 
			// checkBox12
			// 
			this.checkBox12.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox12.Height = 0.2027559F;
			this.checkBox12.Left = 5.504725F;
			this.checkBox12.Name = "checkBox12";
			this.checkBox12.Style = "";
			this.checkBox12.Text = "";
			this.checkBox12.Top = 4.272048F;
			this.checkBox12.Width = 0.3645673F;
			// 
			// textBox3
			// 
			this.textBox3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox3.Height = 0.6771652F;
			this.textBox3.Left = 5.850394F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Text = null;
			this.textBox3.Top = 3.797638F;
			this.textBox3.Width = 1F;
			// 
			// label22
			// 
			this.label22.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label22.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label22.Height = 0.7086614F;
			this.label22.HyperLink = null;
			this.label22.Left = 0F;
			this.label22.Name = "label22";
			this.label22.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label22.Style = "vertical-align: top";
			this.label22.Text = "Beskrivelse av næringsbygg/landbruk/annet";
			this.label22.Top = 4.474803F;
			this.label22.Width = 3.425197F;
			// 
			// label23
			// 
			this.label23.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label23.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label23.Height = 0.7086614F;
			this.label23.HyperLink = null;
			this.label23.Left = 3.425197F;
			this.label23.Name = "label23";
			this.label23.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label23.Style = "vertical-align: top";
			this.label23.Text = "Kurs";
			this.label23.Top = 4.474803F;
			this.label23.Width = 0.7874016F;
			// 
			// label24
			// 
			this.label24.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label24.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label24.Height = 0.3543307F;
			this.label24.HyperLink = null;
			this.label24.Left = 4.212599F;
			this.label24.Name = "label24";
			this.label24.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label24.Style = "vertical-align: top";
			this.label24.Text = "Sikringsstørrelse";
			this.label24.Top = 4.474803F;
			this.label24.Width = 1.292126F;
			// 
			// label25
			// 
			this.label25.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label25.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label25.Height = 0.3543307F;
			this.label25.HyperLink = null;
			this.label25.Left = 4.212599F;
			this.label25.Name = "label25";
			this.label25.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label25.Style = "vertical-align: top";
			this.label25.Text = "Belastning (ca. kW)";
			this.label25.Top = 4.829134F;
			this.label25.Width = 1.292126F;
			// 
			// label26
			// 
			this.label26.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label26.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label26.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label26.Height = 0.3543307F;
			this.label26.HyperLink = null;
			this.label26.Left = 5.504725F;
			this.label26.Name = "label26";
			this.label26.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label26.Style = "vertical-align: top";
			this.label26.Text = "";
			this.label26.Top = 4.474803F;
			this.label26.Width = 1.345669F;
			// 
			// label27
			// 
			this.label27.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label27.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label27.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label27.Height = 0.3543307F;
			this.label27.HyperLink = null;
			this.label27.Left = 5.504725F;
			this.label27.Name = "label27";
			this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label27.Style = "vertical-align: top";
			this.label27.Text = "";
			this.label27.Top = 4.829134F;
			this.label27.Width = 1.34567F;
			// 
			// label28
			// 
			this.label28.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label28.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label28.Height = 0.2007874F;
			this.label28.HyperLink = null;
			this.label28.Left = 0F;
			this.label28.Name = "label28";
			this.label28.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label28.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label28.Text = "D. Anleggets alder";
			this.label28.Top = 5.183465F;
			this.label28.Width = 3.425197F;
			// 
			// label29
			// 
			this.label29.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label29.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label29.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label29.Height = 0.2007874F;
			this.label29.HyperLink = null;
			this.label29.Left = 3.425197F;
			this.label29.Name = "label29";
			this.label29.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label29.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label29.Text = "E. Eierforhold";
			this.label29.Top = 5.183465F;
			this.label29.Width = 3.425197F;
			// 
			// label30
			// 
			this.label30.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label30.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label30.Height = 0.4015748F;
			this.label30.HyperLink = null;
			this.label30.Left = 0F;
			this.label30.Name = "label30";
			this.label30.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label30.Style = "";
			this.label30.Text = "Oppførelseår";
			this.label30.Top = 5.384253F;
			this.label30.Width = 1.181102F;
			// 
			// label31
			// 
			this.label31.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label31.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label31.Height = 0.4015748F;
			this.label31.HyperLink = null;
			this.label31.Left = 1.165354F;
			this.label31.Name = "label31";
			this.label31.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label31.Style = "";
			this.label31.Text = "";
			this.label31.Top = 5.384253F;
			this.label31.Width = 0.6692914F;
			// 
			// label32
			// 
			this.label32.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label32.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label32.Height = 0.4015748F;
			this.label32.HyperLink = null;
			this.label32.Left = 1.834646F;
			this.label32.Name = "label32";
			this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label32.Style = "";
			this.label32.Text = "Siste kontroll";
			this.label32.Top = 5.384253F;
			this.label32.Width = 0.9212599F;
			// 
			// label33
			// 
			this.label33.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label33.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label33.Height = 0.4015748F;
			this.label33.HyperLink = null;
			this.label33.Left = 2.755906F;
			this.label33.Name = "label33";
			this.label33.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label33.Style = "";
			this.label33.Text = "";
			this.label33.Top = 5.384253F;
			this.label33.Width = 0.6692914F;
			// 
			// label34
			// 
			this.label34.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label34.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label34.Height = 0.4015748F;
			this.label34.HyperLink = null;
			this.label34.Left = 3.425197F;
			this.label34.Name = "label34";
			this.label34.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label34.Style = "";
			this.label34.Text = "";
			this.label34.Top = 5.384253F;
			this.label34.Width = 1.159055F;
			// 
			// checkBox13
			// 
			this.checkBox13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox13.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox13.Height = 0.3287402F;
			this.checkBox13.Left = 4.584252F;
			this.checkBox13.Name = "checkBox13";
			this.checkBox13.Style = "";
			this.checkBox13.Text = "Eid";
			this.checkBox13.Top = 5.384253F;
			this.checkBox13.Width = 0.6562991F;
			// 
			// checkBox14
			// 
			this.checkBox14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox14.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox14.Height = 0.3287402F;
			this.checkBox14.Left = 5.240551F;
			this.checkBox14.Name = "checkBox14";
			this.checkBox14.Style = "";
			this.checkBox14.Text = "Leid";
			this.checkBox14.Top = 5.384253F;
			this.checkBox14.Width = 0.7433071F;
			// 
			// checkBox15
			// 
			this.checkBox15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox15.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox15.Height = 0.3287402F;
			this.checkBox15.Left = 5.983859F;
			this.checkBox15.Name = "checkBox15";
			this.checkBox15.Style = "";
			this.checkBox15.Text = "Ukjent";
			this.checkBox15.Top = 5.384253F;
			this.checkBox15.Width = 0.8665357F;
			// 
			// label35
			// 
			this.label35.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label35.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label35.Height = 0.2007874F;
			this.label35.HyperLink = null;
			this.label35.Left = 0F;
			this.label35.Name = "label35";
			this.label35.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label35.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label35.Text = "F. Konsekvens av feil";
			this.label35.Top = 5.785827F;
			this.label35.Width = 2.283465F;
			// 
			// label36
			// 
			this.label36.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label36.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label36.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label36.Height = 0.2007874F;
			this.label36.HyperLink = null;
			this.label36.Left = 2.283465F;
			this.label36.Name = "label36";
			this.label36.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label36.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label36.Text = "G. Antatt årsak til feil";
			this.label36.Top = 5.785827F;
			this.label36.Width = 4.56693F;
			// 
			// checkBox19
			// 
			this.checkBox19.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox19.Height = 0.2F;
			this.checkBox19.Left = 1.874803F;
			this.checkBox19.Name = "checkBox19";
			this.checkBox19.Style = "";
			this.checkBox19.Text = "";
			this.checkBox19.Top = 5.986615F;
			this.checkBox19.Width = 0.4086615F;
			// 
			// label37
			// 
			this.label37.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label37.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label37.Height = 0.2F;
			this.label37.HyperLink = null;
			this.label37.Left = 0F;
			this.label37.Name = "label37";
			this.label37.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label37.Style = "";
			this.label37.Text = "Brann";
			this.label37.Top = 5.986615F;
			this.label37.Width = 1.874803F;
			// 
			// label38
			// 
			this.label38.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label38.Height = 0.2F;
			this.label38.HyperLink = null;
			this.label38.Left = 0F;
			this.label38.Name = "label38";
			this.label38.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label38.Style = "";
			this.label38.Text = "Annet";
			this.label38.Top = 6.786614F;
			this.label38.Width = 1.874804F;
			// 
			// label39
			// 
			this.label39.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label39.Height = 0.2F;
			this.label39.HyperLink = null;
			this.label39.Left = 0F;
			this.label39.Name = "label39";
			this.label39.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label39.Style = "";
			this.label39.Text = "Branntilløp";
			this.label39.Top = 6.186615F;
			this.label39.Width = 1.874804F;
			// 
			// label40
			// 
			this.label40.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label40.Height = 0.2F;
			this.label40.HyperLink = null;
			this.label40.Left = 0F;
			this.label40.Name = "label40";
			this.label40.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label40.Style = "";
			this.label40.Text = "Berøringsfare";
			this.label40.Top = 6.386615F;
			this.label40.Width = 1.874804F;
			// 
			// label41
			// 
			this.label41.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label41.Height = 0.2F;
			this.label41.HyperLink = null;
			this.label41.Left = 0F;
			this.label41.Name = "label41";
			this.label41.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label41.Style = "";
			this.label41.Text = "Avbrudd";
			this.label41.Top = 6.586615F;
			this.label41.Width = 1.874804F;
			// 
			// checkBox20
			// 
			this.checkBox20.Height = 0.2F;
			this.checkBox20.Left = 1.874803F;
			this.checkBox20.Name = "checkBox20";
			this.checkBox20.Style = "";
			this.checkBox20.Text = "";
			this.checkBox20.Top = 6.186615F;
			this.checkBox20.Width = 0.4086614F;
			// 
			// checkBox21
			// 
			this.checkBox21.Height = 0.2F;
			this.checkBox21.Left = 1.874803F;
			this.checkBox21.Name = "checkBox21";
			this.checkBox21.Style = "";
			this.checkBox21.Text = "";
			this.checkBox21.Top = 6.386615F;
			this.checkBox21.Width = 0.4086614F;
			// 
			// checkBox22
			// 
			this.checkBox22.Height = 0.2F;
			this.checkBox22.Left = 1.874803F;
			this.checkBox22.Name = "checkBox22";
			this.checkBox22.Style = "";
			this.checkBox22.Text = "";
			this.checkBox22.Top = 6.586615F;
			this.checkBox22.Width = 0.4086614F;
			// 
			// checkBox23
			// 
			this.checkBox23.Height = 0.2F;
			this.checkBox23.Left = 1.874803F;
			this.checkBox23.Name = "checkBox23";
			this.checkBox23.Style = "";
			this.checkBox23.Text = "";
			this.checkBox23.Top = 6.786614F;
			this.checkBox23.Width = 0.4086614F;
			// 
			// label42
			// 
			this.label42.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label42.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label42.Height = 1.001575F;
			this.label42.HyperLink = null;
			this.label42.Left = 0F;
			this.label42.Name = "label42";
			this.label42.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label42.Style = "vertical-align: top";
			this.label42.Text = "Beskrivelse av annet";
			this.label42.Top = 6.986615F;
			this.label42.Width = 2.283465F;
			// 
			// label43
			// 
			this.label43.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label43.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label43.Height = 0.2F;
			this.label43.HyperLink = null;
			this.label43.Left = 2.283465F;
			this.label43.Name = "label43";
			this.label43.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label43.Style = "";
			this.label43.Text = "Dårlig vedlikehold";
			this.label43.Top = 5.986615F;
			this.label43.Width = 1.874804F;
			// 
			// checkBox24
			// 
			this.checkBox24.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox24.Height = 0.2F;
			this.checkBox24.Left = 4.158268F;
			this.checkBox24.Name = "checkBox24";
			this.checkBox24.Style = "";
			this.checkBox24.Text = "";
			this.checkBox24.Top = 5.986615F;
			this.checkBox24.Width = 0.4086614F;
			// 
			// label44
			// 
			this.label44.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label44.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label44.Height = 0.2F;
			this.label44.HyperLink = null;
			this.label44.Left = 4.567323F;
			this.label44.Name = "label44";
			this.label44.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label44.Style = "";
			this.label44.Text = "Varmgang";
			this.label44.Top = 5.986615F;
			this.label44.Width = 1.874804F;
			// 
			// checkBox25
			// 
			this.checkBox25.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox25.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox25.Height = 0.2F;
			this.checkBox25.Left = 6.441733F;
			this.checkBox25.Name = "checkBox25";
			this.checkBox25.Style = "";
			this.checkBox25.Text = "";
			this.checkBox25.Top = 5.986615F;
			this.checkBox25.Width = 0.4086614F;
			// 
			// label45
			// 
			this.label45.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label45.Height = 0.2F;
			this.label45.HyperLink = null;
			this.label45.Left = 2.283465F;
			this.label45.Name = "label45";
			this.label45.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label45.Style = "";
			this.label45.Text = "Jordfeil";
			this.label45.Top = 6.186615F;
			this.label45.Width = 1.874804F;
			// 
			// label46
			// 
			this.label46.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label46.Height = 0.2F;
			this.label46.HyperLink = null;
			this.label46.Left = 2.283465F;
			this.label46.Name = "label46";
			this.label46.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label46.Style = "";
			this.label46.Text = "Kortslutningslysbue";
			this.label46.Top = 6.386615F;
			this.label46.Width = 1.874804F;
			// 
			// label47
			// 
			this.label47.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label47.Height = 0.2F;
			this.label47.HyperLink = null;
			this.label47.Left = 2.283465F;
			this.label47.Name = "label47";
			this.label47.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label47.Style = "";
			this.label47.Text = "Serielysbue";
			this.label47.Top = 6.586615F;
			this.label47.Width = 1.874804F;
			// 
			// label48
			// 
			this.label48.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label48.Height = 0.2F;
			this.label48.HyperLink = null;
			this.label48.Left = 2.283465F;
			this.label48.Name = "label48";
			this.label48.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label48.Style = "";
			this.label48.Text = "Overspenning/tordenvær";
			this.label48.Top = 6.786614F;
			this.label48.Width = 1.874804F;
			// 
			// label49
			// 
			this.label49.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label49.Height = 0.2F;
			this.label49.HyperLink = null;
			this.label49.Left = 2.283465F;
			this.label49.Name = "label49";
			this.label49.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label49.Style = "";
			this.label49.Text = "Krypstrøm";
			this.label49.Top = 6.986615F;
			this.label49.Width = 1.874804F;
			// 
			// label50
			// 
			this.label50.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label50.Height = 0.2F;
			this.label50.HyperLink = null;
			this.label50.Left = 2.283465F;
			this.label50.Name = "label50";
			this.label50.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label50.Style = "";
			this.label50.Text = "Termostatsvikt";
			this.label50.Top = 7.186615F;
			this.label50.Width = 1.874804F;
			// 
			// label51
			// 
			this.label51.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label51.Height = 0.2F;
			this.label51.HyperLink = null;
			this.label51.Left = 2.283465F;
			this.label51.Name = "label51";
			this.label51.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label51.Style = "";
			this.label51.Text = "Materialsvikt";
			this.label51.Top = 7.386615F;
			this.label51.Width = 1.874804F;
			// 
			// label52
			// 
			this.label52.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label52.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label52.Height = 0.4015748F;
			this.label52.HyperLink = null;
			this.label52.Left = 2.283465F;
			this.label52.Name = "label52";
			this.label52.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label52.Style = "vertical-align: top";
			this.label52.Text = "Sikringsstørrelse";
			this.label52.Top = 7.586615F;
			this.label52.Width = 1.677166F;
			// 
			// checkBox26
			// 
			this.checkBox26.Height = 0.2F;
			this.checkBox26.Left = 4.158268F;
			this.checkBox26.Name = "checkBox26";
			this.checkBox26.Style = "";
			this.checkBox26.Text = "";
			this.checkBox26.Top = 6.186615F;
			this.checkBox26.Width = 0.4086614F;
			// 
			// checkBox27
			// 
			this.checkBox27.Height = 0.2F;
			this.checkBox27.Left = 4.158268F;
			this.checkBox27.Name = "checkBox27";
			this.checkBox27.Style = "";
			this.checkBox27.Text = "";
			this.checkBox27.Top = 6.386615F;
			this.checkBox27.Width = 0.4086614F;
			// 
			// checkBox28
			// 
			this.checkBox28.Height = 0.2F;
			this.checkBox28.Left = 4.158268F;
			this.checkBox28.Name = "checkBox28";
			this.checkBox28.Style = "";
			this.checkBox28.Text = "";
			this.checkBox28.Top = 6.586615F;
			this.checkBox28.Width = 0.4086614F;
			// 
			// checkBox29
			// 
			this.checkBox29.Height = 0.2F;
			this.checkBox29.Left = 4.158268F;
			this.checkBox29.Name = "checkBox29";
			this.checkBox29.Style = "";
			this.checkBox29.Text = "";
			this.checkBox29.Top = 6.786614F;
			this.checkBox29.Width = 0.4086614F;
			// 
			// checkBox30
			// 
			this.checkBox30.Height = 0.2F;
			this.checkBox30.Left = 4.158268F;
			this.checkBox30.Name = "checkBox30";
			this.checkBox30.Style = "";
			this.checkBox30.Text = "";
			this.checkBox30.Top = 6.986615F;
			this.checkBox30.Width = 0.4086614F;
			// 
			// checkBox31
			// 
			this.checkBox31.Height = 0.2F;
			this.checkBox31.Left = 4.158268F;
			this.checkBox31.Name = "checkBox31";
			this.checkBox31.Style = "";
			this.checkBox31.Text = "";
			this.checkBox31.Top = 7.186615F;
			this.checkBox31.Width = 0.4086614F;
			// 
			// checkBox32
			// 
			this.checkBox32.Height = 0.2F;
			this.checkBox32.Left = 4.158268F;
			this.checkBox32.Name = "checkBox32";
			this.checkBox32.Style = "";
			this.checkBox32.Text = "";
			this.checkBox32.Top = 7.386615F;
			this.checkBox32.Width = 0.4086614F;
			// 
			// label53
			// 
			this.label53.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label53.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label53.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label53.Height = 0.4015751F;
			this.label53.HyperLink = null;
			this.label53.Left = 3.960237F;
			this.label53.Name = "label53";
			this.label53.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label53.Style = "vertical-align: top";
			this.label53.Text = "Beskrivelse av annen feil bruk/annen årsak";
			this.label53.Top = 7.586615F;
			this.label53.Width = 2.890158F;
			// 
			// checkBox33
			// 
			this.checkBox33.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox33.Height = 0.2F;
			this.checkBox33.Left = 6.441733F;
			this.checkBox33.Name = "checkBox33";
			this.checkBox33.Style = "";
			this.checkBox33.Text = "";
			this.checkBox33.Top = 6.186615F;
			this.checkBox33.Width = 0.4086614F;
			// 
			// label54
			// 
			this.label54.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label54.Height = 0.2F;
			this.label54.HyperLink = null;
			this.label54.Left = 4.567323F;
			this.label54.Name = "label54";
			this.label54.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label54.Style = "";
			this.label54.Text = "Tørrkoking/overoppheting";
			this.label54.Top = 6.186615F;
			this.label54.Width = 1.874804F;
			// 
			// label55
			// 
			this.label55.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label55.Height = 0.2F;
			this.label55.HyperLink = null;
			this.label55.Left = 4.567323F;
			this.label55.Name = "label55";
			this.label55.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label55.Style = "";
			this.label55.Text = "Tildekking";
			this.label55.Top = 6.386615F;
			this.label55.Width = 1.874804F;
			// 
			// label56
			// 
			this.label56.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label56.Height = 0.2F;
			this.label56.HyperLink = null;
			this.label56.Left = 4.567323F;
			this.label56.Name = "label56";
			this.label56.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label56.Style = "";
			this.label56.Text = "Stråling (varme)";
			this.label56.Top = 6.586615F;
			this.label56.Width = 1.874804F;
			// 
			// label57
			// 
			this.label57.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label57.Height = 0.2F;
			this.label57.HyperLink = null;
			this.label57.Left = 4.566929F;
			this.label57.Name = "label57";
			this.label57.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label57.Style = "";
			this.label57.Text = "Feilmontasje";
			this.label57.Top = 6.786614F;
			this.label57.Width = 1.874804F;
			// 
			// label58
			// 
			this.label58.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label58.Height = 0.2F;
			this.label58.HyperLink = null;
			this.label58.Left = 4.567323F;
			this.label58.Name = "label58";
			this.label58.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label58.Style = "";
			this.label58.Text = "Annen feil bruk";
			this.label58.Top = 6.986615F;
			this.label58.Width = 1.874804F;
			// 
			// label59
			// 
			this.label59.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label59.Height = 0.2F;
			this.label59.HyperLink = null;
			this.label59.Left = 4.567323F;
			this.label59.Name = "label59";
			this.label59.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label59.Style = "";
			this.label59.Text = "Annen kjent årsak";
			this.label59.Top = 7.186615F;
			this.label59.Width = 1.874804F;
			// 
			// label60
			// 
			this.label60.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label60.Height = 0.2F;
			this.label60.HyperLink = null;
			this.label60.Left = 4.566929F;
			this.label60.Name = "label60";
			this.label60.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label60.Style = "";
			this.label60.Text = "Årsak ukjent";
			this.label60.Top = 7.386615F;
			this.label60.Width = 1.874804F;
			// 
			// checkBox34
			// 
			this.checkBox34.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox34.Height = 0.2F;
			this.checkBox34.Left = 6.441733F;
			this.checkBox34.Name = "checkBox34";
			this.checkBox34.Style = "";
			this.checkBox34.Text = "";
			this.checkBox34.Top = 6.386615F;
			this.checkBox34.Width = 0.4086614F;
			// 
			// checkBox35
			// 
			this.checkBox35.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox35.Height = 0.2F;
			this.checkBox35.Left = 6.441733F;
			this.checkBox35.Name = "checkBox35";
			this.checkBox35.Style = "";
			this.checkBox35.Text = "";
			this.checkBox35.Top = 6.586615F;
			this.checkBox35.Width = 0.4086614F;
			// 
			// checkBox36
			// 
			this.checkBox36.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox36.Height = 0.2F;
			this.checkBox36.Left = 6.441733F;
			this.checkBox36.Name = "checkBox36";
			this.checkBox36.Style = "";
			this.checkBox36.Text = "";
			this.checkBox36.Top = 6.786614F;
			this.checkBox36.Width = 0.4086614F;
			// 
			// checkBox37
			// 
			this.checkBox37.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox37.Height = 0.2F;
			this.checkBox37.Left = 6.441733F;
			this.checkBox37.Name = "checkBox37";
			this.checkBox37.Style = "";
			this.checkBox37.Text = "";
			this.checkBox37.Top = 6.986615F;
			this.checkBox37.Width = 0.4086614F;
			// 
			// checkBox38
			// 
			this.checkBox38.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox38.Height = 0.2F;
			this.checkBox38.Left = 6.441733F;
			this.checkBox38.Name = "checkBox38";
			this.checkBox38.Style = "";
			this.checkBox38.Text = "";
			this.checkBox38.Top = 7.186615F;
			this.checkBox38.Width = 0.4086614F;
			// 
			// checkBox39
			// 
			this.checkBox39.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox39.Height = 0.2F;
			this.checkBox39.Left = 6.441733F;
			this.checkBox39.Name = "checkBox39";
			this.checkBox39.Style = "";
			this.checkBox39.Text = "";
			this.checkBox39.Top = 7.386615F;
			this.checkBox39.Width = 0.4086614F;
			// 
			// label61
			// 
			this.label61.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label61.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label61.Height = 0.2007874F;
			this.label61.HyperLink = null;
			this.label61.Left = 0F;
			this.label61.Name = "label61";
			this.label61.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label61.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label61.Text = "H. Skisse/merknader";
			this.label61.Top = 7.98819F;
			this.label61.Width = 4.173229F;
			// 
			// label62
			// 
			this.label62.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label62.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label62.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label62.Height = 0.2007874F;
			this.label62.HyperLink = null;
			this.label62.Left = 4.173229F;
			this.label62.Name = "label62";
			this.label62.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label62.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label62.Text = "I. Hendelsesdato";
			this.label62.Top = 7.98819F;
			this.label62.Width = 2.677166F;
			// 
			// label63
			// 
			this.label63.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label63.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label63.Height = 0.3543307F;
			this.label63.HyperLink = null;
			this.label63.Left = 0F;
			this.label63.Name = "label63";
			this.label63.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label63.Style = "";
			this.label63.Text = "Skisse merknader vedlagt";
			this.label63.Top = 8.188977F;
			this.label63.Width = 2.283465F;
			// 
			// checkBox40
			// 
			this.checkBox40.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox40.Height = 0.3543307F;
			this.checkBox40.Left = 2.283465F;
			this.checkBox40.Name = "checkBox40";
			this.checkBox40.Style = "";
			this.checkBox40.Text = "Ja";
			this.checkBox40.Top = 8.188977F;
			this.checkBox40.Width = 0.6574803F;
			// 
			// checkBox41
			// 
			this.checkBox41.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.checkBox41.Height = 0.3543296F;
			this.checkBox41.Left = 2.939764F;
			this.checkBox41.Name = "checkBox41";
			this.checkBox41.Style = "";
			this.checkBox41.Text = "Nei";
			this.checkBox41.Top = 8.188977F;
			this.checkBox41.Width = 1.233465F;
			// 
			// label64
			// 
			this.label64.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label64.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label64.Height = 0.3543298F;
			this.label64.HyperLink = null;
			this.label64.Left = 4.173229F;
			this.label64.Name = "label64";
			this.label64.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label64.Style = "";
			this.label64.Text = "Dato";
			this.label64.Top = 8.188977F;
			this.label64.Width = 0.7086614F;
			// 
			// label65
			// 
			this.label65.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label65.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label65.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label65.Height = 0.3543297F;
			this.label65.HyperLink = null;
			this.label65.Left = 4.88189F;
			this.label65.Name = "label65";
			this.label65.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label65.Style = "vertical-align: top";
			this.label65.Text = "";
			this.label65.Top = 8.188977F;
			this.label65.Width = 1.968504F;
			// 
			// label66
			// 
			this.label66.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label66.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label66.Height = 0.2007874F;
			this.label66.HyperLink = null;
			this.label66.Left = 0F;
			this.label66.Name = "label66";
			this.label66.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label66.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label66.Text = "J. Behandling";
			this.label66.Top = 8.543307F;
			this.label66.Width = 4.173229F;
			// 
			// label67
			// 
			this.label67.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label67.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label67.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label67.Height = 0.2007874F;
			this.label67.HyperLink = null;
			this.label67.Left = 4.173229F;
			this.label67.Name = "label67";
			this.label67.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label67.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label67.Text = "K. Skadeomfang";
			this.label67.Top = 8.543307F;
			this.label67.Width = 2.677165F;
			// 
			// label68
			// 
			this.label68.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label68.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label68.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label68.Height = 0.2007874F;
			this.label68.HyperLink = null;
			this.label68.Left = 0F;
			this.label68.Name = "label68";
			this.label68.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label68.Style = "";
			this.label68.Text = "Hvem er varslet/kjent med saken";
			this.label68.Top = 8.744095F;
			this.label68.Width = 4.173229F;
			// 
			// checkBox43
			// 
			this.checkBox43.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox43.Height = 0.3598419F;
			this.checkBox43.Left = 0.3952756F;
			this.checkBox43.Name = "checkBox43";
			this.checkBox43.Style = "";
			this.checkBox43.Text = "Brannvesen";
			this.checkBox43.Top = 8.944882F;
			this.checkBox43.Width = 0.7964568F;
			// 
			// checkBox42
			// 
			this.checkBox42.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox42.Height = 0.3598419F;
			this.checkBox42.Left = 0F;
			this.checkBox42.Name = "checkBox42";
			this.checkBox42.Style = "";
			this.checkBox42.Text = "Politi";
			this.checkBox42.Top = 8.944882F;
			this.checkBox42.Width = 0.3952756F;
			// 
			// checkBox44
			// 
			this.checkBox44.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox44.Height = 0.3598419F;
			this.checkBox44.Left = 1.191732F;
			this.checkBox44.Name = "checkBox44";
			this.checkBox44.Style = "";
			this.checkBox44.Text = "Arbeidtilsynet";
			this.checkBox44.Top = 8.944882F;
			this.checkBox44.Width = 0.9003936F;
			// 
			// checkBox45
			// 
			this.checkBox45.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox45.Height = 0.3598419F;
			this.checkBox45.Left = 2.092126F;
			this.checkBox45.Name = "checkBox45";
			this.checkBox45.Style = "";
			this.checkBox45.Text = "Forsikringsselskap";
			this.checkBox45.Top = 8.944882F;
			this.checkBox45.Width = 1.254725F;
			// 
			// checkBox46
			// 
			this.checkBox46.CheckAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.checkBox46.Height = 0.3598419F;
			this.checkBox46.Left = 3.346851F;
			this.checkBox46.Name = "checkBox46";
			this.checkBox46.Style = "";
			this.checkBox46.Text = "DLE";
			this.checkBox46.Top = 8.944882F;
			this.checkBox46.Width = 0.826378F;
			// 
			// label69
			// 
			this.label69.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label69.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label69.Height = 0.3543307F;
			this.label69.HyperLink = null;
			this.label69.Left = 4.173229F;
			this.label69.Name = "label69";
			this.label69.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label69.Style = "";
			this.label69.Text = "Anslått skadeomfang i kr";
			this.label69.Top = 8.744095F;
			this.label69.Width = 1.630315F;
			// 
			// label70
			// 
			this.label70.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label70.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label70.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label70.Height = 0.3543307F;
			this.label70.HyperLink = null;
			this.label70.Left = 5.803544F;
			this.label70.Name = "label70";
			this.label70.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label70.Style = "";
			this.label70.Text = "";
			this.label70.Top = 8.744095F;
			this.label70.Width = 1.04685F;
			// 
			// label71
			// 
			this.label71.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label71.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label71.Height = 0.3543307F;
			this.label71.HyperLink = null;
			this.label71.Left = 0F;
			this.label71.Name = "label71";
			this.label71.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label71.Style = "";
			this.label71.Text = "Navn på elverk";
			this.label71.Top = 9.346457F;
			this.label71.Width = 1.078346F;
			// 
			// label72
			// 
			this.label72.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label72.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label72.Height = 0.3543307F;
			this.label72.HyperLink = null;
			this.label72.Left = 1.078346F;
			this.label72.Name = "label72";
			this.label72.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label72.Style = "";
			this.label72.Text = "";
			this.label72.Top = 9.346457F;
			this.label72.Width = 3.079921F;
			// 
			// label73
			// 
			this.label73.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label73.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label73.Height = 0.6023623F;
			this.label73.HyperLink = null;
			this.label73.Left = 4.173229F;
			this.label73.Name = "label73";
			this.label73.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label73.Style = "vertical-align: top";
			this.label73.Text = "Merknad";
			this.label73.Top = 9.098426F;
			this.label73.Width = 1.078346F;
			// 
			// label74
			// 
			this.label74.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label74.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label74.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label74.Height = 0.6023623F;
			this.label74.HyperLink = null;
			this.label74.Left = 5.251575F;
			this.label74.Name = "label74";
			this.label74.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label74.Style = "vertical-align: top";
			this.label74.Text = "";
			this.label74.Top = 9.098426F;
			this.label74.Width = 1.598819F;
			// 
			// label75
			// 
			this.label75.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label75.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label75.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label75.Height = 0.2007874F;
			this.label75.HyperLink = null;
			this.label75.Left = 0F;
			this.label75.Name = "label75";
			this.label75.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label75.Style = "font-size: 12pt; ddo-char-set: 1; font-weight: bold";
			this.label75.Text = "Innsendt av";
			this.label75.Top = 9.700788F;
			this.label75.Width = 6.850394F;
			// 
			// label76
			// 
			this.label76.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label76.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label76.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label76.Height = 0.4015748F;
			this.label76.HyperLink = null;
			this.label76.Left = 0F;
			this.label76.Name = "label76";
			this.label76.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label76.Style = "vertical-align: top";
			this.label76.Text = "Virksomhet";
			this.label76.Top = 9.901575F;
			this.label76.Width = 2.244094F;
			// 
			// label77
			// 
			this.label77.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label77.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label77.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label77.Height = 0.4015748F;
			this.label77.HyperLink = null;
			this.label77.Left = 2.244095F;
			this.label77.Name = "label77";
			this.label77.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label77.Style = "vertical-align: top";
			this.label77.Text = "Kontaktperson";
			this.label77.Top = 9.901575F;
			this.label77.Width = 3.031496F;
			// 
			// label78
			// 
			this.label78.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label78.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label78.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label78.Height = 0.4015748F;
			this.label78.HyperLink = null;
			this.label78.Left = 5.275591F;
			this.label78.Name = "label78";
			this.label78.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label78.Style = "vertical-align: top";
			this.label78.Text = "Dato";
			this.label78.Top = 9.901575F;
			this.label78.Width = 0.8019686F;
			// 
			// label79
			// 
			this.label79.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label79.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label79.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label79.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label79.Height = 0.4015748F;
			this.label79.HyperLink = null;
			this.label79.Left = 6.077559F;
			this.label79.Name = "label79";
			this.label79.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label79.Style = "vertical-align: top";
			this.label79.Text = "Sted";
			this.label79.Top = 9.901575F;
			this.label79.Width = 0.7728349F;
			// 
			// pageBreak1
			// 
			this.pageBreak1.Height = 0.2F;
			this.pageBreak1.Left = 0F;
			this.pageBreak1.Name = "pageBreak1";
			this.pageBreak1.Size = new System.Drawing.SizeF(6.5F, 0.2F);
			this.pageBreak1.Top = 10.3437F;
			this.pageBreak1.Width = 6.5F;
			// 
			// label80
			// 
			this.label80.Height = 0.4015748F;
			this.label80.HyperLink = null;
			this.label80.Left = 0F;
			this.label80.Name = "label80";
			this.label80.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label80.Style = "font-size: 18pt; ddo-char-set: 1; font-weight: bold";
			this.label80.Text = "VEILEDNING FOR UTFYLLING AV SKJEMA";
			this.label80.Top = 10.6062F;
			this.label80.Width = 6.850394F;
			// 
			// line1
			// 
			this.line1.Height = 0.396997F;
			this.line1.Left = 6.850394F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 5.384253F;
			this.line1.Width = 9.822845E-05F;
			this.line1.X1 = 6.850394F;
			this.line1.X2 = 6.850492F;
			this.line1.Y1 = 5.384253F;
			this.line1.Y2 = 5.78125F;
			// 
			// line2
			// 
			this.line2.Height = 0.4015741F;
			this.line2.Left = 4.768372E-07F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 8.944882F;
			this.line2.Width = 0.001967907F;
			this.line2.X1 = 0.001968384F;
			this.line2.X2 = 4.768372E-07F;
			this.line2.Y1 = 8.944882F;
			this.line2.Y2 = 9.346457F;
			// 
			// label81
			// 
			this.label81.Height = 0.2007874F;
			this.label81.HyperLink = null;
			this.label81.Left = 0F;
			this.label81.Name = "label81";
			this.label81.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label81.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label81.Text = "Det er viktigt at flest mulig punkter på skjemaet fylles ut.";
			this.label81.Top = 11.00787F;
			this.label81.Width = 6.850394F;
			// 
			// label82
			// 
			this.label82.Height = 0.2007874F;
			this.label82.HyperLink = null;
			this.label82.Left = 0F;
			this.label82.Name = "label82";
			this.label82.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label82.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label82.Text = "A. Sted/bygning/rom";
			this.label82.Top = 11.27116F;
			this.label82.Width = 6.850394F;
			// 
			// label83
			// 
			this.label83.Height = 0.4015748F;
			this.label83.HyperLink = null;
			this.label83.Left = 0F;
			this.label83.Name = "label83";
			this.label83.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label83.Style = "vertical-align: top";
			this.label83.Text = "Dersom kommunenr ikke er kjent, føres kommunenavn opp i skjemaet.\r\nNår det gjelder" +
    " landbruk, føres boenhet for mennesker opp under enebolig.";
			this.label83.Top = 11.47205F;
			this.label83.Width = 6.850394F;
			// 
			// label84
			// 
			this.label84.Height = 0.2007874F;
			this.label84.HyperLink = null;
			this.label84.Left = 0F;
			this.label84.Name = "label84";
			this.label84.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label84.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label84.Text = "B. Utstyr";
			this.label84.Top = 11.93612F;
			this.label84.Width = 6.850394F;
			// 
			// label85
			// 
			this.label85.Height = 0.2007874F;
			this.label85.HyperLink = null;
			this.label85.Left = 0F;
			this.label85.Name = "label85";
			this.label85.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label85.Style = "vertical-align: top";
			this.label85.Text = "Det vises til kodelisten gjengitt nedenfor:";
			this.label85.Top = 12.13701F;
			this.label85.Width = 6.850394F;
			// 
			// label86
			// 
			this.label86.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label86.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label86.Height = 0.2007874F;
			this.label86.HyperLink = null;
			this.label86.Left = 0F;
			this.label86.Name = "label86";
			this.label86.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label86.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label86.Text = "Kode";
			this.label86.Top = 12.4003F;
			this.label86.Width = 0.7330709F;
			// 
			// label87
			// 
			this.label87.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label87.Height = 0.2007874F;
			this.label87.HyperLink = null;
			this.label87.Left = 0.7330709F;
			this.label87.Name = "label87";
			this.label87.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label87.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label87.Text = "Apparat-/utstyr";
			this.label87.Top = 12.40039F;
			this.label87.Width = 2.692126F;
			// 
			// label88
			// 
			this.label88.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label88.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label88.Height = 0.2007874F;
			this.label88.HyperLink = null;
			this.label88.Left = 3.425197F;
			this.label88.Name = "label88";
			this.label88.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label88.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label88.Text = "Kode";
			this.label88.Top = 12.40039F;
			this.label88.Width = 0.7330708F;
			// 
			// label89
			// 
			this.label89.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label89.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label89.Height = 0.2007874F;
			this.label89.HyperLink = null;
			this.label89.Left = 4.158268F;
			this.label89.Name = "label89";
			this.label89.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label89.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label89.Text = "Apparat-/utstyr";
			this.label89.Top = 12.40039F;
			this.label89.Width = 2.692126F;
			// 
			// label90
			// 
			this.label90.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label90.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label90.Height = 0.5503936F;
			this.label90.HyperLink = null;
			this.label90.Left = 0F;
			this.label90.Name = "label90";
			this.label90.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label90.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label90.Text = "01\r\n03\r\n04";
			this.label90.Top = 12.60118F;
			this.label90.Width = 0.7322835F;
			// 
			// label91
			// 
			this.label91.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label91.Height = 0.5503936F;
			this.label91.HyperLink = null;
			this.label91.Left = 0.7322835F;
			this.label91.Name = "label91";
			this.label91.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label91.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label91.Text = "Brytere\r\nStikkontaktmateriell\r\nSikringsmateriell";
			this.label91.Top = 12.60118F;
			this.label91.Width = 2.692914F;
			// 
			// label92
			// 
			this.label92.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label92.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label92.Height = 0.5503936F;
			this.label92.HyperLink = null;
			this.label92.Left = 3.425197F;
			this.label92.Name = "label92";
			this.label92.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label92.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label92.Text = "53\r\n54\r\n55";
			this.label92.Top = 12.60118F;
			this.label92.Width = 0.7322834F;
			// 
			// label93
			// 
			this.label93.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label93.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label93.Height = 0.5503936F;
			this.label93.HyperLink = null;
			this.label93.Left = 4.157481F;
			this.label93.Name = "label93";
			this.label93.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label93.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label93.Text = "Varmeputer/-tepper o.l\r\nVarmtvannsberedere o.l\r\nKjøle-/fryse apparater";
			this.label93.Top = 12.60118F;
			this.label93.Width = 2.692913F;
			// 
			// label94
			// 
			this.label94.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label94.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label94.Height = 0.5503936F;
			this.label94.HyperLink = null;
			this.label94.Left = 0F;
			this.label94.Name = "label94";
			this.label94.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label94.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label94.Text = "06\r\n09\r\n18";
			this.label94.Top = 13.15158F;
			this.label94.Width = 0.7322834F;
			// 
			// label95
			// 
			this.label95.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label95.Height = 0.5503936F;
			this.label95.HyperLink = null;
			this.label95.Left = 0.7322835F;
			this.label95.Name = "label95";
			this.label95.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label95.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label95.Text = "Koblingsbokser/-klemmer\r\nAnnet installasjonsutstyr\r\nLedninger, kabler";
			this.label95.Top = 13.15158F;
			this.label95.Width = 2.692913F;
			// 
			// label96
			// 
			this.label96.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label96.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label96.Height = 0.5503936F;
			this.label96.HyperLink = null;
			this.label96.Left = 3.425197F;
			this.label96.Name = "label96";
			this.label96.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label96.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label96.Text = "56.1\r\n56.2\r\n56.3";
			this.label96.Top = 13.15158F;
			this.label96.Width = 0.7322834F;
			// 
			// label97
			// 
			this.label97.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label97.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label97.Height = 0.5503936F;
			this.label97.HyperLink = null;
			this.label97.Left = 4.157481F;
			this.label97.Name = "label97";
			this.label97.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label97.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label97.Text = "Vaskemaskiner, oppvaskmaskiner\r\nTørketromler, tørkeskap\r\nAndre tørkeapparater";
			this.label97.Top = 13.15158F;
			this.label97.Width = 2.692913F;
			// 
			// label98
			// 
			this.label98.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label98.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label98.Height = 0.5503936F;
			this.label98.HyperLink = null;
			this.label98.Left = 0F;
			this.label98.Name = "label98";
			this.label98.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label98.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label98.Text = "23\r\n24\r\n29";
			this.label98.Top = 13.70197F;
			this.label98.Width = 0.7322834F;
			// 
			// label99
			// 
			this.label99.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label99.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label99.Height = 0.5503936F;
			this.label99.HyperLink = null;
			this.label99.Left = 0F;
			this.label99.Name = "label99";
			this.label99.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label99.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label99.Text = "51.1\r\n51.2\r\n51.4";
			this.label99.Top = 14.25236F;
			this.label99.Width = 0.7322834F;
			// 
			// label100
			// 
			this.label100.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label100.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label100.Height = 0.5503936F;
			this.label100.HyperLink = null;
			this.label100.Left = 0F;
			this.label100.Name = "label100";
			this.label100.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label100.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label100.Text = "51.7\r\n52.1\r\n52.2";
			this.label100.Top = 14.80276F;
			this.label100.Width = 0.7322834F;
			// 
			// label101
			// 
			this.label101.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label101.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label101.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label101.Height = 0.3732295F;
			this.label101.HyperLink = null;
			this.label101.Left = 0F;
			this.label101.Name = "label101";
			this.label101.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label101.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label101.Text = "52.4\r\n52.9";
			this.label101.Top = 15.35315F;
			this.label101.Width = 0.7322834F;
			// 
			// label102
			// 
			this.label102.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label102.Height = 0.5503936F;
			this.label102.HyperLink = null;
			this.label102.Left = 0.7322835F;
			this.label102.Name = "label102";
			this.label102.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label102.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label102.Text = "Lysrør med utstyr\r\nGlødelamper med utstyr\r\nAnnet belysningsutstyr";
			this.label102.Top = 13.70197F;
			this.label102.Width = 2.692913F;
			// 
			// label103
			// 
			this.label103.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label103.Height = 0.5503936F;
			this.label103.HyperLink = null;
			this.label103.Left = 0.7322835F;
			this.label103.Name = "label103";
			this.label103.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label103.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label103.Text = "Komfyr, kokeplater o.l\r\nHurtigkokere, kaffetraktere\r\nBrødristere, varmeplater o.l";
			this.label103.Top = 14.25236F;
			this.label103.Width = 2.692913F;
			// 
			// label104
			// 
			this.label104.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label104.Height = 0.5503936F;
			this.label104.HyperLink = null;
			this.label104.Left = 0.7322835F;
			this.label104.Name = "label104";
			this.label104.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label104.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label104.Text = "Mikrobølgeovner\r\nStråle-/reflektorovner\r\nPanel/gjennomstrømingsovner";
			this.label104.Top = 14.80276F;
			this.label104.Width = 2.692913F;
			// 
			// label105
			// 
			this.label105.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label105.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label105.Height = 0.3732295F;
			this.label105.HyperLink = null;
			this.label105.Left = 0.7322835F;
			this.label105.Name = "label105";
			this.label105.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label105.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label105.Text = "Vifteovner\r\nDiv. varmesystemer";
			this.label105.Top = 15.35315F;
			this.label105.Width = 2.692913F;
			// 
			// label106
			// 
			this.label106.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label106.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label106.Height = 0.5503936F;
			this.label106.HyperLink = null;
			this.label106.Left = 3.425197F;
			this.label106.Name = "label106";
			this.label106.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label106.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label106.Text = "56.5\r\n57\r\n59";
			this.label106.Top = 13.70197F;
			this.label106.Width = 0.7322834F;
			// 
			// label107
			// 
			this.label107.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label107.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label107.Height = 0.5503936F;
			this.label107.HyperLink = null;
			this.label107.Left = 3.425197F;
			this.label107.Name = "label107";
			this.label107.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label107.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label107.Text = "63\r\n66\r\n68";
			this.label107.Top = 14.25236F;
			this.label107.Width = 0.7322834F;
			// 
			// label108
			// 
			this.label108.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label108.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label108.Height = 0.5503936F;
			this.label108.HyperLink = null;
			this.label108.Left = 3.425197F;
			this.label108.Name = "label108";
			this.label108.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label108.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label108.Text = "70\r\n72\r\n85";
			this.label108.Top = 14.80276F;
			this.label108.Width = 0.7322834F;
			// 
			// label109
			// 
			this.label109.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label109.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label109.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label109.Height = 0.3732295F;
			this.label109.HyperLink = null;
			this.label109.Left = 3.425197F;
			this.label109.Name = "label109";
			this.label109.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label109.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label109.Text = "99";
			this.label109.Top = 15.35315F;
			this.label109.Width = 0.7322834F;
			// 
			// label110
			// 
			this.label110.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label110.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label110.Height = 0.5503936F;
			this.label110.HyperLink = null;
			this.label110.Left = 4.157481F;
			this.label110.Name = "label110";
			this.label110.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label110.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label110.Text = "Strykeapparater\r\nRengjøringsapparater\r\nAnnet utstyr";
			this.label110.Top = 13.70197F;
			this.label110.Width = 2.692913F;
			// 
			// label111
			// 
			this.label111.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label111.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label111.Height = 0.5503936F;
			this.label111.HyperLink = null;
			this.label111.Left = 4.157481F;
			this.label111.Name = "label111";
			this.label111.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label111.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label111.Text = "Kontorapparater (kopi, PC, m.m.)\r\nRadio/TV-mottakere, musikkinstrumenter\r\nBatteri" +
    "ladere/eliminatorer o.l";
			this.label111.Top = 14.25236F;
			this.label111.Width = 2.692913F;
			// 
			// label112
			// 
			this.label112.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label112.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label112.Height = 0.5503936F;
			this.label112.HyperLink = null;
			this.label112.Left = 4.157481F;
			this.label112.Name = "label112";
			this.label112.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label112.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label112.Text = "Motordrevet verktøy\r\nElektrisk utstyr for kjøretøy\r\nOlje-/glassfyringsutstyr o.l";
			this.label112.Top = 14.80276F;
			this.label112.Width = 2.692913F;
			// 
			// label113
			// 
			this.label113.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label113.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label113.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label113.Height = 0.3732295F;
			this.label113.HyperLink = null;
			this.label113.Left = 4.157481F;
			this.label113.Name = "label113";
			this.label113.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label113.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal; vertical-align: top";
			this.label113.Text = "Andre apparater";
			this.label113.Top = 15.35315F;
			this.label113.Width = 2.692913F;
			// 
			// label114
			// 
			this.label114.Height = 0.2007874F;
			this.label114.HyperLink = null;
			this.label114.Left = 0F;
			this.label114.Name = "label114";
			this.label114.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label114.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label114.Text = "C. Nettforhold";
			this.label114.Top = 15.78888F;
			this.label114.Width = 6.850394F;
			// 
			// label115
			// 
			this.label115.Height = 0.2007874F;
			this.label115.HyperLink = null;
			this.label115.Left = 0F;
			this.label115.Name = "label115";
			this.label115.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label115.Style = "vertical-align: top";
			this.label115.Text = "For sikkringsstørrelse oppføres størrelsen på forankoplet sikring før feilen.";
			this.label115.Top = 15.98976F;
			this.label115.Width = 6.850394F;
			// 
			// label116
			// 
			this.label116.Height = 0.2007874F;
			this.label116.HyperLink = null;
			this.label116.Left = 0F;
			this.label116.Name = "label116";
			this.label116.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label116.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label116.Text = "D. Anleggets alder";
			this.label116.Top = 16.25305F;
			this.label116.Width = 6.850394F;
			// 
			// label117
			// 
			this.label117.Height = 0.5133866F;
			this.label117.HyperLink = null;
			this.label117.Left = 0F;
			this.label117.Name = "label117";
			this.label117.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label117.Style = "vertical-align: top";
			this.label117.Text = resources.GetString("label117.Text");
			this.label117.Top = 16.45394F;
			this.label117.Width = 6.850394F;
			// 
			// label118
			// 
			this.label118.Height = 0.2007874F;
			this.label118.HyperLink = null;
			this.label118.Left = 0F;
			this.label118.Name = "label118";
			this.label118.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label118.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label118.Text = "F. Konsekvens av feil";
			this.label118.Top = 17.02982F;
			this.label118.Width = 6.850394F;
			// 
			// richTextBox1
			// 
			this.richTextBox1.AutoReplaceFields = true;
			this.richTextBox1.Font = new System.Drawing.Font("Arial", 10F);
			this.richTextBox1.Height = 1.062599F;
			this.richTextBox1.Left = 0.001968504F;
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.RTF = resources.GetString("richTextBox1.RTF");
			this.richTextBox1.Top = 17.23071F;
			this.richTextBox1.Width = 6.848426F;
			// 
			// label119
			// 
			this.label119.Height = 0.2007874F;
			this.label119.HyperLink = null;
			this.label119.Left = 0.001968504F;
			this.label119.Name = "label119";
			this.label119.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label119.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label119.Text = "G. Årsak til feil";
			this.label119.Top = 18.35581F;
			this.label119.Width = 6.850394F;
			// 
			// label120
			// 
			this.label120.Height = 0.2007874F;
			this.label120.HyperLink = null;
			this.label120.Left = 0.001968504F;
			this.label120.Name = "label120";
			this.label120.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label120.Style = "vertical-align: top";
			this.label120.Text = "I dette punktet oppføres opplysninger om primærårsak til punkt F. ";
			this.label120.Top = 18.55669F;
			this.label120.Width = 6.850394F;
			// 
			// label121
			// 
			this.label121.Height = 0.2007874F;
			this.label121.HyperLink = null;
			this.label121.Left = 0.001968504F;
			this.label121.Name = "label121";
			this.label121.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label121.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: bold";
			this.label121.Text = "H. Skisse/Merknad";
			this.label121.Top = 18.81998F;
			this.label121.Width = 1.356299F;
			// 
			// label122
			// 
			this.label122.Height = 0.2007874F;
			this.label122.HyperLink = null;
			this.label122.Left = 1.358268F;
			this.label122.Name = "label122";
			this.label122.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label122.Style = "font-size: 10pt; ddo-char-set: 1; font-weight: normal";
			this.label122.Text = "Kan føres inn i rubrikken under. Dersom liten plass, benytt eget ark";
			this.label122.Top = 18.82008F;
			this.label122.Width = 5.492126F;
			// 
			// shape1
			// 
			this.shape1.Height = 2.047244F;
			this.shape1.Left = 0.001968504F;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.shape1.Top = 19.02087F;
			this.shape1.Width = 6.850394F;
			// 
			// line3
			// 
			this.line3.Height = 0.4015751F;
			this.line3.Left = 6.850394F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 1.388189F;
			this.line3.Width = 0.001969337F;
			this.line3.X1 = 6.850394F;
			this.line3.X2 = 6.852363F;
			this.line3.Y1 = 1.789764F;
			this.line3.Y2 = 1.388189F;
			// 
			// pageHeader
			// 
			this.pageHeader.CanShrink = true;
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// pageFooter
			// 
			this.pageFooter.CanShrink = true;
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// line4
			// 
			this.line4.Height = 0.4034775F;
			this.line4.Left = 5.083333F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 1.388189F;
			this.line4.Width = 0.004855633F;
			this.line4.X1 = 5.088189F;
			this.line4.X2 = 5.083333F;
			this.line4.Y1 = 1.388189F;
			this.line4.Y2 = 1.791667F;
			// 
			// line5
			// 
			this.line5.Height = 0.4034775F;
			this.line5.Left = 6.208333F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 1.388189F;
			this.line5.Width = 0.005052567F;
			this.line5.X1 = 6.213386F;
			this.line5.X2 = 6.208333F;
			this.line5.Y1 = 1.388189F;
			this.line5.Y2 = 1.791667F;
			// 
			// Rpt20_A4p
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.39375F;
			this.PageSettings.Margins.Left = 0.39375F;
			this.PageSettings.Margins.Right = 0.39375F;
			this.PageSettings.Margins.Top = 0.7875F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 7.0315F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
            "nt-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Rpt20_A4p_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label54)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label61)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label62)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label65)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label66)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label67)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label68)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBox46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label69)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label71)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label73)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label74)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label75)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label76)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label77)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label79)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label82)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label83)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label84)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label87)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label88)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label89)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label90)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label91)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label92)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label93)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label94)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label95)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label96)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label97)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label98)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label99)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label101)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label102)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label103)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label104)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label105)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label106)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label107)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label108)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label109)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label110)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label111)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label112)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label113)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label114)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label115)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label116)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label117)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label118)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label119)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label120)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label121)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label122)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

	}
}
