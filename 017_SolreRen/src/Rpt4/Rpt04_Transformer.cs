/*
 * Lays out one bordered block of transformer data per record and fills its value boxes from an XML
 * data source. InitializeComponent builds the labels and text boxes, binds the report to an
 * XMLDataSource whose records are the nodes matched by its pattern, and hooks detail_Format to the
 * detail section. For each record, detail_Format reads ten fields under Transformer/. It prints ":
 * value" in the matching box, or a bare ":" when the field holds a placeholder, and formats four
 * of the values as fixed-point numbers. The constructor turns on disk caching of the rendered
 * document once the layout is built.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SolreRen.Rpt4
{
    /// <summary>
    /// Summary description for Rpt04_Transformer.
    /// </summary>
    public class Rpt04_Transformer : GrapeCity.ActiveReports.SectionReport
    {

        /// <summary>
        /// Creates the report with its layout and data source already in place, then caches
        /// rendered pages in the folder returned by Path.GetTempPath.
        /// </summary>
        public Rpt04_Transformer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Document.CacheToDisk = true;                       // Включение возможности кеширования на диск
            Document.CacheToDiskLocation = Path.GetTempPath();   // Задание папки для кеширования
        }

        /// <summary>
        /// Runs as each detail record is formatted. DataSource is cast to XMLDataSource on every
        /// read, so the report must keep an XML source assigned. The Field paths are relative to
        /// the node matched by the record pattern.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // The colours come from CommonItems and are reapplied on each record rather than set
            // once in the layout.
            label9.BackColor = CommonItems.clBackGround;
            label9.ForeColor = CommonItems.clForeGround;
            // All ten boxes are reset to ":" before any field is read, so a record that throws
            // part way never shows values left over from the record before it.
            txtReferenceDesignation.Text = txtRatedTotalPower.Text = txtRatedVoltagePrimary.Text = txtRatedVoltageSecondary.Text = txtAdditionalResistance.Text = ":";
            txtVectorGroup.Text = txtShortCircuitVoltageR.Text = txtShortCircuitVoltageX.Text = txtShortCircuitVoltage.Text = txtAdditionalReactance.Text = ":";
          
            try
            {
                // A field equal to exactly "." or "-1" counts as empty and leaves a bare colon.
                // The match is on the text, so "-1.0" or " -1" would be printed as a value. Each
                // field is fetched once per comparison.
                if (((XMLDataSource)DataSource).Field("Transformer/ReferenceDesignation", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/ReferenceDesignation", false).ToString() == "-1")
                {
                    txtReferenceDesignation.Text = ":";
                }
                else
                {
                    // The value is printed as stored, with no number parsing or rounding; the same
                    // holds for each field down to VectorGroup.
                    txtReferenceDesignation.Text = string.Format(": {0}", ($"{((XMLDataSource)DataSource).Field("Transformer/ReferenceDesignation", false)}"));
                }

                if (((XMLDataSource)DataSource).Field("Transformer/RatedTotalPower", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/RatedTotalPower", false).ToString() == "-1")
                {
                    txtRatedTotalPower.Text = ":";
                }
                else
                {
                    txtRatedTotalPower.Text = string.Format(": {0}", ($"{((XMLDataSource)DataSource).Field("Transformer/RatedTotalPower", false)}"));
                }

                if (((XMLDataSource)DataSource).Field("Transformer/RatedVoltagePrimary", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/RatedVoltagePrimary", false).ToString() == "-1")
                {
                    txtRatedVoltagePrimary.Text = ":";
                }
                else
                {
                    txtRatedVoltagePrimary.Text = string.Format(": {0}", ($"{((XMLDataSource)DataSource).Field("Transformer/RatedVoltagePrimary", false)}"));
                }

                if (((XMLDataSource)DataSource).Field("Transformer/RatedVoltageSecondary", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/RatedVoltageSecondary", false).ToString() == "-1")
                {
                    txtRatedVoltageSecondary.Text = ":";
                }
                else
                {
                    txtRatedVoltageSecondary.Text = string.Format(": {0}", ($"{((XMLDataSource)DataSource).Field("Transformer/RatedVoltageSecondary", false)}"));
                }

                if (((XMLDataSource)DataSource).Field("Transformer/AdditionalResistance", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/AdditionalResistance", false).ToString() == "-1")
                {
                    txtAdditionalResistance.Text = ":";
                }
                else
                {
                    txtAdditionalResistance.Text = string.Format(": {0}", ($"{((XMLDataSource)DataSource).Field("Transformer/AdditionalResistance", false)}"));
                }

                if (((XMLDataSource)DataSource).Field("Transformer/VectorGroup", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/VectorGroup", false).ToString() == "-1")
                {
                    txtVectorGroup.Text = ":";
                }
                else
                {
                    txtVectorGroup.Text = string.Format(": {0}", ($"{((XMLDataSource)DataSource).Field("Transformer/VectorGroup", false)}"));
                }

                if (((XMLDataSource)DataSource).Field("Transformer/ShortCircuitVoltageR", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/ShortCircuitVoltageR", false).ToString() == "-1")
                {
                    txtShortCircuitVoltageR.Text = ":";
                }
                else
                {
                    // The value is parsed with the invariant culture, so a dot is the decimal
                    // separator on any machine. It is then shown with two decimals and at least
                    // one integer digit: "2.5" gives ": 2.50" and ".5" gives ": 0.50". Text that
                    // is not a number throws and ends this record's filling in the catch below.
                    txtShortCircuitVoltageR.Text = string.Format(": {0:#0.00}", (Convert.ToDouble($"{((XMLDataSource)DataSource).Field("Transformer/ShortCircuitVoltageR", false)}", CultureInfo.InvariantCulture)));
                }

                if (((XMLDataSource)DataSource).Field("Transformer/ShortCircuitVoltageX", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/ShortCircuitVoltageX", false).ToString() == "-1")
                {
                    txtShortCircuitVoltageX.Text = ":";
                }
                else
                {
                    txtShortCircuitVoltageX.Text = string.Format(": {0:#0.00}", (Convert.ToDouble($"{((XMLDataSource)DataSource).Field("Transformer/ShortCircuitVoltageX", false)}", CultureInfo.InvariantCulture)));
                }


                if (((XMLDataSource)DataSource).Field("Transformer/ShortCircuitVoltage", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/ShortCircuitVoltage", false).ToString() == "-1")
                {
                    txtShortCircuitVoltage.Text = ":";
                }
                else
                {
                    // Same parsing as the R and X parts, but with three decimals: "4" gives ":
                    // 4.000".
                    txtShortCircuitVoltage.Text = string.Format(": {0:#0.000}", (Convert.ToDouble($"{((XMLDataSource)DataSource).Field("Transformer/ShortCircuitVoltage", false)}", CultureInfo.InvariantCulture)));
                }


                if (((XMLDataSource)DataSource).Field("Transformer/AdditionalReactance", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Transformer/AdditionalReactance", false).ToString() == "-1")
                {
                    txtAdditionalReactance.Text = ":";
                }
                else
                {
                    // Two decimals as for the R and X parts, so "12" gives ": 12.00".
                    txtAdditionalReactance.Text = string.Format(": {0:#0.00}", (Convert.ToDouble($"{((XMLDataSource)DataSource).Field("Transformer/AdditionalReactance", false)}", CultureInfo.InvariantCulture)));
                }

            }
            catch(Exception ex)
            {
                // A failure stops this record at the failing field. Boxes set before it show this
                // record, and boxes from it on show only ":". A dialog appears once for each such
                // record.
                MessageBox.Show(ex.Message, "Rpt04_Transformer");
            }
           
          
         
        }



        /// <summary>
        /// Adds no cleanup of its own; the designer controls are left to the base report's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Designer-created sections and controls. The text boxes are the targets detail_Format
        /// writes to, and the numbered labels take their captions and positions from the resource
        /// file.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReferenceDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedTotalPower;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedVoltagePrimary;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedVoltageSecondary;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAdditionalResistance;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVectorGroup;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortCircuitVoltageR;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortCircuitVoltageX;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortCircuitVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAdditionalReactance;
        /// <summary>
        /// Creates every control, applies per-control text and geometry from the resources, and
        /// gives the value boxes a fixed single-line size, so long values are cut off rather than
        /// growing the section. The detail section is kept together and wired to detail_Format. The
        /// zero-height group header and footer draw nothing, and the header asks for the whole
        /// group to stay together. The report reads an XML file whose CircuitCable nodes form the
        /// records, and prints on letter-size paper with an 8pt Arial default style.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_Transformer));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRatedTotalPower = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRatedVoltagePrimary = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRatedVoltageSecondary = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAdditionalResistance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtVectorGroup = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtShortCircuitVoltageR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtShortCircuitVoltageX = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtShortCircuitVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAdditionalReactance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedTotalPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltagePrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltageSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVectorGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCircuitVoltageR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCircuitVoltageX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCircuitVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalReactance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // label11
            // 
            this.label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtReferenceDesignation
            // 
            this.txtReferenceDesignation.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtReferenceDesignation.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtReferenceDesignation.CanGrow = false;
            resources.ApplyResources(this.txtReferenceDesignation, "txtReferenceDesignation");
            this.txtReferenceDesignation.MultiLine = false;
            this.txtReferenceDesignation.Name = "txtReferenceDesignation";
            // 
            // label12
            // 
            this.label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.label12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.label13.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label14
            // 
            this.label14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.label14.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label15
            // 
            this.label15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.label15.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtRatedTotalPower
            // 
            this.txtRatedTotalPower.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedTotalPower.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedTotalPower.CanGrow = false;
            resources.ApplyResources(this.txtRatedTotalPower, "txtRatedTotalPower");
            this.txtRatedTotalPower.MultiLine = false;
            this.txtRatedTotalPower.Name = "txtRatedTotalPower";
            // 
            // txtRatedVoltagePrimary
            // 
            this.txtRatedVoltagePrimary.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedVoltagePrimary.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedVoltagePrimary.CanGrow = false;
            resources.ApplyResources(this.txtRatedVoltagePrimary, "txtRatedVoltagePrimary");
            this.txtRatedVoltagePrimary.MultiLine = false;
            this.txtRatedVoltagePrimary.Name = "txtRatedVoltagePrimary";
            // 
            // txtRatedVoltageSecondary
            // 
            this.txtRatedVoltageSecondary.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedVoltageSecondary.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedVoltageSecondary.CanGrow = false;
            resources.ApplyResources(this.txtRatedVoltageSecondary, "txtRatedVoltageSecondary");
            this.txtRatedVoltageSecondary.MultiLine = false;
            this.txtRatedVoltageSecondary.Name = "txtRatedVoltageSecondary";
            // 
            // txtAdditionalResistance
            // 
            this.txtAdditionalResistance.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAdditionalResistance.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAdditionalResistance.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAdditionalResistance.CanGrow = false;
            resources.ApplyResources(this.txtAdditionalResistance, "txtAdditionalResistance");
            this.txtAdditionalResistance.MultiLine = false;
            this.txtAdditionalResistance.Name = "txtAdditionalResistance";
            // 
            // label16
            // 
            this.label16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label16.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.label16.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label17
            // 
            this.label17.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label17.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.label17.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label18
            // 
            this.label18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.label18.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label19
            // 
            this.label19.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label19.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label20
            // 
            this.label20.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label20.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label20.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.label20.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtVectorGroup
            // 
            this.txtVectorGroup.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtVectorGroup.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtVectorGroup.CanGrow = false;
            resources.ApplyResources(this.txtVectorGroup, "txtVectorGroup");
            this.txtVectorGroup.MultiLine = false;
            this.txtVectorGroup.Name = "txtVectorGroup";
            // 
            // txtShortCircuitVoltageR
            // 
            this.txtShortCircuitVoltageR.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortCircuitVoltageR.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortCircuitVoltageR.CanGrow = false;
            resources.ApplyResources(this.txtShortCircuitVoltageR, "txtShortCircuitVoltageR");
            this.txtShortCircuitVoltageR.MultiLine = false;
            this.txtShortCircuitVoltageR.Name = "txtShortCircuitVoltageR";
            // 
            // txtShortCircuitVoltageX
            // 
            this.txtShortCircuitVoltageX.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortCircuitVoltageX.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortCircuitVoltageX.CanGrow = false;
            resources.ApplyResources(this.txtShortCircuitVoltageX, "txtShortCircuitVoltageX");
            this.txtShortCircuitVoltageX.MultiLine = false;
            this.txtShortCircuitVoltageX.Name = "txtShortCircuitVoltageX";
            // 
            // txtShortCircuitVoltage
            // 
            this.txtShortCircuitVoltage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortCircuitVoltage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortCircuitVoltage.CanGrow = false;
            resources.ApplyResources(this.txtShortCircuitVoltage, "txtShortCircuitVoltage");
            this.txtShortCircuitVoltage.MultiLine = false;
            this.txtShortCircuitVoltage.Name = "txtShortCircuitVoltage";
            // 
            // txtAdditionalReactance
            // 
            this.txtAdditionalReactance.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAdditionalReactance.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAdditionalReactance.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAdditionalReactance.CanGrow = false;
            resources.ApplyResources(this.txtAdditionalReactance, "txtAdditionalReactance");
            this.txtAdditionalReactance.MultiLine = false;
            this.txtAdditionalReactance.Name = "txtAdditionalReactance";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label9,
            this.label11,
            this.txtReferenceDesignation,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.txtRatedTotalPower,
            this.txtRatedVoltagePrimary,
            this.txtRatedVoltageSecondary,
            this.txtAdditionalResistance,
            this.label16,
            this.label17,
            this.label18,
            this.label19,
            this.label20,
            this.txtVectorGroup,
            this.txtShortCircuitVoltageR,
            this.txtShortCircuitVoltageX,
            this.txtShortCircuitVoltage,
            this.txtAdditionalReactance});
            this.detail.Height = 1.321654F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Rpt04_Transformer
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type04.xml";
            xmlDataSource1.RecordsetPattern = "//CircuitCable";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: " +
                        "Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedTotalPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltagePrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltageSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVectorGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCircuitVoltageR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCircuitVoltageX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCircuitVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalReactance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
