/*
 * Lays out an A4 portrait report from an XML project file and fills its page footer with
 * installation and contractor details. The caller sets strXmlFile, and for continued page
 * numbering also iStartPage and bMultiRpt, before running the report. At ReportStart the printer
 * paper and page margins are set, and the XML file is opened as the data source; the contractor
 * logo entry decides whether the company picture shows. For each page footer, pageFooter_Format
 * reads fields from that same data source, treating the value "." as empty, and builds the
 * address, voltage and page number text.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using SolreRen.Properties;
using FebUtil.Operations;


namespace SolreRen.Rpt25
{
    public partial class Rpt25_A4p : SectionReport
    {
        /// <summary>
        /// Path handed to XMLDataSource in ReportStart, so it must be set before the report runs.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Stays null until ReportStart has built the data source; while it is null the footer
        /// handler skips all data fields.
        /// </summary>
        private XMLDataSource dsrpt;
        private Image imgLogoFile;

        public Rpt25_A4p()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the the name of the XML file
        /// </summary>
        public string strXmlFile
        {
            get
            {
                return xmlfile;
            }

            set
            {
                xmlfile = value;
            }
        }

        /// <summary>
        /// Stores one less than the value given, and the getter returns that stored value. For
        /// example, setting 5 stores 4, and the footer on page 1 then shows (4 + 1) = 5. The casts
        /// need fPageStart to hold a value, so set this before reading it or before running with
        /// bMultiRpt.
        /// </summary>
        public int iStartPage
        {
            get
            {
                return (int)fPageStart.Value;
            }
            set
            {
                fPageStart.Value = (value - 1);
            }
        }

        /// <summary>
        /// When true, the footer prints the continued page number built from iStartPage.
        /// </summary>
        public bool bMultiRpt { get; set; }

        private void Rpt25_A4p_ReportStart(object sender, EventArgs e)
        {
            string strResult = "";
            //Report Header Text
            LblHeadTxt.Text = Resources.IDS_RappName_25;

            // Set paper and printer settings
            try
            {
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = PaperKind.Custom;
                // Sizes are in hundredths of an inch: 21 cm gives (int)(8.268 * 100) = 826 and
                // 29.7 cm gives 1169.
                this.Document.Printer.PaperSize = new PaperSize("A4",
                    (int)(SectionReport.CmToInch((float)21) * 100),
                    (int)(SectionReport.CmToInch((float)29.7) * 100));
            }
            catch (Exception ex)
            {
                // A printer failure only shows a message; the page settings below are still
                // applied.
                MessageBox.Show(ex.Message, "Papersize error");
            }


            //Page settings
            this.PageSettings.DefaultPaperSize = false;
            // Replaces the designer's landscape layout with portrait A4 and margins given in cm.
            // The 17.86 cm print width fits inside the 21 cm paper less the 3 cm of side margins.
            this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1);
            this.PageSettings.Margins.Left = SectionReport.CmToInch(2);
            this.PageSettings.Margins.Right = SectionReport.CmToInch(1);
            this.PageSettings.Margins.Top = SectionReport.CmToInch(1);
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = SectionReport.CmToInch((float)29.7);
            this.PageSettings.PaperWidth = SectionReport.CmToInch((float)21);
            this.PrintWidth = SectionReport.CmToInch((float)17.86);

            // Open XML report data
            try
            {
                // Replaces the designer's data source with the caller's file, taking one record
                // per ProjectData node.
                dsrpt = new XMLDataSource(strXmlFile, "//ProjectData");
                this.DataSource = dsrpt;
                strResult = this.dsrpt.Field("Contractor/LogoFile").ToString();
                // A logo string of "." or an empty one hides the company picture; any other value
                // is turned into an image by BitmapService.
                if (strResult != ".")
                {
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(strResult);
                        bmpFirma.Image = imgLogoFile;
                    }
                    else
                    {
                        this.bmpFirma.Visible = false;
                    }
                }
                else
                {
                    this.bmpFirma.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // If the data source constructor throws, dsrpt stays null and the footer leaves
                // all its data-driven text unset.
                MessageBox.Show(ex.Message);
            }
        }

        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Runs for each page footer; the logo is chosen from the licence country string.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else
            {
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }
            txtDesc.Text = Resources.IDS_RappName_25;
            if (bMultiRpt)
            {
                // Example: with iStartPage 5 (stored as 4) and PageNumber 3, this shows (7).
                txtPageNo.Text = string.Format("({0})", ((int)fPageStart.Value + this.PageNumber));
            }
            if (this.dsrpt == null)
            {
                return;
            }
            // Throughout, "." marks an empty value in the XML data and "-1" an unset voltage;
            // boxes are only written when the field carries real data.
            if (this.dsrpt.Field("Installation/DesignBasis").ToString() != ".")
            {
                txtSystemNek.Text = this.dsrpt.Field("Installation/DesignBasis").ToString();
            }
            if (this.dsrpt.Field("Installation/SystemVoltage").ToString() != "-1" && this.dsrpt.Field("Installation/DistributionSystem").ToString() != ".")
            {
                txtSystemVolt.Text = string.Format("{0} V {1}", this.dsrpt.Field("Installation/SystemVoltage").ToString(), this.dsrpt.Field("Installation/DistributionSystem").ToString());
            }
            string strValue = "";
            string strValue2 = "";
            // Name and number are joined with a space, so two "." values give a single space.
            if (this.dsrpt.Field("Installation/StreetName").ToString() == ".")
            {
                strValue = "";
            }
            else
            {
                strValue = this.dsrpt.Field("Installation/StreetName").ToString();
            }

            if (this.dsrpt.Field("Installation/StreetNumber").ToString() == ".")
            {
                strValue2 = "";
            }
            else
            {
                strValue2 = this.dsrpt.Field("Installation/StreetNumber").ToString();
            }
            txtInstStreet.Text = string.Format("{0} {1}", strValue, strValue2);
            strValue = strValue2 = "";
            if (this.dsrpt.Field("Installation/PostalCode").ToString() == ".")
            {
                strValue = "";
            }
            else
            {
                strValue = this.dsrpt.Field("Installation/PostalCode").ToString();
            }

            if (this.dsrpt.Field("Installation/PostalDistrict").ToString() == ".")
            {
                strValue2 = "";
            }
            else
            {
                strValue2 = this.dsrpt.Field("Installation/PostalDistrict").ToString();
            }
            txtInstPostTown.Text = string.Format("{0} {1}", strValue, strValue2);
            strValue = strValue2 = "";

            // These boxes are bound through DataField, so they are only cleared when the data
            // holds "."; otherwise they keep the bound value.
            if (this.dsrpt.Field("Installation/Name").ToString() == ".")
            {
                txtInstName.Text = "";
            }
            if (this.dsrpt.Field("Contractor/Name").ToString() == ".")
            {
                txtCtrName.Text = "";
            }
            if (this.dsrpt.Field("Contractor/Department").ToString() == ".")
            {
                txtCtrDep.Text = "";
            }
            if (this.dsrpt.Field("Contractor/StreetAddress").ToString() == ".")
            {
                txtCtrStreet.Text = "";
            }

            if (this.dsrpt.Field("Contractor/PostalCode").ToString() == ".")
            {
                strValue = "";
            }
            else
            {
                strValue = this.dsrpt.Field("Contractor/PostalCode").ToString();
            }

            if (this.dsrpt.Field("Contractor/PostalDistrict").ToString() == ".")
            {
                strValue2 = "";
            }
            else
            {
                strValue2 = this.dsrpt.Field("Contractor/PostalDistrict").ToString();
            }
            txtCtrPostalTown.Text = string.Format("{0} {1}", strValue, strValue2);
            strValue = strValue2 = "";

            if (this.dsrpt.Field("Contractor/PhoneNumber").ToString() == ".")
            {
                strValue = "";
            }
            else
            {
                strValue = this.dsrpt.Field("Contractor/PhoneNumber").ToString();
            }

            // IDS_PHONE_TXT is used as a format string, with the phone number as its only
            // argument.
            txtCtrPhone.Text = string.Format(Resources.IDS_PHONE_TXT, strValue);
        }
    }
}
