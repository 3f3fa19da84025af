/*
 * Renders an A4 landscape drawing page from an XML file in which each DrawingElement is one
 * record. ReportStart sets the paper and margins, replaces the designer's data source with one
 * built from strXmlFile, and loads the contractor logo. The detail section is invisible, and its
 * Format handler draws each element straight onto the current page through
 * CommonItems.DrawFebGraphics. The group header is keyed on the page number two levels up and the
 * group footer forces a new page after each group. The header and footer fill the reference,
 * voltage, version, contractor, installation and customer boxes, treating a field value of "." as
 * no value.
 */
using System;
using GrapeCity.ActiveReports;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.SectionReportModel;
using SolreRen.Properties;
using FebUtil.Operations;
using DDCssLib;
using System.Globalization;


namespace SolreRen.Rpt2
{
    public partial class Rpt02_A4L : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Data source built in ReportStart; every Format handler reads fields through it, so it
        /// stays null if ReportStart failed before assigning it.
        /// </summary>
        GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Holds the contractor logo image after ReportStart converts the LogoFile field; it is
        /// also assigned to bmpFirma.
        /// </summary>
        Image imgLogoFile;
        

        string xmlfile;

        /// <summary>
        /// Path of the XML file to render; it must be set before the report runs, because
        /// ReportStart builds the data source from it.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        #region Page properties
        /// <summary>
        /// Assigning stores value - 1 in the calculated field fPageStart, and reading returns that
        /// stored value. With bMultiRpt set, the footer shows fPageStart + PageNumber, so
        /// iStartPage = 5 gives "(5)" on page 1 and "(7)" on page 3.
        /// </summary>
        public int iStartPage
        {
            get { return (int)fPageStart.Value; }
            set { fPageStart.Value = value - 1; }
        }

        /// <summary>
        /// When true, the page footer writes the continued page number into txtPageNo; when false,
        /// txtPageNo keeps its designer content.
        /// </summary>
        public bool bMultiRpt { get; set; }
        #endregion

        public Rpt02_A4L()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void Rpt02_A4L_ReportStart(object sender, System.EventArgs e)
        {
            // change to custom page size
            string strLogo = "";

            try
            {
                // Use the Custom PageKind and set the Custom printer paper size.

                this.Document.Printer.PrinterName = "";

                // The custom paper size on the printer document follows; if this block throws,
                // only a message box is shown and the page settings below are still applied.
                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch, so the inch values from CmToInch are
                // scaled by 100. The printer page is set portrait-sized here; Landscape below
                // turns it.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(CmToInch(21f) * 100), (int)(CmToInch(29.7f) * 100));
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Papersize error");
            }

            // set other printing properties
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;

            // The margins are given in cm and converted, which makes the printable landscape width
            // 29.7 - 1 - 1 = 27.7 cm.
            PageSettings.Margins.Bottom = CmToInch(1f);
            PageSettings.Margins.Left = CmToInch(1f);
            PageSettings.Margins.Right = CmToInch(1f);
            PageSettings.Margins.Top = CmToInch(2f);
            PageSettings.PaperHeight = CmToInch(29.7f);
            PageSettings.PaperWidth = CmToInch(21f);

            // At 27.56 cm the report body fits inside the 27.7 cm between the landscape margins.
            PrintWidth = CmToInch(27.56f);

            // create the data source from the source xml file
            try
            {
                // Replaces the designer's fixed file and data source, and each //DrawingElement
                // node becomes one detail record. If this line throws, dsrpt stays null and the
                // handlers below meet a null data source.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//DrawingElement");

                this.DataSource = dsrpt;

                // Load the contractor logo image
                strLogo = dsrpt.Field("../../../ProjectData/Contractor/LogoFile").ToString();

                // A logo value of "." or an empty string hides the contractor picture; any other
                // value goes to BitmapService for conversion to an image.
                if (strLogo != ".")
                {
                    if (!string.IsNullOrEmpty(strLogo))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(strLogo);

                        bmpFirma.Image = imgLogoFile;
                    }
                    else
                    {
                        bmpFirma.Visible = false;
                    }
                }
                else
                {
                    bmpFirma.Visible = false;
                }
            }
            catch (Exception exp)
            {
                // Errors from building the data source or loading the logo are only shown; the
                // report still runs.
                MessageBox.Show(exp.Message);
            }
        }

        private void Rpt02_A4L_ReportEnd(object sender, System.EventArgs e)
        {
        }

        private void groupHeader1_Format(object sender, System.EventArgs e)
        {
            // Skips all header work when ReportStart never assigned the data source.
            if (dsrpt == null)
            {
                return;
            }
            string strRefDes = dsrpt.Field("../../ReferenceDesignation").ToString();
            Section section = groupHeader1;
            // Adds a bookmark of the form resource name + "\" + reference designation per group;
            // the raw field value is used here, even when it is ".".
            section.AddBookmark(Resources.IDS_RappName_2
                + "\\" + strRefDes);

            // A reference designation of "." is shown as an empty box.
            if (dsrpt.Field("../../ReferenceDesignation").ToString() != ".")
            {
                txtRefDes.Text = dsrpt.Field("../../ReferenceDesignation").ToString();
            }
            else
            {
                txtRefDes.Text = "";
            }

            // Appends a unit to the voltage field, so "400" is shown as "400 V".
            txtSystemVolt.Text = string.Format("{0} V", dsrpt.Field("../../NominalVoltage").ToString());

            txtSystemNek.Text = dsrpt.Field("../../DesignBasis").ToString();

        }

        /// <summary>
        /// Runs once per DrawingElement record; the section itself is hidden and the drawing goes
        /// onto the page directly.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            DoDetails();
        }

        private void pageFooter_Format(object sender, System.EventArgs e)
        {
            try
            {
                // The distribution-board caption appears only when the record has a
                // DistributionType other than ".". Any exception in this first block, including a
                // null dsrpt, is swallowed without a message.
                if (dsrpt.Field("../../DistributionType").ToString() != ".")
                {
                    txtDistributionBoardKind.Text
                        = Resources.IDS_DISTRIBUTIONBOARDKIND_TXT;
                }
                else
                {
                    txtDistributionBoardKind.Text = "";
                }

                if (bMultiRpt)
                {
                    // fPageStart holds the start page minus one, so adding this report's
                    // PageNumber gives the number across several reports.
                    txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + this.PageNumber);
                }


                // The footer logo is picked by whether the license country string contains "UK".
                if (CommonItems.strLicCountry.Contains("UK"))
                {
                    bmpFebdokLogo.Image = Resources.DesignGenie;
                }
                else
                {
                    bmpFebdokLogo.Image = Resources.febdok_logo;
                }
            }
            catch (Exception)
            {
                // do nothing
            }

            // FEBDOK version data
            try
            {
                // The version and date are placed into resource format strings; a failure is
                // reported with a "Foot1" prefix so it can be told apart from the later blocks.
                txtFebdokVersion.Text = string.Format(Resources.IDS_FEBDOKVERSION_TXT,
                    dsrpt.Field("../../../FEBDOK/FEBDOKVersion").ToString());
                txtFebdokDate.Text = string.Format(Resources.IDS_FEBDOKDATE_TXT,
                    dsrpt.Field("../../../FEBDOK/FEBDOKVersionDate").ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show("Foot1: " + exp.Message);
            }

            // contractor data
            try
            {
                // The designer binds these boxes through DataField, so they are only cleared when
                // the bound value is the "." placeholder and otherwise keep the bound text.
                if (dsrpt.Field("../../../ProjectData/Contractor/PostalDistrict").ToString() == ".")
                {
                    txtCtrCity.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Contractor/PostalCode").ToString() == ".")
                {
                    txtCtrPostalCode.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Contractor/PhoneNumber").ToString() == ".")
                {
                    txtCtrPhone.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Contractor/Name").ToString() == ".")
                {
                    txtCtrName.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Contractor/Department").ToString() == ".")
                {
                    txtCtrDep.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Contractor/StreetAddress").ToString() == ".")
                {
                    txtCtrStreet.Text = "";
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Foot2: " + exp.Message);
            }

            // installation data
            try
            {
                // The street name and number are joined here instead of bound, so each part is
                // blanked on "." before being combined.
                string strInstStreet, strInstStreetNo;

                if (dsrpt.Field("../../../ProjectData/Installation/StreetName").ToString() == ".")
                {
                    strInstStreet = "";
                }
                else
                {
                    strInstStreet = dsrpt.Field("../../../ProjectData/Installation/StreetName").ToString();
                }
                if (dsrpt.Field("../../../ProjectData/Installation/StreetNumber").ToString() == ".")
                {
                    strInstStreetNo = "";
                }
                else
                {
                    strInstStreetNo = dsrpt.Field("../../../ProjectData/Installation/StreetNumber").ToString();
                }

                // Joins with one space: "Elm" and "12" give "Elm 12"; when the number is "." the
                // result is "Elm ".
                txtInstStreet.Text = string.Format("{0} {1}",
                    strInstStreet, strInstStreetNo);

                // Postal code and district are bound in the designer and are cleared only when the
                // value is ".".
                if (dsrpt.Field("../../../ProjectData/Installation/PostalCode").ToString() == ".")
                {
                    txtInstPostCode.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Installation/PostalDistrict").ToString() == ".")
                {
                    txtInstCity.Text = "";
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show("Foot3: " + exp.Message);
            }

            // customer data
            try
            {
                // Customer boxes follow the same rule as the contractor boxes: they are bound in
                // the designer and cleared here only on ".".
                if (dsrpt.Field("../../../ProjectData/Customer/Name").ToString() == ".")
                {
                    txtCustName.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Customer/StreetAddress").ToString() == ".")
                {
                    txtCustStreet.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Customer/PostalAddress").ToString() == ".")
                {
                    txtCustPostAdr.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Customer/PostalCode").ToString() == ".")
                {
                    txtCustPostCode.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Customer/PostalDistrict").ToString() == ".")
                {
                    txtCustCity.Text = "";
                }
                if (dsrpt.Field("../../../ProjectData/Customer/Department").ToString() == ".")
                {
                    txtCustDep.Text = "";
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Foot4: " + exp.Message);
            }
        }

        /// <summary>
        /// Reads one DrawingElement record, applies defaults for missing values, shifts positions
        /// past the page margins and passes everything to CommonItems.DrawFebGraphics. Numeric
        /// fields use "-1" and text fields use "." to mean not set.
        /// </summary>
        private void DoDetails()
        {
            String KindOfGfx = "";
            int xPos1 = 0;
            int yPos1 = 0;
            int xPos2 = 0;
            int yPos2 = 0;
            int RotAng = 0;
            short LineWidth = 0;
            string strLineColour = "";
            string strLineStyle = "";
            string strFillColour = "";
            string strFillStyle = "";
            int fontHeight = 0;
            string strFontColour = "";
            String theTxt0 = "";
            String theTxt1 = "";
            String theTxt2 = "";
            String theTxt3 = "";
            string strTxtAlignment = "";
            string strVertiAlign = "";

            // offset by the left margin of the page
            Single dX = InchToCm(CurrentPage.Margins.Left) * 100;
            // The left page margin is converted with InchToCm, multiplied by 100 and rounded; this
            // offset is added to each X coordinate that is set.
            Int32 dXM = Convert.ToInt32(dX);

            // offset by the top margin of the page plus a fixed distance
            Single dY = InchToCm(CurrentPage.Margins.Top) * 100;
            // The top offset is built the same way from the top margin and then gets an extra 50
            // added.
            Int32 dYM = Convert.ToInt32(dY) + 50;


            try
            {
                // An element with no kind draws nothing.
                if (dsrpt.Field("ElementKind").ToString() == ".")
                {
                    return;
                }
                KindOfGfx = dsrpt.Field("ElementKind").ToString();

                // A coordinate of "-1" becomes 0 and is not shifted by the margin; any other value
                // is parsed with the invariant culture and offset. A value that does not convert
                // throws, so the element is skipped and a message box is shown.
                if (dsrpt.Field("X1pos").ToString() != "-1")
                {
                    xPos1 = dXM + Convert.ToInt32(dsrpt.Field("X1pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    xPos1 = 0;
                }

                if (dsrpt.Field("Y1pos").ToString() != "-1")
                {
                    yPos1 = dYM + Convert.ToInt32(dsrpt.Field("Y1pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    yPos1 = 0;
                }

                if (dsrpt.Field("X2pos").ToString() != "-1")
                {
                    xPos2 = dXM + Convert.ToInt32(dsrpt.Field("X2pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    xPos2 = 0;
                }

                if (dsrpt.Field("Y2pos").ToString() != "-1")
                {
                    yPos2 = dYM + Convert.ToInt32(dsrpt.Field("Y2pos"), CultureInfo.InvariantCulture);
                }
                else
                {
                    yPos2 = 0;
                }

                // Rotation is parsed as a 16-bit value and widened to int; "-1" means no rotation.
                if (dsrpt.Field("Rotation").ToString() != "-1")
                {
                    RotAng = Convert.ToInt16(dsrpt.Field("Rotation"), CultureInfo.InvariantCulture);
                }
                else
                {
                    RotAng = 0;
                }

                if (dsrpt.Field("LineThickness").ToString() != "-1")
                {
                    LineWidth = Convert.ToInt16(dsrpt.Field("LineThickness"), CultureInfo.InvariantCulture);
                }
                else
                {
                    LineWidth = 0;
                }

                // The colour, style and alignment strings fall back to fixed defaults when the
                // field is ".": Black line, Solid line, White fill, None fill, Black text, Left
                // and Bottom alignment.
                if (dsrpt.Field("LineColour").ToString() != ".")
                {
                    strLineColour = dsrpt.Field("LineColour").ToString();
                }
                else
                {
                    strLineColour = "Black";
                }

                if (dsrpt.Field("LineStyle").ToString() != ".")
                {
                    strLineStyle = dsrpt.Field("LineStyle").ToString();
                }
                else
                {
                    strLineStyle = "Solid";
                }

                if (dsrpt.Field("FillColour").ToString() != ".")
                {
                    strFillColour = dsrpt.Field("FillColour").ToString();
                }
                else
                {
                    strFillColour = "White";
                }

                if (dsrpt.Field("FillStyle").ToString() != ".")
                {
                    strFillStyle = dsrpt.Field("FillStyle").ToString();
                }
                else
                {
                    strFillStyle = "None";
                }

                // A TextHeight of "-1" falls back to a height of 6.
                if (dsrpt.Field("TextHeight").ToString() != "-1")
                {
                    fontHeight = Convert.ToInt32(dsrpt.Field("TextHeight"), CultureInfo.InvariantCulture);
                }
                else
                {
                    fontHeight = 6;
                }

                if (dsrpt.Field("TextColour").ToString() != ".")
                {
                    strFontColour = dsrpt.Field("TextColour").ToString();
                }
                else
                {
                    strFontColour = "Black";
                }

                if (dsrpt.Field("TextAlignment").ToString() != ".")
                {
                    strTxtAlignment = dsrpt.Field("TextAlignment").ToString();
                }
                else
                {
                    strTxtAlignment = "Left";
                }

                if (dsrpt.Field("TextVerticalAlignment").ToString() != ".")
                {
                    strVertiAlign = dsrpt.Field("TextVerticalAlignment").ToString();
                }
                else
                {
                    strVertiAlign = "Bottom";
                }
                // The record fields Text1 to Text4 go into theTxt0 to theTxt3, and each one
                // becomes empty when its value is ".".
                if (dsrpt.Field("Text1").ToString() != ".")
                {
                    theTxt0 = dsrpt.Field("Text1").ToString();
                }
                else
                {
                    theTxt0 = "";
                }
                if (dsrpt.Field("Text2").ToString() != ".")
                {
                    theTxt1 = dsrpt.Field("Text2").ToString();
                }
                else
                {
                    theTxt1 = "";
                }
                if (dsrpt.Field("Text3").ToString() != ".")
                {
                    theTxt2 = dsrpt.Field("Text3").ToString();
                }
                else
                {
                    theTxt2 = "";
                }
                if (dsrpt.Field("Text4").ToString() != ".")
                {
                    theTxt3 = dsrpt.Field("Text4").ToString();
                }
                else
                {
                    theTxt3 = "";
                }

                // The argument order must match DrawFebGraphics: page, kind, two points, rotation,
                // line settings, fill settings, font settings, four texts, then the alignments.
                CommonItems.DrawFebGraphics(CurrentPage,
                    KindOfGfx, xPos1, yPos1, xPos2, yPos2,
                    RotAng, LineWidth, strLineColour, strLineStyle,
                    strFillColour, strFillStyle, fontHeight, strFontColour,
                    theTxt0, theTxt1, theTxt2, theTxt3,
                    strTxtAlignment, strVertiAlign);

            }
            catch (Exception exp)
            {
                // Any failure while reading or drawing this element is shown and only this element
                // is lost; the next record is still processed.
                MessageBox.Show(exp.Message);
            }
        }
    }
}
