/*
 * Prints a fixed two-page form as a GrapeCity ActiveReports section report, with page size handled
 * in code and the layout held in designer-style control fields. The constructor builds the
 * controls through InitializeComponent, and nothing else in the class touches them afterwards. The
 * ReportStart handler first sets the printer's paper size, reporting any failure in a message box
 * instead of stopping. It then always forces the page settings to 21 × 29.7 cm portrait, so the
 * page size holds even when the printer step failed. The rest of the class is Dispose forwarding
 * to the base class and the field declarations for every section and control.
 */
using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports;

namespace SolreRen.Rpt20
{
	/// <summary>
	/// Fault report form of the electrical safety authority (document 20): a blank two-page form with
	/// no data file, printed as laid out in InitializeComponent.
	/// </summary>
	public partial class Rpt20_A4p
	{
		/// <summary>
		/// The constructor only calls InitializeComponent, so every control field below is ready
		/// once construction returns; nothing is bound to data afterwards.
		/// </summary>
		public Rpt20_A4p()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A4 portrait with the margins of the other forms; the layout in InitializeComponent is kept.
		/// </summary>
		private void Rpt20_A4p_ReportStart(object sender, EventArgs e)
		{
			// The printer steps sit inside the try so that an exception from any of the three
			// assignments is turned into a message, and the page settings after the catch still
			// run.
			try
			{
				// This is assigned before the paper size so the size that follows is set on the
				// printer chosen here rather than on one picked earlier.
				this.Document.Printer.PrinterName = "";
				// The paper kind is marked custom so the explicit dimensions assigned on the next
				// line describe the page, not a predefined size.
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// PaperSize takes hundredths of an inch, so centimetres are converted and scaled
				// by 100, and the int cast truncates. For example, 21 cm / 2.54 = 8.2677 in →
				// 826.77 → 826, and 29.7 cm / 2.54 = 11.6929 in → 1169.29 → 1169, giving 826 ×
				// 1169.
				this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(SectionReport.CmToInch(21f) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));
			}
			catch (Exception ex)
			{
				// The exception text is only displayed, not rethrown or logged, so the report goes
				// on with whatever printer paper size was in force before the failing step.
				MessageBox.Show(ex.Message, "Papersize error");
			}
			// The default paper size is switched off so the explicit height and width set below
			// decide the page, independent of whether the printer setup above succeeded.
			this.PageSettings.DefaultPaperSize = false;
			// Portrait means the 21 cm side is the width and the 29.7 cm side the height; swapping
			// the two values below without changing this would give a landscape-shaped portrait
			// page.
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			// Page settings are in inches as floats and are not truncated: 29.7 / 2.54 ≈ 11.693 in
			// here and 21 / 2.54 ≈ 8.268 in on the next line, slightly larger than the 1169 and
			// 826 hundredths given to the printer.
			this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
			this.PageSettings.PaperWidth = SectionReport.CmToInch(21f);
		}

		/// <summary>
		/// The override adds no cleanup of its own and passes the disposing flag through unchanged,
		/// so any release of the report's resources happens in the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// These fields hold null until assigned, so reading them is only meaningful after the
		/// constructor has run InitializeComponent; the detail section carries the body of the
		/// form.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		/// <summary>
		/// The only picture control on the form; any image it shows comes from its layout settings,
		/// since no code in this class sets it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
		/// <summary>
		/// No code in this class writes to any text box, so their contents are fixed by the layout,
		/// matching a form printed without a data file.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		/// <summary>
		/// The check boxes are not set from code here, so each prints in the state the layout gives
		/// it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox1;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label label17;
		private GrapeCity.ActiveReports.SectionReportModel.Label label18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.Label label20;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox6;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox7;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox9;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox10;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox11;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		private GrapeCity.ActiveReports.SectionReportModel.Label label24;
		private GrapeCity.ActiveReports.SectionReportModel.Label label25;
		private GrapeCity.ActiveReports.SectionReportModel.Label label26;
		private GrapeCity.ActiveReports.SectionReportModel.Label label27;
		private GrapeCity.ActiveReports.SectionReportModel.Label label28;
		private GrapeCity.ActiveReports.SectionReportModel.Label label29;
		private GrapeCity.ActiveReports.SectionReportModel.Label label30;
		private GrapeCity.ActiveReports.SectionReportModel.Label label31;
		private GrapeCity.ActiveReports.SectionReportModel.Label label32;
		private GrapeCity.ActiveReports.SectionReportModel.Label label33;
		private GrapeCity.ActiveReports.SectionReportModel.Label label34;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox13;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox14;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox15;
		private GrapeCity.ActiveReports.SectionReportModel.Label label35;
		private GrapeCity.ActiveReports.SectionReportModel.Label label36;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox19;
		private GrapeCity.ActiveReports.SectionReportModel.Label label37;
		private GrapeCity.ActiveReports.SectionReportModel.Label label38;
		private GrapeCity.ActiveReports.SectionReportModel.Label label39;
		private GrapeCity.ActiveReports.SectionReportModel.Label label40;
		private GrapeCity.ActiveReports.SectionReportModel.Label label41;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox20;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox21;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox22;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox23;
		private GrapeCity.ActiveReports.SectionReportModel.Label label42;
		private GrapeCity.ActiveReports.SectionReportModel.Label label43;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox24;
		private GrapeCity.ActiveReports.SectionReportModel.Label label44;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox25;
		private GrapeCity.ActiveReports.SectionReportModel.Label label45;
		private GrapeCity.ActiveReports.SectionReportModel.Label label46;
		private GrapeCity.ActiveReports.SectionReportModel.Label label47;
		private GrapeCity.ActiveReports.SectionReportModel.Label label48;
		private GrapeCity.ActiveReports.SectionReportModel.Label label49;
		private GrapeCity.ActiveReports.SectionReportModel.Label label50;
		private GrapeCity.ActiveReports.SectionReportModel.Label label51;
		private GrapeCity.ActiveReports.SectionReportModel.Label label52;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox26;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox27;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox28;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox29;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox30;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox31;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox32;
		private GrapeCity.ActiveReports.SectionReportModel.Label label53;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox33;
		private GrapeCity.ActiveReports.SectionReportModel.Label label54;
		private GrapeCity.ActiveReports.SectionReportModel.Label label55;
		private GrapeCity.ActiveReports.SectionReportModel.Label label56;
		private GrapeCity.ActiveReports.SectionReportModel.Label label57;
		private GrapeCity.ActiveReports.SectionReportModel.Label label58;
		private GrapeCity.ActiveReports.SectionReportModel.Label label59;
		private GrapeCity.ActiveReports.SectionReportModel.Label label60;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox34;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox35;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox36;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox37;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox38;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox39;
		private GrapeCity.ActiveReports.SectionReportModel.Label label61;
		private GrapeCity.ActiveReports.SectionReportModel.Label label62;
		private GrapeCity.ActiveReports.SectionReportModel.Label label63;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox40;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox41;
		private GrapeCity.ActiveReports.SectionReportModel.Label label64;
		private GrapeCity.ActiveReports.SectionReportModel.Label label65;
		private GrapeCity.ActiveReports.SectionReportModel.Label label66;
		private GrapeCity.ActiveReports.SectionReportModel.Label label67;
		private GrapeCity.ActiveReports.SectionReportModel.Label label68;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox43;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox42;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox44;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox45;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox46;
		private GrapeCity.ActiveReports.SectionReportModel.Label label69;
		private GrapeCity.ActiveReports.SectionReportModel.Label label70;
		private GrapeCity.ActiveReports.SectionReportModel.Label label71;
		private GrapeCity.ActiveReports.SectionReportModel.Label label72;
		private GrapeCity.ActiveReports.SectionReportModel.Label label73;
		private GrapeCity.ActiveReports.SectionReportModel.Label label74;
		private GrapeCity.ActiveReports.SectionReportModel.Label label75;
		private GrapeCity.ActiveReports.SectionReportModel.Label label76;
		private GrapeCity.ActiveReports.SectionReportModel.Label label77;
		private GrapeCity.ActiveReports.SectionReportModel.Label label78;
		private GrapeCity.ActiveReports.SectionReportModel.Label label79;
		/// <summary>
		/// This is the only page-break control declared; its position in the layout decides where
		/// the form's content splits between the two pages.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageBreak pageBreak1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label80;
		/// <summary>
		/// Lines, the shape and the rich text box are drawn purely from their layout properties, as
		/// no code here changes their position or content.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label81;
		private GrapeCity.ActiveReports.SectionReportModel.Label label82;
		private GrapeCity.ActiveReports.SectionReportModel.Label label83;
		private GrapeCity.ActiveReports.SectionReportModel.Label label84;
		private GrapeCity.ActiveReports.SectionReportModel.Label label85;
		private GrapeCity.ActiveReports.SectionReportModel.Label label86;
		private GrapeCity.ActiveReports.SectionReportModel.Label label87;
		private GrapeCity.ActiveReports.SectionReportModel.Label label88;
		private GrapeCity.ActiveReports.SectionReportModel.Label label89;
		private GrapeCity.ActiveReports.SectionReportModel.Label label90;
		private GrapeCity.ActiveReports.SectionReportModel.Label label91;
		private GrapeCity.ActiveReports.SectionReportModel.Label label92;
		private GrapeCity.ActiveReports.SectionReportModel.Label label93;
		private GrapeCity.ActiveReports.SectionReportModel.Label label94;
		private GrapeCity.ActiveReports.SectionReportModel.Label label95;
		private GrapeCity.ActiveReports.SectionReportModel.Label label96;
		private GrapeCity.ActiveReports.SectionReportModel.Label label97;
		private GrapeCity.ActiveReports.SectionReportModel.Label label98;
		private GrapeCity.ActiveReports.SectionReportModel.Label label99;
		private GrapeCity.ActiveReports.SectionReportModel.Label label100;
		private GrapeCity.ActiveReports.SectionReportModel.Label label101;
		private GrapeCity.ActiveReports.SectionReportModel.Label label102;
		private GrapeCity.ActiveReports.SectionReportModel.Label label103;
		private GrapeCity.ActiveReports.SectionReportModel.Label label104;
		private GrapeCity.ActiveReports.SectionReportModel.Label label105;
		private GrapeCity.ActiveReports.SectionReportModel.Label label106;
		private GrapeCity.ActiveReports.SectionReportModel.Label label107;
		private GrapeCity.ActiveReports.SectionReportModel.Label label108;
		private GrapeCity.ActiveReports.SectionReportModel.Label label109;
		private GrapeCity.ActiveReports.SectionReportModel.Label label110;
		private GrapeCity.ActiveReports.SectionReportModel.Label label111;
		private GrapeCity.ActiveReports.SectionReportModel.Label label112;
		private GrapeCity.ActiveReports.SectionReportModel.Label label113;
		private GrapeCity.ActiveReports.SectionReportModel.Label label114;
		private GrapeCity.ActiveReports.SectionReportModel.Label label115;
		private GrapeCity.ActiveReports.SectionReportModel.Label label116;
		private GrapeCity.ActiveReports.SectionReportModel.Label label117;
		private GrapeCity.ActiveReports.SectionReportModel.Label label118;
		/// <summary>
		/// This is the only rich text control, so formatted text on the form that mixes styles
		/// within one block lives here rather than in the plain labels.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label119;
		private GrapeCity.ActiveReports.SectionReportModel.Label label120;
		private GrapeCity.ActiveReports.SectionReportModel.Label label121;
		private GrapeCity.ActiveReports.SectionReportModel.Label label122;
		/// <summary>
		/// The only shape control; as with the lines, its size and position come from the layout
		/// alone.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		/// <summary>
		/// Page header and footer sections are declared after the detail controls, but the field
		/// order has no effect on how the sections print.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		/// <summary>
		/// Both lines are declared after the header and footer fields, yet which section holds them
		/// is set by the layout, not by where they appear in this list.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
	}
}
