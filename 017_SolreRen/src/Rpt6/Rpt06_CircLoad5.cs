/*
 * Fills in one detail section of a GrapeCity ActiveReports section report for each CircuitLoad
 * element of an XML document. The designer code binds several text boxes directly to XML fields.
 * The Format handler then runs for each record and overwrites or blanks those boxes: it treats "."
 * and "-1" as "no value", formats numbers parsed with the invariant culture, adds units, and
 * chooses labels by earthing data, UI culture and circuit load type. Most numeric formatting sits
 * in one try block, so a single bad value stops the rest of that block and pops up a message box,
 * while the code after the block still runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FebUtil;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using SolreRen;
using SolreRen.Properties;

namespace SolreRen.Rpt6
{
    /// <summary>
    /// Summary description for Rpt06_CircLoad5.
    /// </summary>
    public class Rpt06_CircLoad5 : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates every control and the XML data
        /// source that the Format handler reads.
        /// </summary>
        public Rpt06_CircLoad5()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Rendered pages are cached on disk instead of being held in memory, which helps when
            // a document has many CircuitLoad records.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// The single section of the report; it is repeated once for each record matched by the
        /// data source's RecordsetPattern.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Rounded frame drawn behind the section's contents; its height is reset on every Format
        /// so it follows the section.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLoadType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLastBesk;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistrType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJordelektrod;
        /// <summary>
        /// Shown or hidden together with txtEqiBound and txtJordelektrod, depending on the earth
        /// electrode and bonding codes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKindOfEarth;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNomVolt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadratedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPowerPn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadSn;
        /// <summary>
        /// Receives the per-phase and neutral current sums, built into one tab-separated line after
        /// the try block.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSammenCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEqiBound;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaser;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaseKoppling;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTempFordel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
        /// <summary>
        /// Rich text label whose subscript part is lowered by the Format handler; it is hidden when
        /// Zfor has no value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfZfor;
        /// <summary>
        /// Bound to Zfor, but its text is replaced with a value formatted to four decimals whenever
        /// the label marker is found.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZfor;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfDistTemp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaserValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLiveCondArr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusbar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusbarValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusbarEndPoint;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusbarLength;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusbarTrunkingLength;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusbarLengthToLeft;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusbarTrunkingLengthToLeft;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusbarNumberOfTapOffs;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusbarTrunkingNumberOfTapOffs;
        /// <summary>
        /// Checked only when BusbarTrunkingEndPointFeeding is exactly "1"; any other value,
        /// including "." or "-1", leaves it unchecked.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEndpointfeed;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDownTap;
        #endregion
        
	/// <summary>
	/// Runs before each record's section is rendered. It reads fields from the current CircuitLoad
	/// node, or from its parent node through "../" paths, and writes display text. Its edits
	/// replace whatever the DataField binding put into the same control.
	/// </summary>
	private void detail_Format(object sender, EventArgs e)
        {
            // These hold the L1, L2, L3 and N parts of the summed current line. They start empty
            // so that, if the try block throws midway, the parts not yet built stay empty.
            string CircLat = "";
            string CircLap = "";
            string CircLcp = "";
            string CircLn = "";

            // The raw codes are passed to CommonItems helpers, and their returned strings are
            // displayed as they are.
            txtCircLoadType.Text = CommonItems.GetCircLoadType(((XMLDataSource)DataSource).Field("CircuitLoadType", false).ToString());
            txtKindOfEarth.Text = CommonItems.GetKindOfEarthTxt(((XMLDataSource)DataSource).Field("../KindOfEarthElectrode", false).ToString());
            txtEqiBound.Text = CommonItems.GetEqiPotBound(((XMLDataSource)DataSource).Field("../EquipotentialBonding", false).ToString());

            // There are three cases. With electrode "0" and bonding "1", the bonding text moves
            // into txtJordelektrod's slot and its own box is hidden. With both codes "0", all
            // three boxes are hidden. Any other pair shows all three boxes, with the resource
            // label in txtJordelektrod.
            if (((XMLDataSource)DataSource).Field("../KindOfEarthElectrode", false).ToString() == "0" && ((XMLDataSource)DataSource).Field("../EquipotentialBonding", false).ToString() == "1")
            {
                txtJordelektrod.Visible = true;
                txtJordelektrod.Text = txtEqiBound.Text;
                txtEqiBound.Visible = false;
                txtCol1.Visible = false;
            }
            else if (((XMLDataSource)DataSource).Field("../KindOfEarthElectrode", false).ToString() == "0" && ((XMLDataSource)DataSource).Field("../EquipotentialBonding", false).ToString() == "0")
            {
                txtEqiBound.Visible = false;
                txtJordelektrod.Visible = false;
                txtCol1.Visible = false;
            }
            else
            {
                txtEqiBound.Visible = true;
                txtJordelektrod.Visible = true;
                txtJordelektrod.Text = Resources.IDS_Jordelektrode;
                txtCol1.Visible = true;
            }

            // The culture name must match exactly, so "en-US" or "sv-SE" takes the else branch and
            // looks for the other marker.
            if (Thread.CurrentThread.CurrentUICulture.Name == "en-GB" || Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
            {
                if (((XMLDataSource)DataSource).Field("Zfor", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Zfor", false).ToString() == "-1")
                {
                    txtZfor.Text = "";
                    rtfZfor.Visible = false;
                }
                else
                {
                    rtfZfor.Visible = true;
                    // If the marker is not found, txtZfor keeps its raw bound value and is not
                    // formatted.
                    if (this.rtfZfor.Find("Zs") != -1)
                    {
                        // This selects the first "s" in the rich text and lowers it by 0.03 using
                        // SelectionCharOffset, so it renders as a subscript.
                        this.rtfZfor.SelectionStart = this.rtfZfor.Find("s");
                        this.rtfZfor.SelectionLength = 1;
                        this.rtfZfor.SelectionCharOffset = -0.03f;
                        // Zfor is parsed with the invariant culture, so "0.12345" reads correctly
                        // under any UI culture. It then prints as "0.1235 [Ω]" because the format
                        // rounds to four decimals.
                        txtZfor.Text = String.Format("{0:#0.0000} [Ω]", Convert.ToDouble(((XMLDataSource)DataSource).Field("Zfor", false), CultureInfo.InvariantCulture));
                    }
                }
            }
            else
            {
                if (((XMLDataSource)DataSource).Field("Zfor", false).ToString() == "." || ((XMLDataSource)DataSource).Field("Zfor", false).ToString() == "-1")
                {
                    txtZfor.Text = "";
                    rtfZfor.Visible = false;
                }
                else
                {
                    rtfZfor.Visible = true;
                    if (this.rtfZfor.Find("för") != -1)
                    {
                        // In this branch the three-character marker is lowered instead of a single
                        // letter.
                        this.rtfZfor.SelectionStart = this.rtfZfor.Find("för");
                        this.rtfZfor.SelectionLength = 3;
                        this.rtfZfor.SelectionCharOffset = -0.03f;
                        txtZfor.Text = String.Format("{0:#0.0000} [Ω]", Convert.ToDouble(((XMLDataSource)DataSource).Field("Zfor", false), CultureInfo.InvariantCulture));
                    }
                }
            }

            // A blank temperature hides the whole rich text, label included.
            if (((XMLDataSource)DataSource).Field("DistributionBoardTemperature", false).ToString() == "." || ((XMLDataSource)DataSource).Field("DistributionBoardTemperature", false).ToString() == "-1")
            {
                rtfDistTemp.Visible = false;
            }
            else
            {
                rtfDistTemp.Visible = true;
                // This substitutes the raw temperature string into the rich text's field
                // placeholder (AutoReplaceFields is on), without any numeric formatting.
                this.rtfDistTemp.ReplaceField("DistributionBoardTemperature", ((XMLDataSource)DataSource).Field("DistributionBoardTemperature", false).ToString());
            }

            // Only "." is blanked here; any other value, including "-1", stays as bound.
            if (((XMLDataSource)DataSource).Field("LoadDescription", false).ToString() == ".")
            {
                txtLoadDesc.Text = "";
            }

            

            #region NEW SINCE 2.0 June 2010

            try
            {
                if (((XMLDataSource)DataSource).Field("BusbarTrunkingManufacturerType", false).ToString() == "." || ((XMLDataSource)DataSource).Field("BusbarTrunkingManufacturerType", false).ToString() == "-1")
                {
                    txtBusbarValue.Text = "";
                }
                else
                {
                    // The "{0}" format just passes the string through, so this shows the raw
                    // manufacturer type.
                    txtBusbarValue.Text = String.Format("{0}", ((XMLDataSource)DataSource).Field("BusbarTrunkingManufacturerType", false).ToString());
                }

                if (((XMLDataSource)DataSource).Field("BusbarTrunkingEndPointFeeding", false).ToString() == "1")
                {
                    chkEndpointfeed.Checked = true;
                }
                else
                {
                    chkEndpointfeed.Checked = false;
                }

                if (((XMLDataSource)DataSource).Field("BusbarTrunkingLength", false).ToString() == "." || ((XMLDataSource)DataSource).Field("BusbarTrunkingLength", false).ToString() == "-1")
                {
                    txtBusbarTrunkingLength.Text = "";
                }
                else
                {
                    txtBusbarTrunkingLength.Text = String.Format("{0:#0.0} [m]", Convert.ToDouble(((XMLDataSource)DataSource).Field("BusbarTrunkingLength", false), CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("BusbarTrunkingLengthToLeft", false).ToString() == "." || ((XMLDataSource)DataSource).Field("BusbarTrunkingLengthToLeft", false).ToString() == "-1")
                {
                    txtBusbarTrunkingLengthToLeft.Text = "";
                }
                else
                {
                    txtBusbarTrunkingLengthToLeft.Text = String.Format("{0:#0.0} [m]", Convert.ToDouble(((XMLDataSource)DataSource).Field("BusbarTrunkingLengthToLeft", false), CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("BusbarTrunkingNumberOfTapOffs", false).ToString() == "." || ((XMLDataSource)DataSource).Field("BusbarTrunkingNumberOfTapOffs", false).ToString() == "-1")
                {
                    txtBusbarTrunkingNumberOfTapOffs.Text = "";
                }
                else
                {
                    // "#0" rounds to a whole number, for example "3.6" prints as "4".
                    txtBusbarTrunkingNumberOfTapOffs.Text = String.Format("{0:#0}", Convert.ToDouble(((XMLDataSource)DataSource).Field("BusbarTrunkingNumberOfTapOffs", false), CultureInfo.InvariantCulture));
                }
                //END OF NEW

                if (((XMLDataSource)DataSource).Field("LoadNominalVoltage", false).ToString() == "." || ((XMLDataSource)DataSource).Field("LoadNominalVoltage", false).ToString() == "-1")
                {
                    txtNomVolt.Text = "";
                }
                else
                {
                    // Without a format, the number is written by String.Format using the current
                    // culture. For example, 230.5 shows as "230,5 V" under a comma-decimal
                    // culture, while 230 shows as "230 V".
                    txtNomVolt.Text = String.Format("{0} V", Convert.ToDouble(((XMLDataSource)DataSource).Field("LoadNominalVoltage", false), CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("LoadRatedCurrent", false).ToString() == "." || ((XMLDataSource)DataSource).Field("LoadRatedCurrent", false).ToString() == "-1")
                {
                    txtLoadratedCurrent.Text = "";
                }
                else
                {
                    // For example, "16" becomes "16.0 A".
                    txtLoadratedCurrent.Text = String.Format("{0:#0.0} A", Convert.ToDouble(((XMLDataSource)DataSource).Field("LoadRatedCurrent", false), CultureInfo.InvariantCulture));
                }

                // Only blanking is done here; a real power factor keeps the bound text
                // unformatted.
                if (((XMLDataSource)DataSource).Field("LoadPowerFactor", false).ToString() == "." || ((XMLDataSource)DataSource).Field("LoadPowerFactor", false).ToString() == "-1")
                {
                    txtCosPhi.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("LoadRatedPower", false).ToString() == "." || ((XMLDataSource)DataSource).Field("LoadRatedPower", false).ToString() == "-1")
                {
                    txtPowerPn.Text = "";
                }
                else
                {
                    txtPowerPn.Text = String.Format("{0:#0.0} kW", Convert.ToDouble(((XMLDataSource)DataSource).Field("LoadRatedPower", false), CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("LoadRatedTotalPower", false).ToString() == "." || ((XMLDataSource)DataSource).Field("LoadRatedTotalPower", false).ToString() == "-1")
                {
                    txtLoadSn.Text = "";
                }
                else
                {
                    txtLoadSn.Text = String.Format("{0:#0.0} kVA", Convert.ToDouble(((XMLDataSource)DataSource).Field("LoadRatedTotalPower", false), CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("SumLoadCurrentL1", false).ToString() == "." || ((XMLDataSource)DataSource).Field("SumLoadCurrentL1", false).ToString() == "-1")
                {
                    CircLat = "";
                }
                else
                {
                    // Each phase part ends with a tab so the parts line up when they are joined;
                    // the neutral part has no trailing tab because it always comes last.
                    CircLat = String.Format("L1: {0:#0.0} A\t", Convert.ToDouble(((XMLDataSource)DataSource).Field("SumLoadCurrentL1", false), CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("SumLoadCurrentL2", false).ToString() == "." || ((XMLDataSource)DataSource).Field("SumLoadCurrentL2", false).ToString() == "-1")
                {
                    CircLap = "";
                }
                else
                {
                    CircLap = String.Format("L2: {0:#0.0} A\t", Convert.ToDouble(((XMLDataSource)DataSource).Field("SumLoadCurrentL2", false), CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("SumLoadCurrentL3", false).ToString() == "." || ((XMLDataSource)DataSource).Field("SumLoadCurrentL3", false).ToString() == "-1")
                {
                    CircLcp = "";
                }
                else
                {
                    CircLcp = String.Format("L3: {0:#0.0} A\t", Convert.ToDouble(((XMLDataSource)DataSource).Field("SumLoadCurrentL3", false), CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("SumLoadCurrentN", false).ToString() == "." || ((XMLDataSource)DataSource).Field("SumLoadCurrentN", false).ToString() == "-1")
                {
                    CircLn = "";
                }
                else
                {
                    CircLn = String.Format("N: {0:#0.0} A", Convert.ToDouble(((XMLDataSource)DataSource).Field("SumLoadCurrentN", false), CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("DownstreamLosses", false).ToString() == "." || ((XMLDataSource)DataSource).Field("DownstreamLosses", false).ToString() == "-1")
                {
                    txtDownTap.Text = "";
                }
                else
                {
                    txtDownTap.Text = String.Format("{0:#0.0} [kW]", Convert.ToDouble(((XMLDataSource)DataSource).Field("DownstreamLosses", false), CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex)
            {
                #region Message box, catch

                // This reports the exception's message in a box titled "CircLoad5" and lets
                // rendering continue, so each failing record can raise its own box.
                System.Windows.Forms.MessageBox.Show(ex.Message, "CircLoad5");
                #endregion
            }

            // Joined outside the try block, so the parts built before a failure still appear. For
            // example, L1 "10", L2 "-1", L3 "12.3" and N "0" give "L1: 10.0 A\tL3: 12.3 A\tN: 0.0
            // A".
            txtSammenCurrent.Text = CircLat + CircLap + CircLcp + CircLn;



            if (((XMLDataSource)DataSource).Field("DistributionBoardType", false).ToString() == ".")
            {
                txtDistrType.Text = "";
            }

            #endregion

            // Load type "8" switches both the label resource and the source field: for this type
            // the conductor count comes from LoadNumberOfConductors, and otherwise it comes from
            // NumberOfLiveConductors.
            if (((XMLDataSource)DataSource).Field("CircuitLoadType", false).ToString() == "8")
            {
                txtFaser.Text = Resources.IDS_FASERTXT_1;
                txtFaserValue.Text = ((XMLDataSource)DataSource).Field("LoadNumberOfConductors", false).ToString();
            }
            else
            {
                txtFaser.Text = Resources.IDS_FASERTXT_2;
                txtFaserValue.Text = ((XMLDataSource)DataSource).Field("NumberOfLiveConductors", false).ToString();
            }

            // Sentinel values are blanked; any other arrangement keeps its bound text.
            if (((XMLDataSource)DataSource).Field("LiveConductorArrangement", false).ToString() == "." || ((XMLDataSource)DataSource).Field("LiveConductorArrangement", false).ToString() == "-1")
            {
                txtLiveCondArr.Text = "";
            }

            // CmToInch turns 0.2 cm into about 0.079 in, so the frame reaches that far below the
            // section's height. With the designer height of 2.916667 in, that gives about 2.995
            // in.
            shape1.Height = detail.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.2f);
	}

        /// <summary>
        /// Nothing is released here beyond what the base report disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

	#region ActiveReports Designer generated code
		/// <summary>
		/// Builds every control and applies layout and captions from the resource file. It sets
		/// DataField bindings on some boxes and attaches detail_Format to the section's Format
		/// event. It also creates an XMLDataSource whose RecordsetPattern "//CircuitLoad" makes
		/// each CircuitLoad element one record. The BeginInit/EndInit pairs wrap all property
		/// setting, so each control finishes initializing only after its properties are assigned.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolreRen.Rpt6.Rpt06_CircLoad5));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCircLoadType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircLastBesk = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDistrType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJordelektrod = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKindOfEarth = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNomVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadratedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCosPhi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPowerPn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadSn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSammenCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEqiBound = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFaser = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFaseKoppling = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTempFordel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfZfor = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtZfor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfDistTemp = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtFaserValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLiveCondArr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBusbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBusbarValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBusbarEndPoint = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBusbarLength = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBusbarTrunkingLength = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBusbarLengthToLeft = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBusbarTrunkingLengthToLeft = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBusbarNumberOfTapOffs = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBusbarTrunkingNumberOfTapOffs = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkEndpointfeed = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDownTap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLastBesk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordelektrod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadratedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerPn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadSn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSammenCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEqiBound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempFordel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZfor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaserValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarEndPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarTrunkingLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarLengthToLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarTrunkingLengthToLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarNumberOfTapOffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarTrunkingNumberOfTapOffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndpointfeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownTap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(5F, null, null, null, null);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // txtCircLoadType
            // 
            this.txtCircLoadType.CanGrow = false;
            this.txtCircLoadType.CanShrink = true;
            resources.ApplyResources(this.txtCircLoadType, "txtCircLoadType");
            this.txtCircLoadType.Name = "txtCircLoadType";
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
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.CanShrink = true;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // txtDistrType
            // 
            this.txtDistrType.CanGrow = false;
            this.txtDistrType.DataField = "DistributionBoardType";
            resources.ApplyResources(this.txtDistrType, "txtDistrType");
            this.txtDistrType.Name = "txtDistrType";
            // 
            // txtJordelektrod
            // 
            this.txtJordelektrod.CanGrow = false;
            this.txtJordelektrod.CanShrink = true;
            resources.ApplyResources(this.txtJordelektrod, "txtJordelektrod");
            this.txtJordelektrod.Name = "txtJordelektrod";
            // 
            // txtCol1
            // 
            this.txtCol1.CanGrow = false;
            resources.ApplyResources(this.txtCol1, "txtCol1");
            this.txtCol1.Name = "txtCol1";
            // 
            // textBox7
            // 
            this.textBox7.CanGrow = false;
            this.textBox7.CanShrink = true;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            // 
            // textBox9
            // 
            this.textBox9.CanGrow = false;
            this.textBox9.CanShrink = true;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            this.textBox10.CanShrink = true;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            this.textBox11.CanShrink = true;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            // 
            // textBox12
            // 
            this.textBox12.CanGrow = false;
            this.textBox12.CanShrink = true;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            // 
            // textBox13
            // 
            this.textBox13.CanGrow = false;
            this.textBox13.CanShrink = true;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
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
            // textBox18
            // 
            this.textBox18.CanGrow = false;
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            // 
            // textBox19
            // 
            this.textBox19.CanGrow = false;
            resources.ApplyResources(this.textBox19, "textBox19");
            this.textBox19.Name = "textBox19";
            // 
            // txtLoadDesc
            // 
            this.txtLoadDesc.DataField = "LoadDescription";
            resources.ApplyResources(this.txtLoadDesc, "txtLoadDesc");
            this.txtLoadDesc.Name = "txtLoadDesc";
            // 
            // txtKindOfEarth
            // 
            resources.ApplyResources(this.txtKindOfEarth, "txtKindOfEarth");
            this.txtKindOfEarth.Name = "txtKindOfEarth";
            // 
            // txtNomVolt
            // 
            this.txtNomVolt.DataField = "LoadNominalVoltage";
            resources.ApplyResources(this.txtNomVolt, "txtNomVolt");
            this.txtNomVolt.Name = "txtNomVolt";
            // 
            // txtLoadratedCurrent
            // 
            this.txtLoadratedCurrent.DataField = "LoadRatedCurrent";
            resources.ApplyResources(this.txtLoadratedCurrent, "txtLoadratedCurrent");
            this.txtLoadratedCurrent.Name = "txtLoadratedCurrent";
            // 
            // txtCosPhi
            // 
            this.txtCosPhi.DataField = "LoadPowerFactor";
            resources.ApplyResources(this.txtCosPhi, "txtCosPhi");
            this.txtCosPhi.Name = "txtCosPhi";
            // 
            // txtPowerPn
            // 
            this.txtPowerPn.DataField = "LoadRatedPower";
            resources.ApplyResources(this.txtPowerPn, "txtPowerPn");
            this.txtPowerPn.Name = "txtPowerPn";
            // 
            // txtLoadSn
            // 
            this.txtLoadSn.DataField = "LoadRatedTotalPower";
            resources.ApplyResources(this.txtLoadSn, "txtLoadSn");
            this.txtLoadSn.Name = "txtLoadSn";
            // 
            // txtSammenCurrent
            // 
            resources.ApplyResources(this.txtSammenCurrent, "txtSammenCurrent");
            this.txtSammenCurrent.Name = "txtSammenCurrent";
            // 
            // txtEqiBound
            // 
            resources.ApplyResources(this.txtEqiBound, "txtEqiBound");
            this.txtEqiBound.Name = "txtEqiBound";
            // 
            // txtFaser
            // 
            resources.ApplyResources(this.txtFaser, "txtFaser");
            this.txtFaser.Name = "txtFaser";
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // txtFaseKoppling
            // 
            resources.ApplyResources(this.txtFaseKoppling, "txtFaseKoppling");
            this.txtFaseKoppling.Name = "txtFaseKoppling";
            // 
            // textBox21
            // 
            this.textBox21.CanGrow = false;
            resources.ApplyResources(this.textBox21, "textBox21");
            this.textBox21.Name = "textBox21";
            // 
            // txtTempFordel
            // 
            resources.ApplyResources(this.txtTempFordel, "txtTempFordel");
            this.txtTempFordel.Name = "txtTempFordel";
            // 
            // textBox22
            // 
            this.textBox22.CanGrow = false;
            resources.ApplyResources(this.textBox22, "textBox22");
            this.textBox22.Name = "textBox22";
            // 
            // textBox23
            // 
            this.textBox23.CanGrow = false;
            resources.ApplyResources(this.textBox23, "textBox23");
            this.textBox23.Name = "textBox23";
            // 
            // rtfZfor
            // 
            this.rtfZfor.AutoReplaceFields = true;
            this.rtfZfor.CanGrow = false;
            this.rtfZfor.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfZfor, "rtfZfor");
            this.rtfZfor.Multiline = false;
            this.rtfZfor.Name = "rtfZfor";
            // 
            // txtZfor
            // 
            this.txtZfor.CanGrow = false;
            this.txtZfor.DataField = "Zfor";
            resources.ApplyResources(this.txtZfor, "txtZfor");
            this.txtZfor.MultiLine = false;
            this.txtZfor.Name = "txtZfor";
            // 
            // rtfDistTemp
            // 
            this.rtfDistTemp.AutoReplaceFields = true;
            this.rtfDistTemp.CanGrow = false;
            this.rtfDistTemp.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfDistTemp, "rtfDistTemp");
            this.rtfDistTemp.Multiline = false;
            this.rtfDistTemp.Name = "rtfDistTemp";
            // 
            // txtFaserValue
            // 
            resources.ApplyResources(this.txtFaserValue, "txtFaserValue");
            this.txtFaserValue.Name = "txtFaserValue";
            // 
            // txtLiveCondArr
            // 
            this.txtLiveCondArr.DataField = "LiveConductorArrangement";
            resources.ApplyResources(this.txtLiveCondArr, "txtLiveCondArr");
            this.txtLiveCondArr.Name = "txtLiveCondArr";
            // 
            // txtBusbar
            // 
            this.txtBusbar.CanGrow = false;
            this.txtBusbar.CanShrink = true;
            resources.ApplyResources(this.txtBusbar, "txtBusbar");
            this.txtBusbar.Name = "txtBusbar";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox8
            // 
            this.textBox8.CanGrow = false;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            // 
            // textBox20
            // 
            this.textBox20.CanGrow = false;
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.Name = "textBox20";
            // 
            // txtBusbarValue
            // 
            this.txtBusbarValue.DataField = "BusbarTrunkingManufacturerType";
            resources.ApplyResources(this.txtBusbarValue, "txtBusbarValue");
            this.txtBusbarValue.Name = "txtBusbarValue";
            // 
            // txtBusbarEndPoint
            // 
            this.txtBusbarEndPoint.CanGrow = false;
            this.txtBusbarEndPoint.CanShrink = true;
            resources.ApplyResources(this.txtBusbarEndPoint, "txtBusbarEndPoint");
            this.txtBusbarEndPoint.Name = "txtBusbarEndPoint";
            // 
            // textBox24
            // 
            this.textBox24.CanGrow = false;
            resources.ApplyResources(this.textBox24, "textBox24");
            this.textBox24.Name = "textBox24";
            // 
            // textBox25
            // 
            this.textBox25.CanGrow = false;
            resources.ApplyResources(this.textBox25, "textBox25");
            this.textBox25.Name = "textBox25";
            // 
            // txtBusbarLength
            // 
            this.txtBusbarLength.CanGrow = false;
            this.txtBusbarLength.CanShrink = true;
            resources.ApplyResources(this.txtBusbarLength, "txtBusbarLength");
            this.txtBusbarLength.Name = "txtBusbarLength";
            // 
            // txtBusbarTrunkingLength
            // 
            this.txtBusbarTrunkingLength.DataField = "BusbarTrunkingLength";
            resources.ApplyResources(this.txtBusbarTrunkingLength, "txtBusbarTrunkingLength");
            this.txtBusbarTrunkingLength.Name = "txtBusbarTrunkingLength";
            // 
            // txtBusbarLengthToLeft
            // 
            this.txtBusbarLengthToLeft.CanGrow = false;
            this.txtBusbarLengthToLeft.CanShrink = true;
            resources.ApplyResources(this.txtBusbarLengthToLeft, "txtBusbarLengthToLeft");
            this.txtBusbarLengthToLeft.Name = "txtBusbarLengthToLeft";
            // 
            // txtBusbarTrunkingLengthToLeft
            // 
            this.txtBusbarTrunkingLengthToLeft.DataField = "BusbarTrunkingLengthToLeft";
            resources.ApplyResources(this.txtBusbarTrunkingLengthToLeft, "txtBusbarTrunkingLengthToLeft");
            this.txtBusbarTrunkingLengthToLeft.Name = "txtBusbarTrunkingLengthToLeft";
            // 
            // txtBusbarNumberOfTapOffs
            // 
            this.txtBusbarNumberOfTapOffs.CanGrow = false;
            this.txtBusbarNumberOfTapOffs.CanShrink = true;
            resources.ApplyResources(this.txtBusbarNumberOfTapOffs, "txtBusbarNumberOfTapOffs");
            this.txtBusbarNumberOfTapOffs.Name = "txtBusbarNumberOfTapOffs";
            // 
            // txtBusbarTrunkingNumberOfTapOffs
            // 
            this.txtBusbarTrunkingNumberOfTapOffs.DataField = "BusbarTrunkingNumberOfTapOffs";
            resources.ApplyResources(this.txtBusbarTrunkingNumberOfTapOffs, "txtBusbarTrunkingNumberOfTapOffs");
            this.txtBusbarTrunkingNumberOfTapOffs.Name = "txtBusbarTrunkingNumberOfTapOffs";
            // 
            // chkEndpointfeed
            // 
            resources.ApplyResources(this.chkEndpointfeed, "chkEndpointfeed");
            this.chkEndpointfeed.Name = "chkEndpointfeed";
            // 
            // textBox26
            // 
            this.textBox26.CanGrow = false;
            resources.ApplyResources(this.textBox26, "textBox26");
            this.textBox26.Name = "textBox26";
            // 
            // textBox27
            // 
            resources.ApplyResources(this.textBox27, "textBox27");
            this.textBox27.Name = "textBox27";
            // 
            // txtDownTap
            // 
            resources.ApplyResources(this.txtDownTap, "txtDownTap");
            this.txtDownTap.Name = "txtDownTap";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.txtCircLoadType,
            this.txtCircLastBesk,
            this.textBox1,
            this.txtLoadRefDes,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.txtDistrType,
            this.txtJordelektrod,
            this.txtCol1,
            this.textBox7,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox19,
            this.txtLoadDesc,
            this.txtKindOfEarth,
            this.txtNomVolt,
            this.txtLoadratedCurrent,
            this.txtCosPhi,
            this.txtPowerPn,
            this.txtLoadSn,
            this.txtSammenCurrent,
            this.txtEqiBound,
            this.txtFaser,
            this.textBox6,
            this.txtFaseKoppling,
            this.textBox21,
            this.txtTempFordel,
            this.textBox22,
            this.textBox23,
            this.rtfZfor,
            this.txtZfor,
            this.rtfDistTemp,
            this.txtFaserValue,
            this.txtLiveCondArr,
            this.txtBusbar,
            this.textBox2,
            this.textBox8,
            this.textBox20,
            this.txtBusbarValue,
            this.txtBusbarEndPoint,
            this.textBox24,
            this.textBox25,
            this.txtBusbarLength,
            this.txtBusbarTrunkingLength,
            this.txtBusbarLengthToLeft,
            this.txtBusbarTrunkingLengthToLeft,
            this.txtBusbarNumberOfTapOffs,
            this.txtBusbarTrunkingNumberOfTapOffs,
            this.chkEndpointfeed,
            this.textBox26,
            this.textBox27,
            this.txtDownTap});
            this.detail.Height = 2.916667F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt06_CircLoad5
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Typ" +
    "e06.xml";
            xmlDataSource1.RecordsetPattern = "//CircuitLoad";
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
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLastBesk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordelektrod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadratedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerPn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadSn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSammenCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEqiBound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempFordel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZfor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaserValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarEndPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarTrunkingLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarLengthToLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarTrunkingLengthToLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarNumberOfTapOffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusbarTrunkingNumberOfTapOffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndpointfeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownTap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
