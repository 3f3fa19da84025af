/*
 * Renders one band of distribution-board data from an XML data source as an ActiveReports section
 * report. InitializeComponent builds the labels and text boxes, binds an XMLDataSource and hooks
 * detail_Format to the detail band's Format event. The constructor then sets up disk caching for
 * the rendered document. Each time the band is formatted, detail_Format reads DistributionBoard
 * fields from the current record and formats them into the text boxes. Any exception thrown in
 * that handler is shown in a message box instead of propagating.
 */
namespace SolreRen.Rpt4
{
    /// <summary>
    /// Summary description for Rpt4.
    /// </summary>

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;
    using FebUtil;
    using FebGui;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;
    using GrapeCity.ActiveReports.Extensibility.Rendering;

    using System.Globalization;

    public class Rpt04_C : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// The only section of the report; all labels and text boxes below sit in this band, so one
        /// record produces one block of the layout.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Header label whose colours are taken from CommonItems on every format rather than from
        /// the designer resources.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        /// <summary>
        /// These text boxes are not bound through DataField; detail_Format writes their Text
        /// directly, so their content comes only from that handler.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDef;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNoOfConductors;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCondArr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDbTemp;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthing;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFordType;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        /// <summary>
        /// Shows the four load-current values of L1, L2, L3 and N together in one line.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumLoad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDbComment;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        /// <summary>
        /// Shows DownstreamLosses with two decimals and no unit suffix, unlike the current and
        /// temperature boxes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalTap;

        /// <summary>
        /// InitializeComponent must run first, because it creates the controls, the data source and
        /// the Format hookup that rendering depends on.
        /// </summary>
        public Rpt04_C()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // on demand loading
            this.Document.CacheToDisk = true;
            // Rendered pages are cached in the user's temp folder rather than held in memory.
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }
        /// <summary>
        /// Runs once for each detail band being formatted, reading fields relative to the record
        /// chosen by the data source's RecordsetPattern, so the "../DistributionBoard/..." paths
        /// step up from that record node.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs eArgs)
        {
            // Scratch strings for the parts of the earthing and sum-of-load texts that are built
            // separately and joined afterwards.
            string tmpKindOfEarthTxt = "";
            string tmpEquipBndngTxt = "";
            string tmpSumLoadL1 = "";
            string tmpSumLoadL2 = "";
            string tmpSumLoadL3 = "";
            string tmpSumLoadN = "";

            // Set on each format, so changes to CommonItems colours take effect without touching
            // the designer resources.
            label5.BackColor = CommonItems.clBackGround;
            label5.ForeColor = CommonItems.clForeGround;

            try
            {
                // The cast fails with InvalidCastException if DataSource is replaced by another
                // source type; the catch below then reports it.
                GrapeCity.ActiveReports.Data.XMLDataSource dataSource =
                    (GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource;

                //--------------------------------------------------
                // Reference Designation
                //

                if (dataSource.Field("../DistributionBoard/ReferenceDesignation", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/ReferenceDesignation", false).ToString() == "-1")
                {
                    // A field value of "." or "-1" means no value and yields an empty box; every
                    // field except earthing uses the same two markers.
                    txtRefDef.Text = "";
                }
                else
                {
                    // The "{0}" format passes the string through unchanged; the value is read from
                    // the data source a third time here.
                    txtRefDef.Text = string.Format("{0}",
                                        dataSource.Field("../DistributionBoard/ReferenceDesignation", false).ToString());
                }

                //--------------------------------------------------
                // Load Description
                //

                if (dataSource.Field("../DistributionBoard/Description", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/Description", false).ToString() == "-1")
                {
                    txtLoadDesc.Text = "";
                }
                else
                {
                    txtLoadDesc.Text = string.Format("{0}",
                                        dataSource.Field("../DistributionBoard/Description", false).ToString());
                }

                //--------------------------------------------------
                // Number Of Conductors
                //

                if (dataSource.Field("../DistributionBoard/NumberOfLiveConductors", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/NumberOfLiveConductors", false).ToString() == "-1")
                {
                    txtNoOfConductors.Text = "";
                }
                else
                {
                    txtNoOfConductors.Text = string.Format("{0}",
                                            dataSource.Field("../DistributionBoard/NumberOfLiveConductors", false).ToString());
                }

                //--------------------------------------------------
                // Live Conductor Arrangement
                //

                if (dataSource.Field("../DistributionBoard/LiveConductorArrangement", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/LiveConductorArrangement", false).ToString() == "-1")
                {
                    txtCondArr.Text = "";
                }
                else
                {
                    txtCondArr.Text = string.Format("{0}",
                                            dataSource.Field("../DistributionBoard/LiveConductorArrangement", false).ToString());
                }

                //--------------------------------------------------
                // Rated Current
                //

                if (dataSource.Field("../DistributionBoard/RatedCurrent", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/RatedCurrent", false).ToString() == "-1")
                {
                    txtRatedCurrent.Text = "";
                }
                else
                {

                    // Parsed with the invariant culture but printed with the current culture, so
                    // "16" becomes "16.00 A", or "16,00 A" under a culture with a comma decimal
                    // separator. A non-numeric value throws and skips every later field.
                    txtRatedCurrent.Text = string.Format("{0:#0.00} A",
                        Convert.ToDouble(dataSource.Field("../DistributionBoard/RatedCurrent", false), CultureInfo.InvariantCulture));
                }

                //--------------------------------------------------
                // Distribution Board Temperature
                //

                if (dataSource.Field("../DistributionBoard/DistributionBoardTemperature", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/DistributionBoardTemperature", false).ToString() == "-1")
                {
                    txtDbTemp.Text = "";
                }
                else
                {

                    // Same pattern as the rated current: "35" becomes "35.00 °C". A parse failure
                    // jumps to the catch, leaving the remaining boxes unwritten for this record.
                    txtDbTemp.Text = string.Format("{0:#0.00} °C",
                        Convert.ToDouble(dataSource.Field("../DistributionBoard/DistributionBoardTemperature", false), CultureInfo.InvariantCulture));
                }

                //--------------------------------------------------
                // Details of Earthing
                //

                tmpKindOfEarthTxt = CommonItems.GetKindOfEarthTxt(
                    dataSource.Field("../DistributionBoard/KindOfEarthElectrode", false).ToString());

                // Only the exact string "0" selects the first resource text; any other value,
                // including "." or "-1", selects the second.
                if (dataSource.Field("../DistributionBoard/EquipotentialBonding", false).ToString() == "0")
                    tmpEquipBndngTxt = Properties.Resources.IDS_EquipotentialBonding_0;
                else
                    tmpEquipBndngTxt = Properties.Resources.IDS_EquipotentialBonding_1;

                // The earthing text is built without the "."/"-1" check, so GetKindOfEarthTxt
                // receives the raw field value. If either part is empty, the result carries a
                // leading or trailing space.
                txtEarthing.Text = string.Format("{0} {1}",
                                            tmpKindOfEarthTxt,
                                            tmpEquipBndngTxt);

                tmpKindOfEarthTxt = tmpEquipBndngTxt = "";

                //--------------------------------------------------
                // Form of Distribution
                //

                if (dataSource.Field("../DistributionBoard/DistributionType", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/DistributionType", false).ToString() == "-1")
                {
                    txtFordType.Text = "";
                }
                else
                {
                    txtFordType.Text = string.Format("{0}",
                                        dataSource.Field("../DistributionBoard/DistributionType", false).ToString());
                }

                //--------------------------------------------------
                // Sum of Load Currents
                //

                if (dataSource.Field("../DistributionBoard/SumLoadCurrentL1", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/SumLoadCurrentL1", false).ToString() == "-1")
                {
                    tmpSumLoadL1 = "";
                }
                else
                {
                    // One decimal place: 12.345 becomes "12.3" and 0.04 becomes "0.0". A missing
                    // phase leaves an empty slot in the combined line.
                    tmpSumLoadL1 = string.Format("{0:#0.0}",
                        Convert.ToDouble(dataSource.Field("../DistributionBoard/SumLoadCurrentL1", false), CultureInfo.InvariantCulture));
                }

                if (dataSource.Field("../DistributionBoard/SumLoadCurrentL2", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/SumLoadCurrentL2", false).ToString() == "-1")
                {
                    tmpSumLoadL2 = "";
                }
                else
                {
                    tmpSumLoadL2 = string.Format("{0:#0.0}",
                        Convert.ToDouble(dataSource.Field("../DistributionBoard/SumLoadCurrentL2", false), CultureInfo.InvariantCulture));
                }

                if (dataSource.Field("../DistributionBoard/SumLoadCurrentL3", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/SumLoadCurrentL3", false).ToString() == "-1")
                {
                    tmpSumLoadL3 = "";
                }
                else
                {
                    tmpSumLoadL3 = string.Format("{0:#0.0}",
                        Convert.ToDouble(dataSource.Field("../DistributionBoard/SumLoadCurrentL3", false), CultureInfo.InvariantCulture));
                }

                if (dataSource.Field("../DistributionBoard/SumLoadCurrentN", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/SumLoadCurrentN", false).ToString() == "-1")
                {
                    tmpSumLoadN = "";
                }
                else
                {
                    tmpSumLoadN = string.Format("{0:#0.0}",
                        Convert.ToDouble(dataSource.Field("../DistributionBoard/SumLoadCurrentN", false), CultureInfo.InvariantCulture));
                }

                // With only L1 present, this gives "L1: 12.3   L2:    L3:    N: ", so the labels
                // always appear even when values are blank.
                txtSumLoad.Text = string.Format("L1: {0}   L2: {1}   L3: {2}   N: {3}",
                                    tmpSumLoadL1,
                                    tmpSumLoadL2,
                                    tmpSumLoadL3,
                                    tmpSumLoadN);

                tmpSumLoadL1 = tmpSumLoadL2 = tmpSumLoadL3 = tmpSumLoadN = "";

                //--------------------------------------------------
                // Total Tap off losses
                //

                if (dataSource.Field("../DistributionBoard/DownstreamLosses", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/DownstreamLosses", false).ToString() == "-1")
                {
                    txtTotalTap.Text = "";
                }
                else
                {
                    // Two decimals: 1.5 becomes "1.50". Like the other numeric fields, a value
                    // that cannot be parsed ends the handler here.
                    txtTotalTap.Text = string.Format("{0:#0.00}",
                        Convert.ToDouble(dataSource.Field("../DistributionBoard/DownstreamLosses", false), CultureInfo.InvariantCulture));
                }

                //--------------------------------------------------
                // Distribution Board Comment
                //

                if (dataSource.Field("../DistributionBoard/DistributionBoardComment", false).ToString() == "." ||
                    dataSource.Field("../DistributionBoard/DistributionBoardComment", false).ToString() == "-1")
                {
                    txtDbComment.Text = "";
                }
                else
                {
                    // The comment box is the only multi-line text box, because MultiLine is not
                    // switched off for it in the designer code.
                    txtDbComment.Text = string.Format("{0}",
                                        dataSource.Field("../DistributionBoard/DistributionBoardComment", false).ToString());
                }
            }
            catch (Exception exc)
            {
                // Boxes not yet written in this call are not reset, so after a failure they keep
                // whatever text an earlier format left in them.
                MessageBox.Show(exc.Message, "Rpt04_C");
            }
        }

        /// <summary>
        /// Nothing of its own to release; disposal is left entirely to SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Positions, sizes and caption texts come from the resource file through ApplyResources,
        /// while borders build the table grid. Row labels draw left and top lines, value boxes draw
        /// right and top lines, and the last row adds bottom lines. The BeginInit/EndInit pairs
        /// bracket the whole setup. The band has CanShrink and KeepTogether set, so it keeps to one
        /// page where possible. RecordsetPattern selects the record nodes that the "../" field
        /// paths climb from. The FileURL is only a design-time source unless the caller replaces
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_C));
            GrapeCity.ActiveReports.Data.XMLDataSource xMLDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRefDef = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNoOfConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCondArr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDbTemp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtEarthing = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFordType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSumLoad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDbComment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTotalTap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCondArr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFordType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtRefDef
            // 
            this.txtRefDef.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefDef.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefDef.CanGrow = false;
            resources.ApplyResources(this.txtRefDef, "txtRefDef");
            this.txtRefDef.MultiLine = false;
            this.txtRefDef.Name = "txtRefDef";
            // 
            // txtLoadDesc
            // 
            this.txtLoadDesc.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLoadDesc.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLoadDesc.CanGrow = false;
            resources.ApplyResources(this.txtLoadDesc, "txtLoadDesc");
            this.txtLoadDesc.MultiLine = false;
            this.txtLoadDesc.Name = "txtLoadDesc";
            // 
            // txtNoOfConductors
            // 
            this.txtNoOfConductors.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNoOfConductors.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNoOfConductors.CanGrow = false;
            resources.ApplyResources(this.txtNoOfConductors, "txtNoOfConductors");
            this.txtNoOfConductors.MultiLine = false;
            this.txtNoOfConductors.Name = "txtNoOfConductors";
            // 
            // txtCondArr
            // 
            this.txtCondArr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCondArr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCondArr.CanGrow = false;
            resources.ApplyResources(this.txtCondArr, "txtCondArr");
            this.txtCondArr.MultiLine = false;
            this.txtCondArr.Name = "txtCondArr";
            // 
            // label6
            // 
            this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtRatedCurrent
            // 
            this.txtRatedCurrent.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedCurrent.CanGrow = false;
            resources.ApplyResources(this.txtRatedCurrent, "txtRatedCurrent");
            this.txtRatedCurrent.MultiLine = false;
            this.txtRatedCurrent.Name = "txtRatedCurrent";
            // 
            // label7
            // 
            this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtDbTemp
            // 
            this.txtDbTemp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbTemp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbTemp.CanGrow = false;
            resources.ApplyResources(this.txtDbTemp, "txtDbTemp");
            this.txtDbTemp.MultiLine = false;
            this.txtDbTemp.Name = "txtDbTemp";
            // 
            // label8
            // 
            this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtEarthing
            // 
            this.txtEarthing.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthing.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthing.CanGrow = false;
            resources.ApplyResources(this.txtEarthing, "txtEarthing");
            this.txtEarthing.MultiLine = false;
            this.txtEarthing.Name = "txtEarthing";
            // 
            // label9
            // 
            this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtFordType
            // 
            this.txtFordType.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFordType.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFordType.CanGrow = false;
            resources.ApplyResources(this.txtFordType, "txtFordType");
            this.txtFordType.MultiLine = false;
            this.txtFordType.Name = "txtFordType";
            // 
            // label10
            // 
            this.label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtSumLoad
            // 
            this.txtSumLoad.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSumLoad.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSumLoad.CanGrow = false;
            resources.ApplyResources(this.txtSumLoad, "txtSumLoad");
            this.txtSumLoad.MultiLine = false;
            this.txtSumLoad.Name = "txtSumLoad";
            // 
            // txtDbComment
            // 
            this.txtDbComment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbComment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbComment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbComment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbComment.CanGrow = false;
            resources.ApplyResources(this.txtDbComment, "txtDbComment");
            this.txtDbComment.Name = "txtDbComment";
            this.txtDbComment.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label11
            // 
            this.label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.label12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTotalTap
            // 
            this.txtTotalTap.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalTap.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalTap.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalTap.CanGrow = false;
            resources.ApplyResources(this.txtTotalTap, "txtTotalTap");
            this.txtTotalTap.MultiLine = false;
            this.txtTotalTap.Name = "txtTotalTap";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label5,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.txtRefDef,
            this.txtLoadDesc,
            this.txtNoOfConductors,
            this.txtCondArr,
            this.label6,
            this.txtRatedCurrent,
            this.label7,
            this.txtDbTemp,
            this.label8,
            this.txtEarthing,
            this.label9,
            this.txtFordType,
            this.label10,
            this.txtSumLoad,
            this.label11,
            this.label12,
            this.txtTotalTap,
            this.txtDbComment});
            this.detail.Height = 2.809722F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt04_C
            // 
            this.MasterReport = false;
            xMLDataSource.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_T" +
                "ype04.xml";
            xMLDataSource.RecordsetPattern = "//InstallationDefinitionFEBDOK";
            this.DataSource = xMLDataSource;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color" +
                        ": Black; vertical-align: middle; ddo-char-set: 0; font-size: 8pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCondArr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFordType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
