/*
 * Prints an A4 portrait form from the records matched by //InstallationWorkApplicationForm in the
 * XML file named by strXmlFile. At report start the handler loads that file as the data source,
 * sets paper size and margins, and shows or hides the logo and the two extra-page group footers.
 * For each detail record, the format handler reads the same data source and rewrites the text
 * boxes and check boxes. It treats "." and "-1" as no value and puts ": " before each value it
 * shows. When several reports print in sequence, the page footer continues the page count from the
 * start page stored through iStartPage. Callers set strXmlFile, and for numbering iStartPage and
 * bMultiRpt, before running the report.
 */
using System;
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using System.IO;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Drawing.Printing;
using GrapeCity.ActiveReports.PageReportModel;
using GrapeCity.ActiveReports.Configuration;
using FebUtil.Operations;


namespace SolreRen.Rpt17
{
    /// <summary>
    /// Summary description for Rpt17.
    /// </summary>
    public class Rpt17_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Path of the XML file that ReportStart opens as the data source; it has no default, so it
        /// must be assigned before the report runs.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Data source built in ReportStart and read again field by field in detail_Format.
        /// detail_Format has no null check, so it depends on ReportStart having created this
        /// object.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Logo image built from the Contractor/LogoFile value. It stays referenced here for the
        /// life of the report after being handed to bmpFirma.
        /// </summary>
        private System.Drawing.Image imgLogoFile;

        /// <summary>
        /// InitializeComponent builds every section and control and wires the ReportStart, detail
        /// Format and page footer Format handlers, so it must run before anything else touches the
        /// report.
        /// </summary>
        public Rpt17_A4p()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Plain pass-through to xmlfile. Its value is read only once, when ReportStart creates the
        /// XML data source, so changing it after the report has started has no effect on the data.
        /// </summary>
        public string strXmlFile
        {
            set
            {
                this.xmlfile = value;
            }
            get
            {
                return this.xmlfile;
            }
                
        }
        /// <summary>
        /// Stores one less than the value it is given in the fPageStart calculated field, and the
        /// getter returns that stored value unchanged. Example: setting 5 stores 4, so the getter
        /// then returns 4. pageFooter_Format adds PageNumber to it, so page 1 prints as (5).
        /// </summary>
        public int iStartPage
        {
            get
            {
                return (int)this.fPageStart.Value;
            }
            set
            {
                this.fPageStart.Value = value - 1;
            }
        }
        /// <summary>
        /// When true, pageFooter_Format writes a continued page number into txtPageNo. When false,
        /// the footer text is left as the designer resources set it.
        /// </summary>
        public bool bMultiRpt { get; set; }

        /// <summary>
        /// Runs once before any section is formatted. It replaces the designer's landscape settings
        /// and data source with A4 portrait values and a data source built from strXmlFile, then
        /// decides the visibility of the logo and both group footers from the data.
        /// </summary>
        private void Rpt17_A4p_ReportStart(object sender, EventArgs e)
        {
            // Printer and paper size errors are caught on their own, so a failure here only shows
            // a message and the page settings and data loading below still run.
            try
            {

                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch, so each result from CmToInch is
                // multiplied by 100 and rounded to an int. For example, a result of 8.27 becomes
                // 827.
                this.Document.Printer.PaperSize = new PaperSize("A4", (int)Math.Round(CmToInch(21) * 100), (int)Math.Round(CmToInch(29.7f) * 100));

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"Papersize error");
            }

            // These settings are applied outside the try block, so margins, orientation and print
            // width are set even when the printer setup above failed.
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = CmToInch(1.0f);
            this.PageSettings.Margins.Left = CmToInch(2.0f);
            this.PageSettings.Margins.Right = CmToInch(1.0f);
            this.PageSettings.Margins.Top = CmToInch(1.0f);
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = CmToInch(29.7f);
            this.PageSettings.PaperWidth = CmToInch(21);
            // The print width is narrower than the paper width by the left and right margins, 21 -
            // 2 - 1 = 18 cm. This leaves 17.86 cm for the controls.
            this.PrintWidth = CmToInch(17.86f);
            try
            {
                // The second argument is the recordset pattern: each matching
                // InstallationWorkApplicationForm node becomes one record. Field paths used later,
                // such as Contractor/Name, are relative to that node.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile, "//InstallationWorkApplicationForm");
                this.DataSource = dsrpt;

                // Field(..., false) is read and converted with ToString. Both "." and an empty
                // string are treated as having no logo.
                string sLogoFile=dsrpt.Field("Contractor/LogoFile", false).ToString();
                if (sLogoFile!=".")
                {
                    if (!String.IsNullOrEmpty(sLogoFile))
                    {
                        // Any other value is turned into an image by BitmapService and placed in
                        // the page footer picture. This replaces the ImageData that the designer
                        // loaded from resources.
                        imgLogoFile = BitmapService.GetImageForBitmapString(sLogoFile);
                        this.bmpFirma.Image = imgLogoFile;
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
            catch (System.Exception ex)
            {
                
                System.Windows.Forms.MessageBox.Show(ex.Message);
                if (dsrpt == null)
                {
                    this.Cancel();
                }
                return;
            }



            // groupFooter1 holds the special conditions text on a page of its own, because it has
            // NewPage.Before. It is hidden when the field is "." or "-1" and shown for any other
            // value, including an empty string.
            if (dsrpt.Field("InstallationSpecialConditions", false).ToString() == "."
                || dsrpt.Field("InstallationSpecialConditions", false).ToString()=="-1")
            {
                this.groupFooter1.Visible = false;
            }
            else
            {
                this.groupFooter1.Visible = true;
            }
            // Same rule for groupFooter2, which holds the shared enterprise text on its own page.
            if (dsrpt.Field("InstallationSharedEntreprise", false).ToString() == "."
                || dsrpt.Field("InstallationSharedEntreprise", false).ToString()=="-1")
            {
                this.groupFooter2.Visible = false;
            }
            else
            {
                this.groupFooter2.Visible = true;
            }
            

        }




        /// <summary>
        /// Runs for each detail record. It overrides the values the text boxes would get from their
        /// DataField bindings: for each field, "." or "-1" gives a bare ":", and any other value
        /// gives ": " followed by the value. Each field is read through dsrpt, so it reflects the
        /// current record.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            #region Work with string and boolean data in text boxes
            // Reapplies the dashed border of the work description box on every pass, the same
            // style the designer sets.
            this.txtInstallationWorkDescription1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dash;
            this.txtInstallationWorkDescription1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Dash;
            this.txtInstallationWorkDescription1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Dash;
            this.txtInstallationWorkDescription1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Dash;
            string strEnojhof = "";
            string strEnojnr = "";
            string strEnojBokstav = "";

            if (dsrpt.Field("Installation/ContactPersonPhoneNumber", false).ToString() == "." 
                || dsrpt.Field("Installation/ContactPersonPhoneNumber", false).ToString()=="-1")
            {
                this.txtInstContactPersonPhoneNumber.Text = ":";
            }
            else
            {
                this.txtInstContactPersonPhoneNumber.Text = string.Format(": {0}", dsrpt.Field("Installation/ContactPersonPhoneNumber", false).ToString());
            }
            if (dsrpt.Field("Installation/ContactPersonEmailAddress", false).ToString() == "." 
                || dsrpt.Field("Installation/ContactPersonEmailAddress", false).ToString()=="-1")
            {
                this.txtInstContactPersonEmailAddress.Text = ":";
            }
            else
            {
                this.txtInstContactPersonEmailAddress.Text = string.Format(": {0}", dsrpt.Field("Installation/ContactPersonEmailAddress", false).ToString());
            }
            // Unlike the other fields, the reference number is only blanked for "." or "-1". Any
            // other value is left to the DataField binding, without the ": " prefix.
            if (dsrpt.Field("InstallationInspectorateReferenceNumber", false).ToString() == "." 
                || dsrpt.Field("InstallationInspectorateReferenceNumber", false).ToString()=="-1")
            {
                this.txtInstallationInspectorateReferenceNumber1.Text = "";
            }

            if (dsrpt.Field("Contractor/Name", false).ToString() == "." 
                || dsrpt.Field("Contractor/Name", false).ToString()=="-1")
            {
                this.txtCtrName.Text = ":";
            }
            else
            {
                this.txtCtrName.Text = string.Format(": {0}", dsrpt.Field("Contractor/Name", false).ToString());
            }

            if (dsrpt.Field("Contractor/PostalAddress", false).ToString() == "."
                || dsrpt.Field("Contractor/PostalAddress", false).ToString() == "-1")
            {
                this.txtCtrPostalAddress.Text = ":";
            }
            else
            {
                this.txtCtrPostalAddress.Text = string.Format(": {0}", dsrpt.Field("Contractor/PostalAddress", false).ToString());
            }
            if (dsrpt.Field("Contractor/PostalCode", false).ToString() == "."
                || dsrpt.Field("Contractor/PostalCode", false).ToString() == "-1")
            {
                this.txtCtrPostalCode.Text = ":";
            }
            else
            {
                this.txtCtrPostalCode.Text = string.Format(": {0}", dsrpt.Field("Contractor/PostalCode", false).ToString());
            }
            if (dsrpt.Field("Contractor/PostalDistrict", false).ToString() == "."
                || dsrpt.Field("Contractor/PostalDistrict", false).ToString() == "-1")
            {
                this.txtCtrPostalDistrict.Text = ":";
            }
            else
            {
                this.txtCtrPostalDistrict.Text = string.Format(": {0}", dsrpt.Field("Contractor/PostalDistrict", false).ToString());
            }
            if (dsrpt.Field("Contractor/PhoneNumber", false).ToString() == "."
                || dsrpt.Field("Contractor/PhoneNumber", false).ToString() == "-1")
            {
                this.txtCtrPhoneNumber.Text = ":";
            }
            else
            {
                this.txtCtrPhoneNumber.Text = string.Format(": {0}", dsrpt.Field("Contractor/PhoneNumber", false).ToString());
            }

            if (dsrpt.Field("Contractor/FaxNumber", false).ToString() == "."
                || dsrpt.Field("Contractor/FaxNumber", false).ToString() == "-1")
            {
                this.txtCtrFaxNumber.Text = ":";
            }
            else
            {
                this.txtCtrFaxNumber.Text = string.Format(": {0}", dsrpt.Field("Contractor/FaxNumber", false).ToString());
            }
            if (dsrpt.Field("Contractor/EmailAddress", false).ToString() == "."
                || dsrpt.Field("Contractor/EmailAddress", false).ToString() == "-1")
            {
                this.txtCtrEmailAddress.Text = ":";
            }
            else
            {
                this.txtCtrEmailAddress.Text = string.Format(": {0}", dsrpt.Field("Contractor/EmailAddress", false).ToString());
            }
            if (dsrpt.Field("Contractor/OrgNumber", false).ToString() == "."
                || dsrpt.Field("Contractor/OrgNumber", false).ToString() == "-1")
            {
                this.txtCtrOrgNumber.Text = ":";
            }
            else
            {
                this.txtCtrOrgNumber.Text = string.Format(": {0}", dsrpt.Field("Contractor/OrgNumber", false).ToString());
            }
            if (dsrpt.Field("Contractor/ContactPersonName", false).ToString() == "."
                || dsrpt.Field("Contractor/ContactPersonName", false).ToString() == "-1")
            {
                this.txtCtrContactPersonName.Text = ":";
            }
            else
            {
                this.txtCtrContactPersonName.Text = string.Format(": {0}", dsrpt.Field("Contractor/ContactPersonName", false).ToString());
            }
            // The check box is cleared only for ".". A value of "-1" still checks it, while
            // ReportStart hides groupFooter2 for both "." and "-1".
            if (dsrpt.Field("InstallationSharedEntreprise", false).ToString() != ".")
            {
                this.chkInstallationSharedEntreprise.Checked = true;
            }
            else
            {
                this.chkInstallationSharedEntreprise.Checked = false;
            }
            if (dsrpt.Field("Customer/Name", false).ToString() == "."
                || dsrpt.Field("Customer/Name", false).ToString() == "-1")
            {
                this.txtCustName.Text = ":";
            }
            else
            {
                this.txtCustName.Text = string.Format(": {0}", dsrpt.Field("Customer/Name", false).ToString());
            }
            if (dsrpt.Field("Customer/PostalAddress", false).ToString() == "."
                || dsrpt.Field("Customer/PostalAddress", false).ToString() == "-1")
            {
                this.txtCustPostalAddress.Text = ":";
            }
            else
            {
                this.txtCustPostalAddress.Text = string.Format(": {0}", dsrpt.Field("Customer/PostalAddress", false).ToString());
            }
            if (dsrpt.Field("Customer/PostalCode", false).ToString() == "."
                || dsrpt.Field("Customer/PostalCode", false).ToString() == "-1")
            {
                this.txtCustPostalCode.Text = ":";
            }
            else
            {
                this.txtCustPostalCode.Text = string.Format(": {0}", dsrpt.Field("Customer/PostalCode", false).ToString());
            }
            if (dsrpt.Field("Customer/PostalDistrict", false).ToString() == "."
                || dsrpt.Field("Customer/PostalDistrict", false).ToString() == "-1")
            {
                this.txtCustPostalDistrict.Text = ":";
            }
            else
            {
                this.txtCustPostalDistrict.Text = string.Format(": {0}", dsrpt.Field("Customer/PostalDistrict", false).ToString());
            }
            if (dsrpt.Field("Customer/PhoneNumber", false).ToString() == "."
                || dsrpt.Field("Customer/PhoneNumber", false).ToString() == "-1")
            {
                this.txtCustPhoneNumber.Text = ":";
            }
            else
            {
                this.txtCustPhoneNumber.Text = string.Format(": {0}", dsrpt.Field("Customer/PhoneNumber", false).ToString());
            }

            if (dsrpt.Field("Customer/FaxNumber", false).ToString() == "."
                || dsrpt.Field("Customer/FaxNumber", false).ToString() == "-1")
            {
                this.txtCustFaxNumber.Text = ":";
            }
            else
            {
                this.txtCustFaxNumber.Text = string.Format(": {0}", dsrpt.Field("Customer/FaxNumber", false).ToString());
            }
            if (dsrpt.Field("Customer/EmailAddress", false).ToString() == "."
                || dsrpt.Field("Customer/EmailAddress", false).ToString() == "-1")
            {
                this.txtCustEmailAddress.Text = ":";
            }
            else
            {
                this.txtCustEmailAddress.Text = string.Format(": {0}", dsrpt.Field("Customer/EmailAddress", false).ToString());
            }

            if (dsrpt.Field("Customer/ContactPersonName", false).ToString() == "."
                || dsrpt.Field("Customer/ContactPersonName", false).ToString() == "-1")
            {
                this.txtCustContactPersonName.Text = ":";
            }
            else
            {
                this.txtCustContactPersonName.Text = string.Format(": {0}", dsrpt.Field("Customer/ContactPersonName", false).ToString());
            }

            // The installation address is assembled from three separate fields. Each part that is
            // "." or "-1" becomes empty before they are joined.
            strEnojhof = dsrpt.Field("Installation/StreetName", false).ToString();
            strEnojnr = dsrpt.Field("Installation/StreetNumber", false).ToString();
            strEnojBokstav = dsrpt.Field("Installation/StreetSubNumber", false).ToString();
            if (strEnojhof == "." || strEnojhof=="-1")
            {
                strEnojhof = "";
            }
            if (strEnojnr == "." || strEnojnr=="-1")
            {
                strEnojnr = "";
            }
            if (strEnojBokstav == "." || strEnojBokstav == "-1")
            {
                strEnojBokstav = "";
            }

            // The parts are always joined with single spaces, so empty parts leave spaces behind.
            // Example: "Main", "12" and "." give ": Main 12 ".
            this.txtInstPostalAddress.Text = string.Format(": {0} {1} {2}", strEnojhof, strEnojnr, strEnojBokstav);
            strEnojBokstav = strEnojnr = strEnojhof = "";
            if (dsrpt.Field("Installation/PostalCode", false).ToString() == "."
                || dsrpt.Field("Installation/PostalCode", false).ToString()=="-1")
            {
                this.txtInstPostalCode.Text = ":";
            }
            else
            {
                this.txtInstPostalCode.Text = string.Format(": {0}", dsrpt.Field("Installation/PostalCode", false).ToString());
            }
            if (dsrpt.Field("Installation/PostalDistrict", false).ToString() == "." 
                || dsrpt.Field("Installation/PostalDistrict", false).ToString()=="-1")
            {
                this.txtInstPostalDistrict.Text = ":";
            }
            else
            {
                this.txtInstPostalDistrict.Text = string.Format(": {0}", dsrpt.Field("Installation/PostalDistrict", false).ToString());
            }
            // Same rule as the shared enterprise check box: only "." clears it, so "-1" leaves it
            // checked.
            if (dsrpt.Field("InstallationSpecialConditions", false).ToString() != ".")
            {
                this.chkInstallationSpecialConditions.Checked = true;
            }
            else
            {
                this.chkInstallationSpecialConditions.Checked = false;
            }
            // As with the reference number, the description is only blanked for "." or "-1"; other
            // values come from the DataField binding unchanged.
            if (dsrpt.Field("InstallationWorkDescription", false).ToString() == "." 
                || dsrpt.Field("InstallationWorkDescription", false).ToString()=="-1")
            {
                this.txtInstallationWorkDescription1.Text = "";
            }
            // The work type chooses which of three rows receives the power demand: "0" uses box 1,
            // "1" box 2 and "2" box 3. The matching check box is set and the other two rows are
            // reset to ":". Each branch sets all six controls, so the result depends only on the
            // current record.
            if (dsrpt.Field("InstallationWorkType", false).ToString() == "0")
            {
                if (dsrpt.Field("InstallationPowerDemand", false).ToString() == "." 
                    || dsrpt.Field("InstallationPowerDemand", false).ToString()=="-1")
                {
                    this.txtInstallationPowerDemand1.Text = ":";
                }
                else
                {
                    this.txtInstallationPowerDemand1.Text = string.Format(": {0}", dsrpt.Field("InstallationPowerDemand", false).ToString());
                }
                this.chkInstallationWorkType0.Checked = true;
                this.chkInstallationWorkType1.Checked = false;
                this.txtInstallationPowerDemand2.Text = ":";
                this.chkInstallationWorkType2.Checked = false;
                this.txtInstallationPowerDemand3.Text = ":";
            }
            else if (dsrpt.Field("InstallationWorkType", false).ToString() == "1")
            {
                if (dsrpt.Field("InstallationPowerDemand", false).ToString() == "." 
                    || dsrpt.Field("InstallationPowerDemand", false).ToString()=="-1")
                {
                    this.txtInstallationPowerDemand2.Text = ":";
                }
                else
                {
                    this.txtInstallationPowerDemand2.Text = string.Format(": {0}", dsrpt.Field("InstallationPowerDemand", false).ToString());
                }
                this.chkInstallationWorkType0.Checked = false;
                this.txtInstallationPowerDemand1.Text = ":";
                this.chkInstallationWorkType1.Checked = true;
                this.chkInstallationWorkType2.Checked = false;
                this.txtInstallationPowerDemand3.Text = ":";
            }
            else if (dsrpt.Field("InstallationWorkType", false).ToString() == "2")
            {
                if (dsrpt.Field("InstallationPowerDemand", false).ToString() == "."
                || dsrpt.Field("InstallationPowerDemand", false).ToString() == "-1")
                {
                    this.txtInstallationPowerDemand3.Text = ":";
                }
                else
                {
                    this.txtInstallationPowerDemand3.Text = string.Format(": {0}", dsrpt.Field("InstallationPowerDemand", false).ToString());
                }
                this.chkInstallationWorkType0.Checked = false;
                this.txtInstallationPowerDemand1.Text = ":";
                this.chkInstallationWorkType1.Checked = false;
                this.txtInstallationPowerDemand2.Text = ":";
                this.chkInstallationWorkType2.Checked = true;
            }
            else
            {
                this.chkInstallationWorkType0.Checked = false;
                this.txtInstallationPowerDemand1.Text = ":";
                this.chkInstallationWorkType1.Checked = false;
                this.txtInstallationPowerDemand2.Text = ":";
                this.chkInstallationWorkType2.Checked = false;
                this.txtInstallationPowerDemand3.Text = ":";
            }
            if (dsrpt.Field("InstallationExpectedStartDate", false).ToString() == "."
                || dsrpt.Field("InstallationExpectedStartDate", false).ToString()=="-1")
            {
                this.txtInstallationExpectedStartDate1.Text = ":";
            }
            else
            {
                this.txtInstallationExpectedStartDate1.Text = string.Format(": {0}", dsrpt.Field("InstallationExpectedStartDate", false).ToString());
            }
            if (dsrpt.Field("InstallationExpectedEndDate", false).ToString() == "."
                || dsrpt.Field("InstallationExpectedEndDate", false).ToString()=="-1")
            {
                this.txtInstallationExpectedEndDate1.Text = ":";
            }
            else
            {
                this.txtInstallationExpectedEndDate1.Text = string.Format(": {0}", dsrpt.Field("InstallationExpectedEndDate", false).ToString());
            }
            #endregion


            
        }

        /// <summary>
        /// Wired to the Format event of groupFooter1 but does nothing. That footer's visibility is
        /// decided once in ReportStart.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Wired to the Format event of groupFooter2 but does nothing. That footer's visibility is
        /// decided once in ReportStart.
        /// </summary>
        private void groupFooter2_Format(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Formats the page number for a report printed as part of a sequence. It adds the current
        /// PageNumber to the stored start offset and puts the sum in parentheses. Example: with
        /// iStartPage set to 3, the offset is 2, so page 1 shows (3) and page 2 shows (4).
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            if (this.bMultiRpt)
            {
                this.txtPageNo.Text = string.Format("({0})", ((int)this.fPageStart.Value) + this.PageNumber);
            }
        }


		#region ActiveReport Designer generated code
        /// <summary>
        /// Disposal is left entirely to the base report. The logo image in imgLogoFile is not
        /// released here.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
  			base.Dispose(disposing);
		}

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEnergiVerk;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// Logo picture in the page footer. ReportStart either gives it the image from
        /// Contractor/LogoFile or hides it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        /// <summary>
        /// Footer with the special conditions text. It is placed after groupFooter2 in the section
        /// order and starts a new page, and ReportStart shows it only when
        /// InstallationSpecialConditions has a value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationOrderNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstContactPersonPhoneNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstContactPersonEmailAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationInspectorateReferenceNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalDistrict;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhoneNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrFaxNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrEmailAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrOrgNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrContactPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationSharedEntreprise;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostalAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostalDistrict;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPhoneNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustFaxNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustEmailAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29;
        private GrapeCity.ActiveReports.SectionReportModel.Line line22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustContactPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label33;
        private GrapeCity.ActiveReports.SectionReportModel.Label label34;
        private GrapeCity.ActiveReports.SectionReportModel.Line line25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPostalAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label label35;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.Label label36;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPostalDistrict;
        private GrapeCity.ActiveReports.SectionReportModel.Line line32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationSpecialConditions;
        private GrapeCity.ActiveReports.SectionReportModel.Label label37;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationWorkDescription1;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationWorkType0;
        private GrapeCity.ActiveReports.SectionReportModel.Label label38;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationPowerDemand1;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationWorkType1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label41;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationPowerDemand2;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationWorkType2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label42;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationPowerDemand3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label43;
        private GrapeCity.ActiveReports.SectionReportModel.Line line33;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationExpectedStartDate1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationExpectedEndDate1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label44;
        private GrapeCity.ActiveReports.SectionReportModel.Line line34;
        private GrapeCity.ActiveReports.SectionReportModel.Label label45;
        private GrapeCity.ActiveReports.SectionReportModel.Label label46;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label47;
        private GrapeCity.ActiveReports.SectionReportModel.Label label48;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationSpecialConditions1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        /// <summary>
        /// Footer with the shared enterprise text. It prints after the detail section and before
        /// groupFooter1, starts a new page, and is shown only when InstallationSharedEntreprise has
        /// a value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label49;
        private GrapeCity.ActiveReports.SectionReportModel.Label label50;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationSharedEntreprise1;
        /// <summary>
        /// Page footer text box that pageFooter_Format fills only when bMultiRpt is true.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        /// <summary>
        /// Int32 calculated field with no formula, so its value comes only from the iStartPage
        /// setter. It holds the page offset that pageFooter_Format adds to PageNumber.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;

        /// <summary>
        /// Creates all controls and applies their positions and text from the report's resources.
        /// It assigns DataField bindings and adds the sections in this order: page header, two
        /// hidden zero-height group headers, detail, groupFooter2, groupFooter1, page footer. It
        /// also registers the calculated field and sets landscape A4 with a default file data
        /// source; ReportStart replaces both before the data is read. The three event handlers are
        /// attached here, so removing a += line stops that handler from running.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt17_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtEnergiVerk = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtInstContactPersonPhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtInstContactPersonEmailAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInstallationInspectorateReferenceNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCtrPostalAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCtrPostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCtrPostalDistrict = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCtrPhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrFaxNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrEmailAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCtrOrgNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrContactPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.chkInstallationSharedEntreprise = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCustPostalAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCustPostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCustPostalDistrict = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCustPhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustFaxNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustEmailAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCustContactPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInstPostalAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtInstPostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtInstPostalDistrict = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.chkInstallationSpecialConditions = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInstallationWorkDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInstallationWorkType0 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtInstallationPowerDemand1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInstallationWorkType1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtInstallationPowerDemand2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInstallationWorkType2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label42 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtInstallationPowerDemand3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label43 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInstallationExpectedStartDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationExpectedEndDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label44 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label45 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label46 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.checkBox1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationOrderNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label47 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label48 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtInstallationSpecialConditions1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label49 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label50 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtInstallationSharedEntreprise1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnergiVerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstContactPersonPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstContactPersonEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationInspectorateReferenceNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrFaxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrOrgNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrContactPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationSharedEntreprise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostalAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostalDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFaxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustContactPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostalAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostalDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationSpecialConditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationWorkDescription1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationWorkType0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationPowerDemand1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationWorkType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationPowerDemand2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationWorkType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationPowerDemand3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationExpectedStartDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationExpectedEndDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationOrderNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationSpecialConditions1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationSharedEntreprise1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape3.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 1.253543F;
            this.line1.X2 = 2.117323F;
            this.line1.Y1 = 0.5354331F;
            this.line1.Y2 = 0.5354331F;
            // 
            // txtEnergiVerk
            // 
            this.txtEnergiVerk.CanGrow = false;
            resources.ApplyResources(this.txtEnergiVerk, "txtEnergiVerk");
            this.txtEnergiVerk.MultiLine = false;
            this.txtEnergiVerk.Name = "txtEnergiVerk";
            // 
            // label5
            // 
            this.label5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // line13
            // 
            resources.ApplyResources(this.line13, "line13");
            this.line13.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.X1 = 4.535433F;
            this.line13.X2 = 5.201181F;
            this.line13.Y1 = 0.5251969F;
            this.line13.Y2 = 0.5251969F;
            // 
            // txtInstContactPersonPhoneNumber
            // 
            this.txtInstContactPersonPhoneNumber.CanGrow = false;
            this.txtInstContactPersonPhoneNumber.DataField = "Installation/ContactPersonPhoneNumber";
            resources.ApplyResources(this.txtInstContactPersonPhoneNumber, "txtInstContactPersonPhoneNumber");
            this.txtInstContactPersonPhoneNumber.MultiLine = false;
            this.txtInstContactPersonPhoneNumber.Name = "txtInstContactPersonPhoneNumber";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 1.253543F;
            this.line2.X2 = 2.117323F;
            this.line2.Y1 = 0.6968504F;
            this.line2.Y2 = 0.6968504F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // line3
            // 
            resources.ApplyResources(this.line3, "line3");
            this.line3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.X1 = 4.535433F;
            this.line3.X2 = 5.201181F;
            this.line3.Y1 = 0.6968504F;
            this.line3.Y2 = 0.6968504F;
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.MultiLine = false;
            this.textBox5.Name = "textBox5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // line4
            // 
            resources.ApplyResources(this.line4, "line4");
            this.line4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 4.15F;
            this.line4.X2 = 5.01378F;
            this.line4.Y1 = 0.8582678F;
            this.line4.Y2 = 0.8582678F;
            // 
            // txtInstContactPersonEmailAddress
            // 
            this.txtInstContactPersonEmailAddress.CanGrow = false;
            this.txtInstContactPersonEmailAddress.DataField = "Installation/ContactPersonEmailAddress";
            resources.ApplyResources(this.txtInstContactPersonEmailAddress, "txtInstContactPersonEmailAddress");
            this.txtInstContactPersonEmailAddress.MultiLine = false;
            this.txtInstContactPersonEmailAddress.Name = "txtInstContactPersonEmailAddress";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // line5
            // 
            resources.ApplyResources(this.line5, "line5");
            this.line5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 1.253543F;
            this.line5.X2 = 2.117323F;
            this.line5.Y1 = 1.019685F;
            this.line5.Y2 = 1.019685F;
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.MultiLine = false;
            this.textBox6.Name = "textBox6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtInstallationInspectorateReferenceNumber1
            // 
            this.txtInstallationInspectorateReferenceNumber1.CanGrow = false;
            this.txtInstallationInspectorateReferenceNumber1.DataField = "InstallationInspectorateReferenceNumber";
            resources.ApplyResources(this.txtInstallationInspectorateReferenceNumber1, "txtInstallationInspectorateReferenceNumber1");
            this.txtInstallationInspectorateReferenceNumber1.MultiLine = false;
            this.txtInstallationInspectorateReferenceNumber1.Name = "txtInstallationInspectorateReferenceNumber1";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape2.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // line6
            // 
            resources.ApplyResources(this.line6, "line6");
            this.line6.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 1.244095F;
            this.line6.X2 = 2.107874F;
            this.line6.Y1 = 2.142914F;
            this.line6.Y2 = 2.142914F;
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            this.txtCtrName.DataField = "Contractor/Name";
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtCtrPostalAddress
            // 
            this.txtCtrPostalAddress.CanGrow = false;
            this.txtCtrPostalAddress.DataField = "Contractor/PostalAddress";
            resources.ApplyResources(this.txtCtrPostalAddress, "txtCtrPostalAddress");
            this.txtCtrPostalAddress.MultiLine = false;
            this.txtCtrPostalAddress.Name = "txtCtrPostalAddress";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // line8
            // 
            resources.ApplyResources(this.line8, "line8");
            this.line8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.X1 = 1.244095F;
            this.line8.X2 = 1.388976F;
            this.line8.Y1 = 2.465748F;
            this.line8.Y2 = 2.465748F;
            // 
            // txtCtrPostalCode
            // 
            this.txtCtrPostalCode.CanGrow = false;
            this.txtCtrPostalCode.DataField = "Contractor/PostalCode";
            resources.ApplyResources(this.txtCtrPostalCode, "txtCtrPostalCode");
            this.txtCtrPostalCode.MultiLine = false;
            this.txtCtrPostalCode.Name = "txtCtrPostalCode";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // line9
            // 
            resources.ApplyResources(this.line9, "line9");
            this.line9.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.X1 = 2.659843F;
            this.line9.X2 = 2.804725F;
            this.line9.Y1 = 2.465748F;
            this.line9.Y2 = 2.465748F;
            // 
            // txtCtrPostalDistrict
            // 
            this.txtCtrPostalDistrict.CanGrow = false;
            this.txtCtrPostalDistrict.DataField = "Contractor/PostalDistrict";
            resources.ApplyResources(this.txtCtrPostalDistrict, "txtCtrPostalDistrict");
            this.txtCtrPostalDistrict.MultiLine = false;
            this.txtCtrPostalDistrict.Name = "txtCtrPostalDistrict";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // line10
            // 
            resources.ApplyResources(this.line10, "line10");
            this.line10.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.X1 = 1.253543F;
            this.line10.X2 = 1.398425F;
            this.line10.Y1 = 2.627166F;
            this.line10.Y2 = 2.627166F;
            // 
            // txtCtrPhoneNumber
            // 
            this.txtCtrPhoneNumber.CanGrow = false;
            this.txtCtrPhoneNumber.DataField = "Contractor/PhoneNumber";
            resources.ApplyResources(this.txtCtrPhoneNumber, "txtCtrPhoneNumber");
            this.txtCtrPhoneNumber.MultiLine = false;
            this.txtCtrPhoneNumber.Name = "txtCtrPhoneNumber";
            // 
            // txtCtrFaxNumber
            // 
            this.txtCtrFaxNumber.CanGrow = false;
            this.txtCtrFaxNumber.DataField = "Contractor/FaxNumber";
            resources.ApplyResources(this.txtCtrFaxNumber, "txtCtrFaxNumber");
            this.txtCtrFaxNumber.MultiLine = false;
            this.txtCtrFaxNumber.Name = "txtCtrFaxNumber";
            // 
            // txtCtrEmailAddress
            // 
            this.txtCtrEmailAddress.CanGrow = false;
            this.txtCtrEmailAddress.DataField = "Contractor/EmailAddress";
            resources.ApplyResources(this.txtCtrEmailAddress, "txtCtrEmailAddress");
            this.txtCtrEmailAddress.MultiLine = false;
            this.txtCtrEmailAddress.Name = "txtCtrEmailAddress";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // line11
            // 
            resources.ApplyResources(this.line11, "line11");
            this.line11.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.X1 = 2.659843F;
            this.line11.X2 = 2.804724F;
            this.line11.Y1 = 2.627166F;
            this.line11.Y2 = 2.627166F;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // line12
            // 
            resources.ApplyResources(this.line12, "line12");
            this.line12.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.X1 = 4.535433F;
            this.line12.X2 = 5.201181F;
            this.line12.Y1 = 2.627166F;
            this.line12.Y2 = 2.627166F;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // line14
            // 
            resources.ApplyResources(this.line14, "line14");
            this.line14.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.X1 = 1.253543F;
            this.line14.X2 = 1.398426F;
            this.line14.Y1 = 2.788583F;
            this.line14.Y2 = 2.788583F;
            // 
            // txtCtrOrgNumber
            // 
            this.txtCtrOrgNumber.CanGrow = false;
            this.txtCtrOrgNumber.DataField = "Contractor/OrgNumber";
            resources.ApplyResources(this.txtCtrOrgNumber, "txtCtrOrgNumber");
            this.txtCtrOrgNumber.MultiLine = false;
            this.txtCtrOrgNumber.Name = "txtCtrOrgNumber";
            // 
            // txtCtrContactPersonName
            // 
            this.txtCtrContactPersonName.CanGrow = false;
            this.txtCtrContactPersonName.DataField = "Contractor/ContactPersonName";
            resources.ApplyResources(this.txtCtrContactPersonName, "txtCtrContactPersonName");
            this.txtCtrContactPersonName.MultiLine = false;
            this.txtCtrContactPersonName.Name = "txtCtrContactPersonName";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // line15
            // 
            resources.ApplyResources(this.line15, "line15");
            this.line15.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.X1 = 4.701969F;
            this.line15.X2 = 5.201181F;
            this.line15.Y1 = 2.788583F;
            this.line15.Y2 = 2.788583F;
            // 
            // chkInstallationSharedEntreprise
            // 
            resources.ApplyResources(this.chkInstallationSharedEntreprise, "chkInstallationSharedEntreprise");
            this.chkInstallationSharedEntreprise.Name = "chkInstallationSharedEntreprise";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label22.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label22.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label22.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.label22.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape4.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // line16
            // 
            resources.ApplyResources(this.line16, "line16");
            this.line16.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.X1 = 1.244094F;
            this.line16.X2 = 2.107874F;
            this.line16.Y1 = 3.859449F;
            this.line16.Y2 = 3.859449F;
            // 
            // txtCustName
            // 
            this.txtCustName.CanGrow = false;
            this.txtCustName.DataField = "Customer/Name";
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.MultiLine = false;
            this.txtCustName.Name = "txtCustName";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txtCustPostalAddress
            // 
            this.txtCustPostalAddress.CanGrow = false;
            this.txtCustPostalAddress.DataField = "Customer/PostalAddress";
            resources.ApplyResources(this.txtCustPostalAddress, "txtCustPostalAddress");
            this.txtCustPostalAddress.MultiLine = false;
            this.txtCustPostalAddress.Name = "txtCustPostalAddress";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // line18
            // 
            resources.ApplyResources(this.line18, "line18");
            this.line18.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.X1 = 1.244094F;
            this.line18.X2 = 1.388976F;
            this.line18.Y1 = 4.182283F;
            this.line18.Y2 = 4.182283F;
            // 
            // txtCustPostalCode
            // 
            this.txtCustPostalCode.CanGrow = false;
            this.txtCustPostalCode.DataField = "Customer/PostalCode";
            resources.ApplyResources(this.txtCustPostalCode, "txtCustPostalCode");
            this.txtCustPostalCode.MultiLine = false;
            this.txtCustPostalCode.Name = "txtCustPostalCode";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // line19
            // 
            resources.ApplyResources(this.line19, "line19");
            this.line19.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.X1 = 2.659843F;
            this.line19.X2 = 2.804724F;
            this.line19.Y1 = 4.182283F;
            this.line19.Y2 = 4.182283F;
            // 
            // txtCustPostalDistrict
            // 
            this.txtCustPostalDistrict.CanGrow = false;
            this.txtCustPostalDistrict.DataField = "Customer/PostalDistrict";
            resources.ApplyResources(this.txtCustPostalDistrict, "txtCustPostalDistrict");
            this.txtCustPostalDistrict.MultiLine = false;
            this.txtCustPostalDistrict.Name = "txtCustPostalDistrict";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // line20
            // 
            resources.ApplyResources(this.line20, "line20");
            this.line20.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.X1 = 1.253543F;
            this.line20.X2 = 1.398426F;
            this.line20.Y1 = 4.343701F;
            this.line20.Y2 = 4.343701F;
            // 
            // txtCustPhoneNumber
            // 
            this.txtCustPhoneNumber.CanGrow = false;
            this.txtCustPhoneNumber.DataField = "Customer/PhoneNumber";
            resources.ApplyResources(this.txtCustPhoneNumber, "txtCustPhoneNumber");
            this.txtCustPhoneNumber.MultiLine = false;
            this.txtCustPhoneNumber.Name = "txtCustPhoneNumber";
            // 
            // txtCustFaxNumber
            // 
            this.txtCustFaxNumber.CanGrow = false;
            this.txtCustFaxNumber.DataField = "Customer/FaxNumber";
            resources.ApplyResources(this.txtCustFaxNumber, "txtCustFaxNumber");
            this.txtCustFaxNumber.MultiLine = false;
            this.txtCustFaxNumber.Name = "txtCustFaxNumber";
            // 
            // txtCustEmailAddress
            // 
            this.txtCustEmailAddress.CanGrow = false;
            this.txtCustEmailAddress.DataField = "Customer/EmailAddress";
            resources.ApplyResources(this.txtCustEmailAddress, "txtCustEmailAddress");
            this.txtCustEmailAddress.MultiLine = false;
            this.txtCustEmailAddress.Name = "txtCustEmailAddress";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // line21
            // 
            resources.ApplyResources(this.line21, "line21");
            this.line21.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.X1 = 2.659843F;
            this.line21.X2 = 2.804723F;
            this.line21.Y1 = 4.343701F;
            this.line21.Y2 = 4.343701F;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // line22
            // 
            resources.ApplyResources(this.line22, "line22");
            this.line22.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.X1 = 4.535433F;
            this.line22.X2 = 5.201181F;
            this.line22.Y1 = 4.343701F;
            this.line22.Y2 = 4.343701F;
            // 
            // txtCustContactPersonName
            // 
            this.txtCustContactPersonName.CanGrow = false;
            this.txtCustContactPersonName.DataField = "Customer/ContactPersonName";
            resources.ApplyResources(this.txtCustContactPersonName, "txtCustContactPersonName");
            this.txtCustContactPersonName.MultiLine = false;
            this.txtCustContactPersonName.Name = "txtCustContactPersonName";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // line24
            // 
            resources.ApplyResources(this.line24, "line24");
            this.line24.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.X1 = 4.701969F;
            this.line24.X2 = 5.201181F;
            this.line24.Y1 = 4.505118F;
            this.line24.Y2 = 4.505118F;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label32
            // 
            this.label32.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // shape5
            // 
            this.shape5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape5.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // txtInstPostalAddress
            // 
            this.txtInstPostalAddress.CanGrow = false;
            resources.ApplyResources(this.txtInstPostalAddress, "txtInstPostalAddress");
            this.txtInstPostalAddress.MultiLine = false;
            this.txtInstPostalAddress.Name = "txtInstPostalAddress";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // line26
            // 
            resources.ApplyResources(this.line26, "line26");
            this.line26.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.X1 = 1.244094F;
            this.line26.X2 = 1.388976F;
            this.line26.Y1 = 5.892912F;
            this.line26.Y2 = 5.892912F;
            // 
            // txtInstPostalCode
            // 
            this.txtInstPostalCode.CanGrow = false;
            this.txtInstPostalCode.DataField = "Installation/PostalCode";
            resources.ApplyResources(this.txtInstPostalCode, "txtInstPostalCode");
            this.txtInstPostalCode.MultiLine = false;
            this.txtInstPostalCode.Name = "txtInstPostalCode";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // line27
            // 
            resources.ApplyResources(this.line27, "line27");
            this.line27.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.X1 = 2.659843F;
            this.line27.X2 = 2.804724F;
            this.line27.Y1 = 5.892912F;
            this.line27.Y2 = 5.892912F;
            // 
            // txtInstPostalDistrict
            // 
            this.txtInstPostalDistrict.CanGrow = false;
            this.txtInstPostalDistrict.DataField = "Installation/PostalDistrict";
            resources.ApplyResources(this.txtInstPostalDistrict, "txtInstPostalDistrict");
            this.txtInstPostalDistrict.MultiLine = false;
            this.txtInstPostalDistrict.Name = "txtInstPostalDistrict";
            // 
            // line32
            // 
            resources.ApplyResources(this.line32, "line32");
            this.line32.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.X1 = 4.701969F;
            this.line32.X2 = 5.201181F;
            this.line32.Y1 = 5.570079F;
            this.line32.Y2 = 5.570079F;
            // 
            // textBox7
            // 
            this.textBox7.CanGrow = false;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.MultiLine = false;
            this.textBox7.Name = "textBox7";
            // 
            // line17
            // 
            resources.ApplyResources(this.line17, "line17");
            this.line17.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.X1 = 1.244094F;
            this.line17.X2 = 2.107874F;
            this.line17.Y1 = 4.020866F;
            this.line17.Y2 = 4.020866F;
            // 
            // line7
            // 
            resources.ApplyResources(this.line7, "line7");
            this.line7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.X1 = 1.244095F;
            this.line7.X2 = 2.107875F;
            this.line7.Y1 = 2.304331F;
            this.line7.Y2 = 2.304331F;
            // 
            // line25
            // 
            resources.ApplyResources(this.line25, "line25");
            this.line25.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.X1 = 1.244094F;
            this.line25.X2 = 2.804725F;
            this.line25.Y1 = 5.731496F;
            this.line25.Y2 = 5.731496F;
            // 
            // chkInstallationSpecialConditions
            // 
            resources.ApplyResources(this.chkInstallationSpecialConditions, "chkInstallationSpecialConditions");
            this.chkInstallationSpecialConditions.Name = "chkInstallationSpecialConditions";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // txtInstallationWorkDescription1
            // 
            this.txtInstallationWorkDescription1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dash;
            this.txtInstallationWorkDescription1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Dash;
            this.txtInstallationWorkDescription1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Dash;
            this.txtInstallationWorkDescription1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Dash;
            this.txtInstallationWorkDescription1.CanGrow = false;
            this.txtInstallationWorkDescription1.DataField = "InstallationWorkDescription";
            resources.ApplyResources(this.txtInstallationWorkDescription1, "txtInstallationWorkDescription1");
            this.txtInstallationWorkDescription1.Name = "txtInstallationWorkDescription1";
            // 
            // chkInstallationWorkType0
            // 
            resources.ApplyResources(this.chkInstallationWorkType0, "chkInstallationWorkType0");
            this.chkInstallationWorkType0.Name = "chkInstallationWorkType0";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // line23
            // 
            resources.ApplyResources(this.line23, "line23");
            this.line23.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.X1 = 2.951181F;
            this.line23.X2 = 3.784646F;
            this.line23.Y1 = 7.401182F;
            this.line23.Y2 = 7.401182F;
            // 
            // txtInstallationPowerDemand1
            // 
            this.txtInstallationPowerDemand1.CanGrow = false;
            this.txtInstallationPowerDemand1.DataField = "InstallationPowerDemand";
            resources.ApplyResources(this.txtInstallationPowerDemand1, "txtInstallationPowerDemand1");
            this.txtInstallationPowerDemand1.MultiLine = false;
            this.txtInstallationPowerDemand1.Name = "txtInstallationPowerDemand1";
            // 
            // chkInstallationWorkType1
            // 
            resources.ApplyResources(this.chkInstallationWorkType1, "chkInstallationWorkType1");
            this.chkInstallationWorkType1.Name = "chkInstallationWorkType1";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // line28
            // 
            resources.ApplyResources(this.line28, "line28");
            this.line28.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.X1 = 2.951181F;
            this.line28.X2 = 3.784646F;
            this.line28.Y1 = 7.562599F;
            this.line28.Y2 = 7.562599F;
            // 
            // txtInstallationPowerDemand2
            // 
            this.txtInstallationPowerDemand2.CanGrow = false;
            this.txtInstallationPowerDemand2.DataField = "InstallationPowerDemand";
            resources.ApplyResources(this.txtInstallationPowerDemand2, "txtInstallationPowerDemand2");
            this.txtInstallationPowerDemand2.MultiLine = false;
            this.txtInstallationPowerDemand2.Name = "txtInstallationPowerDemand2";
            // 
            // chkInstallationWorkType2
            // 
            resources.ApplyResources(this.chkInstallationWorkType2, "chkInstallationWorkType2");
            this.chkInstallationWorkType2.Name = "chkInstallationWorkType2";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // line29
            // 
            resources.ApplyResources(this.line29, "line29");
            this.line29.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.X1 = 2.951181F;
            this.line29.X2 = 3.784646F;
            this.line29.Y1 = 7.724016F;
            this.line29.Y2 = 7.724016F;
            // 
            // txtInstallationPowerDemand3
            // 
            this.txtInstallationPowerDemand3.CanGrow = false;
            this.txtInstallationPowerDemand3.DataField = "InstallationPowerDemand";
            resources.ApplyResources(this.txtInstallationPowerDemand3, "txtInstallationPowerDemand3");
            this.txtInstallationPowerDemand3.MultiLine = false;
            this.txtInstallationPowerDemand3.Name = "txtInstallationPowerDemand3";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // txtInstallationExpectedStartDate1
            // 
            this.txtInstallationExpectedStartDate1.CanGrow = false;
            this.txtInstallationExpectedStartDate1.DataField = "InstallationExpectedStartDate";
            resources.ApplyResources(this.txtInstallationExpectedStartDate1, "txtInstallationExpectedStartDate1");
            this.txtInstallationExpectedStartDate1.MultiLine = false;
            this.txtInstallationExpectedStartDate1.Name = "txtInstallationExpectedStartDate1";
            // 
            // txtInstallationExpectedEndDate1
            // 
            this.txtInstallationExpectedEndDate1.CanGrow = false;
            this.txtInstallationExpectedEndDate1.DataField = "InstallationExpectedEndDate";
            resources.ApplyResources(this.txtInstallationExpectedEndDate1, "txtInstallationExpectedEndDate1");
            this.txtInstallationExpectedEndDate1.MultiLine = false;
            this.txtInstallationExpectedEndDate1.Name = "txtInstallationExpectedEndDate1";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // line33
            // 
            resources.ApplyResources(this.line33, "line33");
            this.line33.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.X1 = 1.336221F;
            this.line33.X2 = 1.543701F;
            this.line33.Y1 = 7.885434F;
            this.line33.Y2 = 7.885434F;
            // 
            // line34
            // 
            resources.ApplyResources(this.line34, "line34");
            this.line34.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line34.LineWeight = 1F;
            this.line34.Name = "line34";
            this.line34.X1 = 1.398819F;
            this.line34.X2 = 1.543701F;
            this.line34.Y1 = 8.046851F;
            this.line34.Y2 = 8.046851F;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // txtInstallationOrderNumber1
            // 
            this.txtInstallationOrderNumber1.CanGrow = false;
            this.txtInstallationOrderNumber1.DataField = "InstallationOrderNumber";
            resources.ApplyResources(this.txtInstallationOrderNumber1, "txtInstallationOrderNumber1");
            this.txtInstallationOrderNumber1.MultiLine = false;
            this.txtInstallationOrderNumber1.Name = "txtInstallationOrderNumber1";
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = ((System.IO.Stream)(resources.GetObject("bmpFirma.ImageData")));
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label48
            // 
            this.label48.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label48.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label48.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label48.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            this.label48.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // shape6
            // 
            this.shape6.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape6.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // txtInstallationSpecialConditions1
            // 
            this.txtInstallationSpecialConditions1.CanGrow = false;
            this.txtInstallationSpecialConditions1.DataField = "InstallationSpecialConditions";
            resources.ApplyResources(this.txtInstallationSpecialConditions1, "txtInstallationSpecialConditions1");
            this.txtInstallationSpecialConditions1.Name = "txtInstallationSpecialConditions1";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label50
            // 
            this.label50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label50.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label50.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label50.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            this.label50.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // shape7
            // 
            this.shape7.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape7.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // txtInstallationSharedEntreprise1
            // 
            this.txtInstallationSharedEntreprise1.CanGrow = false;
            this.txtInstallationSharedEntreprise1.DataField = "InstallationSharedEntreprise";
            resources.ApplyResources(this.txtInstallationSharedEntreprise1, "txtInstallationSharedEntreprise1");
            this.txtInstallationSharedEntreprise1.Name = "txtInstallationSharedEntreprise1";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label15,
            this.shape3,
            this.label1,
            this.line1,
            this.txtEnergiVerk,
            this.label5,
            this.label16,
            this.line13,
            this.txtInstContactPersonPhoneNumber,
            this.label2,
            this.line2,
            this.textBox4,
            this.label3,
            this.line3,
            this.textBox5,
            this.label4,
            this.line4,
            this.txtInstContactPersonEmailAddress,
            this.label6,
            this.line5,
            this.textBox6,
            this.label7,
            this.txtInstallationInspectorateReferenceNumber1,
            this.label8,
            this.label9,
            this.shape2,
            this.label10,
            this.line6,
            this.txtCtrName,
            this.label11,
            this.txtCtrPostalAddress,
            this.label12,
            this.line8,
            this.txtCtrPostalCode,
            this.label13,
            this.line9,
            this.txtCtrPostalDistrict,
            this.label14,
            this.line10,
            this.txtCtrPhoneNumber,
            this.txtCtrFaxNumber,
            this.txtCtrEmailAddress,
            this.label17,
            this.line11,
            this.label18,
            this.line12,
            this.label19,
            this.line14,
            this.txtCtrOrgNumber,
            this.txtCtrContactPersonName,
            this.label20,
            this.line15,
            this.chkInstallationSharedEntreprise,
            this.label21,
            this.label22,
            this.shape4,
            this.label23,
            this.line16,
            this.txtCustName,
            this.label24,
            this.txtCustPostalAddress,
            this.label25,
            this.line18,
            this.txtCustPostalCode,
            this.label26,
            this.line19,
            this.txtCustPostalDistrict,
            this.label27,
            this.line20,
            this.txtCustPhoneNumber,
            this.txtCustFaxNumber,
            this.txtCustEmailAddress,
            this.label28,
            this.line21,
            this.label29,
            this.line22,
            this.txtCustContactPersonName,
            this.label31,
            this.line24,
            this.label30,
            this.label32,
            this.shape5,
            this.label33,
            this.label34,
            this.txtInstPostalAddress,
            this.label35,
            this.line26,
            this.txtInstPostalCode,
            this.label36,
            this.line27,
            this.txtInstPostalDistrict,
            this.line32,
            this.textBox7,
            this.line17,
            this.line7,
            this.line25,
            this.chkInstallationSpecialConditions,
            this.label37,
            this.txtInstallationWorkDescription1,
            this.chkInstallationWorkType0,
            this.label38,
            this.line23,
            this.txtInstallationPowerDemand1,
            this.chkInstallationWorkType1,
            this.label41,
            this.line28,
            this.txtInstallationPowerDemand2,
            this.chkInstallationWorkType2,
            this.label42,
            this.line29,
            this.txtInstallationPowerDemand3,
            this.label43,
            this.txtInstallationExpectedStartDate1,
            this.txtInstallationExpectedEndDate1,
            this.label44,
            this.line33,
            this.line34,
            this.label45,
            this.label46,
            this.checkBox1});
            this.detail.Height = 8.820141F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.textBox2,
            this.shape1,
            this.textBox3,
            this.txtInstallationOrderNumber1});
            this.pageHeader.Height = 0.6763889F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.bmpFirma,
            this.txtPageNo});
            this.pageFooter.Height = 0.2048614F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Visible = false;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label47,
            this.label48,
            this.shape6,
            this.txtInstallationSpecialConditions1});
            this.groupFooter1.Height = 8.267716F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Visible = false;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label49,
            this.label50,
            this.shape7,
            this.txtInstallationSharedEntreprise1});
            this.groupFooter2.Height = 8.267716F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt17_A4p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type17.xml";
            xmlDataSource1.RecordsetPattern = "//InstallationWorkApplicationForm";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.062208F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt17_A4p_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnergiVerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstContactPersonPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstContactPersonEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationInspectorateReferenceNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrFaxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrOrgNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrContactPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationSharedEntreprise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostalAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostalDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFaxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustContactPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostalAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostalDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationSpecialConditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationWorkDescription1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationWorkType0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationPowerDemand1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationWorkType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationPowerDemand2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallationWorkType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationPowerDemand3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationExpectedStartDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationExpectedEndDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationOrderNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationSpecialConditions1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationSharedEntreprise1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
		#endregion


	}
}
