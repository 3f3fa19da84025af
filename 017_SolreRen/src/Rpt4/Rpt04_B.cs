/*
 * Prints one block of distribution-board data per record of an XML data source as an A4 portrait
 * section report. The constructor builds the layout through InitializeComponent and then switches
 * page caching to the temp folder. The detail section's Format event runs detail_Format once per
 * record before that section prints. detail_Format reads values under ../DistributionBoard
 * relative to the current record, turns the "." and "-1" markers into blank text, formats numbers
 * with the invariant culture and writes the results into the text boxes. Scratch strings are
 * reused across fields and cleared between groups.
 */
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Globalization;

namespace SolreRen.Rpt4
{
    /// <summary>
    /// Summary description for Rpt04_B.
    /// </summary>
    public class Rpt04_B : SectionReport
    {
        /// <summary>
        /// InitializeComponent creates and places these controls. The labels keep their resource
        /// captions. The text boxes are rewritten by detail_Format for every record.
        /// </summary>
        private Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private TextBox txtRefDef;
        private TextBox txtLoadDesc;
        private TextBox txtNoOfConductors;
        private TextBox txtCondArr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private TextBox txtRatedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private TextBox txtDbTemp;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private TextBox txtEarthing;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private TextBox txtFordType;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private TextBox txtSumLoad;
        private TextBox txtDbComment;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private TextBox txtTotalTap;
        /// <summary>
        /// A dashed horizontal line at fixed designer coordinates; the code never changes it at
        /// runtime.
        /// </summary>
        private Line line10;
        private TextBox txt_SPD;

        /// <summary>
        /// InitializeComponent has to run first, because it creates the Document settings and
        /// controls that the next lines and detail_Format depend on.
        /// </summary>
        public Rpt04_B()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Stores rendered pages in the system temp folder rather than holding the whole
            // document in memory.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Attached to detail.Format in InitializeComponent, so it runs once per record matched by
        /// the recordset pattern. Every field path starts with "../", so it resolves against the
        /// current record node and not the document root.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            // These four strings are shared scratch buffers for several fields. Each group clears
            // them after use, so text from one field cannot carry into the next.
            string sTemp = "";
            string sTemp_L1 = "";
            string sTemp_L2 = "";
            string sTemp_L3 = "";

            // Colours are reapplied on every format pass, so label5 always uses the current
            // CommonItems values.
            label5.BackColor = CommonItems.clBackGround;
            label5.ForeColor = CommonItems.clForeGround;

            try
            {
                // Distribution board attributes
                // Refrence Designation
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/ReferenceDesignation", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/ReferenceDesignation", false).ToString() == "-1")
                {
                    // "." and "-1" both mean "no value" in the data, so they print as an empty box
                    // rather than as the marker itself.
                    txtRefDef.Text = "";
                }
                else
                {
                    txtRefDef.Text =
                        $"{((XMLDataSource)this.DataSource).Field("../DistributionBoard/ReferenceDesignation", false).ToString()}";
                }

                // Description
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/Description", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/Description", false).ToString() == "-1")
                {
                    txtLoadDesc.Text = "";
                }
                else
                {
                    txtLoadDesc.Text =
                        $"{((XMLDataSource)this.DataSource).Field("../DistributionBoard/Description", false).ToString()}";
                }

                // Number Of Conductors
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/NumberOfLiveConductors", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/NumberOfLiveConductors", false).ToString() == "-1")
                {
                    txtNoOfConductors.Text = "";
                }
                else
                {
                    txtNoOfConductors.Text =
                        $"{((XMLDataSource)this.DataSource).Field("../DistributionBoard/NumberOfLiveConductors", false).ToString()}";
                }

                // Live Conductor Arrangement
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/LiveConductorArrangement", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/LiveConductorArrangement", false).ToString() == "-1")
                {
                    txtCondArr.Text = "";
                }
                else
                {
                    txtCondArr.Text =
                        $"{((XMLDataSource)this.DataSource).Field("../DistributionBoard/LiveConductorArrangement", false).ToString()}";
                }

                // Rated Current
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/RatedCurrent", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/RatedCurrent", false).ToString() == "-1")
                {
                    txtRatedCurrent.Text = "";
                }
                else
                {
                    // Parsing with the invariant culture reads "16.5" correctly on any machine
                    // locale. The #0.00 format then gives "16.50 A", and 0.5 becomes "0.50 A"
                    // because of the leading 0.
                    txtRatedCurrent.Text =
                        $"{Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../DistributionBoard/RatedCurrent", false), CultureInfo.InvariantCulture):#0.00} A";
                }

                // Disitribution Board Temperature
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardTemperature", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardTemperature", false).ToString() == "-1")
                {
                    txtDbTemp.Text = "";
                }
                else
                {
                    // Uses the same invariant parse and two-decimal format as the rated current,
                    // so "35" prints as "35.00 °C".
                    txtDbTemp.Text =
                        $"{Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardTemperature", false), CultureInfo.InvariantCulture):#0.00} °C";
                }

                // Kind Of Earth Electrode System
                sTemp = CommonItems.GetKindOfEarthTxt(
                    ((XMLDataSource)this.DataSource).Field("../DistributionBoard/KindOfEarthElectrode", false).ToString());

                // Kind Of Equipotential Bonding
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/EquipotentialBonding", false).ToString() == "0")
                {
                    // Only the exact string "0" selects the first text. Every other value selects
                    // the second, including "." and "-1".
                    sTemp_L1 = Properties.Resources.IDS_EquipotentialBonding_0;
                }
                else
                {
                    sTemp_L1 = Properties.Resources.IDS_EquipotentialBonding_1;
                }
                // The earth-electrode text and the bonding text are joined with one space. If
                // GetKindOfEarthTxt returns an empty string, the box starts with that space.
                txtEarthing.Text =
                    $"{sTemp} {sTemp_L1}";
                sTemp = sTemp_L1 = "";

                // Distribution Type
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionType", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionType", false).ToString() == "-1")
                {
                    txtFordType.Text = "";
                }
                else
                {
                    txtFordType.Text =
                        $"{((XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionType", false).ToString()}";
                }

                // Individual load currents
                // L1
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL1", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL1", false).ToString() == "-1")
                {
                    // Each phase is printed with one decimal behind its own prefix, so "12.34"
                    // becomes "L1: 12.3". A missing value leaves the slot empty.
                    sTemp = "";
                }
                else
                {
                    sTemp =
                        $"L1: {Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL1", false), CultureInfo.InvariantCulture):#0.0}";
                }

                // L2
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL2", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL2", false).ToString() == "-1")
                {
                    // The scratch names are offset by one: sTemp_L1 holds the L2 text, sTemp_L2
                    // holds L3, and sTemp_L3 holds N.
                    sTemp_L1 = "";
                }
                else
                {
                    sTemp_L1 =
                        $"L2: {Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL2", false), CultureInfo.InvariantCulture):#0.0}";
                }

                // L3
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL3", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL3", false).ToString() == "-1")
                {
                    sTemp_L2 = "";
                }
                else
                {
                    sTemp_L2 =
                        $"L3: {Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL3", false), CultureInfo.InvariantCulture):#0.0}";
                }

                // N
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentN", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentN", false).ToString() == "-1")
                {
                    sTemp_L3 = "";
                }
                else
                {
                    sTemp_L3 =
                        $"N: {Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentN", false), CultureInfo.InvariantCulture):#0.0}";
                }

                // Load currents combined
                txtSumLoad.Text =
                    $"{sTemp}   {sTemp_L1}   {sTemp_L2}   {sTemp_L3}";
                // txtSumLoad now holds the four parts joined by three spaces each. Empty parts
                // keep their separators, so only L1 = 10 and N = 2 gives "L1: 10.0" followed by
                // nine spaces and "N: 2.0". The buffers are cleared before the SPD group uses
                // them.
                sTemp_L3 = sTemp_L2 = sTemp_L1 = sTemp = "";

                // Total Tap
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/DownstreamLosses", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/DownstreamLosses", false).ToString() == "-1")
                {
                    txtTotalTap.Text = "";
                }
                else
                {
                    // Three decimals and no unit, so "0.4567" prints as "0.457".
                    txtTotalTap.Text =
                        $"{Convert.ToDouble(((XMLDataSource)this.DataSource).Field("../DistributionBoard/DownstreamLosses", false), CultureInfo.InvariantCulture):#0.000}";
                }

                // Surge Protective Device
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SurgeProtectiveDevice", false).ToString() == "0")
                {
                    // Codes "0" to "4" map to five resource strings. Any other value leaves sTemp
                    // empty, because it was cleared above.
                    sTemp = Properties.Resources.IDS_Spd1;
                }
                else if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SurgeProtectiveDevice", false).ToString() == "1")
                {
                    sTemp = Properties.Resources.IDS_Spd2;
                }
                else if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SurgeProtectiveDevice", false).ToString() == "2")
                {
                    sTemp = Properties.Resources.IDS_Spd3;
                }
                else if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SurgeProtectiveDevice", false).ToString() == "3")
                {
                    sTemp = Properties.Resources.IDS_Spd4;
                }
                else if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SurgeProtectiveDevice", false).ToString() == "4")
                {
                    sTemp = Properties.Resources.IDS_Spd5;
                }
                // Only "." counts as absent here. Any other value, "-1" included, is printed as
                // "(ID: value)".
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/SurgeProtectiveDeviceReferenceDesignation", false).ToString() != ".")
                {
                    sTemp_L1 = "(ID: " +
                        $"{((XMLDataSource)this.DataSource).Field("../DistributionBoard/SurgeProtectiveDeviceReferenceDesignation", false).ToString()})";
                }

                // With no ID, sTemp_L1 is empty and the text ends in a trailing space. With no
                // matching code, the text starts with a space.
                txt_SPD.Text =
                    $"{sTemp} {sTemp_L1}";
                sTemp = sTemp_L1 = "";

                // Distribution Board Comment
                if (((XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardComment", false).ToString() == "." ||
                   ((XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardComment", false).ToString() == "-1")
                {
                    // Uses the same "." / "-1" blanking as the other free-text fields.
                    txtDbComment.Text = "";
                }
                else
                {
                    txtDbComment.Text =
                        $"{((XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardComment", false).ToString()}";
                }

            }
            catch (Exception x)
            {
                // The message box blocks until it is closed and shows the report name as its
                // caption. The exception is not rethrown, so report generation goes on after this
                // section.
                System.Windows.Forms.MessageBox.Show(x.Message, "Rpt04_B");
            }
        }

        /// <summary>
        /// Only forwards to the base class; the controls are not disposed separately here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Designer-generated setup. It creates each control, loads positions and caption text from
        /// the class resources through ApplyResources, and attaches detail_Format to the Format
        /// event. It also sets a default XML file whose recordset pattern matches elements of one
        /// name anywhere in the document, with each match becoming one record. The detail section
        /// can shrink and is kept together on one page. The page is A4 portrait with fixed margins
        /// and a 7.03 inch print width. BeginInit/EndInit pairs bracket the property setup so that
        /// each control applies its settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Rpt04_B));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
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
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_SPD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_SPD)).BeginInit();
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
            this.label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.label12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTotalTap
            // 
            this.txtTotalTap.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalTap.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalTap.CanGrow = false;
            resources.ApplyResources(this.txtTotalTap, "txtTotalTap");
            this.txtTotalTap.MultiLine = false;
            this.txtTotalTap.Name = "txtTotalTap";
            // 
            // line10
            // 
            resources.ApplyResources(this.line10, "line10");
            this.line10.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.X1 = 2.572835F;
            this.line10.X2 = 3.343701F;
            this.line10.Y1 = 1.90315F;
            this.line10.Y2 = 1.90315F;
            // 
            // txt_SPD
            // 
            this.txt_SPD.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_SPD.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_SPD.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_SPD.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_SPD.CanGrow = false;
            resources.ApplyResources(this.txt_SPD, "txt_SPD");
            this.txt_SPD.MultiLine = false;
            this.txt_SPD.Name = "txt_SPD";
            this.txt_SPD.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            this.line10,
            this.txt_SPD,
            this.txtDbComment});
            this.detail.Height = 2.938894F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt04_B
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_" +
    "DocumentXML_Type04.xml";
            xmlDataSource1.RecordsetPattern = "//InstallationDefinitionFEBDOK";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: B" +
                        "lack; vertical-align: middle; ddo-char-set: 0; font-size: 8pt", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_SPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
