/*
 * Prints one band per record for a single setting block of a protective device. Each band shows
 * the minimum, maximum and set values of the current setting, and optionally of the time setting,
 * beside a trip-curve picture. The abstract base holds all the layout and formatting; each
 * subclass only passes the XML name prefix, whether a time part exists, and the picture. The
 * caller must assign an XMLDataSource as DataSource before running, because Value casts DataSource
 * to that type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt4
{
    /// <summary>
    /// One detail band per CircuitProtectiveDevice record with one setting block of the device: the
    /// current setting (and, where the device has one, the time setting) as minimum, maximum and set
    /// value, with the trip-curve picture. Laid out as Rpt04_ProtDev_ShortTime; the blocks differ only
    /// in the XML name prefix, the time part and the picture.
    /// </summary>
    public abstract class Rpt04_ProtDev_Setting : GrapeCity.ActiveReports.SectionReport
    {
        private readonly string strPrefix;
        private readonly bool bTime;
        private readonly Image imgCurve;

        private Detail detail;
        private Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCurrentDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMin1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMax1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSet1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTimeDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMin2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMax2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSet2;

        /// <summary>
        /// The fields must be set before InitializeComponent, because the layout reads strPrefix
        /// for data fields and bTime for visibility and band height; rendered pages are cached in
        /// the temp folder.
        /// </summary>
        protected Rpt04_ProtDev_Setting(string prefix, bool timeSetting, Image curve)
        {
            strPrefix = prefix;
            bTime = timeSetting;
            imgCurve = curve;
            InitializeComponent();
            Document.CacheToDisk = true;
            Document.CacheToDiskLocation = Path.GetTempPath();
        }

        private string Value(string name)
        {
            // The prefix is prepended to every field name, so "LongTime" plus
            // "CurrentSettingValue" reads LongTimeCurrentSettingValue.
            return ((XMLDataSource)DataSource).Field(strPrefix + name, false).ToString();
        }

        private static double Number(string value)
        {
            // The invariant culture makes "0.8" parse as 0.8 on any machine; a "." marker or other
            // non-numeric text throws, and detail_Format catches it.
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        private void detail_Format(object sender, EventArgs e)
        {
            try
            {
                // "." and "-1" are the writer's markers for a missing value; they print as blank.
                if (Value("CurrentSettingDesignation") == "." || Value("CurrentSettingDesignation") == "-1")
                    txtCurrentDesignation.Text = "";
                txtMin1.Text = Current("CurrentSettingFactorMin", "CurrentSettingValueMin");
                txtMax1.Text = Current("CurrentSettingFactorMax", "CurrentSettingValueMax");
                txtSet1.Text = Current("CurrentSettingFactor", "CurrentSettingValue");
                // Without a time part the time boxes are hidden and the band has the shorter
                // height, so the method stops after the current-setting row.
                if (!bTime)
                    return;
                if (Value("TimeSettingDesignation") == "." || Value("TimeSettingDesignation") == "-1")
                    txtTimeDesignation.Text = "";
                txtMin2.Text = Time("TimeSettingValueMin");
                txtMax2.Text = Time("TimeSettingValueMax");
                txtSet2.Text = Time("TimeSettingValue");
            }
            catch (Exception ex)
            {
                // A parse failure shows its message captioned with the prefix, which names the
                // block, and the boxes not yet reached in this band are left unset.
                MessageBox.Show(ex.Message, strPrefix);
            }
        }

        private string Current(string factor, string value)
        {
            // Only "-1" blanks the pair; a factor of 0.8 and a value of 400 give "0.80 / 400.0 A",
            // with decimal separators following the current culture.
            if (Value(factor) == "-1" || Value(value) == "-1")
                return "";
            return string.Format("{0:#0.00} / {1:#0.0} A", Number(Value(factor)), Number(Value(value)));
        }

        private string Time(string value)
        {
            if (Value(value) == "." || Value(value) == "-1")
                return "";
            // For example, "0.5" gives "0.50 s".
            return string.Format("{0:#0.00} s", Number(Value(value)));
        }

        private void Rpt04_ProtDev_Setting_ReportStart(object sender, EventArgs e)
        {
            picture1.Image = imgCurve;
            picture1.SizeMode = SizeModes.Zoom;
        }

        private void InitializeComponent()
        {
            this.detail = new Detail();
            this.picture1 = new Picture();
            this.txtCurrentDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSet1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTimeDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMin2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMax2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSet2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((ISupportInitialize)this).BeginInit();
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = SizeModes.Zoom;
            this.txtCurrentDesignation.DataField = strPrefix + "CurrentSettingDesignation";
            this.txtCurrentDesignation.Name = "txtCurrentDesignation";
            this.txtMin1.Name = "txtMin1";
            this.txtMax1.Name = "txtMax1";
            this.txtSet1.Name = "txtSet1";
            this.txtTimeDesignation.DataField = bTime ? strPrefix + "TimeSettingDesignation" : null;
            this.txtTimeDesignation.Name = "txtTimeDesignation";
            this.txtTimeDesignation.Visible = bTime;
            this.txtMin2.Name = "txtMin2";
            this.txtMin2.Visible = bTime;
            this.txtMax2.Name = "txtMax2";
            this.txtMax2.Visible = bTime;
            this.txtSet2.Name = "txtSet2";
            this.txtSet2.Visible = bTime;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new ARControl[] {
            this.picture1,
            this.txtCurrentDesignation,
            this.txtMin1,
            this.txtMax1,
            this.txtSet1,
            this.txtTimeDesignation,
            this.txtMin2,
            this.txtMax2,
            this.txtSet2});
            this.detail.Height = bTime ? 0.6180556F : 0.3090278F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new EventHandler(this.detail_Format);
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.208662F;
            this.Sections.Add(this.detail);
            this.ShowParameterUI = false;
            this.ReportStart += new EventHandler(this.Rpt04_ProtDev_Setting_ReportStart);
            ((ISupportInitialize)this).EndInit();
        }
    }

    /// <summary>Long-time setting of an electronic trip unit.</summary>
    public class Rpt04_ProtDev_LongTime : Rpt04_ProtDev_Setting
    {
        public Rpt04_ProtDev_LongTime() : base("LongTime", true, Properties.Resources.Lcurve) { }
    }

    /// <summary>Instantaneous setting of an electronic trip unit.</summary>
    public class Rpt04_ProtDev_InstCurr : Rpt04_ProtDev_Setting
    {
        public Rpt04_ProtDev_InstCurr() : base("Instantaneous", false, Properties.Resources.Icurve) { }
    }

    /// <summary>Ground-fault setting.</summary>
    public class Rpt04_ProtDev_Gfault : Rpt04_ProtDev_Setting
    {
        public Rpt04_ProtDev_Gfault() : base("GroundFault", true, Properties.Resources.Gcurve) { }
    }

    /// <summary>Long-time (thermal) setting of a thermal-magnetic trip unit.</summary>
    public class Rpt04_ProtDev_LongTimeTH : Rpt04_ProtDev_Setting
    {
        /// <summary>
        /// Shares the "LongTime" prefix with Rpt04_ProtDev_LongTime but has no time part and uses a
        /// different curve.
        /// </summary>
        public Rpt04_ProtDev_LongTimeTH() : base("LongTime", false, Properties.Resources.ThermalCurve) { }
    }

    /// <summary>Instantaneous (electromagnetic) setting of a thermal-magnetic trip unit.</summary>
    public class Rpt04_ProtDev_InstCurrEm : Rpt04_ProtDev_Setting
    {
        public Rpt04_ProtDev_InstCurrEm() : base("Instantaneous", false, Properties.Resources.ElectroMagneticCurve) { }
    }
}
