/*
 * Prints one data record as a single detail section: a heading, a curve designation, and two
 * groups of values keyed by the I2 and I5 fields. InitializeComponent builds the controls, takes
 * their layout and static text from the class resources, and hooks detail_Format to the section's
 * Format event. detail_Format then reads each value from the report's XMLDataSource and fills the
 * text boxes. It hides a whole group when its key value is ".", "-1" or "0", and hides single rows
 * whose own value is missing. The caller must set strTrpUclass and assign an XMLDataSource before
 * the report runs, because the heading and the RCD row depend on both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using System.IO;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Globalization ;

namespace SolreRen.Rpt72
{
    /// <summary>
    /// Section report with no header or footer sections; all output comes from the single detail
    /// section, so one band is printed per record of the data source.
    /// </summary>
    public class Rpt_Tmd : GrapeCity.ActiveReports.SectionReport
    {
        private Detail detail;
        private TextBox txt_I2;
        private Label label_I2;
        private Label label_Head1;
        private Label label_CurveDesignation;
        private TextBox txt_CurveDesignation;
        private Label label_I1;
        private TextBox txt_I1;
        private Label label_t2;
        private TextBox txt_t2;
        private Label label_DefinedAmbientTemperature;
        private TextBox txt_DefinedAmbientTemperature;
        private RichTextBox rtf_DefinedAmbientTemperature;
        private RichTextBox rtf_t2;
        private Label label_I5;
        private TextBox txt_I5;
        private Label label_I4;
        private TextBox txt_I4;
        private Label label_t5;
        private TextBox txt_t5;
        private RichTextBox rtf_t5;
        private Label label2;
        private Label label_RCD;
        private CheckBox chk_RCD_10mA;
        private CheckBox chk_RCD_30mA;
        private CheckBox chk_RCD_100mA;
        private CheckBox chk_RCD_300mA;
        private CheckBox chk_RCD_500mA;
        private CheckBox chk_RCD_1A;
        private Label label_ThermalAdjustment_Designation;
        private TextBox txt_ThermalAdjustment_Designation;
        private Label label_ThermalAdjustment_Adjustments;
        private TextBox txt_ThermalAdjustment_Adjustments;
        private Label label_ThermalAdjustment_Step;
        private TextBox txt_ThermalAdjustment_Step;
        private Label label_TemperatureCorrection;
        private TextBox txt_TemperatureCorrection;
        private RichTextBox rtf_TemperatureCorrection;
        private Label label_MagneticAdjustment_Designation;
        private TextBox txt_MagneticAdjustment_Designation;
        private Label label_MagneticAdjustment_Adjustments;
        private Label label_MagneticAdjustment_Step;
        private TextBox txt_MagneticAdjustment_Adjustments;
        private TextBox txt_MagneticAdjustment_Step;
        private CheckBox chk_AdjustedToSetThermal;
        /// <summary>
        /// Selects the heading text and whether the RCD row shows. It is compared as an exact
        /// string, so "01" or " 1" falls to the default heading. Left at its initial empty value,
        /// the default heading is used and the RCD row is hidden.
        /// </summary>
        public string strTrpUclass = "";

        public Rpt_Tmd()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers.
            //
            InitializeComponent();

            // Keeps the rendered pages in files under the user's temp folder instead of in memory.
            // This is set after InitializeComponent so it applies to the document the designer
            // code has already set up.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Only forwards to the base class; the report controls are not released separately here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs once per record before the detail band is laid out. Every Visible flag is set on
        /// both branches, so nothing left over from the previous record carries into the next band.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // An explicit cast: if the DataSource is some other type, this throws
            // InvalidCastException. If it is null, the first Field call below throws.
            XMLDataSource xmlData = (XMLDataSource)DataSource;

            // Sets the heading in three buckets: "0", "1" and "2" get IDS_TermHead2, "12" through
            // "16" get IDS_TermHead3, and any other value, including "3" to "11", gets
            // IDS_TermHead1.
            switch (strTrpUclass)
            {
                case ("0"):
                case ("1"):
                case ("2"):
                    {
                        label_Head1.Text = SolreRen.Properties.Resources.IDS_TermHead2;
                        break;
                    }
                case ("12"):
                case ("13"):
                case ("14"):
                case ("15"):
                case ("16"):
                    {
                        label_Head1.Text = SolreRen.Properties.Resources.IDS_TermHead3;
                        break;
                    }
                default:
                    {
                        label_Head1.Text = SolreRen.Properties.Resources.IDS_TermHead1;
                        break;
                    }
            }
            // The RCD label and all six checkbox options appear only for class "1". Class "1" also
            // gets the TermHead2 heading from the switch above. Nothing here sets the checkboxes'
            // Checked state.
            if (strTrpUclass == "1")
            {
                label_RCD.Visible = true;
                chk_RCD_10mA.Visible = true;
                chk_RCD_30mA.Visible = true;
                chk_RCD_100mA.Visible = true;
                chk_RCD_300mA.Visible = true;
                chk_RCD_500mA.Visible = true;
                chk_RCD_1A.Visible = true;
            }
            else
            {
                label_RCD.Visible = false;
                chk_RCD_10mA.Visible = false;
                chk_RCD_30mA.Visible = false;
                chk_RCD_100mA.Visible = false;
                chk_RCD_300mA.Visible = false;
                chk_RCD_500mA.Visible = false;
                chk_RCD_1A.Visible = false;
            }

            // "." and "-1" mark a missing value in the XML. Unlike the numeric fields, "0" is not
            // treated as missing here, so a designation of "0" is printed as written.
            if (xmlData.Field("CurveDesignation", false).ToString() == "." || xmlData.Field("CurveDesignation", false).ToString() == "-1")
            {
                txt_CurveDesignation.Text = "";
            }
            else
            {
                txt_CurveDesignation.Text = string.Format("{0}", xmlData.Field("CurveDesignation", false).ToString());
            }
            // I2 is the gate for the whole first group. If it is missing or "0", every label, text
            // box and rich-text unit in the group is hidden, including the thermal-adjustment and
            // temperature rows, even when those fields have values.
            if (xmlData.Field("I2", false).ToString() == "." || xmlData.Field("I2", false).ToString() == "-1" || xmlData.Field("I2", false).ToString() == "0")
            {
                txt_I2.Visible = false;
                label_I2.Visible = false;
                label_I1.Visible = false;
                txt_I1.Visible = false;
                label_t2.Visible = false;
                txt_t2.Visible = false;
                rtf_t2.Visible = false;
                label_ThermalAdjustment_Designation.Visible = false ;
                txt_ThermalAdjustment_Designation.Visible = false;
                label_ThermalAdjustment_Adjustments.Visible = false;
                txt_ThermalAdjustment_Adjustments.Visible = false;
                label_ThermalAdjustment_Step.Visible = false;
                txt_ThermalAdjustment_Step.Visible = false;
                label_DefinedAmbientTemperature.Visible = false;
                txt_DefinedAmbientTemperature.Visible = false;
                rtf_DefinedAmbientTemperature.Visible = false;
                label_TemperatureCorrection.Visible = false;
                txt_TemperatureCorrection.Visible = false;
                rtf_TemperatureCorrection.Visible = false;
            }
            else
            {
                txt_I2.Visible = true;
                label_I2.Visible = true;
                label_I1.Visible = true;
                txt_I1.Visible = true;
                label_t2.Visible = true;
                txt_t2.Visible = true;
                rtf_t2.Visible = true;
                label_ThermalAdjustment_Designation.Visible = true;
                txt_ThermalAdjustment_Designation.Visible = true;
                label_ThermalAdjustment_Adjustments.Visible = true;
                txt_ThermalAdjustment_Adjustments.Visible = true;
                label_ThermalAdjustment_Step.Visible = true;
                txt_ThermalAdjustment_Step.Visible = true;
                label_DefinedAmbientTemperature.Visible = true;
                txt_DefinedAmbientTemperature.Visible = true;
                rtf_DefinedAmbientTemperature.Visible = true;
                label_TemperatureCorrection.Visible = true;
                txt_TemperatureCorrection.Visible = true;
                rtf_TemperatureCorrection.Visible = true;

                // InvariantCulture parses the XML text with a dot as the decimal separator. The
                // output format uses the current culture, so "3.5" prints as "3.50" on an English
                // system and "3,50" on a German one. Text that is not numeric, such as an empty
                // string, throws FormatException and stops the formatting of this band.
                txt_I2.Text = string.Format("{0:0.00}", Convert.ToDouble(xmlData.Field("I2", false), CultureInfo.InvariantCulture));
                // A missing I1 only blanks the text box; its label stays visible, because the
                // group-level flags above were already set to true.
                if (xmlData.Field("I1", false).ToString() == "." || xmlData.Field("I1", false).ToString() == "-1" || xmlData.Field("I1", false).ToString() == "0")
                {
                    txt_I1.Text = "";
                }
                else
                {
                    txt_I1.Text = string.Format("{0:0.00}", Convert.ToDouble(xmlData.Field("I1", false), CultureInfo.InvariantCulture));
                }
                if (xmlData.Field("t2", false).ToString() == "." || xmlData.Field("t2", false).ToString() == "-1" || xmlData.Field("t2", false).ToString() == "0")
                {
                    txt_t2.Text = "";
                }
                else
                {
                    // One decimal place, unlike the currents: "12.34" is printed as "12.3". The
                    // rich-text unit control beside it stays visible even when the value is blank.
                    txt_t2.Text = string.Format("{0:0.0}", Convert.ToDouble(xmlData.Field("t2", false), CultureInfo.InvariantCulture));
                }
                if (xmlData.Field("DefinedAmbientTemperature", false).ToString() == "." || xmlData.Field("DefinedAmbientTemperature", false).ToString() == "-1" || xmlData.Field("DefinedAmbientTemperature", false).ToString() == "0")
                {
                    txt_DefinedAmbientTemperature.Text = "";
                }
                else
                {
                    txt_DefinedAmbientTemperature.Text = string.Format("{0:0.0}", Convert.ToDouble(xmlData.Field("DefinedAmbientTemperature", false), CultureInfo.InvariantCulture));
                }
                // The three thermal-adjustment rows check only "." and "-1", not "0", so a value
                // of "0" is printed. When a value is missing, only that row's label and text box
                // are hidden again, overriding the group-wide true set above.
                if (xmlData.Field("ThermalAdjustment/Designation", false).ToString() == "." || xmlData.Field("ThermalAdjustment/Designation", false).ToString() == "-1")
                {
                    label_ThermalAdjustment_Designation.Visible = false;
                    txt_ThermalAdjustment_Designation.Visible = false;
                }
                else
                {
                    txt_ThermalAdjustment_Designation.Text = string.Format("{0}", xmlData.Field("ThermalAdjustment/Designation", false).ToString());
                    label_ThermalAdjustment_Designation.Visible = true;
                    txt_ThermalAdjustment_Designation.Visible = true;
                }
                if (xmlData.Field("ThermalAdjustment/Adjustments", false).ToString() == "." || xmlData.Field("ThermalAdjustment/Adjustments", false).ToString() == "-1")
                {
                    label_ThermalAdjustment_Adjustments.Visible = false;
                    txt_ThermalAdjustment_Adjustments.Visible = false;
                }
                else
                {
                    txt_ThermalAdjustment_Adjustments.Text = string.Format("{0}", xmlData.Field("ThermalAdjustment/Adjustments", false).ToString());
                    label_ThermalAdjustment_Adjustments.Visible = true;
                    txt_ThermalAdjustment_Adjustments.Visible = true;
                }
                if (xmlData.Field("ThermalAdjustment/Step", false).ToString() == "." || xmlData.Field("ThermalAdjustment/Step", false).ToString() == "-1")
                {
                    label_ThermalAdjustment_Step.Visible = false;
                    txt_ThermalAdjustment_Step.Visible = false;
                }
                else
                {
                    // Step is parsed as a number and shown with two decimals. Designation and
                    // Adjustments, by contrast, are copied as text with no parsing.
                    txt_ThermalAdjustment_Step.Text = string.Format("{0:0.00}", Convert.ToDouble(xmlData.Field("ThermalAdjustment/Step", false), CultureInfo.InvariantCulture));
                    label_ThermalAdjustment_Step.Visible = true;
                    txt_ThermalAdjustment_Step.Visible = true;
                }
                // A missing correction hides three controls, the rich-text unit included. This is
                // unlike t2 and the ambient temperature, where a missing value leaves the label
                // and unit showing next to an empty box.
                if (xmlData.Field("TemperatureCorrection", false).ToString() == "." || xmlData.Field("TemperatureCorrection", false).ToString() == "-1")
                {
                    label_TemperatureCorrection.Visible = false;
                    txt_TemperatureCorrection.Visible = false;
                    rtf_TemperatureCorrection.Visible = false;
                }
                else
                {
                    txt_TemperatureCorrection.Text = string.Format("{0:0.00}", Convert.ToDouble(xmlData.Field("TemperatureCorrection", false), CultureInfo.InvariantCulture));
                    label_TemperatureCorrection.Visible = true;
                    txt_TemperatureCorrection.Visible = true;
                    rtf_TemperatureCorrection.Visible = true;
                }
            }

            // The second group mirrors the first, with I5 as its gate: a missing I5 or a value of
            // "0" hides I4, t5, all magnetic-adjustment rows and the AdjustedToSetThermal checkbox
            // together.
            if (xmlData.Field("I5", false).ToString() == "." || xmlData.Field("I5", false).ToString() == "-1" || xmlData.Field("I5", false).ToString() == "0")
            {
                label_I5.Visible = false;
                label_I4.Visible = false;
                label_t5.Visible = false;
                label_MagneticAdjustment_Designation.Visible = false;
                label_MagneticAdjustment_Adjustments.Visible = false;
                label_MagneticAdjustment_Step.Visible = false;
                chk_AdjustedToSetThermal.Visible = false;
                txt_I5.Visible = false;
                txt_I4.Visible = false;
                txt_t5.Visible = false;
                rtf_t5.Visible = false;
                txt_MagneticAdjustment_Designation.Visible = false;
                txt_MagneticAdjustment_Adjustments.Visible = false;
                txt_MagneticAdjustment_Step.Visible = false;
            }
            else
            {
                label_I5.Visible = true;
                label_I4.Visible = true;
                label_t5.Visible = true;
                label_MagneticAdjustment_Designation.Visible = true;
                label_MagneticAdjustment_Adjustments.Visible = true;
                label_MagneticAdjustment_Step.Visible = true;
                chk_AdjustedToSetThermal.Visible = true;
                txt_I5.Visible = true;
                txt_I4.Visible = true;
                txt_t5.Visible = true;
                rtf_t5.Visible = true;
                txt_MagneticAdjustment_Designation.Visible = true;
                txt_MagneticAdjustment_Adjustments.Visible = true;
                txt_MagneticAdjustment_Step.Visible = true;

                // Same parsing and two-decimal output as I2: an XML value of "10" prints as
                // "10.00" in an English culture.
                txt_I5.Text = string.Format("{0:0.00}", Convert.ToDouble(xmlData.Field("I5", false), CultureInfo.InvariantCulture));
                if (xmlData.Field("I4", false).ToString() == "." || xmlData.Field("I4", false).ToString() == "-1" || xmlData.Field("I4", false).ToString() == "0")
                {
                    txt_I4.Text = "";
                }
                else
                {
                    txt_I4.Text = string.Format("{0:0.00}", Convert.ToDouble(xmlData.Field("I4", false), CultureInfo.InvariantCulture));
                }
                if (xmlData.Field("t5", false).ToString() == "." || xmlData.Field("t5", false).ToString() == "-1" || xmlData.Field("t5", false).ToString() == "0")
                {
                    txt_t5.Text = "";
                }
                else
                {
                    txt_t5.Text = string.Format("{0:0.0}", Convert.ToDouble(xmlData.Field("t5", false), CultureInfo.InvariantCulture));
                }
                // As in the thermal block, each magnetic-adjustment row hides itself only when its
                // value is "." or "-1"; a value of "0" is printed.
                if (xmlData.Field("MagneticAdjustment/Designation", false).ToString() == "." || xmlData.Field("MagneticAdjustment/Designation", false).ToString() == "-1")
                {
                    label_MagneticAdjustment_Designation.Visible = false;
                    txt_MagneticAdjustment_Designation.Visible = false;
                }
                else
                {
                    txt_MagneticAdjustment_Designation.Text = string.Format("{0}", xmlData.Field("MagneticAdjustment/Designation", false).ToString());
                    label_MagneticAdjustment_Designation.Visible = true;
                    txt_MagneticAdjustment_Designation.Visible = true;
                }
                if (xmlData.Field("MagneticAdjustment/Adjustments", false).ToString() == "." || xmlData.Field("MagneticAdjustment/Adjustments", false).ToString() == "-1")
                {
                    label_MagneticAdjustment_Adjustments.Visible = false;
                    txt_MagneticAdjustment_Adjustments.Visible = false;
                }
                else
                {
                    txt_MagneticAdjustment_Adjustments.Text = string.Format("{0}", xmlData.Field("MagneticAdjustment/Adjustments", false).ToString());
                    label_MagneticAdjustment_Adjustments.Visible = true;
                    txt_MagneticAdjustment_Adjustments.Visible = true;
                }
                if (xmlData.Field("MagneticAdjustment/Step", false).ToString() == "." || xmlData.Field("MagneticAdjustment/Step", false).ToString() == "-1")
                {
                    label_MagneticAdjustment_Step.Visible = false;
                    txt_MagneticAdjustment_Step.Visible = false;
                }
                else
                {
                    txt_MagneticAdjustment_Step.Text = string.Format("{0:0.00}", Convert.ToDouble(xmlData.Field("MagneticAdjustment/Step", false), CultureInfo.InvariantCulture));
                    label_MagneticAdjustment_Step.Visible = true;
                    txt_MagneticAdjustment_Step.Visible = true;
                }
                // Only the exact text "0" clears the box. Any other value checks it, including "."
                // or "-1", which the other fields treat as missing.
                if (xmlData.Field("MagneticAdjustment/AdjustedToSetThermal", false).ToString() == "0")
                {
                    chk_AdjustedToSetThermal.Checked = false;
                }
                else
                {
                    chk_AdjustedToSetThermal.Checked = true;
                }
            }


        }

        /// <summary>
        /// Creates every control, then brackets all property setup between BeginInit and EndInit so
        /// each control applies its settings as one batch. ApplyResources loads each control's
        /// position, size and text from the class resource file under the control's own name, so
        /// renaming a control without renaming its resource keys loses its layout. Adding a control
        /// requires creating it, adding it to the detail section's control list and, for runtime
        /// filling, handling it in detail_Format. Wiring the Format event here is what makes
        /// detail_Format run; the style sheet rules define the Normal and Heading styles that the
        /// controls can refer to.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt_Tmd));
            this.txt_I2 = new TextBox();
            this.label_I2 = new Label();
            this.label_Head1 = new Label();
            this.label_CurveDesignation = new Label();
            this.txt_CurveDesignation = new TextBox();
            this.label_I1 = new Label();
            this.txt_I1 = new TextBox();
            this.label_t2 = new Label();
            this.txt_t2 = new TextBox();
            this.label_DefinedAmbientTemperature = new Label();
            this.txt_DefinedAmbientTemperature = new TextBox();
            this.rtf_DefinedAmbientTemperature = new RichTextBox();
            this.rtf_t2 = new RichTextBox();
            this.label_I5 = new Label();
            this.txt_I5 = new TextBox();
            this.label_I4 = new Label();
            this.txt_I4 = new TextBox();
            this.label_t5 = new Label();
            this.txt_t5 = new TextBox();
            this.rtf_t5 = new RichTextBox();
            this.label2 = new Label();
            this.label_RCD = new Label();
            this.chk_RCD_10mA = new CheckBox();
            this.chk_RCD_30mA = new CheckBox();
            this.chk_RCD_100mA = new CheckBox();
            this.chk_RCD_300mA = new CheckBox();
            this.chk_RCD_500mA = new CheckBox();
            this.chk_RCD_1A = new CheckBox();
            this.label_ThermalAdjustment_Designation = new Label();
            this.txt_ThermalAdjustment_Designation = new TextBox();
            this.label_ThermalAdjustment_Adjustments = new Label();
            this.txt_ThermalAdjustment_Adjustments = new TextBox();
            this.label_ThermalAdjustment_Step = new Label();
            this.txt_ThermalAdjustment_Step = new TextBox();
            this.label_TemperatureCorrection = new Label();
            this.txt_TemperatureCorrection = new TextBox();
            this.rtf_TemperatureCorrection = new RichTextBox();
            this.label_MagneticAdjustment_Designation = new Label();
            this.txt_MagneticAdjustment_Designation = new TextBox();
            this.label_MagneticAdjustment_Adjustments = new Label();
            this.label_MagneticAdjustment_Step = new Label();
            this.txt_MagneticAdjustment_Adjustments = new TextBox();
            this.txt_MagneticAdjustment_Step = new TextBox();
            this.chk_AdjustedToSetThermal = new CheckBox();
            this.detail = new Detail();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Head1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurveDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurveDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_t2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_t2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DefinedAmbientTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DefinedAmbientTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_t5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_t5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_10mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_30mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_100mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_300mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_500mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ThermalAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThermalAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ThermalAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThermalAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ThermalAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThermalAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TemperatureCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TemperatureCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MagneticAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MagneticAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MagneticAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MagneticAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MagneticAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MagneticAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdjustedToSetThermal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // txt_I2
            //
            this.txt_I2.CanGrow = false;
            resources.ApplyResources(this.txt_I2, "txt_I2");
            this.txt_I2.MultiLine = false;
            this.txt_I2.Name = "txt_I2";
            //
            // label_I2
            //
            resources.ApplyResources(this.label_I2, "label_I2");
            this.label_I2.Name = "label_I2";
            this.label_I2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // label_Head1
            //
            resources.ApplyResources(this.label_Head1, "label_Head1");
            this.label_Head1.Name = "label_Head1";
            this.label_Head1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // label_CurveDesignation
            //
            resources.ApplyResources(this.label_CurveDesignation, "label_CurveDesignation");
            this.label_CurveDesignation.Name = "label_CurveDesignation";
            this.label_CurveDesignation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_CurveDesignation
            //
            this.txt_CurveDesignation.CanGrow = false;
            resources.ApplyResources(this.txt_CurveDesignation, "txt_CurveDesignation");
            this.txt_CurveDesignation.MultiLine = false;
            this.txt_CurveDesignation.Name = "txt_CurveDesignation";
            //
            // label_I1
            //
            resources.ApplyResources(this.label_I1, "label_I1");
            this.label_I1.Name = "label_I1";
            this.label_I1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_I1
            //
            this.txt_I1.CanGrow = false;
            resources.ApplyResources(this.txt_I1, "txt_I1");
            this.txt_I1.MultiLine = false;
            this.txt_I1.Name = "txt_I1";
            //
            // label_t2
            //
            resources.ApplyResources(this.label_t2, "label_t2");
            this.label_t2.Name = "label_t2";
            this.label_t2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_t2
            //
            this.txt_t2.CanGrow = false;
            resources.ApplyResources(this.txt_t2, "txt_t2");
            this.txt_t2.MultiLine = false;
            this.txt_t2.Name = "txt_t2";
            //
            // label_DefinedAmbientTemperature
            //
            resources.ApplyResources(this.label_DefinedAmbientTemperature, "label_DefinedAmbientTemperature");
            this.label_DefinedAmbientTemperature.Name = "label_DefinedAmbientTemperature";
            this.label_DefinedAmbientTemperature.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_DefinedAmbientTemperature
            //
            this.txt_DefinedAmbientTemperature.CanGrow = false;
            resources.ApplyResources(this.txt_DefinedAmbientTemperature, "txt_DefinedAmbientTemperature");
            this.txt_DefinedAmbientTemperature.MultiLine = false;
            this.txt_DefinedAmbientTemperature.Name = "txt_DefinedAmbientTemperature";
            //
            // rtf_DefinedAmbientTemperature
            //
            this.rtf_DefinedAmbientTemperature.AutoReplaceFields = true;
            this.rtf_DefinedAmbientTemperature.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_DefinedAmbientTemperature, "rtf_DefinedAmbientTemperature");
            this.rtf_DefinedAmbientTemperature.Name = "rtf_DefinedAmbientTemperature";
            //
            // rtf_t2
            //
            this.rtf_t2.AutoReplaceFields = true;
            this.rtf_t2.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_t2, "rtf_t2");
            this.rtf_t2.Name = "rtf_t2";
            //
            // label_I5
            //
            resources.ApplyResources(this.label_I5, "label_I5");
            this.label_I5.Name = "label_I5";
            this.label_I5.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_I5
            //
            this.txt_I5.CanGrow = false;
            resources.ApplyResources(this.txt_I5, "txt_I5");
            this.txt_I5.MultiLine = false;
            this.txt_I5.Name = "txt_I5";
            //
            // label_I4
            //
            resources.ApplyResources(this.label_I4, "label_I4");
            this.label_I4.Name = "label_I4";
            this.label_I4.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_I4
            //
            this.txt_I4.CanGrow = false;
            resources.ApplyResources(this.txt_I4, "txt_I4");
            this.txt_I4.MultiLine = false;
            this.txt_I4.Name = "txt_I4";
            //
            // label_t5
            //
            resources.ApplyResources(this.label_t5, "label_t5");
            this.label_t5.Name = "label_t5";
            this.label_t5.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_t5
            //
            this.txt_t5.CanGrow = false;
            resources.ApplyResources(this.txt_t5, "txt_t5");
            this.txt_t5.MultiLine = false;
            this.txt_t5.Name = "txt_t5";
            //
            // rtf_t5
            //
            this.rtf_t5.AutoReplaceFields = true;
            this.rtf_t5.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_t5, "rtf_t5");
            this.rtf_t5.Name = "rtf_t5";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // label_RCD
            //
            resources.ApplyResources(this.label_RCD, "label_RCD");
            this.label_RCD.Name = "label_RCD";
            this.label_RCD.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // chk_RCD_10mA
            //
            resources.ApplyResources(this.chk_RCD_10mA, "chk_RCD_10mA");
            this.chk_RCD_10mA.Name = "chk_RCD_10mA";
            this.chk_RCD_10mA.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            //
            // chk_RCD_30mA
            //
            resources.ApplyResources(this.chk_RCD_30mA, "chk_RCD_30mA");
            this.chk_RCD_30mA.Name = "chk_RCD_30mA";
            this.chk_RCD_30mA.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            //
            // chk_RCD_100mA
            //
            resources.ApplyResources(this.chk_RCD_100mA, "chk_RCD_100mA");
            this.chk_RCD_100mA.Name = "chk_RCD_100mA";
            this.chk_RCD_100mA.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            //
            // chk_RCD_300mA
            //
            resources.ApplyResources(this.chk_RCD_300mA, "chk_RCD_300mA");
            this.chk_RCD_300mA.Name = "chk_RCD_300mA";
            this.chk_RCD_300mA.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            //
            // chk_RCD_500mA
            //
            resources.ApplyResources(this.chk_RCD_500mA, "chk_RCD_500mA");
            this.chk_RCD_500mA.Name = "chk_RCD_500mA";
            this.chk_RCD_500mA.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            //
            // chk_RCD_1A
            //
            resources.ApplyResources(this.chk_RCD_1A, "chk_RCD_1A");
            this.chk_RCD_1A.Name = "chk_RCD_1A";
            this.chk_RCD_1A.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            //
            // label_ThermalAdjustment_Designation
            //
            resources.ApplyResources(this.label_ThermalAdjustment_Designation, "label_ThermalAdjustment_Designation");
            this.label_ThermalAdjustment_Designation.Name = "label_ThermalAdjustment_Designation";
            this.label_ThermalAdjustment_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_ThermalAdjustment_Designation
            //
            this.txt_ThermalAdjustment_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_ThermalAdjustment_Designation, "txt_ThermalAdjustment_Designation");
            this.txt_ThermalAdjustment_Designation.MultiLine = false;
            this.txt_ThermalAdjustment_Designation.Name = "txt_ThermalAdjustment_Designation";
            //
            // label_ThermalAdjustment_Adjustments
            //
            resources.ApplyResources(this.label_ThermalAdjustment_Adjustments, "label_ThermalAdjustment_Adjustments");
            this.label_ThermalAdjustment_Adjustments.Name = "label_ThermalAdjustment_Adjustments";
            this.label_ThermalAdjustment_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_ThermalAdjustment_Adjustments
            //
            this.txt_ThermalAdjustment_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_ThermalAdjustment_Adjustments, "txt_ThermalAdjustment_Adjustments");
            this.txt_ThermalAdjustment_Adjustments.MultiLine = false;
            this.txt_ThermalAdjustment_Adjustments.Name = "txt_ThermalAdjustment_Adjustments";
            //
            // label_ThermalAdjustment_Step
            //
            resources.ApplyResources(this.label_ThermalAdjustment_Step, "label_ThermalAdjustment_Step");
            this.label_ThermalAdjustment_Step.Name = "label_ThermalAdjustment_Step";
            this.label_ThermalAdjustment_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_ThermalAdjustment_Step
            //
            this.txt_ThermalAdjustment_Step.CanGrow = false;
            resources.ApplyResources(this.txt_ThermalAdjustment_Step, "txt_ThermalAdjustment_Step");
            this.txt_ThermalAdjustment_Step.MultiLine = false;
            this.txt_ThermalAdjustment_Step.Name = "txt_ThermalAdjustment_Step";
            //
            // label_TemperatureCorrection
            //
            resources.ApplyResources(this.label_TemperatureCorrection, "label_TemperatureCorrection");
            this.label_TemperatureCorrection.Name = "label_TemperatureCorrection";
            this.label_TemperatureCorrection.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_TemperatureCorrection
            //
            this.txt_TemperatureCorrection.CanGrow = false;
            resources.ApplyResources(this.txt_TemperatureCorrection, "txt_TemperatureCorrection");
            this.txt_TemperatureCorrection.MultiLine = false;
            this.txt_TemperatureCorrection.Name = "txt_TemperatureCorrection";
            //
            // rtf_TemperatureCorrection
            //
            this.rtf_TemperatureCorrection.AutoReplaceFields = true;
            this.rtf_TemperatureCorrection.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_TemperatureCorrection, "rtf_TemperatureCorrection");
            this.rtf_TemperatureCorrection.Name = "rtf_TemperatureCorrection";
            //
            // label_MagneticAdjustment_Designation
            //
            resources.ApplyResources(this.label_MagneticAdjustment_Designation, "label_MagneticAdjustment_Designation");
            this.label_MagneticAdjustment_Designation.Name = "label_MagneticAdjustment_Designation";
            this.label_MagneticAdjustment_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_MagneticAdjustment_Designation
            //
            this.txt_MagneticAdjustment_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_MagneticAdjustment_Designation, "txt_MagneticAdjustment_Designation");
            this.txt_MagneticAdjustment_Designation.MultiLine = false;
            this.txt_MagneticAdjustment_Designation.Name = "txt_MagneticAdjustment_Designation";
            //
            // label_MagneticAdjustment_Adjustments
            //
            resources.ApplyResources(this.label_MagneticAdjustment_Adjustments, "label_MagneticAdjustment_Adjustments");
            this.label_MagneticAdjustment_Adjustments.Name = "label_MagneticAdjustment_Adjustments";
            this.label_MagneticAdjustment_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // label_MagneticAdjustment_Step
            //
            resources.ApplyResources(this.label_MagneticAdjustment_Step, "label_MagneticAdjustment_Step");
            this.label_MagneticAdjustment_Step.Name = "label_MagneticAdjustment_Step";
            this.label_MagneticAdjustment_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            //
            // txt_MagneticAdjustment_Adjustments
            //
            this.txt_MagneticAdjustment_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_MagneticAdjustment_Adjustments, "txt_MagneticAdjustment_Adjustments");
            this.txt_MagneticAdjustment_Adjustments.MultiLine = false;
            this.txt_MagneticAdjustment_Adjustments.Name = "txt_MagneticAdjustment_Adjustments";
            //
            // txt_MagneticAdjustment_Step
            //
            this.txt_MagneticAdjustment_Step.CanGrow = false;
            resources.ApplyResources(this.txt_MagneticAdjustment_Step, "txt_MagneticAdjustment_Step");
            this.txt_MagneticAdjustment_Step.MultiLine = false;
            this.txt_MagneticAdjustment_Step.Name = "txt_MagneticAdjustment_Step";
            //
            // chk_AdjustedToSetThermal
            //
            resources.ApplyResources(this.chk_AdjustedToSetThermal, "chk_AdjustedToSetThermal");
            this.chk_AdjustedToSetThermal.Name = "chk_AdjustedToSetThermal";
            this.chk_AdjustedToSetThermal.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            //
            // detail
            //
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new ARControl[] {
            this.txt_I2,
            this.label_I2,
            this.label_Head1,
            this.label_CurveDesignation,
            this.txt_CurveDesignation,
            this.label_I1,
            this.txt_I1,
            this.label_t2,
            this.txt_t2,
            this.label_DefinedAmbientTemperature,
            this.txt_DefinedAmbientTemperature,
            this.rtf_DefinedAmbientTemperature,
            this.rtf_t2,
            this.label_I5,
            this.txt_I5,
            this.label_I4,
            this.txt_I4,
            this.label_t5,
            this.txt_t5,
            this.rtf_t5,
            this.label2,
            this.label_RCD,
            this.chk_RCD_10mA,
            this.chk_RCD_30mA,
            this.chk_RCD_100mA,
            this.chk_RCD_300mA,
            this.chk_RCD_500mA,
            this.chk_RCD_1A,
            this.label_ThermalAdjustment_Designation,
            this.txt_ThermalAdjustment_Designation,
            this.label_ThermalAdjustment_Adjustments,
            this.txt_ThermalAdjustment_Adjustments,
            this.label_ThermalAdjustment_Step,
            this.txt_ThermalAdjustment_Step,
            this.label_TemperatureCorrection,
            this.txt_TemperatureCorrection,
            this.rtf_TemperatureCorrection,
            this.label_MagneticAdjustment_Designation,
            this.txt_MagneticAdjustment_Designation,
            this.label_MagneticAdjustment_Adjustments,
            this.label_MagneticAdjustment_Step,
            this.txt_MagneticAdjustment_Adjustments,
            this.txt_MagneticAdjustment_Step,
            this.chk_AdjustedToSetThermal});
            this.detail.Height = 2.257743F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            //
            // Rpt_Tmd
            //
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.956693F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txt_I2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Head1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurveDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurveDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_t2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_t2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DefinedAmbientTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DefinedAmbientTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_t5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_t5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_10mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_30mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_100mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_300mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_500mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RCD_1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ThermalAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThermalAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ThermalAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThermalAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ThermalAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThermalAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TemperatureCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TemperatureCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MagneticAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MagneticAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MagneticAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MagneticAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MagneticAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MagneticAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdjustedToSetThermal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
