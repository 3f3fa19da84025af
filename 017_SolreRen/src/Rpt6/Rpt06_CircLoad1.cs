/*
 * Renders one detail block for each CircuitLoad element of an XML document as an ActiveReports
 * section report. InitializeComponent builds the controls, binds some of them to XML fields
 * through DataField and hooks detail_Format. For each record the engine raises detail_Format,
 * which reads the current record through the XMLDataSource, blanks values stored as "." or "-1",
 * parses numbers in the invariant culture and formats them with units. It also shows or hides
 * controls according to the circuit load type, earth electrode and bonding codes. The local
 * strings col1 to col4 are used first for the per-phase load currents and then for the protective
 * device currents, so those two blocks must stay in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;

namespace SolreRen.Rpt6
{
    //>==========================================================================
    /// <summary>
    /// Implements ActiveReports report for Document type 06 - Circuit Load (page 1)
    /// </summary>
    public class Rpt06_CircLoad1 : SectionReport
    {
        //> members -------------------------------------------------------------

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Has no DataField; detail_Format fills it from CommonItems.GetCircLoadType applied to the
        /// CircuitLoadType code.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLoadType;
        /// <summary>
        /// Not touched in code; its text and layout come only from the resource file.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLastBesk;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        /// <summary>
        /// Bound to DistributionBoardType; detail_Format only blanks it when the value is ".".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistrType;
        /// <summary>
        /// Shown or hidden by the earth/bonding decision in detail_Format, which also gives it
        /// either the bonding text or a fixed resource string.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJordelektrod;
        /// <summary>
        /// Hidden whenever KindOfEarthElectrode is "0" and shown otherwise.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        /// <summary>
        /// Its visibility is assigned twice in detail_Format, and the later test on CircuitLoadType
        /// "2" decides what prints.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOV;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLblColTap;
        /// <summary>
        /// Bound to LoadDescription; blanked only when the value is ".".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKindOfEarth;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNomVolt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadratedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPowerPn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadSn;
        /// <summary>
        /// Receives the joined per-phase load currents built in col1 to col4.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSammenCurrent;
        /// <summary>
        /// Receives the per-phase protective device ratings and is visible only for CircuitLoadType
        /// "2".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumOv;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEqiBound;
        /// <summary>
        /// Label whose resource text is switched by CircuitLoadType "8", paired with txtFaserValue.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaser;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaseKoppling;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTempFordel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
        /// <summary>
        /// Rich text label in which detail_Format lowers some characters; it is hidden and txtZfor
        /// is blanked when Zfor is missing.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfZfor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZfor;
        /// <summary>
        /// Rich text with AutoReplaceFields; its DistributionBoardTemperature field is filled for
        /// each record.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfDistTemp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaserValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLiveCondArr;
        /// <summary>
        /// Rounded rectangle drawn behind the block; its height is reset for every record from the
        /// detail height.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        /// <summary>
        /// Filled in code from IncomingFeederCircuitId, because it has no DataField.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFeedingCircuitId;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLblTap;
        /// <summary>
        /// Downstream losses in kW, filled in code because it has no DataField.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDownTap;

        //> constructor ---------------------------------------------------------

        public Rpt06_CircLoad1()
        {
            // Builds the controls, the XML data source and the Format hook; nothing renders until
            // the report is run.
            InitializeComponent();
            // Spools rendered pages to files in the user's temp folder instead of holding them all
            // in memory.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// The engine calls this for each CircuitLoad record before it lays out the detail section.
        /// Values set here replace any DataField value for that record. The same control instances
        /// are reused for every record, so each visibility or text choice is set on every branch;
        /// otherwise the previous record's state would leak into the next one.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Hold one row of per-phase text, where an empty string means that phase is left out
            // of the joined line.
            string col1, col2, col3, col4;

            // Start empty so that, if parsing fails in the try block, phases not yet reached add
            // nothing; for example, a bad L2 leaves col1 with its L1 text and col2 to col4 empty.
            col1 = "";
            col2 = "";
            col3 = "";
            col4 = "";

            // A first visibility choice for txtOV; the CircuitLoadType "2" test further down
            // assigns it again.
            if (((XMLDataSource)this.DataSource).Field("CircuitLoadType", false).ToString() == "0")
                txtOV.Visible = true;
            else
                txtOV.Visible = false;

            // The ../ paths read KindOfEarthElectrode and EquipotentialBonding from the parent of
            // the current CircuitLoad node, so all circuits under one parent get the same texts.
            txtCircLoadType.Text = CommonItems.GetCircLoadType(((XMLDataSource)this.DataSource).Field("CircuitLoadType", false).ToString());
            txtKindOfEarth.Text = CommonItems.GetKindOfEarthTxt(((XMLDataSource)this.DataSource).Field("../KindOfEarthElectrode", false).ToString());
            txtEqiBound.Text = CommonItems.GetEqiPotBound(((XMLDataSource)this.DataSource).Field("../EquipotentialBonding", false).ToString());
            // There are three cases. Electrode "0" with bonding "1" moves the bonding text into
            // the electrode slot and hides the bonding column. Electrode "0" with bonding "0"
            // hides all three controls. Any other pair shows all three with the fixed electrode
            // label.
            if (((((XMLDataSource)this.DataSource).Field("../KindOfEarthElectrode", false).ToString() == "0") &&
                (((XMLDataSource)this.DataSource).Field("../EquipotentialBonding", false).ToString() == "1")))
            {
                this.txtJordelektrod.Visible = true;
                // Copies the bonding text looked up above, so that lookup must run first.
                txtJordelektrod.Text = txtEqiBound.Text;
                this.txtEqiBound.Visible = false;
                this.txtCol1.Visible = false;
            }
            else if (((((XMLDataSource)this.DataSource).Field("../KindOfEarthElectrode", false).ToString() == "0") &&
                (((XMLDataSource)this.DataSource).Field("../EquipotentialBonding", false).ToString() == "0")))
            {
                this.txtEqiBound.Visible = false;
                this.txtJordelektrod.Visible = false;
                this.txtCol1.Visible = false;
            }
            else
            {
                this.txtEqiBound.Visible = true;
                this.txtJordelektrod.Visible = true;
                this.txtCol1.Visible = true;
                // Resets the label on this branch because an earlier record may have left bonding
                // text in it.
                txtJordelektrod.Text = SolreRen.Properties.Resources.IDS_Jordelektrode;
            }

            // The culture decides which characters of rtfZfor are lowered: en-GB and fi-FI look
            // for "Zs", and every other culture looks for "för". The number is formatted the same
            // way in all three branches.
            if (Thread.CurrentThread.CurrentUICulture.Name == "en-GB")
            {
                // "." and "-1" mark a missing impedance, in which case both the label and the
                // value disappear.
                if ((((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == "-1"))
                {
                    txtZfor.Text = "";
                    rtfZfor.Visible = false;
                }
                else
                {
                    rtfZfor.Visible = true;
                    // Find returns -1 when the text is absent; txtZfor then keeps its raw bound
                    // Zfor value, unformatted.
                    if (rtfZfor.Find("Zs") != -1)
                    {
                        // Find("s") gives the position of the first "s" in the rich text, and that
                        // character is the one lowered.
                        rtfZfor.SelectionStart = rtfZfor.Find("s");
                        rtfZfor.SelectionLength = 1;
                        // A negative character offset moves the selection below the baseline, so
                        // it prints as a subscript.
                        rtfZfor.SelectionCharOffset = (float)-0.03;
                        // Parsing uses the invariant culture so that a dot decimal point in the
                        // XML is read correctly, but the output follows the current culture:
                        // 1.23456 gives "1.2346 [Ω]" in en-GB and "1,2346 [Ω]" in fi-FI. This code
                        // sits outside the try block, so a value that fails to parse throws out of
                        // detail_Format.
                        txtZfor.Text = String.Format("{0:#0.0000} [Ω]", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Zfor", false), CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
            {
                // Same handling as the en-GB branch.
                if ((((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == ".") ||
                   (((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == "-1"))
                {
                    txtZfor.Text = "";
                    rtfZfor.Visible = false;
                }
                else
                {
                    rtfZfor.Visible = true;
                    if (rtfZfor.Find("Zs") != -1)
                    {
                        rtfZfor.SelectionStart = rtfZfor.Find("s");
                        rtfZfor.SelectionLength = 1;
                        rtfZfor.SelectionCharOffset = (float)-0.03;
                        txtZfor.Text = String.Format("{0:#0.0000} [Ω]", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Zfor", false), CultureInfo.InvariantCulture));
                    }
                }
            }
            else
            {
                if ((((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == "-1"))
                {
                    txtZfor.Text = "";
                    rtfZfor.Visible = false;
                }
                else
                {
                    rtfZfor.Visible = true;
                    // Here all three characters of "för" are lowered, not a single one.
                    if (rtfZfor.Find("för") != -1)
                    {
                        rtfZfor.SelectionStart = rtfZfor.Find("för");
                        rtfZfor.SelectionLength = 3;
                        rtfZfor.SelectionCharOffset = (float)-0.03;
                        txtZfor.Text = String.Format("{0:#0.0000} [Ω]", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Zfor", false), CultureInfo.InvariantCulture));
                    }
                }
            }

            // Hiding the whole rich text drops its label too. Otherwise the raw string replaces
            // the DistributionBoardTemperature field inside the rich text, with no number
            // formatting.
            if (((XMLDataSource)this.DataSource).Field("DistributionBoardTemperature", false).ToString() == "." ||
                    ((XMLDataSource)this.DataSource).Field("DistributionBoardTemperature", false).ToString() == "-1")
            {
                rtfDistTemp.Visible = false;
            }
            else
            {
                rtfDistTemp.Visible = true;
                rtfDistTemp.ReplaceField("DistributionBoardTemperature", ((XMLDataSource)this.DataSource).Field("DistributionBoardTemperature", false).ToString());
            }

            // "." means no feeding circuit; a value of "-1" is printed as it stands.
            if (((XMLDataSource)this.DataSource).Field("IncomingFeederCircuitId", false).ToString() == ".")
                this.txtFeedingCircuitId.Text = "";
            else
                txtFeedingCircuitId.Text = ((XMLDataSource)this.DataSource).Field("IncomingFeederCircuitId", false).ToString();

            // Only "." is handled here, and any other value stays as bound through DataField.
            if (((XMLDataSource)this.DataSource).Field("LoadDescription", false).ToString() == ".")
                this.txtLoadDesc.Text = "";

            try
            {
                if (((((XMLDataSource)this.DataSource).Field("LoadNominalVoltage", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("LoadNominalVoltage", false).ToString() == "-1")))
                {
                    txtNomVolt.Text = "";
                }
                else
                {
                    // "{0} V" uses default number formatting in the current culture, so 230 gives
                    // "230 V" and 400.5 gives "400.5 V" or "400,5 V".
                    txtNomVolt.Text = String.Format("{0} V", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadNominalVoltage", false), CultureInfo.InvariantCulture));
                }

                if ((((XMLDataSource)this.DataSource).Field("LoadRatedCurrent", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("LoadRatedCurrent", false).ToString() == "-1"))
                {
                    txtLoadratedCurrent.Text = "";
                }
                else
                {
                    // #0.0 keeps at least one integer digit and one decimal, so 16.04 gives "16.0
                    // A" and 0.47 gives "0.5 A".
                    txtLoadratedCurrent.Text = String.Format("{0:#0.0} A", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadRatedCurrent", false), CultureInfo.InvariantCulture));
                }
                // Only the sentinel values are cleared; otherwise the box keeps the bound power
                // factor, unformatted.
                if ((((XMLDataSource)this.DataSource).Field("LoadPowerFactor", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("LoadPowerFactor", false).ToString() == "-1"))
                {
                    txtCosPhi.Text = "";
                }
                if ((((XMLDataSource)this.DataSource).Field("LoadRatedPower", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("LoadRatedPower", false).ToString() == "-1"))
                {
                    txtPowerPn.Text = "";
                }
                else
                {
                    txtPowerPn.Text = String.Format("{0:#0.0} kW", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadRatedPower", false), CultureInfo.InvariantCulture));
                }
                if ((((XMLDataSource)this.DataSource).Field("LoadRatedTotalPower", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("LoadRatedTotalPower", false).ToString() == "-1"))
                {
                    txtLoadSn.Text = "";
                }
                else
                {
                    txtLoadSn.Text = String.Format("{0:#0.0} kVA", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadRatedTotalPower", false), CultureInfo.InvariantCulture));
                }

                // Each phase adds its text only when present. L1 to L3 end with a tab so the next
                // phase starts at the next tab stop, and N, which is last, has no tab.
                if (((((XMLDataSource)this.DataSource).Field("SumLoadCurrentL1", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("SumLoadCurrentL1", false).ToString() == "-1")))
                {
                    col1 = "";
                }
                else
                {
                    col1 = String.Format("L1: {0:#0.0} A" + "\t", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumLoadCurrentL1", false), CultureInfo.InvariantCulture));
                }
                if (((((XMLDataSource)this.DataSource).Field("SumLoadCurrentL2", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("SumLoadCurrentL2", false).ToString() == "-1")))
                {
                    col2 = "";
                }
                else
                {
                    col2 = String.Format("L2: {0:#0.0} A" + "\t", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumLoadCurrentL2", false), CultureInfo.InvariantCulture));
                }
                if (((((XMLDataSource)this.DataSource).Field("SumLoadCurrentL3", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("SumLoadCurrentL3", false).ToString() == "-1")))
                {
                    col3 = "";
                }
                else
                {
                    col3 = String.Format("L3: {0:#0.0} A" + "\t", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumLoadCurrentL3", false), CultureInfo.InvariantCulture));
                }
                if (((((XMLDataSource)this.DataSource).Field("SumLoadCurrentN", false).ToString() == ".") ||
                    (((XMLDataSource)this.DataSource).Field("SumLoadCurrentN", false).ToString() == "-1")))
                {
                    col4 = "";
                }
                else
                {
                    col4 = String.Format("N: {0:#0.0} A", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumLoadCurrentN", false), CultureInfo.InvariantCulture));
                }

            }
            catch (Exception exc)
            {
                // MessageBox.Show is modal, so rendering waits until the user closes the box.
                System.Windows.Forms.MessageBox.Show(exc.Message, "CircLoad1");
            }
            // With L1 12, L2 missing, L3 8.5 and N 1.2, the joined text is "L1: 12.0 A\tL3: 8.5
            // A\tN: 1.2 A".
            txtSammenCurrent.Text = col1 + col2 + col3 + col4;

            // Only CircuitLoadType "2" shows the overload label and sums, and this assignment is
            // the one that decides txtOV's visibility.
            if (((XMLDataSource)this.DataSource).Field("CircuitLoadType", false).ToString() == "2")
            {
                this.txtOV.Visible = true;
                this.txtSumOv.Visible = true;
            }
            else
            {
                this.txtOV.Visible = false;
                this.txtSumOv.Visible = false;
            }

            // Reuses col1 to col3 for the protective device ratings. Each is reassigned on both
            // branches, so nothing carries over from the load currents. This block is outside the
            // try, so a value that fails to parse throws out of detail_Format.
            if (((((XMLDataSource)this.DataSource).Field("SumRatedCurrentOverloadProtectiveDeviceL1", false).ToString() == ".") ||
                (((XMLDataSource)this.DataSource).Field("SumRatedCurrentOverloadProtectiveDeviceL1", false).ToString() == "-1")))
            {
                col1 = "";
            }
            else
            {
                col1 = String.Format("L1: {0:#0.0} A" + "\t", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumRatedCurrentOverloadProtectiveDeviceL1", false), CultureInfo.InvariantCulture));
            }
            if (((((XMLDataSource)this.DataSource).Field("SumRatedCurrentOverloadProtectiveDeviceL2", false).ToString() == ".") ||
                (((XMLDataSource)this.DataSource).Field("SumRatedCurrentOverloadProtectiveDeviceL2", false).ToString() == "-1")))
            {
                col2 = "";
            }
            else
            {
                col2 = String.Format("L2: {0:#0.0} A" + "\t", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumRatedCurrentOverloadProtectiveDeviceL2", false), CultureInfo.InvariantCulture));
            }
            if (((((XMLDataSource)this.DataSource).Field("SumRatedCurrentOverloadProtectiveDeviceL3", false).ToString() == ".") ||
                (((XMLDataSource)this.DataSource).Field("SumRatedCurrentOverloadProtectiveDeviceL3", false).ToString() == "-1")))
            {
                col3 = "";
            }
            else
            {
                // L3 is last in this row, so it has no trailing tab.
                col3 = String.Format("L3: {0:#0.0} A", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumRatedCurrentOverloadProtectiveDeviceL3", false), CultureInfo.InvariantCulture));
            }

            // For example, L1 16, L2 16 and L3 missing give "L1: 16.0 A\tL2: 16.0 A\t", which ends
            // with the tab left by L2.
            txtSumOv.Text = col1 + col2 + col3;

            if (((XMLDataSource)this.DataSource).Field("DownstreamLosses", false).ToString() == "." ||
                    ((XMLDataSource)this.DataSource).Field("DownstreamLosses", false).ToString() == "-1")
            {
                txtDownTap.Text = "";
            }
            else
            {
                // A loss of 2.35 prints as "2.4 [kW]" or "2,4 [kW]", depending on the current
                // culture.
                txtDownTap.Text = String.Format("{0:#0.0} [kW]", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("DownstreamLosses", false), CultureInfo.InvariantCulture));
            }

            // Only "." is cleared; other values stay as bound.
            if (((XMLDataSource)this.DataSource).Field("DistributionBoardType", false).ToString() == ".")
                txtDistrType.Text = "";

            // Type "8" shows LoadNumberOfConductors under one label, and every other type shows
            // NumberOfLiveConductors under the other. Both counts are printed exactly as stored.
            if (((XMLDataSource)this.DataSource).Field("CircuitLoadType", false).ToString() == "8")
            {
                this.txtFaser.Text = SolreRen.Properties.Resources.IDS_FASERTXT_1;  //Number of conductor;
                this.txtFaserValue.Text = ((XMLDataSource)this.DataSource).Field("LoadNumberOfConductors", false).ToString();
            }
            else
            {
                this.txtFaser.Text = SolreRen.Properties.Resources.IDS_FASERTXT_2;  //Number of live conductors;
                this.txtFaserValue.Text = ((XMLDataSource)this.DataSource).Field("NumberOfLiveConductors", false).ToString();
            }
            // Only the sentinel values are cleared; otherwise the bound arrangement text stays.
            if (((((XMLDataSource)this.DataSource).Field("LiveConductorArrangement", false).ToString() == ".") ||
                (((XMLDataSource)this.DataSource).Field("LiveConductorArrangement", false).ToString() == "-1")))
            {
                this.txtLiveCondArr.Text = "";
            }

            //set height of rounded rect around text.
            this.shape1.Height = this.detail.Height + CmToInch(.2f);
        }

        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            // Adds no cleanup of its own and defers entirely to the base report.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_CircLoad1));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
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
            this.txtOV = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLblColTap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKindOfEarth = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNomVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadratedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCosPhi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPowerPn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadSn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSammenCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumOv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFeedingCircuitId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLblTap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtOV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLblColTap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadratedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerPn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadSn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSammenCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumOv)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeedingCircuitId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLblTap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownTap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // txtOV
            // 
            this.txtOV.CanGrow = false;
            this.txtOV.CanShrink = true;
            resources.ApplyResources(this.txtOV, "txtOV");
            this.txtOV.Name = "txtOV";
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
            // txtLblColTap
            // 
            this.txtLblColTap.CanGrow = false;
            resources.ApplyResources(this.txtLblColTap, "txtLblColTap");
            this.txtLblColTap.Name = "txtLblColTap";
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
            // txtSumOv
            // 
            resources.ApplyResources(this.txtSumOv, "txtSumOv");
            this.txtSumOv.Name = "txtSumOv";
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
            this.txtTempFordel.MultiLine = false;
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
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(5F, null, null, null, null);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox8
            // 
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            // 
            // txtFeedingCircuitId
            // 
            resources.ApplyResources(this.txtFeedingCircuitId, "txtFeedingCircuitId");
            this.txtFeedingCircuitId.Name = "txtFeedingCircuitId";
            // 
            // textBox24
            // 
            this.textBox24.CanGrow = false;
            resources.ApplyResources(this.textBox24, "textBox24");
            this.textBox24.Name = "textBox24";
            // 
            // txtLblTap
            // 
            this.txtLblTap.CanGrow = false;
            this.txtLblTap.CanShrink = true;
            resources.ApplyResources(this.txtLblTap, "txtLblTap");
            this.txtLblTap.Name = "txtLblTap";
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
            this.txtOV,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox19,
            this.txtLblColTap,
            this.txtLoadDesc,
            this.txtKindOfEarth,
            this.txtNomVolt,
            this.txtLoadratedCurrent,
            this.txtCosPhi,
            this.txtPowerPn,
            this.txtLoadSn,
            this.txtSammenCurrent,
            this.txtSumOv,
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
            this.textBox2,
            this.textBox8,
            this.txtFeedingCircuitId,
            this.textBox24,
            this.txtLblTap,
            this.txtDownTap});
            this.detail.Height = 2.34375F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt06_CircLoad1
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Do" +
                "cumentXML_Type06.xml";
            xmlDataSource1.RecordsetPattern = "//CircuitLoad";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.031497F;
            this.Sections.Add(this.detail);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color" +
                        ": Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.txtOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLblColTap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadratedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerPn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadSn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSammenCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumOv)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeedingCircuitId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLblTap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownTap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
