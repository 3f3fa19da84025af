/*
 * Fills a section report's group-header layout from an XML data source at format time, showing or
 * hiding function groups and setting check boxes and text from the current record. The constructor
 * builds the layout with InitializeComponent and then turns on disk caching of rendered pages.
 * When GrpHead_Format runs, it reads flag fields and shows the four function group headers or
 * hides them. It then sets the check boxes from their flags and writes the device id and the
 * nominal current value. The DataSource must be an XMLDataSource before formatting starts, because
 * every read in GrpHead_Format casts it to that type.
 */
using System;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt72
{
    /// <summary>
    /// Summary description for Rpt_Etu.
    /// </summary>
    public partial class Rpt_Etu : GrapeCity.ActiveReports.SectionReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Group header whose format handler, GrpHead_Format, decides for each record which of the
        /// four function group headers below are visible.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHead;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GrpHead_Footer;
        /// <summary>
        /// Header of the L function group. GrpHead_Format shows it only when LfunctionIncluded
        /// reads exactly "1", so "0", "-1", "." or any other text hides it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader grp_Lfunc;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        /// <summary>
        /// Header of the S function group, shown only when SfunctionIncluded reads exactly "1" and
        /// hidden for every other value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader grp_Sfunc;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader grp_Ifunc;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter4;
        /// <summary>
        /// Header of the G function group, shown only when GfunctionIncluded reads exactly "1" and
        /// hidden for every other value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader grp_Gfunc;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Head1;
        /// <summary>
        /// Checked unless LfunctionIncluded is exactly "0". This is the reverse of the test used
        /// for grp_Lfunc, so a value such as "2" or "." leaves this box checked while the L group
        /// header stays hidden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_LfunctionIncluded;
        /// <summary>
        /// Receives the DeviceId text unchanged, or an empty string when DeviceId reads "." or
        /// "-1", the two values the format code treats as absent. For example, "Q1" prints as Q1
        /// and "-1" leaves the label blank.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_DeviceId;
        /// <summary>
        /// Checked unless SfunctionIncluded is exactly "0", by the same rule as the L box, so it
        /// can disagree with the visibility of grp_Sfunc.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_SfunctionIncluded;
        /// <summary>
        /// Checked unless IfunctionIncluded is exactly "0"; like the other function boxes, it
        /// treats any non-"0" value as included.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_IfunctionIncluded;
        /// <summary>
        /// Checked unless GfunctionIncluded is exactly "0", independent of whether grp_Gfunc is
        /// shown.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_GfunctionIncluded;
        /// <summary>
        /// Checked unless NominalCurrentModulesIncluded is exactly "0". It is read from a different
        /// field than the value itself, so the box can be checked while the value label and text
        /// box are hidden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_NominalCurrentModulesIncluded;
        /// <summary>
        /// Caption for the nominal current value, hidden or shown together with
        /// txt_NominalCurrentModules so that a caption never prints without its value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_NominalCurrentModules;
        /// <summary>
        /// Shows NominalCurrentModules as a number with two decimals, or is hidden when the field
        /// reads "." or "-1".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_NominalCurrentModules;
        /// <summary>
        /// Checked unless NConductorProtectionIncluded is exactly "0". The three N conductor boxes
        /// below follow the same rule, each from the field with its own name without the chk_
        /// prefix.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_NConductorProtectionIncluded;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_NConductorProtectionSelectable;
        /// <summary>
        /// Set from NConductorProtection50 with no reference to NConductorProtection100, so both
        /// boxes can be checked together if the data says so.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_NConductorProtection50;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_NConductorProtection100;
        /// <summary>
        /// GrpHead_Format never sets the controls from here down to the end of the declarations.
        /// How they print depends on the report layout and on whether their section is visible, not
        /// on the format code in this class.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Lfunc;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Sfunc;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Ifunk;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Gfunc;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_L_Selectable;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Upper;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_UpperCurrent_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_UpperCurrent_1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_UpperTrippingTime_1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_UpperCurrent_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_UpperCurrent_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_UpperTrippingTime_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Lower;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_LowerCurrent_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_LowerCurrent_1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_LowerTrippingTime_1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_LowerCurrent_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_LowerCurrent_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_LowerTrippingTime_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CurrentAdjustment_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_CurrentAdjustment_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CurrentAdjustment_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_CurrentAdjustment_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CurrentAdjustment_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_CurrentAdjustment_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_TimeDelay_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TimeDelay_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_TimeDelay_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TimeDelay_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_TimeDelay_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TimeDelay_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_TimeDelay_DefinedAt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TimeDelay_DefinedAt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TimeDelay_DefinedAt_txt;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_S_Selectable;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_TrippingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingCurrent_txt;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_AdjustedToSetCurrentLfunction;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_ApplicableWithIfunction;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingCurrentToleranseValue_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingCurrentToleranseLimitValue1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingCurrentToleranseValue_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingCurrentToleranseLimitValue2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingTimeToleranseValue_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingTimeToleranseLimitValue1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingTimeToleranseValue_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingTimeToleranseLimitValue2;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_I2tIncluded;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingCurrent_C;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingTime_C;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingCurrent_D;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_TrippingTime_D;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_CurrentAdjustment_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_CurrentAdjustment_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_CurrentAdjustment_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_CurrentAdjustment_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_CurrentAdjustment_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_CurrentAdjustment_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_TimeDelay_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_TimeDelay_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_TimeDelay_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_TimeDelay_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_TimeDelay_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_TimeDelay_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_TimeDelayI2t_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_TimeDelayI2t_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_TimeDelayI2t_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_TimeDelayI2t_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_TimeDelayI2t_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_TimeDelayI2t_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_S_TimeDelayI2t_DefinedAt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_TimeDelayI2t_DefinedAt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_S_TimeDelayI2t_DefinedAt_txt;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_I_Selectable;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_I_TrippingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingCurrent_txt;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_I_AdjustedToSetCurrentLfunction;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_I_ApplicableWithIfunction;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingCurrentToleranseValue_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingCurrentToleranseLimitValue1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingCurrentToleranseValue_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingCurrentToleranseLimitValue2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingTimeToleranseValue_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingTimeToleranseLimitValue1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingTimeToleranseValue_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TrippingTimeToleranseLimitValue2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_I_CurrentAdjustment_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_CurrentAdjustment_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_I_CurrentAdjustment_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_CurrentAdjustment_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_I_CurrentAdjustment_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_CurrentAdjustment_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_I_TimeDelay_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TimeDelay_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_I_TimeDelay_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TimeDelay_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_I_TimeDelay_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_TimeDelay_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_I_CurrentAdjustment_MaxSetValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_CurrentAdjustment_MaxSetValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_I_CurrentAdjustment_MaxSetValue_txt;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_G_Selectable;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_TrippingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingCurrent_txt;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_G_AdjustedToSetCurrentLfunction;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_AdjustedToExternalCurrentTransformer;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingCurrentToleranseValue_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingCurrentToleranseLimitValue1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingCurrentToleranseValue_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingCurrentToleranseLimitValue2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingTimeToleranseValue_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingTimeToleranseLimitValue1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingTimeToleranseValue_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox28;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingTimeToleranseLimitValue2;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_G_I2tIncluded;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingCurrent_C;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingTime_C;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingCurrent_D;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TrippingTime_D;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_CurrentAdjustment_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_CurrentAdjustment_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_CurrentAdjustment_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_CurrentAdjustment_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_CurrentAdjustment_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_CurrentAdjustment_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_TimeDelay_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TimeDelay_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_TimeDelay_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TimeDelay_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_TimeDelay_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TimeDelay_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_TimeDelayI2t_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TimeDelayI2t_Designation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_TimeDelayI2t_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TimeDelayI2t_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_TimeDelayI2t_Step;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TimeDelayI2t_Step;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_G_TimeDelayI2t_DefinedAt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TimeDelayI2t_DefinedAt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_G_TimeDelayI2t_DefinedAt_txt;

        /// <summary>
        /// Public string that callers can assign after construction; it starts as an empty string.
        /// </summary>
        public string strTrpUclass = "";
        /// <summary>
        /// Calls InitializeComponent first so that the sections and controls exist before the
        /// Document caching settings are changed.
        /// </summary>
        public Rpt_Etu()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //cache rendered pages on disk
            this.Document.CacheToDisk = true;
            // Cached pages go under the folder returned by Path.GetTempPath, which is the current
            // user's temporary directory, so that folder must be writable when the report renders.
            this.Document.CacheToDiskLocation =
               System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Has an empty body, so it leaves each fetched record's fields exactly as the data source
        /// supplies them.
        /// </summary>
        private void Rpt_Etu_FetchData(object sender, FetchEventArgs eArgs)
        {
        }


        /// <summary>
        /// Uses one pattern for every field: cast DataSource to XMLDataSource, call Field(name,
        /// false), then compare the ToString result with a literal. A DataSource of any other type
        /// throws InvalidCastException on the first read. Group headers are shown only for "1",
        /// check boxes are cleared only for "0", and DeviceId and NominalCurrentModules treat "."
        /// and "-1" as having no value. Every visibility and check-state assignment sets both
        /// outcomes, so those results never carry over from an earlier call.
        /// </summary>
        private void GrpHead_Format(object sender, EventArgs e)
        {


            // Group Lfunc
            if (((System.Object)((XMLDataSource)this.DataSource).Field("LfunctionIncluded", false)).ToString() == "1")
                grp_Lfunc.Visible = true;
            else
                grp_Lfunc.Visible = false;

            // Group Sfunc
            if (((System.Object)((XMLDataSource)this.DataSource).Field("SfunctionIncluded", false)).ToString() == "1")
                grp_Sfunc.Visible = true;
            else
                grp_Sfunc.Visible = false;

            // Group Ifunc
            if (((System.Object)((XMLDataSource)this.DataSource).Field("IfunctionIncluded", false)).ToString() == "1")
                grp_Ifunc.Visible = true;
            else
                grp_Ifunc.Visible = false;

            // Group Gfunc
            if (((System.Object)((XMLDataSource)this.DataSource).Field("GfunctionIncluded", false)).ToString() == "1")
                grp_Gfunc.Visible = true;
            else
                grp_Gfunc.Visible = false;

            // label_DeviceId 
            if ((((System.Object)((XMLDataSource)this.DataSource).Field("DeviceId", false)).ToString() == ".") ||
                (((System.Object)((XMLDataSource)this.DataSource).Field("DeviceId", false)).ToString() == "-1"))
                label_DeviceId.Text = "";
            else
                label_DeviceId.Text = string.Format("{0}", ((System.Object)((XMLDataSource)this.DataSource).Field("DeviceId", false)).ToString());


            // chk_LfunctionIncluded 
            if (((System.Object)((XMLDataSource)this.DataSource).Field("LfunctionIncluded", false)).ToString() == "0")
                this.chk_LfunctionIncluded.Checked = false;
            else
                this.chk_LfunctionIncluded.Checked = true;

            // chk_SfunctionIncluded 
            if (((System.Object)((XMLDataSource)this.DataSource).Field("SfunctionIncluded", false)).ToString() == "0")
                this.chk_SfunctionIncluded.Checked = false;
            else
                this.chk_SfunctionIncluded.Checked = true;

            // chk_IfunctionIncluded 
            if (((System.Object)((XMLDataSource)this.DataSource).Field("IfunctionIncluded", false)).ToString() == "0")
                this.chk_IfunctionIncluded.Checked = false;
            else
                this.chk_IfunctionIncluded.Checked = true;

            // chk_GfunctionIncluded 
            if (((System.Object)((XMLDataSource)this.DataSource).Field("GfunctionIncluded", false)).ToString() == "0")
                this.chk_GfunctionIncluded.Checked = false;
            else
                this.chk_GfunctionIncluded.Checked = true;

            // chk_NominalCurrentModulesIncluded 
            if (((System.Object)((XMLDataSource)this.DataSource).Field("NominalCurrentModulesIncluded", false)).ToString() == "0")
                this.chk_NominalCurrentModulesIncluded.Checked = false;
            else
                this.chk_NominalCurrentModulesIncluded.Checked = true;

            // View Label NominalCurrentModules 
            if ((((System.Object)((XMLDataSource)this.DataSource).Field("NominalCurrentModules", false)).ToString() == ".") ||
                (((System.Object)((XMLDataSource)this.DataSource).Field("NominalCurrentModules", false)).ToString() == "-1"))
            {
                // Reached when NominalCurrentModules is "." or "-1". Hiding the label and the text
                // box together removes the whole line, so no bare caption prints.
                label_NominalCurrentModules.Visible = false;
                txt_NominalCurrentModules.Visible = false;
            }
            else
            {
                txt_NominalCurrentModules.Text = string.Format("{0:0.00}",
                    Convert.ToDouble(((System.Object)((XMLDataSource)this.DataSource).Field("NominalCurrentModules", false)), System.Globalization.CultureInfo.InvariantCulture));
                    // Setting Visible back to true is needed because a false set while formatting
                    // an earlier record stays on the control. Without this line, one record with
                    // "." or "-1" would hide the value for every later record.
                    label_NominalCurrentModules.Visible = true;
                // Shown together with its caption so that the pair always appears or disappears as
                // one.
                txt_NominalCurrentModules.Visible = true;
            }


            // chk_NConductorProtectionIncluded 
            if (((System.Object)((XMLDataSource)this.DataSource).Field("NConductorProtectionIncluded", false)).ToString() == "0")
                this.chk_NConductorProtectionIncluded.Checked = false;
            else
                this.chk_NConductorProtectionIncluded.Checked = true;

            // chk_NConductorProtectionSelectable 
            if (((System.Object)((XMLDataSource)this.DataSource).Field("NConductorProtectionSelectable", false)).ToString() == "0")
                this.chk_NConductorProtectionSelectable.Checked = false;
            else
                this.chk_NConductorProtectionSelectable.Checked = true;

            // chk_NConductorProtection50 
            if (((System.Object)((XMLDataSource)this.DataSource).Field("NConductorProtection50", false)).ToString() == "0")
                this.chk_NConductorProtection50.Checked = false;
            else
                this.chk_NConductorProtection50.Checked = true;

            // chk_NConductorProtection100 
            if (((System.Object)((XMLDataSource)this.DataSource).Field("NConductorProtection100", false)).ToString() == "0")
                this.chk_NConductorProtection100.Checked = false;
            else
                this.chk_NConductorProtection100.Checked = true;

        }
    }
}
