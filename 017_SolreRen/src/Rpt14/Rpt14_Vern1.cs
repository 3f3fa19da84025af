/*
 * Builds a narrow report that prints one row per protective-device record read from an XML data
 * source, under a header of caption boxes and a rich-text heading, followed by a thin footer.
 * InitializeComponent creates the controls, binds each detail box to its data field and wires the
 * two Format handlers. When a header is rendered, its handler recolours the captions from the
 * CommonItems colours. Before each row prints, the detail handler turns the colour code into a
 * cell background and blanks placeholder values.
 */
namespace SolreRen.Rpt14
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// Summary description for Rpt14.
    /// </summary>
    public class Rpt14_Vern1 : GrapeCity.ActiveReports.SectionReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        /// <summary>
        /// Rich-text heading whose first "n" is lowered by groupHeader1_Format; AutoReplaceFields
        /// is on, so its text can take values from the data fields.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfHead1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceIdentifier1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceColourCode1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceManufacturer1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceTypeDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceNominalCurrent1;

        public Rpt14_Vern1()
        {
            InitializeComponent();

            // Rendered pages are cached to files in the user's temp folder instead of being kept
            // in memory.
            Document.CacheToDisk = true;
            Document.CacheToDiskLocation = Path.GetTempPath();
        }

        /// <summary>
        /// Colours are read from CommonItems each time the header is formatted, so any change made
        /// to them before rendering shows up here.
        /// </summary>
        private void groupHeader1_Format(object sender, System.EventArgs eArgs)
        {
			rtfHead1.BackColor = CommonItems.clBackGround;

			textBox1.BackColor = CommonItems.clBackGround;
			textBox1.ForeColor = CommonItems.clForeGround;
			textBox2.BackColor = CommonItems.clBackGround;
			textBox2.ForeColor = CommonItems.clForeGround;
			textBox3.BackColor = CommonItems.clBackGround;
			textBox3.ForeColor = CommonItems.clForeGround;


			// Die Zustandsziffer tiefstellen
			if (rtfHead1.Find("n") != -1)
			{
				// Only the first "n" is lowered, and Find runs a second time to get its index. For
				// a heading "In", Find returns 1, so the selection is the single character at
				// index 1.
				rtfHead1.SelectionStart = rtfHead1.Find("n");
				rtfHead1.SelectionLength = 1;
				// A negative offset lowers the selected character below the baseline by 0.03
				// report units.
				rtfHead1.SelectionCharOffset = -0.03f;				
			}
			
		}

        /// <summary>
        /// Runs for each record before its row prints. It reads the current record through
        /// DataSource cast to XMLDataSource, so any other data source type makes the cast throw.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs eArgs)
        {
            txtProtectiveDeviceColourCode1.Text = "";

            // The colour cell's text is always cleared above, so only its background carries the
            // code: 0 pink, 1 yellow, 2 green-yellow, 3 orange. Any other value, including empty,
            // leaves the cell transparent.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceColourCode", false).ToString() == "0")
            {
                txtProtectiveDeviceColourCode1.BackColor = Color.Pink;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceColourCode", false).ToString() == "1")
            {
                txtProtectiveDeviceColourCode1.BackColor = Color.Yellow;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceColourCode", false).ToString() == "2")
            {
                txtProtectiveDeviceColourCode1.BackColor = Color.GreenYellow;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceColourCode", false).ToString() == "3")
            {
                txtProtectiveDeviceColourCode1.BackColor = Color.Orange;
            }
            else
            {
                txtProtectiveDeviceColourCode1.BackColor = Color.Transparent;
            }

            // The box already shows the bound field text. Only the placeholder values "." and "-1"
            // are cleared; any other value prints unchanged.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceManufacturer", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceManufacturer", false).ToString() == "-1")
            {
                txtProtectiveDeviceManufacturer1.Text = "";
            }

            // Same placeholder rule as for the manufacturer.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceTypeDesignation", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceTypeDesignation", false).ToString() == "-1")
            {
                txtProtectiveDeviceTypeDesignation1.Text = "";
            }

            // Same placeholder rule; a real value such as "16" is left to print.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceNominalCurrent", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceNominalCurrent", false).ToString() == "-1")
            {
                txtProtectiveDeviceNominalCurrent1.Text = "";
            }
        }

        /// <summary>
        /// Only forwards to the base class; no controls are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control positions and captions come from resources.ApplyResources. The Format handlers
        /// are registered here, so the constructor must call this before the report runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt14_Vern1));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtProtectiveDeviceIdentifier1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceColourCode1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceManufacturer1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceTypeDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceNominalCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfHead1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceIdentifier1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceColourCode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceManufacturer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceTypeDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtProtectiveDeviceIdentifier1,
            this.txtProtectiveDeviceColourCode1,
            this.txtProtectiveDeviceManufacturer1,
            this.txtProtectiveDeviceTypeDesignation1,
            this.txtProtectiveDeviceNominalCurrent1});
            this.detail.Height = 0.2112041F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtProtectiveDeviceIdentifier1
            // 
            this.txtProtectiveDeviceIdentifier1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceIdentifier1.CanGrow = false;
            this.txtProtectiveDeviceIdentifier1.DataField = "ProtectiveDeviceIdentifier";
            resources.ApplyResources(this.txtProtectiveDeviceIdentifier1, "txtProtectiveDeviceIdentifier1");
            this.txtProtectiveDeviceIdentifier1.MultiLine = false;
            this.txtProtectiveDeviceIdentifier1.Name = "txtProtectiveDeviceIdentifier1";
            // 
            // txtProtectiveDeviceColourCode1
            // 
            this.txtProtectiveDeviceColourCode1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceColourCode1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceColourCode1.CanGrow = false;
            this.txtProtectiveDeviceColourCode1.DataField = "ProtectiveDeviceColourCode";
            resources.ApplyResources(this.txtProtectiveDeviceColourCode1, "txtProtectiveDeviceColourCode1");
            this.txtProtectiveDeviceColourCode1.MultiLine = false;
            this.txtProtectiveDeviceColourCode1.Name = "txtProtectiveDeviceColourCode1";
            // 
            // txtProtectiveDeviceManufacturer1
            // 
            this.txtProtectiveDeviceManufacturer1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceManufacturer1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceManufacturer1.CanGrow = false;
            this.txtProtectiveDeviceManufacturer1.DataField = "ProtectiveDeviceManufacturer";
            resources.ApplyResources(this.txtProtectiveDeviceManufacturer1, "txtProtectiveDeviceManufacturer1");
            this.txtProtectiveDeviceManufacturer1.MultiLine = false;
            this.txtProtectiveDeviceManufacturer1.Name = "txtProtectiveDeviceManufacturer1";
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
            // 
            // txtProtectiveDeviceNominalCurrent1
            // 
            this.txtProtectiveDeviceNominalCurrent1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceNominalCurrent1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceNominalCurrent1.CanGrow = false;
            this.txtProtectiveDeviceNominalCurrent1.DataField = "ProtectiveDeviceNominalCurrent";
            resources.ApplyResources(this.txtProtectiveDeviceNominalCurrent1, "txtProtectiveDeviceNominalCurrent1");
            this.txtProtectiveDeviceNominalCurrent1.MultiLine = false;
            this.txtProtectiveDeviceNominalCurrent1.Name = "txtProtectiveDeviceNominalCurrent1";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.textBox1,
            this.textBox3,
            this.textBox2,
            this.rtfHead1});
            this.groupHeader1.Height = 0.2007874F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(0f)), null, null, null, null);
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
            // rtfHead1
            // 
            this.rtfHead1.AutoReplaceFields = true;
            this.rtfHead1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.rtfHead1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfHead1.CanGrow = false;
            this.rtfHead1.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfHead1, "rtfHead1");
            this.rtfHead1.Multiline = false;
            this.rtfHead1.Name = "rtfHead1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.03125F;
            this.groupFooter1.Name = "groupFooter1";

            // MasterReport = false
			this.MasterReport = false;

			// Datasource-Anbindung
			GrapeCity.ActiveReports.Data.XMLDataSource dataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			dataSource1.FileURL = "C:\\PriletixDok4_Files\\Reports\\PriletixDok_Dokuments_XML\\FEBDOK_DocumentXML_Type14.xml";
			dataSource1.RecordsetPattern = "//CircuitProtectiveDevice";
			this.DataSource = dataSource1;

			// Seiteneinstellungen
			this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 4.645921F;

			// Sections
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);

			// StyleSheet
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));

			// Show Parameters-UI = false
            this.ShowParameterUI = false;

            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceIdentifier1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceColourCode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceManufacturer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceTypeDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
