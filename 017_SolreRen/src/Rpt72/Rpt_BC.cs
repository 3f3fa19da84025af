/*
 * Prints one row per record from an XML data source: a voltage level followed by four numeric
 * columns. The constructor builds the layout through InitializeComponent and then turns on disk
 * caching in the temp folder. Each time the detail section is formatted, detail_Format reads the
 * current record's fields and fills the five text boxes, blanking placeholder values. DataSource
 * must be an XMLDataSource before the report runs, because the handler casts it on every row.
 */
#region namespace

using System;
using System.ComponentModel;
using System.Globalization;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;

#endregion namespace

namespace SolreRen.Rpt72 {
    public class Rpt_BC : GrapeCity.ActiveReports.SectionReport
    {
        #region "----------Component Variable----------"

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltageLevel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col4;

        #endregion "Component Variable"

        #region "----------Constructor----------"
        public Rpt_BC()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Pages of the generated document go to disk instead of staying only in memory; the
            // location set below is the current user's temp folder.
            this.Document.CacheToDisk = true;
            string iPath = System.IO.Path.GetTempPath();

            this.Document.CacheToDiskLocation = iPath;
        }
        #endregion "Constructor"

        #region "----------Method----------"
        /// <summary>
        /// Wired to ReportStart in InitializeComponent but does nothing.
        /// </summary>
        private void Rpt_BC_ReportStart(object sender, System.EventArgs eArgs)
        {
        }
        #endregion


        #region "----------MIS编写模板----------"
        //site control value

        private void detail_Format(object sender, EventArgs e)
        {
            // "." and "-1" count as no value and leave the box empty; any other text gets a volt
            // suffix, e.g. "220" prints "220 V".
            if (((XMLDataSource)this.DataSource).Field("VoltageLevel", false).ToString() == "."
                || ((XMLDataSource)this.DataSource).Field("VoltageLevel", false).ToString() == "-1")
            {
                txtVoltageLevel.Text = "";
            }
            else
            {
                txtVoltageLevel.Text = string.Format("{0} V", ((XMLDataSource)this.DataSource).Field("VoltageLevel", false).ToString());
            }

            if (((XMLDataSource)this.DataSource).Field("Ic_Col1", false).ToString() == "0" || ((XMLDataSource)this.DataSource).Field("Ic_Col1", false).ToString() == ".")
            {
                txtIc_Col1.Text = "";
            }
            else
            {
                txtIc_Col1.Text = string.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ic_Col1", false), CultureInfo.InvariantCulture));
            }
            
            // Same blanking and formatting rule as column 1.
            if (((XMLDataSource)this.DataSource).Field("Ic_Col2", false).ToString() == "0" || ((XMLDataSource)this.DataSource).Field("Ic_Col2", false).ToString() == ".")
            {
                txtIc_Col2.Text = "";
            }
            else
            {
                txtIc_Col2.Text = string.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ic_Col2", false), CultureInfo.InvariantCulture));
            }
            
            // Same rule as column 1.
            if (((XMLDataSource)this.DataSource).Field("Ic_Col3", false).ToString() == "0" || ((XMLDataSource)this.DataSource).Field("Ic_Col3", false).ToString() == ".")
            {
                txtIc_Col3.Text = "";
            }
            else
            {
                txtIc_Col3.Text = string.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ic_Col3", false), CultureInfo.InvariantCulture));
            }
            
            // Same rule as column 1.
            if (((XMLDataSource)this.DataSource).Field("Ic_Col4", false).ToString() == "0" || ((XMLDataSource)this.DataSource).Field("Ic_Col4", false).ToString() == ".")
            {
                txtIc_Col4.Text = "";
            }
            else
            {
                txtIc_Col4.Text = string.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Ic_Col4", false), CultureInfo.InvariantCulture));
            }
        }

        #endregion


        #region Report Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and sizes of the text boxes come from the resource file through
        /// ApplyResources; the code here sets borders, padding, the single detail section and a
        /// print width of about 4.92 inches.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt_BC));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtVoltageLevel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtVoltageLevel,
            this.txtIc_Col1,
            this.txtIc_Col2,
            this.txtIc_Col3,
            this.txtIc_Col4});
            this.detail.Height = 0.2047244F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtVoltageLevel
            // 
            this.txtVoltageLevel.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtVoltageLevel.CanGrow = false;
            resources.ApplyResources(this.txtVoltageLevel, "txtVoltageLevel");
            this.txtVoltageLevel.MultiLine = false;
            this.txtVoltageLevel.Name = "txtVoltageLevel";
            this.txtVoltageLevel.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtIc_Col1
            // 
            this.txtIc_Col1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col1.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col1, "txtIc_Col1");
            this.txtIc_Col1.MultiLine = false;
            this.txtIc_Col1.Name = "txtIc_Col1";
            this.txtIc_Col1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col2
            // 
            this.txtIc_Col2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col2.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col2, "txtIc_Col2");
            this.txtIc_Col2.MultiLine = false;
            this.txtIc_Col2.Name = "txtIc_Col2";
            this.txtIc_Col2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col3
            // 
            this.txtIc_Col3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col3.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col3, "txtIc_Col3");
            this.txtIc_Col3.MultiLine = false;
            this.txtIc_Col3.Name = "txtIc_Col3";
            this.txtIc_Col3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col4
            // 
            this.txtIc_Col4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col4.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col4, "txtIc_Col4");
            this.txtIc_Col4.MultiLine = false;
            this.txtIc_Col4.Name = "txtIc_Col4";
            this.txtIc_Col4.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // Rpt_BC
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4.92126F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size" +
                        ": 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt_BC_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion


    }
}
