namespace SolreRen.IndexPage
{
	public partial class IndexPage
	{
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReportName1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReportPageNo1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReportPage;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPageCount;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndexPage));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtReportPageNo1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtReportName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPageCount1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.lblReportName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblReportPage = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblPageCount = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReportPageNo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReportName1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txtReportPageNo1
			// 
			this.txtReportPageNo1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtReportPageNo1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtReportPageNo1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtReportPageNo1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtReportPageNo1.DataField = "ReportPageNo";
			resources.ApplyResources(this.txtReportPageNo1, "txtReportPageNo1");
			this.txtReportPageNo1.Name = "txtReportPageNo1";
			// 
			// txtReportName1
			// 
			this.txtReportName1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtReportName1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtReportName1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtReportName1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtReportName1.DataField = "ReportName";
			resources.ApplyResources(this.txtReportName1, "txtReportName1");
			this.txtReportName1.Name = "txtReportName1";
			// 
			// txtPageCount1
			// 
			this.txtPageCount1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPageCount1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPageCount1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPageCount1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPageCount1.DataField = "PageCount";
			resources.ApplyResources(this.txtPageCount1, "txtPageCount1");
			this.txtPageCount1.Name = "txtPageCount1";
			// 
			// bmpFebdokLogo
			// 
			resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
			this.bmpFebdokLogo.ImageData = null;
			this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmpFebdokLogo.Name = "bmpFebdokLogo";
			this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// lblReportName
			// 
			this.lblReportName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblReportName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblReportName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblReportName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblReportName, "lblReportName");
			this.lblReportName.Name = "lblReportName";
			// 
			// lblReportPage
			// 
			this.lblReportPage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblReportPage.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblReportPage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblReportPage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblReportPage, "lblReportPage");
			this.lblReportPage.Name = "lblReportPage";
			// 
			// lblPageCount
			// 
			this.lblPageCount.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPageCount.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPageCount.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPageCount.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblPageCount, "lblPageCount");
			this.lblPageCount.Name = "lblPageCount";
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.label1});
			this.pageHeader.Height = 0.34375F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.txtReportPageNo1,
			this.txtReportName1,
			this.txtPageCount1});
			this.detail.Height = 0.2F;
			this.detail.Name = "detail";
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.bmpFebdokLogo});
			this.pageFooter.Height = 0.3937007F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.lblReportName,
			this.lblReportPage,
			this.lblPageCount});
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// IndexPage
			// 
			this.MasterReport = false;
			xmlDataSource1.FileURL = "C:\\PriletixDok4_Files\\Reports\\PriletixDok_Dokuments_XML\\FEBDOK_IndexXML.xml";
			xmlDataSource1.RecordsetPattern = "//pdoc";
			this.DataSource = xmlDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.086615F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.IndexPage_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReportPageNo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReportName1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
