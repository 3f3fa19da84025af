/*
 * Renders one detail band for each Circuit element of an XML document, with text boxes bound to
 * that element's load fields. The constructor builds the controls through InitializeComponent and
 * then turns on disk caching of the report document. Before each band is laid out, detail_Format
 * blanks fields whose XML value is the placeholder "." and stretches the rounded frame shape to
 * the band's height.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SolreRen.Rpt6
{
    public partial class Rpt06_CircLoad2 : GrapeCity.ActiveReports.SectionReport
    {
        public Rpt06_CircLoad2()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Rendered pages are cached to files under the temp folder rather than held in memory.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Reads the current record through a hard cast of DataSource to XMLDataSource, so
        /// assigning any other data source type makes this handler throw.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            if (((XMLDataSource)this.DataSource).Field("LoadDescription").ToString() == ".") this.txtLoadDesc.Text = "";
            if (((XMLDataSource)this.DataSource).Field("LoadNominalVoltage").ToString() == ".") this.txtNomVolt.Text = "";
            // "-1" also counts as empty here: "-1" or "." prints blank, while "3" keeps its bound
            // value.
            if (((XMLDataSource)this.DataSource).Field("LoadNumberOfConductors").ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadNumberOfConductors").ToString() == "-1") this.txtNoOfLiveCond.Text = "";
            if (((XMLDataSource)this.DataSource).Field("LiveConductorArrangement").ToString() == "." || ((XMLDataSource)this.DataSource).Field("LiveConductorArrangement").ToString() == "-1")
                this.txtLiveCondArr.Text = "";
            else
                this.txtLiveCondArr.Text = ((XMLDataSource)this.DataSource).Field("LiveConductorArrangement").ToString();

            // The frame is made 0.2 cm (about 0.079 in) taller than the band, e.g. 1.198868 in
            // becomes about 1.2776 in.
            this.shape1.Height = this.detail.Height + SectionReport.CmToInch(0.2f);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReservekurs;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLastBesk;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadRefDes;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadDesc;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNomVolt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaseKoppling;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNoOfLiveCond;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLiveCondArr;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;

        /// <summary>
        /// Control sizes and positions come from the resource file; RecordsetPattern "//Circuit"
        /// makes each Circuit node one detail record.
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_CircLoad2));
          GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
          this.txtReservekurs = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.txtCircLastBesk = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.txtLoadRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.txtLoadDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.txtNomVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.txtFaseKoppling = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.txtNoOfLiveCond = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.txtLiveCondArr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
          this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
          ((System.ComponentModel.ISupportInitialize)(this.txtReservekurs)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtCircLastBesk)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtLoadRefDes)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtNoOfLiveCond)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
          // 
          // txtReservekurs
          // 
          this.txtReservekurs.CanGrow = false;
          this.txtReservekurs.CanShrink = true;
          resources.ApplyResources(this.txtReservekurs, "txtReservekurs");
          this.txtReservekurs.Name = "txtReservekurs";
          // 
          // txtCircLastBesk
          // 
          this.txtCircLastBesk.CanGrow = false;
          this.txtCircLastBesk.CanShrink = true;
          resources.ApplyResources(this.txtCircLastBesk, "txtCircLastBesk");
          this.txtCircLastBesk.Name = "txtCircLastBesk";
          // 
          // textBox1
          // 
          this.textBox1.CanGrow = false;
          resources.ApplyResources(this.textBox1, "textBox1");
          this.textBox1.Name = "textBox1";
          // 
          // txtLoadRefDes
          // 
          this.txtLoadRefDes.CanGrow = false;
          this.txtLoadRefDes.DataField = "LoadReferenceDesignation";
          resources.ApplyResources(this.txtLoadRefDes, "txtLoadRefDes");
          this.txtLoadRefDes.Name = "txtLoadRefDes";
          // 
          // textBox3
          // 
          this.textBox3.CanGrow = false;
          resources.ApplyResources(this.textBox3, "textBox3");
          this.textBox3.Name = "textBox3";
          // 
          // textBox8
          // 
          this.textBox8.CanGrow = false;
          resources.ApplyResources(this.textBox8, "textBox8");
          this.textBox8.Name = "textBox8";
          // 
          // textBox7
          // 
          this.textBox7.CanGrow = false;
          this.textBox7.CanShrink = true;
          resources.ApplyResources(this.textBox7, "textBox7");
          this.textBox7.Name = "textBox7";
          // 
          // textBox14
          // 
          this.textBox14.CanGrow = false;
          resources.ApplyResources(this.textBox14, "textBox14");
          this.textBox14.Name = "textBox14";
          // 
          // textBox15
          // 
          this.textBox15.CanGrow = false;
          resources.ApplyResources(this.textBox15, "textBox15");
          this.textBox15.Name = "textBox15";
          // 
          // txtLoadDesc
          // 
          this.txtLoadDesc.DataField = "LoadDescription";
          resources.ApplyResources(this.txtLoadDesc, "txtLoadDesc");
          this.txtLoadDesc.Name = "txtLoadDesc";
          // 
          // txtNomVolt
          // 
          this.txtNomVolt.DataField = "LoadNominalVoltage";
          resources.ApplyResources(this.txtNomVolt, "txtNomVolt");
          this.txtNomVolt.Name = "txtNomVolt";
          // 
          // textBox2
          // 
          resources.ApplyResources(this.textBox2, "textBox2");
          this.textBox2.Name = "textBox2";
          // 
          // txtFaseKoppling
          // 
          resources.ApplyResources(this.txtFaseKoppling, "txtFaseKoppling");
          this.txtFaseKoppling.Name = "txtFaseKoppling";
          // 
          // txtNoOfLiveCond
          // 
          this.txtNoOfLiveCond.DataField = "LoadNumberOfConductors";
          resources.ApplyResources(this.txtNoOfLiveCond, "txtNoOfLiveCond");
          this.txtNoOfLiveCond.Name = "txtNoOfLiveCond";
          // 
          // txtLiveCondArr
          // 
          this.txtLiveCondArr.DataField = "LiveConductorArrangement";
          resources.ApplyResources(this.txtLiveCondArr, "txtLiveCondArr");
          this.txtLiveCondArr.Name = "txtLiveCondArr";
          // 
          // shape1
          // 
          resources.ApplyResources(this.shape1, "shape1");
          this.shape1.Name = "shape1";
          this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
          this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
          // 
          // detail
          // 
          this.detail.CanShrink = true;
          this.detail.ColumnSpacing = 0F;
          this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.txtReservekurs,
            this.txtCircLastBesk,
            this.textBox1,
            this.txtLoadRefDes,
            this.textBox3,
            this.textBox8,
            this.textBox7,
            this.textBox14,
            this.textBox15,
            this.txtLoadDesc,
            this.txtNomVolt,
            this.textBox2,
            this.txtFaseKoppling,
            this.txtNoOfLiveCond,
            this.txtLiveCondArr});
          this.detail.Height = 1.198868F;
          this.detail.KeepTogether = true;
          this.detail.Name = "detail";
          this.detail.Format += new System.EventHandler(this.detail_Format);
          // 
          // Rpt06_CircLoad2
          // 
          this.MasterReport = false;
          xmlDataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type06.xml";
          xmlDataSource1.RecordsetPattern = "//Circuit";
          this.DataSource = xmlDataSource1;
          this.PageSettings.PaperHeight = 11F;
          this.PageSettings.PaperWidth = 8.5F;
          this.PrintWidth = 7.0315F;
          this.Sections.Add(this.detail);
          this.ShowParameterUI = false;
          this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                      "color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
          this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
          this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                      "", "Heading2", "Normal"));
          this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
          ((System.ComponentModel.ISupportInitialize)(this.txtReservekurs)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtCircLastBesk)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtLoadRefDes)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtNoOfLiveCond)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }

}
