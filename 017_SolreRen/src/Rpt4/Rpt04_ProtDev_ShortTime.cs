/*
 * Lays out a printed report section, one detail band per CircuitProtectiveDevice element of an XML
 * data source, showing short-time current and time settings. The constructor builds the controls
 * and then has rendered pages cached on disk in the temp folder. ReportStart loads the picture
 * before any band is formatted. The detail Format event then reads the current record's fields and
 * writes minimum, maximum and set values into six text boxes, leaving any box empty when its
 * source field holds a sentinel. The two designation boxes get their text by DataField binding;
 * Format only clears them on a sentinel.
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
    public class Rpt04_ProtDev_ShortTime : GrapeCity.ActiveReports.SectionReport
    {
        private Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        /// <summary>
        /// The "1" boxes hold current values as "factor / amperes", and the "2" boxes hold time
        /// values in seconds.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMin1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMax1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSet1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMin2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMax2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSet2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortTimeCurrentSettingDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortTimeTimeSettingDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;

        public Rpt04_ProtDev_ShortTime()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // to cache to disk
            Document.CacheToDisk = true;
            Document.CacheToDiskLocation = Path.GetTempPath();
        }

        /// <summary>
        /// Runs for each record before its band is laid out. All six value boxes are emptied first
        /// so that a record whose checks throw partway does not show values left over from the
        /// previous record. Fields are read through a cast to XMLDataSource, so DataSource must
        /// stay an XMLDataSource or the cast throws into the catch below.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Any failure here, such as a value that is neither a sentinel nor a number, shows a
            // message box and stops filling the remaining boxes for this record, so later boxes
            // stay empty.
            txtMin1.Text = txtMax1.Text = txtSet1.Text = txtMin2.Text = txtMax2.Text = txtSet2.Text = "";
            try
            {
                //short time
                if (((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingDesignation", false).ToString() == "." || ((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingDesignation", false).ToString() == "-1")
                {
                    // Only the sentinels "." or "-1" blank this box; any other value keeps the
                    // text that the DataField binding put there.
                    txtShortTimeCurrentSettingDesignation1.Text = "";
                }
                // Either part being "-1" blanks the pair. Parsing uses the invariant culture, so
                // inputs need a dot decimal separator, but string.Format writes with the current
                // culture. For example, factor "2.5" and value "250" give "2.50 / 250.0 A" under a
                // dot-separator culture.
                if (((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingFactorMin", false).ToString() == "-1" || ((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingValueMin", false).ToString() == "-1")
                {
                    txtMin1.Text = "";
                }
                else
                {
                    txtMin1.Text =
                       string.Format("{0:#0.00} / {1:#0.0} A",
                           Convert.ToDouble(((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingFactorMin", false),
                               CultureInfo.InvariantCulture),
                           Convert.ToDouble(((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingValueMin", false),
                               CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingFactorMax", false).ToString() == "-1" || ((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingValueMax", false).ToString() == "-1")
                {
                    txtMax1.Text = "";
                }
                else
                {
                    txtMax1.Text =
                       string.Format("{0:#0.00} / {1:#0.0} A",
                           Convert.ToDouble(((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingFactorMax", false),
                               CultureInfo.InvariantCulture),
                           Convert.ToDouble(((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingValueMax", false),
                               CultureInfo.InvariantCulture));
                }

                // Uses the same rule and format as the min and max pairs, applied to the fields
                // without a suffix.
                if (((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingFactor", false).ToString() == "-1" || ((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingValue", false).ToString() == "-1")
                {
                    txtSet1.Text = "";
                }
                else
                {
                    txtSet1.Text =
                        string.Format("{0:#0.00} / {1:#0.0} A",
                            Convert.ToDouble(((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingFactor", false),
                                CultureInfo.InvariantCulture),
                            Convert.ToDouble(((XMLDataSource)DataSource).Field("ShortTimeCurrentSettingValue", false),
                                CultureInfo.InvariantCulture));
                }

                // Designation fields treat "." as a sentinel, like the time values below, while
                // the current factor and value checks accept only "-1".
                if (((XMLDataSource)DataSource).Field("ShortTimeTimeSettingDesignation", false).ToString() == "." || ((XMLDataSource)DataSource).Field("ShortTimeTimeSettingDesignation", false).ToString() == "-1")
                {
                    txtShortTimeTimeSettingDesignation1.Text = "";
                }
                // A field that is neither "." nor "-1" must parse as a number. For example, "0.4"
                // prints as "0.40 s", while text such as "n/a" throws and leaves the remaining
                // time boxes empty.
                if (((XMLDataSource)DataSource).Field("ShortTimeTimeSettingValueMin", false).ToString() == "." || ((XMLDataSource)DataSource).Field("ShortTimeTimeSettingValueMin", false).ToString() == "-1")
                {
                    txtMin2.Text = "";
                }
                else
                {
                    txtMin2.Text = string.Format("{0:#0.00} s",
                        Convert.ToDouble(((XMLDataSource)DataSource).Field("ShortTimeTimeSettingValueMin", false),
                            CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("ShortTimeTimeSettingValueMax", false).ToString() == "." || ((XMLDataSource)DataSource).Field("ShortTimeTimeSettingValueMax", false).ToString() == "-1")
                {
                    txtMax2.Text = "";
                }
                else
                {
                    txtMax2.Text = string.Format("{0:#0.00} s",
                        Convert.ToDouble(((XMLDataSource)DataSource).Field("ShortTimeTimeSettingValueMax", false),
                            CultureInfo.InvariantCulture));
                }

                if (((XMLDataSource)DataSource).Field("ShortTimeTimeSettingValue", false).ToString() == "." || ((XMLDataSource)DataSource).Field("ShortTimeTimeSettingValue", false).ToString() == "-1")
                {
                    txtSet2.Text = "";
                }
                else
                {
                    txtSet2.Text = string.Format("{0:#0.00} s",
                        Convert.ToDouble(((XMLDataSource)DataSource).Field("ShortTimeTimeSettingValue", false),
                            CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex)
            {
                // The message box is titled "ShortTime". Because the exception is caught here, the
                // report goes on to the next record instead of aborting.
                MessageBox.Show(ex.Message, "ShortTime");
            }
        }

        private void Rpt04_ProtDev_ShortTime_ReportStart(object sender, EventArgs e)
        {
            // Assigning the embedded resource here replaces the null ImageData set in
            // InitializeComponent, so the picture appears only once the report has started.
            picture1.Image = Properties.Resources.Scurve;
            picture1.SizeMode = SizeModes.Zoom;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and applies its position and text from the class's resource file,
        /// then adds the controls to the detail band. It points the XML source at a fixed file, and
        /// the pattern "//CircuitProtectiveDevice" makes each matching element one record. It also
        /// sets the page and style sheet and hooks up detail_Format and ReportStart. BeginInit and
        /// EndInit bracket the setup so that property changes are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Rpt04_ProtDev_ShortTime));
            XMLDataSource xmlDataSource = new XMLDataSource();
            textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            picture1 = new Picture();
            textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtMin1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtMax1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtSet1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtMin2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtMax2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtSet2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtShortTimeCurrentSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtShortTimeTimeSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            detail = new Detail();
            ((ISupportInitialize)textBox1).BeginInit();
            ((ISupportInitialize)picture1).BeginInit();
            ((ISupportInitialize)textBox3).BeginInit();
            ((ISupportInitialize)txtMin1).BeginInit();
            ((ISupportInitialize)txtMax1).BeginInit();
            ((ISupportInitialize)txtSet1).BeginInit();
            ((ISupportInitialize)txtMin2).BeginInit();
            ((ISupportInitialize)txtMax2).BeginInit();
            ((ISupportInitialize)txtSet2).BeginInit();
            ((ISupportInitialize)txtShortTimeCurrentSettingDesignation1).BeginInit();
            ((ISupportInitialize)txtShortTimeTimeSettingDesignation1).BeginInit();
            ((ISupportInitialize)label1).BeginInit();
            ((ISupportInitialize)label2).BeginInit();
            ((ISupportInitialize)label3).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            //
            // textBox1
            //
            textBox1.CanGrow = false;
            resources.ApplyResources(textBox1, "textBox1");
            textBox1.Name = "textBox1";
            //
            // picture1
            //
            resources.ApplyResources(picture1, "picture1");
            picture1.ImageData = null;
            picture1.LineColor = Color.FromArgb(255, 255, 255);
            picture1.Name = "picture1";
            picture1.SizeMode = SizeModes.Zoom;
            //
            // textBox3
            //
            textBox3.CanGrow = false;
            resources.ApplyResources(textBox3, "textBox3");
            textBox3.Name = "textBox3";
            //
            // txtMin1
            //
            resources.ApplyResources(txtMin1, "txtMin1");
            txtMin1.Name = "txtMin1";
            //
            // txtMax1
            //
            resources.ApplyResources(txtMax1, "txtMax1");
            txtMax1.Name = "txtMax1";
            //
            // txtSet1
            //
            resources.ApplyResources(txtSet1, "txtSet1");
            txtSet1.Name = "txtSet1";
            //
            // txtMin2
            //
            resources.ApplyResources(txtMin2, "txtMin2");
            txtMin2.Name = "txtMin2";
            //
            // txtMax2
            //
            resources.ApplyResources(txtMax2, "txtMax2");
            txtMax2.Name = "txtMax2";
            //
            // txtSet2
            //
            resources.ApplyResources(txtSet2, "txtSet2");
            txtSet2.Name = "txtSet2";
            //
            // txtShortTimeCurrentSettingDesignation1
            //
            txtShortTimeCurrentSettingDesignation1.CanGrow = false;
            txtShortTimeCurrentSettingDesignation1.DataField = "ShortTimeCurrentSettingDesignation";
            resources.ApplyResources(txtShortTimeCurrentSettingDesignation1, "txtShortTimeCurrentSettingDesignation1");
            txtShortTimeCurrentSettingDesignation1.MultiLine = false;
            txtShortTimeCurrentSettingDesignation1.Name = "txtShortTimeCurrentSettingDesignation1";
            //
            // txtShortTimeTimeSettingDesignation1
            //
            txtShortTimeTimeSettingDesignation1.CanGrow = false;
            txtShortTimeTimeSettingDesignation1.DataField = "ShortTimeTimeSettingDesignation";
            resources.ApplyResources(txtShortTimeTimeSettingDesignation1, "txtShortTimeTimeSettingDesignation1");
            txtShortTimeTimeSettingDesignation1.MultiLine = false;
            txtShortTimeTimeSettingDesignation1.Name = "txtShortTimeTimeSettingDesignation1";
            //
            // label1
            //
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            //
            // label2
            //
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // label3
            //
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            //
            // detail
            //
            detail.ColumnSpacing = 0f;
            detail.Controls.AddRange(new ARControl[]
            {
                textBox1,
                picture1,
                textBox3,
                txtMin1,
                txtMax1,
                txtSet1,
                txtMin2,
                txtMax2,
                txtSet2,
                txtShortTimeCurrentSettingDesignation1,
                txtShortTimeTimeSettingDesignation1,
                label1,
                label2,
                label3
            });
            detail.Height = 0.6180556f;
            detail.KeepTogether = true;
            detail.Name = "detail";
            detail.Format += new EventHandler(detail_Format);
            //
            // Rpt04_ProtDev_ShortTime
            //
            MasterReport = false;
            xmlDataSource.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\PriletixDok_Dokuments_XML\\FEBDOK_DocumentXML_Type04.xml";
            xmlDataSource.RecordsetPattern = "//CircuitProtectiveDevice";
            DataSource = xmlDataSource;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 6.208662f;
            Sections.Add(detail);
            ShowParameterUI = false;
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ReportStart += new EventHandler(Rpt04_ProtDev_ShortTime_ReportStart);
            ((ISupportInitialize)textBox1).EndInit();
            ((ISupportInitialize)picture1).EndInit();
            ((ISupportInitialize)textBox3).EndInit();
            ((ISupportInitialize)txtMin1).EndInit();
            ((ISupportInitialize)txtMax1).EndInit();
            ((ISupportInitialize)txtSet1).EndInit();
            ((ISupportInitialize)txtMin2).EndInit();
            ((ISupportInitialize)txtMax2).EndInit();
            ((ISupportInitialize)txtSet2).EndInit();
            ((ISupportInitialize)txtShortTimeCurrentSettingDesignation1).EndInit();
            ((ISupportInitialize)txtShortTimeTimeSettingDesignation1).EndInit();
            ((ISupportInitialize)label1).EndInit();
            ((ISupportInitialize)label2).EndInit();
            ((ISupportInitialize)label3).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
