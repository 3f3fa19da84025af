/*
 * Lays out voltage-drop records from an XML source as a section report, one detail row per node
 * matched by the recordset pattern. A group header above the rows shows totals read from the
 * parent element through "../" field paths. Before each header or row is rendered, its Format
 * handler replaces the bound text with unit-formatted strings. The marker values "." and "-1"
 * become blank text, and the totals turn blue when their warning flag is "1". A conversion error
 * is reported in a message box, and the report then goes on rendering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Viewer.Win;
using System.IO;
using System.Globalization;
using System.Threading;
using GrapeCity.ActiveReports.Data;
using SolreRen.Properties;

namespace SolreRen.Rpt6
{
    /// <summary>
    /// Summary description for Rpt06.
    /// </summary>
    public class Rpt06_VoltDrop : GrapeCity.ActiveReports.SectionReport
    {
		
		/// <summary>
		/// InitializeComponent runs first, so the designer-built sections, controls and data source
		/// exist before the document settings are changed. Rendered pages are then cached on disk
		/// in the user's temp folder, so they are not kept only in memory.
		/// </summary>
		public Rpt06_VoltDrop()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Document.CacheToDisk = true;
			this.Document.CacheToDiskLocation = Path.GetTempPath();
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The report holds no resources of its own, so disposal only forwards to the base
			// report.
			base.Dispose(disposing);
		}

        #region ActiveReports Designer generated code

        /// <summary>
        /// Designer-built layout: positions and sizes come from the resource file through
        /// ApplyResources. The seven detail controls hold per-record fields. A DataField starting
        /// with "../" reads the parent of the matched node, which is why those controls sit in the
        /// group header. The two Format subscriptions near the end are the only link to the
        /// handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_VoltDrop));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtSyn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLength = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtVoltagedDropValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtVoltageDropPercentage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMaxCableLength = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtVoltDrop = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtVoltageDropTotallyValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtVoltageDropDistributionBoardValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtVoltageDropTotallyPercentage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtVoltageDropDistributionBoardPercentage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTerminalVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtSyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltagedDropValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxCableLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltDrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropTotallyValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropDistributionBoardValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropTotallyPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropDistributionBoardPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtSyn
            // 
            this.txtSyn.CanGrow = false;
            this.txtSyn.CanShrink = true;
            resources.ApplyResources(this.txtSyn, "txtSyn");
            this.txtSyn.Name = "txtSyn";
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // txtCol2
            // 
            this.txtCol2.CanGrow = false;
            resources.ApplyResources(this.txtCol2, "txtCol2");
            this.txtCol2.Name = "txtCol2";
            // 
            // txtLength
            // 
            this.txtLength.CanGrow = false;
            resources.ApplyResources(this.txtLength, "txtLength");
            this.txtLength.MultiLine = false;
            this.txtLength.Name = "txtLength";
            // 
            // txtVoltagedDropValue
            // 
            this.txtVoltagedDropValue.CanGrow = false;
            this.txtVoltagedDropValue.DataField = "VoltagedDropValue";
            resources.ApplyResources(this.txtVoltagedDropValue, "txtVoltagedDropValue");
            this.txtVoltagedDropValue.MultiLine = false;
            this.txtVoltagedDropValue.Name = "txtVoltagedDropValue";
            // 
            // txtVoltageDropPercentage
            // 
            this.txtVoltageDropPercentage.CanGrow = false;
            this.txtVoltageDropPercentage.DataField = "VoltageDropPercentage";
            resources.ApplyResources(this.txtVoltageDropPercentage, "txtVoltageDropPercentage");
            this.txtVoltageDropPercentage.MultiLine = false;
            this.txtVoltageDropPercentage.Name = "txtVoltageDropPercentage";
            // 
            // txtMaxCableLength
            // 
            this.txtMaxCableLength.CanGrow = false;
            this.txtMaxCableLength.DataField = "MaxCableLength";
            resources.ApplyResources(this.txtMaxCableLength, "txtMaxCableLength");
            this.txtMaxCableLength.MultiLine = false;
            this.txtMaxCableLength.Name = "txtMaxCableLength";
            // 
            // txtVoltDrop
            // 
            this.txtVoltDrop.CanGrow = false;
            this.txtVoltDrop.CanShrink = true;
            resources.ApplyResources(this.txtVoltDrop, "txtVoltDrop");
            this.txtVoltDrop.Name = "txtVoltDrop";
            // 
            // txtCol1
            // 
            this.txtCol1.CanGrow = false;
            resources.ApplyResources(this.txtCol1, "txtCol1");
            this.txtCol1.Name = "txtCol1";
            // 
            // txtCol3
            // 
            this.txtCol3.CanGrow = false;
            resources.ApplyResources(this.txtCol3, "txtCol3");
            this.txtCol3.Name = "txtCol3";
            // 
            // textBox15
            // 
            this.textBox15.CanGrow = false;
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.CanShrink = true;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox9
            // 
            this.textBox9.CanGrow = false;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.MultiLine = false;
            this.textBox9.Name = "textBox9";
            // 
            // txtVoltageDropTotallyValue
            // 
            this.txtVoltageDropTotallyValue.CanGrow = false;
            this.txtVoltageDropTotallyValue.DataField = "../VoltageDropTotallyValue";
            resources.ApplyResources(this.txtVoltageDropTotallyValue, "txtVoltageDropTotallyValue");
            this.txtVoltageDropTotallyValue.MultiLine = false;
            this.txtVoltageDropTotallyValue.Name = "txtVoltageDropTotallyValue";
            // 
            // txtVoltageDropDistributionBoardValue
            // 
            this.txtVoltageDropDistributionBoardValue.CanGrow = false;
            this.txtVoltageDropDistributionBoardValue.DataField = "../VoltageDropDistributionBoardValue";
            resources.ApplyResources(this.txtVoltageDropDistributionBoardValue, "txtVoltageDropDistributionBoardValue");
            this.txtVoltageDropDistributionBoardValue.MultiLine = false;
            this.txtVoltageDropDistributionBoardValue.Name = "txtVoltageDropDistributionBoardValue";
            // 
            // txtVoltageDropTotallyPercentage
            // 
            this.txtVoltageDropTotallyPercentage.CanGrow = false;
            this.txtVoltageDropTotallyPercentage.DataField = "../VoltageDropTotallyPercentage";
            resources.ApplyResources(this.txtVoltageDropTotallyPercentage, "txtVoltageDropTotallyPercentage");
            this.txtVoltageDropTotallyPercentage.MultiLine = false;
            this.txtVoltageDropTotallyPercentage.Name = "txtVoltageDropTotallyPercentage";
            // 
            // txtVoltageDropDistributionBoardPercentage
            // 
            this.txtVoltageDropDistributionBoardPercentage.CanGrow = false;
            this.txtVoltageDropDistributionBoardPercentage.DataField = "../VoltageDropDistributionBoardPercentage";
            resources.ApplyResources(this.txtVoltageDropDistributionBoardPercentage, "txtVoltageDropDistributionBoardPercentage");
            this.txtVoltageDropDistributionBoardPercentage.MultiLine = false;
            this.txtVoltageDropDistributionBoardPercentage.Name = "txtVoltageDropDistributionBoardPercentage";
            // 
            // txtTerminalVoltage
            // 
            this.txtTerminalVoltage.CanGrow = false;
            this.txtTerminalVoltage.DataField = "../TerminalVoltage";
            resources.ApplyResources(this.txtTerminalVoltage, "txtTerminalVoltage");
            this.txtTerminalVoltage.MultiLine = false;
            this.txtTerminalVoltage.Name = "txtTerminalVoltage";
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0.04133859F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(5F);
            this.crossSectionBox1.Right = 7F;
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSyn,
            this.textBox1,
            this.txtCol2,
            this.txtLength,
            this.txtVoltagedDropValue,
            this.txtVoltageDropPercentage,
            this.txtMaxCableLength});
            this.detail.Height = 0.2083334F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.ColumnGroupKeepTogether = true;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtVoltDrop,
            this.txtCol1,
            this.textBox3,
            this.txtCol3,
            this.txtVoltageDropTotallyValue,
            this.txtVoltageDropDistributionBoardValue,
            this.txtVoltageDropTotallyPercentage,
            this.txtVoltageDropDistributionBoardPercentage,
            this.textBox9,
            this.textBox15,
            this.txtTerminalVoltage,
            this.crossSectionBox1});
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.4791667F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.0729167F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Rpt06_VoltDrop
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type06.xml";
            xmlDataSource1.RecordsetPattern = "//VoltageDropSpecific";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtSyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltagedDropValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxCableLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltDrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropTotallyValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropDistributionBoardValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropTotallyPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageDropDistributionBoardPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltDrop;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSyn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLength;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltageDropTotallyValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltageDropDistributionBoardValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltageDropTotallyPercentage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltageDropDistributionBoardPercentage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTerminalVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltagedDropValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltageDropPercentage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxCableLength;
        /// <summary>
        /// The rounded frame drawn in the group header, 7 inches wide with a 5-point corner radius.
        /// </summary>
        private CrossSectionBox crossSectionBox1;

       
        #endregion

        /// <summary>
        /// Runs for each group header before it is drawn, using the current record's parent values.
        /// Both ForeColor branches set a colour explicitly because the same control objects are
        /// reused for every group. Without the else branch, a blue total from one group would carry
        /// over to the next.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            try
            {
                if ((this.DataSource as XMLDataSource).Field("../VoltageDropTotalExceedingWarningLevel", false).ToString() == "1")
                {
                    this.txtVoltageDropTotallyValue.ForeColor = System.Drawing.Color.Blue;
                    this.txtVoltageDropTotallyPercentage.ForeColor = System.Drawing.Color.Blue;                    
                }
                else
                {
                    this.txtVoltageDropTotallyValue.ForeColor = System.Drawing.Color.Black;
                    this.txtVoltageDropTotallyPercentage.ForeColor = System.Drawing.Color.Black;
                }

                // "." and "-1" mean no value and give empty text. Any other value is parsed with
                // InvariantCulture, so "." is always the decimal separator whatever the UI culture
                // is. For example "12.36" gives "12.4 V", and "0.04" gives "0.0 V" because "#0"
                // keeps one integer digit.
                if ((this.DataSource as XMLDataSource).Field("../VoltageDropTotallyValue", false).ToString() == "." ||
                    (this.DataSource as XMLDataSource).Field("../VoltageDropTotallyValue", false).ToString() == "-1")
                {
                    this.txtVoltageDropTotallyValue.Text = "";
                }
                else
                {
                    this.txtVoltageDropTotallyValue.Text = string.Format("{0:#0.0} V",
                        Convert.ToDouble((this.DataSource as XMLDataSource).Field("../VoltageDropTotallyValue", false),
                        CultureInfo.InvariantCulture));
                }

                //------------------------------------------------------------------

                if ((this.DataSource as XMLDataSource).Field("../VoltageDropDistributionBoardExceedingWarningLevel", false).ToString() == "1")
                {
                    this.txtVoltageDropDistributionBoardValue.ForeColor = System.Drawing.Color.Blue;
                    this.txtVoltageDropDistributionBoardPercentage.ForeColor = System.Drawing.Color.Blue; 
                }
                else
                {
                    this.txtVoltageDropDistributionBoardValue.ForeColor = System.Drawing.Color.Black;
                    this.txtVoltageDropDistributionBoardPercentage.ForeColor = System.Drawing.Color.Black; 
                }

                // Terminal voltage follows the same blank-or-volts rule. The distribution-board
                // colour set above applies to the text that the next block fills in.
                if ((this.DataSource as XMLDataSource).Field("../TerminalVoltage", false).ToString() == "." ||
                    (this.DataSource as XMLDataSource).Field("../TerminalVoltage", false).ToString() == "-1")
                {
                    this.txtTerminalVoltage.Text = "";
                }
                else
                {
                    this.txtTerminalVoltage.Text = string.Format("{0:#0.0} V",
                        Convert.ToDouble((this.DataSource as XMLDataSource).Field("../TerminalVoltage", false),
                        CultureInfo.InvariantCulture));
                }

                if ((this.DataSource as XMLDataSource).Field("../VoltageDropDistributionBoardValue", false).ToString() == "." ||
                    (this.DataSource as XMLDataSource).Field("../VoltageDropDistributionBoardValue", false).ToString() == "-1")
                {
                    this.txtVoltageDropDistributionBoardValue.Text = "";
                }
                else
                {
                    this.txtVoltageDropDistributionBoardValue.Text = string.Format("{0:#0.0} V",
                        Convert.ToDouble((this.DataSource as XMLDataSource).Field("../VoltageDropDistributionBoardValue", false),
                        CultureInfo.InvariantCulture));
                }


                //----------------------------------------------------------------------

                if ((this.DataSource as XMLDataSource).Field("../VoltageDropDistributionBoardPercentage", false).ToString() == "." ||
                    (this.DataSource as XMLDataSource).Field("../VoltageDropDistributionBoardPercentage", false).ToString() == "-1")
                {
                    this.txtVoltageDropDistributionBoardPercentage.Text = "";
                }
                else
                {
                    // Percentages keep two decimals, so "3.457" gives "3.46 %".
                    this.txtVoltageDropDistributionBoardPercentage.Text = string.Format("{0:#0.00} %",
                        Convert.ToDouble((this.DataSource as XMLDataSource).Field("../VoltageDropDistributionBoardPercentage", false),
                        CultureInfo.InvariantCulture));
                }

                if ((this.DataSource as XMLDataSource).Field("../VoltageDropTotallyPercentage", false).ToString() == "." ||
                    (this.DataSource as XMLDataSource).Field("../VoltageDropTotallyPercentage", false).ToString() == "-1")
                {
                    this.txtVoltageDropTotallyPercentage.Text = "";
                }
                else
                {
                    this.txtVoltageDropTotallyPercentage.Text = string.Format("{0:#0.00} %",
                        Convert.ToDouble((this.DataSource as XMLDataSource).Field("../VoltageDropTotallyPercentage", false),
                        CultureInfo.InvariantCulture));
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message, "Rpt06 Gr header");
            }
        }

        /// <summary>
        /// Runs for each detail row and fills it from the fields of the current record.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            string strCrcCode = "";
            // This lookup sits outside the try block, so an exception here leaves the handler
            // uncaught.
            strCrcCode = CommonItems.GetNameCodeTxt((this.DataSource as XMLDataSource).Field("NameCode", false).ToString());
            // Only the exact culture name "fi-FI" gets the literal pattern with the code placed
            // first. Every other culture, including a neutral "fi", gets the resource text
            // followed by the code.
            if (Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
            {
                this.txtSyn.Text =  string.Format("...{0} yli", strCrcCode);
            }
            else
            {
                this.txtSyn.Text = string.Format("{0} {1}", Resources.IDS_OVERSISTE_TXT, strCrcCode);
            }

            try
            {
                if ((this.DataSource as XMLDataSource).Field("VoltagedDropValue", false).ToString() == "." ||
                     (this.DataSource as XMLDataSource).Field("VoltagedDropValue", false).ToString() == "-1")
                {
                    this.txtVoltagedDropValue.Text = "";
                }
                else
                {
                    this.txtVoltagedDropValue.Text = string.Format("{0:#0.0} V",
                        Convert.ToDouble((this.DataSource as XMLDataSource).Field("VoltagedDropValue", false),
                        CultureInfo.InvariantCulture));
                }

                if ((this.DataSource as XMLDataSource).Field("VoltageDropPercentage", false).ToString() == "." ||
                     (this.DataSource as XMLDataSource).Field("VoltageDropPercentage", false).ToString() == "-1")
                {
                    this.txtVoltageDropPercentage.Text = "";
                }
                else
                {
                    this.txtVoltageDropPercentage.Text = string.Format("{0:#0.00} %",
                        Convert.ToDouble((this.DataSource as XMLDataSource).Field("VoltageDropPercentage", false),
                        CultureInfo.InvariantCulture));
                }

                if ((this.DataSource as XMLDataSource).Field("MaxCableLength", false).ToString() == "." ||
                     (this.DataSource as XMLDataSource).Field("MaxCableLength", false).ToString() == "-1" ||
                      Convert.ToDouble((this.DataSource as XMLDataSource).Field("MaxCableLength", false),
                        CultureInfo.InvariantCulture) <0 )
                {
                    this.txtMaxCableLength.Text = "";
                    this.txtLength.Visible = false;
                    this.txtCol2.Visible = false;
                }
                else
                {
                    this.txtMaxCableLength.Text = string.Format("{0:#0.0} m",
                        Convert.ToDouble((this.DataSource as XMLDataSource).Field("MaxCableLength", false),
                        CultureInfo.InvariantCulture));
                    this.txtLength.Visible = true;
                    this.txtCol2.Visible = true;
                }  
            }
            catch (Exception exp)
            {
                // An error stops the remaining fields of this row only. The next record is
                // formatted again from the start.
                System.Windows.Forms.MessageBox.Show(exp.Message, "VoltDrop: Error convert from XML");
            }
        }
    }
}
