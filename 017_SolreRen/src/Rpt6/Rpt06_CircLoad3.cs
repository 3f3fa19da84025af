/*
 * Renders one detail band per Circuit element of an XML source as a load-data section of a
 * GrapeCity ActiveReports section report. InitializeComponent builds the text boxes, a rounded
 * frame and a rich-text caption. It applies their localized layout from resources, binds several
 * boxes to XML fields and hooks detail_Format to the band's Format event. For each record,
 * detail_Format reads fields through the typed DataSource property and blanks values marked "." or
 * "-1". It formats numbers with units, picks captions from resources, and shows or hides boxes by
 * load type, earthing and motor data. Its steps run in order, and later checks overwrite
 * visibility set by earlier ones.
 */
using System;
using System.IO;
using System.Drawing;
using System.Resources;
using System.Threading;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;


namespace SolreRen.Rpt6
{
    /// <summary>
    /// Summary description for Rpt06_CircLoad3.
    /// </summary>
    public class Rpt06_CircLoad3 : GrapeCity.ActiveReports.SectionReport
    {

        /// <summary>
        /// Builds the layout first, then makes the rendered document cache its pages on disk under
        /// the user's temp path rather than holding them all in memory.
        /// </summary>
        public Rpt06_CircLoad3()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Document.CacheToDisk = true;
            Document.CacheToDiskLocation = Path.GetTempPath();
        }

        /// <summary>
        /// Hides the base DataSource with a typed view that detail_Format uses for every Field
        /// lookup; the cast throws InvalidCastException if base.DataSource is set to anything other
        /// than an XMLDataSource.
        /// </summary>
        private new XMLDataSource DataSource
        {
            get { return (XMLDataSource)base.DataSource; }
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// The single detail band; its height also sizes shape1 each time a record is formatted.
        /// </summary>
        private Detail detail;
        private TextBox txtCircLoadType;
        private TextBox txtCircLastBesk;
        private TextBox textBox1;
        private TextBox txtLoadRefDes;
        private TextBox textBox3;
        private TextBox txtJordelektrod;
        private TextBox txtCol0;
        private TextBox textBox7;
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox txtStartTidtxt;
        private TextBox textBox14;
        private TextBox textBox15;
        private TextBox textBox16;
        private TextBox textBox17;
        private TextBox textBox18;
        private TextBox textBox19;
        private TextBox txtLoadDesc;
        private TextBox txtKindOfEarth;
        private TextBox txtNomVolt;
        private TextBox txtLoadratedCurrent;
        private TextBox txtCosPhi;
        private TextBox txtPowerPn;
        private TextBox txtLoadSn;
        private TextBox txtStartTidVal;
        private TextBox txtEqiBound;
        private TextBox txtFaser;
        private TextBox textBox6;
        private TextBox txtFaseKoppling;
        private TextBox textBox21;
        private TextBox txtUtnytGrad;
        private TextBox txtCol2;
        private TextBox txtCol3;
        private TextBox txtFaserValue;
        private TextBox txtLiveCondArr;
        private TextBox txtVirkgrad;
        private TextBox txtCol1;
        private TextBox txtMotorRatedEff;
        private TextBox txtCol5;
        private TextBox txtDiv;
        private TextBox txtStartCur;
        private TextBox txtLoadUtilFact;
        private TextBox txtLoadDivfact;
        private TextBox txtMotorStartCurrent;
        /// <summary>
        /// Rounded frame drawn behind the band's controls; its height is reset per record in
        /// detail_Format.
        /// </summary>
        private Shape shape1;
        /// <summary>
        /// Caption for the Zfor value; part of its text is shifted down when a value is shown.
        /// </summary>
        private RichTextBox rtfZfor;
        private TextBox txtZfor;
        private TextBox txtZforSemi;




        /// <summary>
        ///  Format function
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
           // Fields without a path prefix come from the current Circuit record; "../" paths read
           // the parent element of that record, so every circuit under the same parent gets the
           // same earthing values.
           txtCircLoadType.Text = CommonItems.GetCircLoadType(DataSource.Field("CircuitLoadType").ToString());

            txtKindOfEarth.Text = CommonItems.GetKindOfEarthTxt(DataSource.Field("../KindOfEarthElectrode").ToString());
            // The text set here is copied into txtJordelektrod further down, so this line must
            // stay before the earthing visibility block.
            txtEqiBound.Text = CommonItems.GetEqiPotBound(DataSource.Field("../EquipotentialBonding").ToString());


            // The three culture branches differ only in the caption text searched in rtfZfor: "Zs"
            // for en-GB and fi-FI, "för" for any other culture.
            if (Thread.CurrentThread.CurrentUICulture.Name == "en-GB")
            {
                // A Zfor of "." or "-1" means no value, so the number and both captions are
                // hidden. Any other value is parsed with the invariant culture: "0.12345" reads as
                // 0.12345 and prints as "0.1235 [Ω]", with the decimal separator following the
                // current culture.
                if (DataSource.Field("Zfor").ToString() == "." || DataSource.Field("Zfor").ToString() == "-1")
                {
                    txtZfor.Text = "";
                    rtfZfor.Visible = false;
                    txtZforSemi.Visible = false;
                }
                else if (DataSource.Field("Zfor").ToString() != "." && DataSource.Field("Zfor").ToString() != "-1")
                {
                    rtfZfor.Visible = true;
                    txtZforSemi.Visible = true;
                    if (rtfZfor.Find("Zs") != -1)
                    {
                        // A negative SelectionCharOffset of 0.03 lowers the selected character
                        // below the line, like a subscript; the value text is written only when
                        // the caption contains the searched text.
                        rtfZfor.SelectionStart = rtfZfor.Find("s");
                        rtfZfor.SelectionLength = 1;
                        rtfZfor.SelectionCharOffset = -0.03f;
                        txtZfor.Text = String.Format("{0:#0.0000} [Ω]", Convert.ToDouble(DataSource.Field("Zfor"), CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
            {

                if (DataSource.Field("Zfor").ToString() == "." || DataSource.Field("Zfor").ToString() == "-1")
                {
                    txtZfor.Text = "";
                    rtfZfor.Visible = false;
                    txtZforSemi.Visible = false;
                }
                else if (DataSource.Field("Zfor").ToString() != "." && DataSource.Field("Zfor").ToString() != "-1")
                {
                    rtfZfor.Visible = true;
                    txtZforSemi.Visible = true;
                    if (rtfZfor.Find("Zs") != -1)
                    {
                        rtfZfor.SelectionStart = rtfZfor.Find("s");
                        rtfZfor.SelectionLength = 1;
                        rtfZfor.SelectionCharOffset = -0.03f;
                        txtZfor.Text = String.Format("{0:#0.0000} [Ω]", Convert.ToDouble(DataSource.Field("Zfor"), CultureInfo.InvariantCulture));
                    }
                }
            }
            else
            {
                if (DataSource.Field("Zfor").ToString() == "." || DataSource.Field("Zfor").ToString() == "-1")
                {
                    txtZfor.Text = "";
                    rtfZfor.Visible = false;
                    txtZforSemi.Visible = false;
                }
                else if (DataSource.Field("Zfor").ToString() != "." && DataSource.Field("Zfor").ToString() != "-1")
                {
                    rtfZfor.Visible = true;
                    txtZforSemi.Visible = true;
                    // Here all three letters of "för" are lowered instead of a single character.
                    if (rtfZfor.Find("för") != -1)
                    {
                        rtfZfor.SelectionStart = rtfZfor.Find("för");
                        rtfZfor.SelectionLength = 3;
                        rtfZfor.SelectionCharOffset = -0.03f;
                        txtZfor.Text = String.Format("{0:#0.0000} [Ω]", Convert.ToDouble(DataSource.Field("Zfor"), CultureInfo.InvariantCulture));
                    }
                }
            }
            // Electrode "0" with bonding "1" moves the bonding text into the electrode box and
            // hides the second column. Both "0" hides all three boxes. Any other pair shows all
            // three, with the resource caption in the electrode box.
            if (DataSource.Field("../KindOfEarthElectrode").ToString() == "0" && DataSource.Field("../EquipotentialBonding").ToString() == "1")
            {
                txtJordelektrod.Visible = true;
                txtJordelektrod.Text = txtEqiBound.Text;
                txtEqiBound.Visible = false;
                txtCol0.Visible = false;
            }
                //Ingen jordelektrode eller potutjämning
                else if (DataSource.Field("../KindOfEarthElectrode").ToString() == "0" && DataSource.Field("../EquipotentialBonding").ToString() == "0")
                {
                    txtJordelektrod.Visible = false;
                    txtCol0.Visible = false;
                    txtEqiBound.Visible = false;
                }
                else
                {
                    txtJordelektrod.Visible = true;
                    txtEqiBound.Visible = true;
                    txtCol0.Visible = true;
                    txtJordelektrod.Text = Properties.Resources.IDS_Jordelektrode;
                }

            //Comment
            if (DataSource.Field("LoadDescription").ToString() == "."){ txtLoadDesc.Text = ""; }
            
            
            //Nominell spänning
            if (DataSource.Field("LoadNominalVoltage").ToString() == "." || DataSource.Field("LoadNominalVoltage").ToString() == "-1")
            {
                txtNomVolt.Text = "";
            }
            else
            {
                txtNomVolt.Text = String.Format("{0} V", Convert.ToDouble(DataSource.Field("LoadNominalVoltage"), CultureInfo.InvariantCulture));
            }
        
            //Bärighetsström
            if (DataSource.Field("LoadRatedCurrent").ToString() == "." || DataSource.Field("LoadRatedCurrent").ToString() == "-1")
            {
                txtLoadratedCurrent.Text = "";
            }
            else
            {
                // Two decimals are used, so 16 prints as "16.00 A".
                txtLoadratedCurrent.Text = String.Format("{0:#0.00} A", Convert.ToDouble(DataSource.Field("LoadRatedCurrent"), CultureInfo.InvariantCulture));
            }

            //Cosinuserat
            if (DataSource.Field("LoadPowerFactor").ToString() == "." || DataSource.Field("LoadPowerFactor").ToString() == "-1")
            {
                // Only the markers are handled here; any other value is shown as bound through the
                // box's DataField.
                txtCosPhi.Text = "";
            }

            //Märkeffekt
            if (DataSource.Field("LoadRatedPower").ToString() == "." || DataSource.Field("LoadRatedPower").ToString() == "-1")
            {
                txtPowerPn.Text = "";
            }
            else
            {
                // One decimal is used, so 7.5 prints as "7.5 kW" and 11 as "11.0 kW".
                txtPowerPn.Text = String.Format("{0:#0.0} kW", Convert.ToDouble(DataSource.Field("LoadRatedPower"), CultureInfo.InvariantCulture));
            }

            if (DataSource.Field("LoadRatedTotalPower").ToString() == "." || DataSource.Field("LoadRatedTotalPower").ToString() == "-1")
            {
                txtLoadSn.Text = "";
            }
            else
            {
                // Total power uses the same one-decimal format as the kW value, with a kVA unit.
                txtLoadSn.Text = String.Format("{0:#0.0} kVA", Convert.ToDouble(DataSource.Field("LoadRatedTotalPower"), CultureInfo.InvariantCulture));
            }

            if (DataSource.Field("LiveConductorArrangement").ToString() == "." || DataSource.Field("LiveConductorArrangement").ToString() == "-1")
            {
                txtLiveCondArr.Text = "";
            }

            // A MotorTeTime of "-1" selects the first start-time caption and, for motor loads
            // below, a single time; any other value selects the second caption and a pair of
            // times.
            if (DataSource.Field("MotorTeTime").ToString() == "-1")
            {
                txtStartTidtxt.Text = Properties.Resources.IDS_STARTTIDTXT_1;
            }
            else
            {
                txtStartTidtxt.Text = Properties.Resources.IDS_STARTTIDTXT_2;
            }



            // Load type "5" shows the motor rows and fills the start time; for any other type, the
            // motor value and start-time texts are cleared.
            if (DataSource.Field("CircuitLoadType").ToString() == "5")
            {
                txtVirkgrad.Visible = true;
                txtCol1.Visible = true;
                txtCol5.Visible = true;
                txtStartCur.Visible = true;
                textBox19.Visible = true;
                if (DataSource.Field("MotorTeTime").ToString() == "-1")
                {
                    txtStartTidVal.Text = String.Format("{0:#0.00} s", Convert.ToDouble(DataSource.Field("MotorStartingTime"), CultureInfo.InvariantCulture));
                }
                else
                {
                    // With MotorStartingTime 2.5 and MotorTeTime 10, this prints "2.50 s / 10.00
                    // s".
                    txtStartTidVal.Text = String.Format("{0:#0.00} s / {1:#0.00} s", Convert.ToDouble(DataSource.Field("MotorStartingTime"), CultureInfo.InvariantCulture), Convert.ToDouble(DataSource.Field("MotorTeTime"), CultureInfo.InvariantCulture));
                }
            }
            else
            {
                txtVirkgrad.Visible = false;
                txtCol1.Visible = false;
                txtCol5.Visible = false;
                txtStartCur.Visible = false;
                txtMotorRatedEff.Text = "";
                txtMotorStartCurrent.Text = "";
                txtStartTidtxt.Text = "";
                txtStartTidVal.Text = "";
                textBox19.Visible = false;
                txtVirkgrad.Visible = true;
                txtCol1.Visible = true;
                txtCol5.Visible = true;
                txtStartCur.Visible = true;
            }

            // Type "8" takes its caption and count from LoadNumberOfConductors, while every other
            // type uses NumberOfLiveConductors; the field text is shown without parsing.
            if (DataSource.Field("CircuitLoadType").ToString() == "8")
            {
                txtFaser.Text = Properties.Resources.IDS_FASERTXT_1;
                txtFaserValue.Text = DataSource.Field("LoadNumberOfConductors").ToString();
            }
            else
            {
                txtFaser.Text = Properties.Resources.IDS_FASERTXT_2;
                txtFaserValue.Text = DataSource.Field("NumberOfLiveConductors").ToString();
            }

            if (DataSource.Field("LoadUtilisationFactor").ToString() == "." || DataSource.Field("LoadUtilisationFactor").ToString() == "-1")
            {
                txtLoadUtilFact.Text = "";
            }

            if (DataSource.Field("LoadDiversityFactor").ToString() == "." || DataSource.Field("LoadDiversityFactor").ToString() == "-1")
            {
                txtLoadDivfact.Text = "";
            }

            // These two checks run after the load-type block and override the visibility it set,
            // so a load without efficiency or start-current ratio loses those captions whatever
            // its type.
            if (DataSource.Field("MotorRatedEfficiency").ToString() == "." || DataSource.Field("MotorRatedEfficiency").ToString() == "-1")
            {
                txtMotorRatedEff.Text = "";
                txtVirkgrad.Visible = false;
                txtCol1.Visible = false;
            }
            else
            {
                txtVirkgrad.Visible = true;
                txtCol1.Visible = true;
            }
            if (DataSource.Field("MotorStartCurrentRatio").ToString() == "." || DataSource.Field("MotorStartCurrentRatio").ToString() == "-1")
            {
                txtMotorStartCurrent.Text = "";
                txtStartCur.Visible = false;
                txtCol5.Visible = false;
            }
            else
            {
                txtStartCur.Visible = true;
                txtCol5.Visible = true;
            }

            // Recomputed for each record as the band's height plus 0.2 cm converted to inches, so
            // the frame extends slightly past the band.
            shape1.Height = (detail.Height + CmToInch((0.2f)));
        }


        #endregion

        /// <summary>
        /// Creates every control, applies size, position and text from the localized resource file
        /// keyed by control name, binds the DataField boxes and wires detail_Format. The XML source
        /// treats each Circuit element anywhere in the file as one record. BeginInit and EndInit
        /// bracket the setup so that each control completes its initialization once all of its
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_CircLoad3));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtCircLoadType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircLastBesk = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJordelektrod = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStartTidtxt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.txtStartTidVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEqiBound = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFaser = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFaseKoppling = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUtnytGrad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFaserValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLiveCondArr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtVirkgrad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMotorRatedEff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStartCur = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadUtilFact = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadDivfact = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMotorStartCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.rtfZfor = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtZfor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZforSemi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLastBesk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordelektrod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTidtxt)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTidVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEqiBound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtnytGrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaserValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVirkgrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotorRatedEff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadUtilFact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDivfact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotorStartCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZfor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZforSemi)).BeginInit();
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
            // txtJordelektrod
            // 
            this.txtJordelektrod.CanGrow = false;
            this.txtJordelektrod.CanShrink = true;
            resources.ApplyResources(this.txtJordelektrod, "txtJordelektrod");
            this.txtJordelektrod.Name = "txtJordelektrod";
            // 
            // txtCol0
            // 
            this.txtCol0.CanGrow = false;
            resources.ApplyResources(this.txtCol0, "txtCol0");
            this.txtCol0.Name = "txtCol0";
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
            // txtStartTidtxt
            // 
            this.txtStartTidtxt.CanGrow = false;
            this.txtStartTidtxt.CanShrink = true;
            resources.ApplyResources(this.txtStartTidtxt, "txtStartTidtxt");
            this.txtStartTidtxt.Name = "txtStartTidtxt";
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
            // txtStartTidVal
            // 
            resources.ApplyResources(this.txtStartTidVal, "txtStartTidVal");
            this.txtStartTidVal.Name = "txtStartTidVal";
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
            // txtUtnytGrad
            // 
            resources.ApplyResources(this.txtUtnytGrad, "txtUtnytGrad");
            this.txtUtnytGrad.Name = "txtUtnytGrad";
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
            // txtVirkgrad
            // 
            resources.ApplyResources(this.txtVirkgrad, "txtVirkgrad");
            this.txtVirkgrad.Name = "txtVirkgrad";
            // 
            // txtCol1
            // 
            this.txtCol1.CanGrow = false;
            resources.ApplyResources(this.txtCol1, "txtCol1");
            this.txtCol1.Name = "txtCol1";
            // 
            // txtMotorRatedEff
            // 
            this.txtMotorRatedEff.DataField = "MotorRatedEfficiency";
            resources.ApplyResources(this.txtMotorRatedEff, "txtMotorRatedEff");
            this.txtMotorRatedEff.Name = "txtMotorRatedEff";
            // 
            // txtCol5
            // 
            this.txtCol5.CanGrow = false;
            resources.ApplyResources(this.txtCol5, "txtCol5");
            this.txtCol5.Name = "txtCol5";
            // 
            // txtDiv
            // 
            resources.ApplyResources(this.txtDiv, "txtDiv");
            this.txtDiv.Name = "txtDiv";
            // 
            // txtStartCur
            // 
            resources.ApplyResources(this.txtStartCur, "txtStartCur");
            this.txtStartCur.Name = "txtStartCur";
            // 
            // txtLoadUtilFact
            // 
            this.txtLoadUtilFact.DataField = "LoadUtilisationFactor";
            resources.ApplyResources(this.txtLoadUtilFact, "txtLoadUtilFact");
            this.txtLoadUtilFact.Name = "txtLoadUtilFact";
            // 
            // txtLoadDivfact
            // 
            this.txtLoadDivfact.DataField = "LoadDiversityFactor";
            resources.ApplyResources(this.txtLoadDivfact, "txtLoadDivfact");
            this.txtLoadDivfact.Name = "txtLoadDivfact";
            // 
            // txtMotorStartCurrent
            // 
            this.txtMotorStartCurrent.DataField = "MotorStartCurrentRatio";
            resources.ApplyResources(this.txtMotorStartCurrent, "txtMotorStartCurrent");
            this.txtMotorStartCurrent.Name = "txtMotorStartCurrent";
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(6F);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.txtCircLoadType,
            this.txtCircLastBesk,
            this.textBox1,
            this.txtLoadRefDes,
            this.textBox3,
            this.txtJordelektrod,
            this.txtCol0,
            this.textBox7,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.txtStartTidtxt,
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
            this.txtStartTidVal,
            this.txtEqiBound,
            this.txtFaser,
            this.textBox6,
            this.txtFaseKoppling,
            this.textBox21,
            this.txtUtnytGrad,
            this.txtCol2,
            this.txtCol3,
            this.txtFaserValue,
            this.txtLiveCondArr,
            this.txtVirkgrad,
            this.txtCol1,
            this.txtMotorRatedEff,
            this.txtCol5,
            this.txtDiv,
            this.txtStartCur,
            this.txtLoadUtilFact,
            this.txtLoadDivfact,
            this.txtMotorStartCurrent,
            this.rtfZfor,
            this.txtZfor,
            this.txtZforSemi});
            this.detail.Height = 2.156249F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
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
            // txtZforSemi
            // 
            this.txtZforSemi.CanGrow = false;
            resources.ApplyResources(this.txtZforSemi, "txtZforSemi");
            this.txtZforSemi.Name = "txtZforSemi";
            // 
            // Rpt06_CircLoad3
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\PriletixDok4_Files\\Reports\\PriletixDok_Dokuments_XML\\FEBDOK_DocumentXML_Type06.xml";
            xmlDataSource1.RecordsetPattern = "//Circuit";
            base.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.detail);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircLastBesk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordelektrod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTidtxt)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTidVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEqiBound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtnytGrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaserValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVirkgrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotorRatedEff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadUtilFact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDivfact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotorStartCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZfor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZforSemi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Only passes disposal on to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            base.Dispose(disposing);
        }
    }
}
