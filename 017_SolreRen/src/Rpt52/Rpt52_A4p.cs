/*
 * Builds an ActiveReports section report that prints order records read from an XML file on A4
 * portrait paper. The caller sets strXmlFile before the report runs. Rpt52_A4p_ReportStart then
 * sets the paper geometry, binds an XMLDataSource whose records are the //Ordre elements, and
 * loads the contractor logo once. detail_Format runs for each record and fills the work-type check
 * boxes and the order, installation and customer fields, treating "." and "-1" as missing values.
 * pageFooter_Format fills each footer with the contractor's details and version text taken from
 * nodes outside the record. InitializeComponent wires these handlers and sets a design-time data
 * source and landscape settings, which ReportStart replaces at run time.
 */
namespace SolreRen.Rpt52
{
    /// <summary>
    /// Its three sections are added in the order page header, detail and page footer, so each Ordre
    /// record is laid out between a heading and a contractor footer.
    /// </summary>
    public class Rpt52_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Path of the XML file that ReportStart opens; nothing else in this class reads it.
        /// </summary>
        private string xmlfile;

        /// <summary>
        /// Must be assigned before the report runs, because ReportStart passes it to the
        /// XMLDataSource constructor; if opening it fails, the error is only shown in a message
        /// box.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>
        /// Only builds the controls and wires the event handlers; no data is read until ReportStart
        /// fires.
        /// </summary>
        public Rpt52_A4p()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before any section is formatted. Page settings come first, then the data
        /// source, because detail_Format and pageFooter_Format both cast this.DataSource to
        /// XMLDataSource and need the runtime source in place.
        /// </summary>
        private void Rpt52_A4p_ReportStart(object sender, System.EventArgs e)
        {
            // Stays empty unless the contractor node yields a value.
            string strLogoFile = "";

            // Uses the same resource string that pageFooter_Format writes into txtDesc, so the
            // heading and the footer description match.
            this.LblHeadTxt.Text = Properties.Resources.IDS_RappName_52;

            // Printer and paper-size setup is kept apart from the page settings below, so a
            // failure here shows a message and the margins and paper dimensions are still applied.
            try
            {
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch: 21 cm is 8.2677 in, giving 826.77 and
                // rounding to 827; 29.7 cm is 11.6929 in, giving 1169.29 and rounding to 1169.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)System.Math.Round(GrapeCity.ActiveReports.SectionReport.CmToInch(21F) * 100F), (int)System.Math.Round(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7F) * 100F));
            }
            catch (System.Exception exc)
            {
                // The failure is reported but not rethrown, so the report continues with whatever
                // paper the printer already had.
                System.Windows.Forms.MessageBox.Show(exc.Message, "Papersize error");
            }
            // Turned off so that the PaperWidth and PaperHeight set below take effect instead of
            // the printer's default size.
            this.PageSettings.DefaultPaperSize = false;
            // Margins are given in centimetres and converted to inches: 1 cm is about 0.3937 in.
            this.PageSettings.Margins.Bottom = CmToInch(1.0F);
            // The left margin is twice the others, 2 cm or about 0.7874 in.
            this.PageSettings.Margins.Left = CmToInch(2.0F);
            this.PageSettings.Margins.Right = CmToInch(1.0F);
            this.PageSettings.Margins.Top = CmToInch(1.0F);
            // Overrides the Landscape orientation that InitializeComponent sets.
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = CmToInch(29.7F);
            this.PageSettings.PaperWidth = CmToInch(21F);
            // 17.86 cm is about 7.0315 in. This is just under the 18 cm left by 21 cm minus the 2
            // cm and 1 cm side margins, and it matches the Right edge of crossSectionBox1 in the
            // page header.
            this.PrintWidth = CmToInch(17.86F);

            try
            {
                // Replaces the design-time data source, which points at a fixed file, with one
                // reading strXmlFile. The pattern "//Ordre" makes every Ordre element anywhere in
                // the document a record.
                this.dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(this.strXmlFile, "//Ordre");
                this.DataSource = this.dsrpt;

                // The path climbs out of the record to its parent's Contractor node. It is read
                // only once here, so one logo serves every page.
                strLogoFile = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/LogoFile").ToString();
                // "." is the marker for a missing value. Both "." and an empty string hide the
                // picture instead of loading an image.
                if (strLogoFile != ".")
                {
                    if (!string.IsNullOrEmpty(strLogoFile))
                    {
                        // BitmapService turns the logo string into an image. It is kept in
                        // imgLogoFile and shown in the footer picture bmpFirma.
                        this.imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strLogoFile);
                        this.bmpFirma.Image = this.imgLogoFile;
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
            catch (System.Exception exc)
            {
                // The return also skips the label colouring below, so after a data-source or logo
                // error those labels keep their design-time colours.
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return;
            }

            // label5, label6 and label19 are the only labels given 5-unit left padding in
            // InitializeComponent. Here they take the shared background and foreground colours
            // from CommonItems.
            this.label5.BackColor = CommonItems.clBackGround;
            this.label5.ForeColor = CommonItems.clForeGround;

            this.label6.BackColor = CommonItems.clBackGround;
            this.label6.ForeColor = CommonItems.clForeGround;

            this.label19.BackColor = CommonItems.clBackGround;
            this.label19.ForeColor = CommonItems.clForeGround;


        }

        /// <summary>
        /// Runs for every detail record. Every control is assigned on both branches because the
        /// same controls are reused from record to record, and a value left over from the previous
        /// order would otherwise print again.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            string strTemp = ""; string strTemp2 = "";

            // A flag counts as set only when it is exactly "1". Any other value, including "0",
            // "." or empty, clears the box.
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InvoiceWork").ToString() == "1"))
            {
                this.chkRegning.Checked = true;
            }
            else
            {
                this.chkRegning.Checked = false;
            }

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("OfferWork").ToString() == "1"))
            {
                this.chkTilbud.Checked = true;
            }
            else
            {
                this.chkTilbud.Checked = false;
            }

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ServiceWork").ToString() == "1"))
            {
                this.chkService.Checked = true;
            }
            else
            {
                this.chkService.Checked = false;
            }

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("FebDokCalculating").ToString() == "1"))
            {
                this.chkFebCalc.Checked = true;
            }
            else
            {
                this.chkFebCalc.Checked = false;
            }

            // Field values "." and "-1" both mean absent, and only the colon is printed. Otherwise
            // the value follows ": ", so an OrderNumber of 1234 prints as ": 1234". The text box
            // also has DataField set in InitializeComponent; assigning Text here applies the
            // prefix and the missing-value rule.
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("OrderNumber").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("OrderNumber").ToString() == "-1"))
            {
                this.txtOrderNumber1.Text = ":";
            }
            else
            {
                this.txtOrderNumber1.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("OrderNumber").ToString());
            }

            // Same rule as OrderNumber: ":" alone when the field is "." or "-1", otherwise ": "
            // and the value.
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationNumber").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationNumber").ToString() == "-1"))
            {
                this.txtInstallationNumber1.Text = ":";
            }
            else
            {
                this.txtInstallationNumber1.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationNumber").ToString());
            }

            // The date is printed as the text found in the XML; it is not parsed or reformatted.
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("StartingDate").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("StartingDate").ToString() == "-1"))
            {
                this.txtStartingDate1.Text = ":";
            }
            else
            {
                this.txtStartingDate1.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("StartingDate").ToString());
            }

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("EndingDate").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("EndingDate").ToString() == "-1"))
            {
                this.txtEndingDate1.Text = ":";
            }
            else
            {
                this.txtEndingDate1.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("EndingDate").ToString());
            }

            // Unlike the other fields, the description has no colon prefix and becomes empty when
            // missing.
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("WorkDescription").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("WorkDescription").ToString() == "-1"))
            {
                this.txtWorkDescription1.Text = "";
            }
            else
            {
                this.txtWorkDescription1.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("WorkDescription").ToString());
            }

            // Street name and number share one line. "Main St" and "12" give ": Main St 12"; a
            // missing name with number "12" gives ": 12"; both missing give ":" followed by a
            // space.
            strTemp = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddress/StreetName").ToString();
            strTemp2 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddress/StreetNumber").ToString();

            if ((strTemp == ".") || (strTemp == "-1"))
            {
                strTemp = ":";
            }
            else
            {
                // Reads the field again rather than reusing strTemp. The result is the same value,
                // prefixed with ": ".
                strTemp = ": " + ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddress/StreetName").ToString();
            }
            // A missing street number becomes empty rather than ":", so only one colon appears on
            // the line.
            if ((strTemp2 == ".") || (strTemp2 == "-1"))
            {
                strTemp2 = "";
            }

            this.txtAnlStreet.Text = string.Format("{0} {1}", strTemp, strTemp2);

            // Cleared so that nothing from the street pair carries over into the postal pair.
            strTemp = strTemp2 = "";

            // Postal code and district are joined the same way as street and number: the code
            // carries the colon, and a missing district becomes empty.
            strTemp = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddress/PostalCode").ToString();
            strTemp2 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddress/PostalDistrict").ToString();
            if ((strTemp == ".") || (strTemp == "-1"))
            {
                strTemp = ":";
            }
            else
            {
                strTemp = ": " + ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddress/PostalCode").ToString();
            }
            if ((strTemp2 == ".") || (strTemp2 == "-1"))
            {
                strTemp2 = "";
            }
            this.txtAnlCity.Text = string.Format("{0} {1}", strTemp, strTemp2);

            strTemp = strTemp2 = "";

            // The installation phone follows the single-field rule: ":" when missing, otherwise ":
            // " and the number.
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddress/PhoneNumber").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddress/PhoneNumber").ToString() == "-1"))
            {
                this.txtAnlPhone.Text = ":";
            }
            else
            {
                this.txtAnlPhone.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("InstallationAddress/PhoneNumber").ToString());
            }

            // Each customer field from here on uses the same "." or "-1" check and ": " prefix as
            // the order fields.
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/Name").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/Name").ToString() == "-1"))
            {
                this.txtCustName.Text = ":";
            }
            else
            {
                this.txtCustName.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/Name").ToString());
            }
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/StreetAddress").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/StreetAddress").ToString() == "-1"))
            {
                this.txtCustStreet.Text = ":";
            }
            else
            {
                this.txtCustStreet.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/StreetAddress").ToString());
            }
            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/PostalAddress").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/PostalAddress").ToString() == "-1"))
            {
                this.txtCustBox.Text = ":";
            }
            else
            {
                this.txtCustBox.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/PostalAddress").ToString());
            }

            // The customer's postal code and district are joined with one space, the same way as
            // the installation address pair.
            strTemp = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/PostalCode").ToString();
            strTemp2 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/PostalDistrict").ToString();
            if ((strTemp == ".") || (strTemp == "-1"))
            {
                strTemp = ":";
            }
            else
            {
                strTemp = ": " + ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/PostalCode").ToString();
            }
            if ((strTemp2 == ".") || (strTemp2 == "-1"))
            {
                strTemp2 = "";
            }
            this.txtCustCity.Text = string.Format("{0} {1}", strTemp, strTemp2);

            // Resets both temporaries after the customer city line, as after the two installation
            // pairs.
            strTemp = strTemp2 = "";

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/PhoneNumber").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/PhoneNumber").ToString() == "-1"))
            {
                this.txtCustPhone.Text = ":";
            }
            else
            {
                this.txtCustPhone.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/PhoneNumber").ToString());
            }

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/FaxNumber").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/FaxNumber").ToString() == "-1"))
            {
                this.txtCustFax.Text = ":";
            }
            else
            {
                this.txtCustFax.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/FaxNumber").ToString());
            }

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/ContactPersonName").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/ContactPersonName").ToString() == "-1"))
            {
                this.txtCustContPerson.Text = ":";
            }
            else
            {
                this.txtCustContPerson.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/ContactPersonName").ToString());
            }

            if ((((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/EmailAddress").ToString() == ".") ||
                (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/EmailAddress").ToString() == "-1"))
            {
                this.txtCustMail.Text = ":";
            }
            else
            {
                this.txtCustMail.Text = string.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("Customer/EmailAddress").ToString());
            }
        }

        /// <summary>
        /// Runs each time a page footer is formatted. The contractor and version fields are read
        /// relative to the current Ordre record, one level up.
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs e)
        {
            string strTemp = "", strTemp2 = "";

            // This is a substring test, so any license country value containing "UK" selects the
            // DesignGenie image; every other value selects febdok_logo.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }
            this.txtDesc.Text = SolreRen.Properties.Resources.IDS_RappName_52;
            // The version and version date are inserted into resource format strings. These text
            // boxes also have DataField bound to the same paths.
            this.txtFebdokVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion").ToString());
            this.txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersionDate").ToString());

            // Contractor fields treat only "." as missing, not "-1", and have no colon prefix.
            // This differs from the detail section's rule.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Name").ToString() != ".")
            {
                this.txtCtrName.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Name").ToString();
            }
            else
            {
                this.txtCtrName.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Department").ToString() != ".")
            {
                this.txtCtrDep.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/Department").ToString();
            }
            else
            {
                this.txtCtrDep.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress").ToString() == ".")
            {
                this.txtCtrStreet.Text = "";
            }
            else
            {
                this.txtCtrStreet.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress").ToString();
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress").ToString() == ".")
            {
                this.txtCtrPostal.Text = "";
            }
            else
            {
                this.txtCtrPostal.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress").ToString();
            }

            // Code and district are joined with one space, so when both are missing the text is a
            // single space.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalCode").ToString() == ".")
            {
                strTemp = "";
            }
            else
            {
                strTemp = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalCode").ToString();
            }
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict").ToString() == ".")
            {
                strTemp2 = "";
            }
            else
            {
                strTemp2 = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict").ToString();
            }
            this.txtCtrPostalCity.Text = string.Format("{0} {1}", strTemp, strTemp2);
            strTemp = strTemp2 = "";
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber").ToString() == ".")
            {
                strTemp = "";
            }
            else
            {
                strTemp = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber").ToString();
            }
            // The phone number, or an empty string when it is missing, is inserted into the
            // IDS_PHONE_TXT format, so the format's fixed text prints even without a number.
            this.txtCtrPhone.Text = string.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, strTemp);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// The runtime data source built in ReportStart from strXmlFile; it replaces the
        /// design-time source.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Image built from the contractor's logo string in ReportStart and assigned to bmpFirma.
        /// </summary>
        private System.Drawing.Image imgLogoFile;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstName;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        /// <summary>
        /// Footer picture for the contractor logo. ReportStart hides it when LogoFile is "." or
        /// empty.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustBox;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustFax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustContPerson;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustMail;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrderNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStartingDate1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEndingDate1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtWorkDescription1;
        /// <summary>
        /// These four check boxes are set from the InvoiceWork, OfferWork, ServiceWork and
        /// FebDokCalculating flags of each record.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkRegning;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkTilbud;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkService;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkFebCalc;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        /// <summary>
        /// Page-header label whose text ReportStart sets from IDS_RappName_52.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;

        /// <summary>
        /// Creates every control and places it in its section. Most positions and texts are applied
        /// from the resource file through ApplyResources. It also attaches detail_Format,
        /// pageFooter_Format and the ReportStart handler. The BeginInit and EndInit calls bracket
        /// the property setup. The fixed FileURL, landscape orientation and margins set near the
        /// end are design-time values that ReportStart overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt52_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtAnlStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAnlCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAnlPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustBox = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustContPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustMail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtOrderNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstallationNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStartingDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEndingDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtWorkDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkRegning = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkTilbud = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkService = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkFebCalc = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtInstName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustContPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndingDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkDescription1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTilbud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFebCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape11,
            this.shape3,
            this.label2,
            this.label3,
            this.label4,
            this.line2,
            this.line3,
            this.line4,
            this.txtAnlStreet,
            this.txtAnlCity,
            this.txtAnlPhone,
            this.label5,
            this.label6,
            this.shape4,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.line12,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustBox,
            this.txtCustCity,
            this.txtCustPhone,
            this.txtCustFax,
            this.txtCustContPerson,
            this.txtCustMail,
            this.shape10,
            this.label15,
            this.label16,
            this.label17,
            this.label18,
            this.line13,
            this.line14,
            this.line15,
            this.line16,
            this.txtOrderNumber1,
            this.txtInstallationNumber1,
            this.txtStartingDate1,
            this.txtEndingDate1,
            this.label19,
            this.txtWorkDescription1,
            this.chkRegning,
            this.chkTilbud,
            this.chkService,
            this.chkFebCalc});
            this.detail.Height = 8.549306F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape3.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 0.9826771F;
            this.line2.X2 = 3.399213F;
            this.line2.Y1 = 0.4381889F;
            this.line2.Y2 = 0.4381889F;
            // 
            // line3
            // 
            resources.ApplyResources(this.line3, "line3");
            this.line3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.X1 = 1.743307F;
            this.line3.X2 = 3.399213F;
            this.line3.Y1 = 0.5996063F;
            this.line3.Y2 = 0.5996063F;
            // 
            // line4
            // 
            resources.ApplyResources(this.line4, "line4");
            this.line4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 0.9826771F;
            this.line4.X2 = 3.399213F;
            this.line4.Y1 = 0.7610236F;
            this.line4.Y2 = 0.7610236F;
            // 
            // txtAnlStreet
            // 
            resources.ApplyResources(this.txtAnlStreet, "txtAnlStreet");
            this.txtAnlStreet.CanGrow = false;
            this.txtAnlStreet.MultiLine = false;
            this.txtAnlStreet.Name = "txtAnlStreet";
            // 
            // txtAnlCity
            // 
            resources.ApplyResources(this.txtAnlCity, "txtAnlCity");
            this.txtAnlCity.CanGrow = false;
            this.txtAnlCity.MultiLine = false;
            this.txtAnlCity.Name = "txtAnlCity";
            // 
            // txtAnlPhone
            // 
            resources.ApplyResources(this.txtAnlPhone, "txtAnlPhone");
            this.txtAnlPhone.CanGrow = false;
            this.txtAnlPhone.MultiLine = false;
            this.txtAnlPhone.Name = "txtAnlPhone";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape4.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // line5
            // 
            resources.ApplyResources(this.line5, "line5");
            this.line5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 0.8681104F;
            this.line5.X2 = 3.399213F;
            this.line5.Y1 = 1.516536F;
            this.line5.Y2 = 1.516536F;
            // 
            // line6
            // 
            resources.ApplyResources(this.line6, "line6");
            this.line6.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 0.9826771F;
            this.line6.X2 = 3.399213F;
            this.line6.Y1 = 1.677953F;
            this.line6.Y2 = 1.677953F;
            // 
            // line7
            // 
            resources.ApplyResources(this.line7, "line7");
            this.line7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.X1 = 0.9826771F;
            this.line7.X2 = 3.399213F;
            this.line7.Y1 = 1.83937F;
            this.line7.Y2 = 1.83937F;
            // 
            // line8
            // 
            resources.ApplyResources(this.line8, "line8");
            this.line8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.X1 = 1.743307F;
            this.line8.X2 = 3.399213F;
            this.line8.Y1 = 2.000787F;
            this.line8.Y2 = 2.000788F;
            // 
            // line9
            // 
            resources.ApplyResources(this.line9, "line9");
            this.line9.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.X1 = 0.9826771F;
            this.line9.X2 = 3.399213F;
            this.line9.Y1 = 2.162205F;
            this.line9.Y2 = 2.162205F;
            // 
            // line10
            // 
            resources.ApplyResources(this.line10, "line10");
            this.line10.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.X1 = 0.9826771F;
            this.line10.X2 = 3.399213F;
            this.line10.Y1 = 2.323622F;
            this.line10.Y2 = 2.323622F;
            // 
            // line11
            // 
            resources.ApplyResources(this.line11, "line11");
            this.line11.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.X1 = 1.253544F;
            this.line11.X2 = 3.399213F;
            this.line11.Y1 = 2.485039F;
            this.line11.Y2 = 2.485039F;
            // 
            // line12
            // 
            resources.ApplyResources(this.line12, "line12");
            this.line12.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.X1 = 0.8681104F;
            this.line12.X2 = 3.399213F;
            this.line12.Y1 = 2.646456F;
            this.line12.Y2 = 2.646456F;
            // 
            // txtCustName
            // 
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.CanGrow = false;
            this.txtCustName.MultiLine = false;
            this.txtCustName.Name = "txtCustName";
            // 
            // txtCustStreet
            // 
            resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
            this.txtCustStreet.CanGrow = false;
            this.txtCustStreet.MultiLine = false;
            this.txtCustStreet.Name = "txtCustStreet";
            // 
            // txtCustBox
            // 
            resources.ApplyResources(this.txtCustBox, "txtCustBox");
            this.txtCustBox.CanGrow = false;
            this.txtCustBox.MultiLine = false;
            this.txtCustBox.Name = "txtCustBox";
            // 
            // txtCustCity
            // 
            resources.ApplyResources(this.txtCustCity, "txtCustCity");
            this.txtCustCity.CanGrow = false;
            this.txtCustCity.MultiLine = false;
            this.txtCustCity.Name = "txtCustCity";
            // 
            // txtCustPhone
            // 
            resources.ApplyResources(this.txtCustPhone, "txtCustPhone");
            this.txtCustPhone.CanGrow = false;
            this.txtCustPhone.MultiLine = false;
            this.txtCustPhone.Name = "txtCustPhone";
            // 
            // txtCustFax
            // 
            resources.ApplyResources(this.txtCustFax, "txtCustFax");
            this.txtCustFax.CanGrow = false;
            this.txtCustFax.MultiLine = false;
            this.txtCustFax.Name = "txtCustFax";
            // 
            // txtCustContPerson
            // 
            resources.ApplyResources(this.txtCustContPerson, "txtCustContPerson");
            this.txtCustContPerson.CanGrow = false;
            this.txtCustContPerson.MultiLine = false;
            this.txtCustContPerson.Name = "txtCustContPerson";
            // 
            // txtCustMail
            // 
            resources.ApplyResources(this.txtCustMail, "txtCustMail");
            this.txtCustMail.CanGrow = false;
            this.txtCustMail.MultiLine = false;
            this.txtCustMail.Name = "txtCustMail";
            // 
            // shape10
            // 
            this.shape10.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape10, "shape10");
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape10.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // line13
            // 
            resources.ApplyResources(this.line13, "line13");
            this.line13.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.X1 = 1.378347F;
            this.line13.X2 = 3.399213F;
            this.line13.Y1 = 3.042914F;
            this.line13.Y2 = 3.042914F;
            // 
            // line14
            // 
            resources.ApplyResources(this.line14, "line14");
            this.line14.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.X1 = 1.940945F;
            this.line14.X2 = 3.399213F;
            this.line14.Y1 = 3.365748F;
            this.line14.Y2 = 3.365748F;
            // 
            // line15
            // 
            resources.ApplyResources(this.line15, "line15");
            this.line15.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.X1 = 1.940945F;
            this.line15.X2 = 3.399213F;
            this.line15.Y1 = 3.527166F;
            this.line15.Y2 = 3.527166F;
            // 
            // line16
            // 
            resources.ApplyResources(this.line16, "line16");
            this.line16.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.X1 = 1.940945F;
            this.line16.X2 = 3.399213F;
            this.line16.Y1 = 3.204331F;
            this.line16.Y2 = 3.204331F;
            // 
            // txtOrderNumber1
            // 
            resources.ApplyResources(this.txtOrderNumber1, "txtOrderNumber1");
            this.txtOrderNumber1.CanGrow = false;
            this.txtOrderNumber1.DataField = "OrderNumber";
            this.txtOrderNumber1.MultiLine = false;
            this.txtOrderNumber1.Name = "txtOrderNumber1";
            // 
            // txtInstallationNumber1
            // 
            resources.ApplyResources(this.txtInstallationNumber1, "txtInstallationNumber1");
            this.txtInstallationNumber1.CanGrow = false;
            this.txtInstallationNumber1.DataField = "InstallationNumber";
            this.txtInstallationNumber1.MultiLine = false;
            this.txtInstallationNumber1.Name = "txtInstallationNumber1";
            // 
            // txtStartingDate1
            // 
            resources.ApplyResources(this.txtStartingDate1, "txtStartingDate1");
            this.txtStartingDate1.CanGrow = false;
            this.txtStartingDate1.DataField = "StartingDate";
            this.txtStartingDate1.MultiLine = false;
            this.txtStartingDate1.Name = "txtStartingDate1";
            // 
            // txtEndingDate1
            // 
            resources.ApplyResources(this.txtEndingDate1, "txtEndingDate1");
            this.txtEndingDate1.CanGrow = false;
            this.txtEndingDate1.DataField = "EndingDate";
            this.txtEndingDate1.MultiLine = false;
            this.txtEndingDate1.Name = "txtEndingDate1";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // shape11
            // 
            this.shape11.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.shape11, "shape11");
            this.shape11.Name = "shape11";
            this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape11.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // txtWorkDescription1
            // 
            resources.ApplyResources(this.txtWorkDescription1, "txtWorkDescription1");
            this.txtWorkDescription1.CanGrow = false;
            this.txtWorkDescription1.DataField = "WorkDescription";
            this.txtWorkDescription1.Name = "txtWorkDescription1";
            // 
            // chkRegning
            // 
            resources.ApplyResources(this.chkRegning, "chkRegning");
            this.chkRegning.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRegning.Name = "chkRegning";
            // 
            // chkTilbud
            // 
            resources.ApplyResources(this.chkTilbud, "chkTilbud");
            this.chkTilbud.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTilbud.Name = "chkTilbud";
            // 
            // chkService
            // 
            resources.ApplyResources(this.chkService, "chkService");
            this.chkService.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.chkService.Name = "chkService";
            // 
            // chkFebCalc
            // 
            resources.ApplyResources(this.chkFebCalc, "chkFebCalc");
            this.chkFebCalc.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFebCalc.Name = "chkFebCalc";
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.LblHeadTxt});
            this.pageHeader.Height = 0.4895834F;
            this.pageHeader.Name = "pageHeader";
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0.0102361622F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.crossSectionBox1.Right = 7.0315F;
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape6,
            this.shape5,
            this.txtInstName,
            this.shape8,
            this.shape7,
            this.shape2,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.textBox9,
            this.reportInfo1,
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.shape1,
            this.txtCtrDep,
            this.txtCtrPhone,
            this.txtCtrPostalCity,
            this.txtCtrPostal,
            this.txtCtrStreet,
            this.txtCtrName,
            this.label21,
            this.label22,
            this.label23});
            this.pageFooter.Height = 1.215436F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtInstName
            // 
            this.txtInstName.DataField = "InstallationAddress/Name";
            resources.ApplyResources(this.txtInstName, "txtInstName");
            this.txtInstName.Name = "txtInstName";
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // textBox9
            // 
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
            // 
            // txtDesc
            // 
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            // 
            // txtFebdokVersion
            // 
            this.txtFebdokVersion.DataField = "../FEBDOK/FEBDOKVersion";
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            this.txtFebdokDate.DataField = "../FEBDOK/FEBDOKVersionDate";
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // shape9
            // 
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // reportInfoPage
            // 
            this.reportInfoPage.FormatString = "{PageNumber}";
            resources.ApplyResources(this.reportInfoPage, "reportInfoPage");
            this.reportInfoPage.Name = "reportInfoPage";
            // 
            // reportInfoPageCount
            // 
            this.reportInfoPageCount.FormatString = "{PageCount}";
            resources.ApplyResources(this.reportInfoPageCount, "reportInfoPageCount");
            this.reportInfoPageCount.Name = "reportInfoPageCount";
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtCtrDep
            // 
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.CanGrow = false;
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrPhone
            // 
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.CanGrow = false;
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // txtCtrPostalCity
            // 
            resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
            this.txtCtrPostalCity.CanGrow = false;
            this.txtCtrPostalCity.Name = "txtCtrPostalCity";
            // 
            // txtCtrPostal
            // 
            resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
            this.txtCtrPostal.CanGrow = false;
            this.txtCtrPostal.Name = "txtCtrPostal";
            // 
            // txtCtrStreet
            // 
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.CanGrow = false;
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrName
            // 
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.CanGrow = false;
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // Rpt52_A4p
            // 
            this.MasterReport = false;
            xmlDataSource.FileURL = @"C:\FebDok4_Files\Reports\FebDok_Dokuments_XML\FEBDOK_DocumentXML_Type51.xml";
            xmlDataSource.RecordsetPattern = "//Ordre";
            this.DataSource = xmlDataSource;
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
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt" +
                        "; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt52_A4p_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustContPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndingDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkDescription1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTilbud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFebCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
