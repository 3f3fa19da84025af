/*
 * Lays out an ActiveReports section report over an XML data source whose records are the
 * DiscriminationResult elements. The group header carries four heading text boxes and a frame box.
 * The detail section carries four per-record text boxes, three of them bound directly to record
 * fields. As each detail row is formatted, detail_Format recolors the headings from CommonItems,
 * blanks placeholder values and fills the criteria text through a CommonItems lookup.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt14
{
	/// <summary>
	/// Summary description for Rpt14_Vern2.
	/// </summary>
	public class Rpt14_Vern2 : GrapeCity.ActiveReports.SectionReport
	{
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceCombination1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDiscriminatonValue1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDiscrCriteria;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDiscriminationProtectiveDevice1;

		public Rpt14_Vern2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Rendered pages are cached on disk in the system temp folder rather than kept in
			// memory.
			Document.CacheToDisk = true;
			Document.CacheToDiskLocation = Path.GetTempPath();

		}

		private void detail_Format(object sender, EventArgs e)
		{
			//Set the colors
			textBox1.BackColor = CommonItems.clBackGround;
			textBox1.ForeColor = CommonItems.clForeGround;
			textBox2.BackColor = CommonItems.clBackGround;
			textBox2.ForeColor = CommonItems.clForeGround;
			textBox3.BackColor = CommonItems.clBackGround;
			textBox3.ForeColor = CommonItems.clForeGround;
			textBox4.BackColor = CommonItems.clBackGround;
			textBox4.ForeColor = CommonItems.clForeGround;


			// The cast relies on DataSource still being the XMLDataSource assigned in
			// InitializeComponent; each Field call reads a value by its name.
			XMLDataSource oDataSource = (XMLDataSource)DataSource;
			// A raw value of "." or "-1" counts as empty, so the bound text is cleared; for
			// example, "-1" prints as a blank cell, while any other value prints unchanged.
			if (oDataSource.Field("ProtectiveDeviceCombination", false).ToString() == "." || oDataSource.Field("ProtectiveDeviceCombination", false).ToString() == "-1")
			{
				txtProtectiveDeviceCombination1.Text = "";
			}
			if (oDataSource.Field("DiscriminatonValue", false).ToString() == "." || oDataSource.Field("DiscriminatonValue", false).ToString()== "-1")
			{
				txtDiscriminatonValue1.Text = "";
			}
			// txtDiscrCriteria has no DataField, so this lookup is its only source of text.
			txtDiscrCriteria.Text = CommonItems.GetDiscriminationCriteria(oDataSource.Field("DiscriminationCriteria", false).ToString());
			if (oDataSource.Field("DiscriminationProtectiveDevice", false).ToString() == "." || oDataSource.Field("DiscriminationProtectiveDevice", false).ToString() == "-1")
			{
				txtDiscriminationProtectiveDevice1.Text = "";
			}
		}


		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt14_Vern2));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtProtectiveDeviceCombination1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDiscriminatonValue1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDiscrCriteria = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDiscriminationProtectiveDevice1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceCombination1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscriminatonValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscriminationProtectiveDevice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtProtectiveDeviceCombination1
            // 
            this.txtProtectiveDeviceCombination1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceCombination1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceCombination1.CanGrow = false;
            this.txtProtectiveDeviceCombination1.DataField = "ProtectiveDeviceCombination";
            resources.ApplyResources(this.txtProtectiveDeviceCombination1, "txtProtectiveDeviceCombination1");
            this.txtProtectiveDeviceCombination1.MultiLine = false;
            this.txtProtectiveDeviceCombination1.Name = "txtProtectiveDeviceCombination1";
            // 
            // txtDiscriminatonValue1
            // 
            this.txtDiscriminatonValue1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDiscriminatonValue1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDiscriminatonValue1.CanGrow = false;
            this.txtDiscriminatonValue1.DataField = "DiscriminatonValue";
            resources.ApplyResources(this.txtDiscriminatonValue1, "txtDiscriminatonValue1");
            this.txtDiscriminatonValue1.MultiLine = false;
            this.txtDiscriminatonValue1.Name = "txtDiscriminatonValue1";
            // 
            // txtDiscrCriteria
            // 
            this.txtDiscrCriteria.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDiscrCriteria.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDiscrCriteria.CanGrow = false;
            resources.ApplyResources(this.txtDiscrCriteria, "txtDiscrCriteria");
            this.txtDiscrCriteria.MultiLine = false;
            this.txtDiscrCriteria.Name = "txtDiscrCriteria";
            // 
            // txtDiscriminationProtectiveDevice1
            // 
            this.txtDiscriminationProtectiveDevice1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDiscriminationProtectiveDevice1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDiscriminationProtectiveDevice1.CanGrow = false;
            this.txtDiscriminationProtectiveDevice1.DataField = "DiscriminationProtectiveDevice";
            resources.ApplyResources(this.txtDiscriminationProtectiveDevice1, "txtDiscriminationProtectiveDevice1");
            this.txtDiscriminationProtectiveDevice1.MultiLine = false;
            this.txtDiscriminationProtectiveDevice1.Name = "txtDiscriminationProtectiveDevice1";
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(((System.Nullable<float>)(0F)), null, null, null, null);
            this.crossSectionBox1.Right = 4.645669F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtProtectiveDeviceCombination1,
            this.txtDiscriminatonValue1,
            this.txtDiscrCriteria,
            this.txtDiscriminationProtectiveDevice1});
            this.detail.Height = 0.2007874F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.textBox1,
            this.textBox3,
            this.textBox2,
            this.textBox4});
            this.groupHeader1.Height = 0.2007874F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.03125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Rpt14_Vern2
            // 
            this.MasterReport = false;
            xmlDataSource.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type14.xml";
            xmlDataSource.RecordsetPattern = "//DiscriminationResult";
            this.DataSource = xmlDataSource;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4.64567F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; colo" +
                        "r: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceCombination1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscriminatonValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscriminationProtectiveDevice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
