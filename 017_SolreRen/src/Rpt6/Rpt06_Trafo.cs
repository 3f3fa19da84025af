/*
 * Lays out one block for each transformer record read from an XML source and tidies the bound
 * values before each block prints. InitializeComponent builds the detail section, binds the report
 * to every node matching //CircuitTransformer and hooks detail_Format to the section's Format
 * event. The binding fills the data-bound text boxes for each record, and detail_Format then
 * overrides them. It looks up a display text from NameCode, clears fields whose raw value is "."
 * or "-1", and rewrites the numeric fields with their units.
 */
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;

namespace SolreRen.Rpt6
{
    /// <summary>
    /// Summary description for Rpt06_Trafo.
    /// </summary>
    public class Rpt06_Trafo : GrapeCity.ActiveReports.SectionReport
    {
        public Rpt06_Trafo()
        {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();

            //ActiveReports 6 offers a new way to export to PDF without running into these problems: You can now avoid high memory consumption when you activate the new CacheToDisk PDF export option. Then the cached data is stored on the hard drive instead of in memory.
            //Note: You must set the CacheToDiskLocation property to an explicit folder (full path) for which you have write permissions.

            Document.CacheToDisk = true;
            // The folder is the current user's temp directory, so its location depends on the
            // account running the report.
            Document.CacheToDiskLocation=System.IO.Path.GetTempPath();
        }


        /// <summary>
        /// Runs once per CircuitTransformer record as the detail section formats, and reads every
        /// value from the XMLDataSource's current record, not from the text boxes.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs eArgs)
        {
            // Only the NameCode lookup is guarded; if it throws, txtTrafo keeps whatever text it
            // held and the other fields are still processed.
            try
            {
                string varTrafo = CommonItems.GetNameCodeTxt(((XMLDataSource)this.DataSource).Field("NameCode", false).ToString());
                this.txtTrafo.Text = varTrafo;
            }
            catch (Exception)
            {
            }

            // Reference designation and vector group are only ever blanked here; any other value
            // stays as the DataField binding put it.
            if (((XMLDataSource)this.DataSource).Field("TransformerReferenceDesignation", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransformerReferenceDesignation", false).ToString() == "-1")
            {
                txtTransformerReferenceDesignation.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("TransformerRatedTotalPower", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransformerRatedTotalPower", false).ToString() == "-1")
            {
                txtTransformerRatedTotalPower.Text = "";
            }
            else
            {
                // Parsing uses the invariant culture, so the XML must use '.' as its decimal
                // separator, while String.Format without a provider renders in the current
                // culture; "630" becomes "630.0 kVA". A non-numeric value other than the two
                // placeholders throws here, because this code is outside the try.
                txtTransformerRatedTotalPower.Text = String.Format("{0:#0.0} kVA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("TransformerRatedTotalPower", false), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (((XMLDataSource)this.DataSource).Field("TransformerRatedVoltagePrimary", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransformerRatedVoltagePrimary", false).ToString() == "-1")
            {
                txtTransformerRatedVoltagePrimary.Text = "";
            }
            else
            {
                // Primary voltage alone keeps two decimals: "10000" prints as "10000.00 V", while
                // a secondary value of "400" below prints as "400.0 V".
                txtTransformerRatedVoltagePrimary.Text = String.Format("{0:#0.00} V", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("TransformerRatedVoltagePrimary", false), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (((XMLDataSource)this.DataSource).Field("TransformerRatedVoltageSecondary", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransformerRatedVoltageSecondary", false).ToString() == "-1")
            {
                txtTransformerRatedVoltageSecondary.Text = "";
            }
            else
            {
                txtTransformerRatedVoltageSecondary.Text = String.Format("{0:#0.0} V", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("TransformerRatedVoltageSecondary", false), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (((XMLDataSource)this.DataSource).Field("TransformerVectorGroup", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransformerVectorGroup", false).ToString() == "-1")
            {
                txtTransformerVectorGroup.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("TransformerShortCircuitVoltageR", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransformerShortCircuitVoltageR", false).ToString() == "-1")
            {
                txtTransformerShortCircuitVoltageR.Text = "";
            }
            else
            {
                // The three short-circuit voltages share the one-decimal percent format, so "6"
                // prints as "6.0 %".
                txtTransformerShortCircuitVoltageR.Text = String.Format("{0:#0.0} %", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("TransformerShortCircuitVoltageR", false), System.Globalization.CultureInfo.InvariantCulture));

            }

            if (((XMLDataSource)this.DataSource).Field("TransformerShortCircuitVoltageX", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransformerShortCircuitVoltageX", false).ToString() == "-1")
            {
                txtTransformerShortCircuitVoltageX.Text = "";
            }
            else
            {
                txtTransformerShortCircuitVoltageX.Text = String.Format("{0:#0.0} %", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("TransformerShortCircuitVoltageX", false), System.Globalization.CultureInfo.InvariantCulture));
            }

            if (((XMLDataSource)this.DataSource).Field("TransformerShortCircuitVoltage", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("TransformerShortCircuitVoltage", false).ToString() == "-1")
            {
                txtTransformerShortCircuitVoltage.Text = "";
            }
            else
            {
                txtTransformerShortCircuitVoltage.Text = String.Format("{0:#0.0} %", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("TransformerShortCircuitVoltage", false), System.Globalization.CultureInfo.InvariantCulture));
            }
        }


        /// <summary>
        /// Adds no cleanup of its own; disposal of the report and its controls is left to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// The report's only section; KeepTogether keeps each transformer block on one page, and
        /// CanShrink lets it shrink when shrinkable boxes are empty.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;

        /// <summary>
        /// txtTrafo has no DataField, so its text comes only from the NameCode lookup in
        /// detail_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrafo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSyn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKoblingsgruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransformerReferenceDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransformerVectorGroup;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransformerRatedTotalPower;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransformerRatedVoltagePrimary;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransformerRatedVoltageSecondary;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransformerShortCircuitVoltageR;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransformerShortCircuitVoltageX;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransformerShortCircuitVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;

        /// <summary>
        /// Positions, sizes and captions are applied from the resource file through ApplyResources.
        /// The code itself sets growth flags, data fields, the shape style, the data source and the
        /// Format hookup. RecordsetPattern makes each CircuitTransformer element in the XML one
        /// detail record, and the text boxes with a DataField read the same-named child values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_Trafo));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtTrafo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSyn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKoblingsgruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransformerReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransformerVectorGroup = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransformerRatedTotalPower = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransformerRatedVoltagePrimary = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransformerRatedVoltageSecondary = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransformerShortCircuitVoltageR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransformerShortCircuitVoltageX = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransformerShortCircuitVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrafo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoblingsgruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerReferenceDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerVectorGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerRatedTotalPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerRatedVoltagePrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerRatedVoltageSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerShortCircuitVoltageR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerShortCircuitVoltageX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerShortCircuitVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtTrafo
            // 
            this.txtTrafo.CanGrow = false;
            this.txtTrafo.CanShrink = true;
            resources.ApplyResources(this.txtTrafo, "txtTrafo");
            this.txtTrafo.Name = "txtTrafo";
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
            // txtCol1
            // 
            this.txtCol1.CanGrow = false;
            resources.ApplyResources(this.txtCol1, "txtCol1");
            this.txtCol1.Name = "txtCol1";
            // 
            // txtCol2
            // 
            this.txtCol2.CanGrow = false;
            resources.ApplyResources(this.txtCol2, "txtCol2");
            this.txtCol2.Name = "txtCol2";
            // 
            // txtCol3
            // 
            this.txtCol3.CanGrow = false;
            resources.ApplyResources(this.txtCol3, "txtCol3");
            this.txtCol3.Name = "txtCol3";
            // 
            // txtKoblingsgruppe
            // 
            this.txtKoblingsgruppe.CanGrow = false;
            resources.ApplyResources(this.txtKoblingsgruppe, "txtKoblingsgruppe");
            this.txtKoblingsgruppe.MultiLine = false;
            this.txtKoblingsgruppe.Name = "txtKoblingsgruppe";
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // textBox15
            // 
            this.textBox15.CanGrow = false;
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            // 
            // textBox16
            // 
            this.textBox16.CanGrow = false;
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            // 
            // textBox17
            // 
            this.textBox17.CanGrow = false;
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.CanShrink = true;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.CanShrink = true;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // txtTransformerReferenceDesignation
            // 
            this.txtTransformerReferenceDesignation.CanGrow = false;
            this.txtTransformerReferenceDesignation.DataField = "TransformerReferenceDesignation";
            resources.ApplyResources(this.txtTransformerReferenceDesignation, "txtTransformerReferenceDesignation");
            this.txtTransformerReferenceDesignation.MultiLine = false;
            this.txtTransformerReferenceDesignation.Name = "txtTransformerReferenceDesignation";
            // 
            // txtTransformerVectorGroup
            // 
            this.txtTransformerVectorGroup.CanGrow = false;
            this.txtTransformerVectorGroup.DataField = "TransformerVectorGroup";
            resources.ApplyResources(this.txtTransformerVectorGroup, "txtTransformerVectorGroup");
            this.txtTransformerVectorGroup.MultiLine = false;
            this.txtTransformerVectorGroup.Name = "txtTransformerVectorGroup";
            // 
            // txtTransformerRatedTotalPower
            // 
            this.txtTransformerRatedTotalPower.CanGrow = false;
            this.txtTransformerRatedTotalPower.DataField = "TransformerRatedTotalPower";
            resources.ApplyResources(this.txtTransformerRatedTotalPower, "txtTransformerRatedTotalPower");
            this.txtTransformerRatedTotalPower.MultiLine = false;
            this.txtTransformerRatedTotalPower.Name = "txtTransformerRatedTotalPower";
            // 
            // txtTransformerRatedVoltagePrimary
            // 
            this.txtTransformerRatedVoltagePrimary.CanGrow = false;
            this.txtTransformerRatedVoltagePrimary.DataField = "TransformerRatedVoltagePrimary";
            resources.ApplyResources(this.txtTransformerRatedVoltagePrimary, "txtTransformerRatedVoltagePrimary");
            this.txtTransformerRatedVoltagePrimary.MultiLine = false;
            this.txtTransformerRatedVoltagePrimary.Name = "txtTransformerRatedVoltagePrimary";
            // 
            // txtTransformerRatedVoltageSecondary
            // 
            this.txtTransformerRatedVoltageSecondary.CanGrow = false;
            this.txtTransformerRatedVoltageSecondary.DataField = "TransformerRatedVoltageSecondary";
            resources.ApplyResources(this.txtTransformerRatedVoltageSecondary, "txtTransformerRatedVoltageSecondary");
            this.txtTransformerRatedVoltageSecondary.MultiLine = false;
            this.txtTransformerRatedVoltageSecondary.Name = "txtTransformerRatedVoltageSecondary";
            // 
            // textBox9
            // 
            this.textBox9.CanGrow = false;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.MultiLine = false;
            this.textBox9.Name = "textBox9";
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.MultiLine = false;
            this.textBox10.Name = "textBox10";
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.MultiLine = false;
            this.textBox11.Name = "textBox11";
            // 
            // txtTransformerShortCircuitVoltageR
            // 
            this.txtTransformerShortCircuitVoltageR.CanGrow = false;
            this.txtTransformerShortCircuitVoltageR.DataField = "TransformerShortCircuitVoltageR";
            resources.ApplyResources(this.txtTransformerShortCircuitVoltageR, "txtTransformerShortCircuitVoltageR");
            this.txtTransformerShortCircuitVoltageR.MultiLine = false;
            this.txtTransformerShortCircuitVoltageR.Name = "txtTransformerShortCircuitVoltageR";
            // 
            // txtTransformerShortCircuitVoltageX
            // 
            this.txtTransformerShortCircuitVoltageX.CanGrow = false;
            this.txtTransformerShortCircuitVoltageX.DataField = "TransformerShortCircuitVoltageX";
            resources.ApplyResources(this.txtTransformerShortCircuitVoltageX, "txtTransformerShortCircuitVoltageX");
            this.txtTransformerShortCircuitVoltageX.MultiLine = false;
            this.txtTransformerShortCircuitVoltageX.Name = "txtTransformerShortCircuitVoltageX";
            // 
            // txtTransformerShortCircuitVoltage
            // 
            this.txtTransformerShortCircuitVoltage.CanGrow = false;
            this.txtTransformerShortCircuitVoltage.DataField = "TransformerShortCircuitVoltage";
            resources.ApplyResources(this.txtTransformerShortCircuitVoltage, "txtTransformerShortCircuitVoltage");
            this.txtTransformerShortCircuitVoltage.MultiLine = false;
            this.txtTransformerShortCircuitVoltage.Name = "txtTransformerShortCircuitVoltage";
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
            this.txtTrafo,
            this.txtSyn,
            this.textBox1,
            this.txtCol1,
            this.txtCol2,
            this.txtCol3,
            this.txtKoblingsgruppe,
            this.textBox4,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox2,
            this.textBox3,
            this.txtTransformerReferenceDesignation,
            this.txtTransformerVectorGroup,
            this.txtTransformerRatedTotalPower,
            this.txtTransformerRatedVoltagePrimary,
            this.txtTransformerRatedVoltageSecondary,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.txtTransformerShortCircuitVoltageR,
            this.txtTransformerShortCircuitVoltageX,
            this.txtTransformerShortCircuitVoltage});
            this.detail.Height = 0.9451277F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt06_Trafo
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type06.xml";
            xmlDataSource1.RecordsetPattern = "//CircuitTransformer";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.detail);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtTrafo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoblingsgruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerReferenceDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerVectorGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerRatedTotalPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerRatedVoltagePrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerRatedVoltageSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerShortCircuitVoltageR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerShortCircuitVoltageX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransformerShortCircuitVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
