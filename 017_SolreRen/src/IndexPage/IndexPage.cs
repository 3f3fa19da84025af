/*
 * Sets up a section report that lists index entries read from an XML file. When the report starts,
 * it forces an A4 portrait page, replaces the designer's data source with one built from the path
 * in strXmlFile, and colours the header labels from CommonItems. strXmlFile must be set before the
 * report runs, since ReportStart reads it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.IndexPage
{
	public partial class IndexPage : GrapeCity.ActiveReports.SectionReport
	{

		string xmlfile;

		public string strXmlFile
		{
			set { xmlfile = value; }
			get { return xmlfile; }
		}

		#region XML DataSource Definition ************************************************
		private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
		#endregion ***********************************************************************

		public IndexPage()
		{
			InitializeComponent();
		}

		private void IndexPage_ReportStart(object sender, EventArgs e)
		{
			// PAPER SIZE A4
			try {
				// PaperSize takes hundredths of an inch: 21 cm is about 8.27 in, truncated to 826,
				// and 29.7 cm is about 11.69 in, giving 1169.
				Document.Printer.PaperSize = new PaperSize("A4", (int)(SectionReport.CmToInch(21) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));
				PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				Document.Printer.PrinterName = "";
				
			} catch(Exception ex) { MessageBox.Show(ex.Message, "Papersize error"); }

			// Set the page paper size.
			PageSettings.DefaultPaperSize = false;

			// Set the page margins.
			PageSettings.Margins.Bottom = SectionReport.CmToInch(1);
			PageSettings.Margins.Left = SectionReport.CmToInch(2);
			PageSettings.Margins.Right = SectionReport.CmToInch(1);
			PageSettings.Margins.Top = SectionReport.CmToInch(1);

			PageSettings.Orientation = PageOrientation.Portrait;
			PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
			PageSettings.PaperWidth = SectionReport.CmToInch(21);

			// 17.86 cm fits inside the 18 cm left between the 2 cm left margin and the 1 cm right
			// margin.
			PrintWidth = SectionReport.CmToInch(17.86F);

			try { 
				// If building the source fails, the handler returns early, so the labels keep
				// their designer colours.
				dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile, "//pDoc");
				DataSource = dsrpt; 
			} catch(Exception ex) { MessageBox.Show(ex.Message); return; }


			lblReportName.BackColor = CommonItems.clBackGround;
			lblReportName.ForeColor = CommonItems.clForeGround;

			lblPageCount.BackColor = CommonItems.clBackGround;
			lblPageCount.ForeColor = CommonItems.clForeGround;

			lblReportPage.BackColor = CommonItems.clBackGround;
			lblReportPage.ForeColor = CommonItems.clForeGround;

		}

		private void pageFooter_Format(object sender, EventArgs e)
		{
			// The logo is picked again each time the footer is formatted, by a case-sensitive
			// substring test on the licence country.
			if (CommonItems.strLicCountry.Contains("UK"))
				this.bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
			else this.bmpFebdokLogo.Image = Properties.Resources.febdok_logo;

		}

	}
}
