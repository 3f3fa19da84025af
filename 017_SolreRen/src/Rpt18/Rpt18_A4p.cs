/*
 * Fills and adjusts the A4 portrait statement-of-conformance report whose layout and bindings are
 * built in InitializeComponent. strXmlFile must be set before the report runs. ReportStart then
 * fixes paper size and margins, opens that file as dsrpt with one record per
 * StatementOfConformance element, and loads the contractor logo. Every Format handler reads raw
 * values back from dsrpt. The detail handler blanks bound boxes holding "." or "-1" and sets check
 * boxes from numeric codes. The header and detail handlers hide the member badges, the group
 * footer handler decides whether annex and technical text print, and the page footer adds logo,
 * version text and a running page number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Windows.Forms;
namespace SolreRen.Rpt18
{
	public partial class Rpt18_A4p : GrapeCity.ActiveReports.SectionReport
	{


		// Variabler
		private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
		/// <summary>
		/// Logo decoded in ReportStart from the Contractor/LogoFile string and shown in bmpFirma;
		/// it stays null when that field is empty or ".".
		/// </summary>
		private System.Drawing.Image imgLogoFile;
		private string xmlfile;

		public Rpt18_A4p()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		#region 8.0 Report

		/// <summary>
		/// Path of the XML file ReportStart opens; the data source built from it replaces the one
		/// assigned in InitializeComponent, so it must be set before the report runs.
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
		/// First page number for a multi-report run. The setter stores one less in the calculated
		/// field fPageStart, and the page footer adds PageNumber back: setting 5 stores 4, so page
		/// one shows "(5)" and page two "(6)". The getter returns the stored, already decremented
		/// value.
		/// </summary>
		public int iStartPage
		{
			get
			{
				return (int)fPageStart.Value;
			}

			set
			{
				fPageStart.Value = value - 1;
			}
		}

		/// <summary>
		/// When true, the page footer writes the running page number into txtPageNo; otherwise
		/// txtPageNo keeps its designer text.
		/// </summary>
		public bool bMultiRpt { get; set; } = false;

        /// <summary>
        /// Runs once before any section is formatted. A paper setup error only raises a message. A
        /// failure before dsrpt exists cancels the run. A failure after that, such as decoding the
        /// logo, is shown and the report continues.
        /// </summary>
        private void Rpt18_A4p_ReportStart(object sender, System.EventArgs e)
        {
            string imgdata = "";

            try
            {
                //sätter korrekt pappersformat		
                Document.Printer.PrinterName = "";

                // The paper size is set in hundredths of an inch from centimetres. Failures are only reported, so
                // the page settings below are still applied when no printer is available.
                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(CmToInch(21) * 100), (int)(CmToInch(29.7F) * 100));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Papersize error");
            }

            // Margins are 1 cm except the 2 cm left margin; every value goes through CmToInch
            // because these page settings are in inches, as the designer's 8.268 by 11.69 A4 size
            // shows.
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = CmToInch(1);
            PageSettings.Margins.Left = CmToInch(2);
            PageSettings.Margins.Right = CmToInch(1);
            PageSettings.Margins.Top = CmToInch(1);
            PageSettings.Orientation = PageOrientation.Portrait;
            PageSettings.PaperHeight = CmToInch(29.7F);
            PageSettings.PaperWidth = CmToInch(21);

            // A4 is 21 cm wide; taking off the 2 cm left and 1 cm right margins leaves 18 cm, so a
            // 17.86 cm print width fits inside.
            PrintWidth = CmToInch(17.86F);

            try
            {
                // Replaces the data source from InitializeComponent, keeping the same record
                // pattern so each StatementOfConformance element is one record.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(@strXmlFile, "//StatementOfConformance");
                this.DataSource = dsrpt;
                imgdata = dsrpt.Field("Contractor/LogoFile").ToString();

                bmpTorletra1.Image = SolreRen.Properties.Resources.torletra1;

                // Both "." and an empty string count as no logo and hide bmpFirma; any other value
                // is turned into an image by BitmapService.
                if (imgdata != ".")
                    if (!string.IsNullOrEmpty(imgdata))
                    {
                        imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(imgdata);
                        bmpFirma.Image = imgLogoFile;
                    }
                    else
                        bmpFirma.Visible = false;
                else
                    bmpFirma.Visible = false;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (dsrpt == null)
                {
                    // Cancelling only when dsrpt was never created matters because every Format
                    // handler calls dsrpt.Field.
                    this.Cancel();
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs for each page header. Membership is true only for the strings "true" or "1".
        /// Otherwise the badge is hidden and Rubrik0 moves to the left edge. Nothing here sets the
        /// badge visible again, so once hidden it stays hidden for the rest of the run.
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
		{
			//**********************************************************


			if (dsrpt.Field("Contractor/NELFOmember").ToString() != "true" && dsrpt.Field("Contractor/NELFOmember").ToString() != "1")
			{
				bmpTorletra1.Visible = false;
				Rubrik0.Location = new PointF(0F, 0.1877953F);
			}
		}

        #region  Detail

        /// <summary>
        /// Adjusts the controls for the current record before layout. Most text boxes get their
        /// text from their designer DataField, and this handler only clears them when the raw value
        /// is "." or "-1". The postal lines and all check boxes have no binding and are built here.
        /// Everything sits in one try block, so the first exception skips the remaining fields of
        /// that record and is only shown in a message box.
        /// </summary>
        private void detail_Format(object sender, EventArgs e) { 
		
            

			//Variabler
			string zip1,zip2;
			zip1 = zip2 = "";

			try
			{
				if (dsrpt.Field("Contractor/Name").ToString() == "." || dsrpt.Field("Contractor/Name").ToString() == "-1" )
				{
					txtCtrName.Text = "";
				}

				if (dsrpt.Field("Contractor/ContactPersonName").ToString() == "." || dsrpt.Field("Contractor/ContactPersonName").ToString() == "-1")
				{
					txtCtrPerson.Text = "";
				}

				if (dsrpt.Field("Contractor/StreetAddress").ToString() == "." || dsrpt.Field("Contractor/StreetAddress").ToString() == "-1")
				{
					txtCtrStreet.Text = "";
				}

				// Postal code and district are tested for "." only, unlike the other fields that
				// also treat "-1" as empty.
				if (dsrpt.Field("Contractor/PostalCode").ToString() == ".")
				{
					zip1 = "";
				}
				else
				{
					zip1 = dsrpt.Field("Contractor/PostalCode").ToString();
				}

				if (dsrpt.Field("Contractor/PostalDistrict").ToString() == ".")
				{
					zip2 = "";
				}
				else
				{
					zip2 = dsrpt.Field("Contractor/PostalDistrict").ToString();
				}

				// Code and district join with one space, e.g. "1234" and "Town" give "1234 Town";
				// when both are "." the box holds a single space.
				txtCtrCity.Text = string.Format("{0} {1}", zip1, zip2);
				zip1 = zip2 = "";



				if (dsrpt.Field("Contractor/PhoneNumber").ToString() == "." || dsrpt.Field("Contractor/PhoneNumber").ToString() == "-1")
				{
					txtCtrPhone.Text = "";
				}

				if (dsrpt.Field("Contractor/EmailAddress").ToString() == "." || dsrpt.Field("Contractor/EmailAddress").ToString() == "-1")
				{
					txtCtrEpost.Text = "";
				}


				//--------------------------
				//++++++++++++++++++++++++++
				//--------------------------

				if (dsrpt.Field("Customer/Name").ToString() == "." || dsrpt.Field("Customer/Name").ToString() == "-1")
				{
					txtCustName.Text = "";
				}

				if (dsrpt.Field("Customer/ContactPersonName").ToString() == "." || dsrpt.Field("Customer/ContactPersonName").ToString() == "-1")
				{
					txtCustPerson.Text = "";
				}

				if (dsrpt.Field("Customer/StreetAddress").ToString() == "." || dsrpt.Field("Customer/StreetAddress").ToString() == "-1")
				{
					txtCustStreet.Text = "";
				}

				if (dsrpt.Field("Customer/PostalCode").ToString() == ".")
				{
                    zip1 = "";
				}
				else
				{
					zip1 = dsrpt.Field("Customer/PostalCode").ToString();
				}

				if (dsrpt.Field("Customer/PostalDistrict").ToString() == ".")
				{
					zip2 = "";
				}
				else
				{
					zip2 = dsrpt.Field("Customer/PostalDistrict").ToString();
				}

				txtCustCity.Text = string.Format("{0} {1}", zip1, zip2);
				zip1 = zip2 = "";


				if (dsrpt.Field("Customer/PhoneNumber").ToString() == "." || dsrpt.Field("Customer/PhoneNumber").ToString() == "-1")
				{
					txtCustPhone.Text = "";
				}

				if (dsrpt.Field("Customer/EmailAddress").ToString() == "." || dsrpt.Field("Customer/EmailAddress").ToString() == "-1")
				{
					txtCustEmail.Text = "";
				}

				if (dsrpt.Field("Customer/ContractorCustomerID").ToString() == "." || dsrpt.Field("Customer/ContractorCustomerID").ToString() == "-1")
				{
					txtCustNo.Text = "";
				}


				//++++++++++++++++++++++++++
				if (dsrpt.Field("OrderID").ToString() == "." || dsrpt.Field("OrderID").ToString() == "-1")
				{
					txtOrdreNr.Text = "";
				}


				//--------------------------
				//++++++++++++++++++++++++++
				//--------------------------
				if (dsrpt.Field("Installation/Name").ToString() == "." || dsrpt.Field("Installation/Name").ToString() == "-1")
				{
					txtInstName.Text = "";
				}
				else
				{
					// The installation name, and the street below, are also copied explicitly when
					// valid, on top of their DataField binding.
					txtInstName.Text = dsrpt.Field("Installation/Name").ToString();
				}

				if (dsrpt.Field("Installation/StreetName").ToString() == "." || dsrpt.Field("Installation/StreetName").ToString() == "-1")
				{
					txtInstStreet.Text = "";
				}
				else
				{
					txtInstStreet.Text = dsrpt.Field("Installation/StreetName").ToString();
				}

				if (dsrpt.Field("Installation/PostalCode").ToString() == ".")
				{
					zip1 = "";
				}
				else
				{
					zip1 = dsrpt.Field("Installation/PostalCode").ToString();
				}

				if (dsrpt.Field("Installation/PostalDistrict").ToString() == ".")
				{
					zip2 = "";
				}
				else
				{
					zip2 = dsrpt.Field("Installation/PostalDistrict").ToString();
				}

				txtInstCity.Text = string.Format("{0} {1}", zip1, zip2);
				zip1 = zip2 = "";

				if (dsrpt.Field("Installation/StreetNumber").ToString() == "." || dsrpt.Field("Installation/StreetNumber").ToString() == "-1")
				{
					txtInstStreetNumber.Text = "";
				}


				if (dsrpt.Field("Installation/StreetSubNumber").ToString() == "." || dsrpt.Field("Installation/StreetSubNumber").ToString() == "-1")
				{
					txtBokstav.Text = "";
				}

				if (dsrpt.Field("Installation/EdokNumber").ToString() == "." || dsrpt.Field("Installation/EdokNumber").ToString() == "-1")
				{
					txtEdokNr.Text = "";
				}

				if (dsrpt.Field("Installation/ContactPersonPhoneNumber").ToString() == "." || dsrpt.Field("Installation/ContactPersonPhoneNumber").ToString() == "-1")
				{
					txtInstPhone.Text = "";
				}

				if (dsrpt.Field("Installation/ContactPersonEmailAddress").ToString() == "." || dsrpt.Field("Installation/ContactPersonEmailAddress").ToString() == "-1")
				{
					txtInstEmail.Text = "";
				}


				if (dsrpt.Field("Installation/ContactPersonName").ToString() == "." || dsrpt.Field("Installation/ContactPersonName").ToString() == "-1")
				{
					txtInstPerson.Text = "";
				}

				// ContactPersonKind codes 0, 1 and 2 check chkOwner, chkUser and chkOther; each of
				// those codes checks exactly one box, and any other value, including empty, leaves
				// all three clear.
				if (dsrpt.Field("Installation/ContactPersonKind").ToString() == "0")
				{
					chkOwner.Checked = true;
				}
				else
				{
					chkOwner.Checked = false;
				}

				if (dsrpt.Field("Installation/ContactPersonKind").ToString() == "1")
				{
					chkUser.Checked = true;
				}
				else
				{
					chkUser.Checked = false;
				}

				if (dsrpt.Field("Installation/ContactPersonKind").ToString() == "2")
				{
					chkOther.Checked = true;
				}
				else
				{
					chkOther.Checked = false;
				}

				//++++++++++++++++++++++++++
				//++++++++++++++++++++++++++
				//--------------------------

				if (dsrpt.Field("InstallationWorkStatus").ToString() == "0")
				{
					// InstallationWorkStatus follows the same one-of-three pattern: 0 checks
					// chkNewAnl, 1 chkAnlUtv, 2 chkAnlChange, and other values clear all three.
					chkNewAnl.Checked = true;
				}
				else
				{
					chkNewAnl.Checked = false;
				}

				if (dsrpt.Field("InstallationWorkStatus").ToString() == "1")
				{
					chkAnlUtv.Checked = true;
				}
				else
				{
					chkAnlUtv.Checked = false;
				}

				if (dsrpt.Field("InstallationWorkStatus").ToString() == "2")
				{
					chkAnlChange.Checked = true;
				}
				else
				{
					chkAnlChange.Checked = false;
				}

				//--------------------------
				//++++++++++++++++++++++++++
				//--------------------------

				if (dsrpt.Field("InstallationDesignBasisNEK400").ToString() == "0")
				{
					// Any NEK400 value other than "0", including an empty one, checks chkNek400;
					// the same raw value is passed to CommonItems.GetNEKRelease for the edition
					// text.
					chkNek400.Checked = false;
				}
				else
				{
					chkNek400.Checked = true;
				}

				txtNekUtgave.Text = CommonItems.GetNEKRelease(dsrpt.Field("InstallationDesignBasisNEK400").ToString());

				// txtTypeAnl has no binding, so its text comes only from
				// CommonItems.GetInstallationType applied to the raw InstallationType value.
				txtTypeAnl.Text = CommonItems.GetInstallationType(dsrpt.Field("InstallationType").ToString());


				if (dsrpt.Field("InstallationDesignBasisOther").ToString() == "1")
				{
					chkOther2.Checked = true;
				}
				else
				{
					chkOther2.Checked = false;
				}

				if (dsrpt.Field("InstallationDesignBasisDescription").ToString() == "." || dsrpt.Field("InstallationDesignBasisDescription").ToString() == "-1")
				{
					txtInstallationDesignBasisDescription1.Text = "";
				}

				//--------------------------

				if (dsrpt.Field("InstallationWorkDescription").ToString() == "." || dsrpt.Field("InstallationWorkDescription").ToString() == "-1") 
				{
					txtInstallationWorkDescription1.Text = "";
				}

				if (dsrpt.Field("Contractor/NELFOmember").ToString() != "1" && dsrpt.Field("Contractor/NELFOmember").ToString() != "true")
				{
					// Non-members get the alternative label moved to the badge's position, so
					// either state prints in the same spot.
					picTorletraMember.Visible = false;
					lblTorletraMemberTxt.Visible = false;
					lblNotTorletraMemberTxt.Location = picTorletraMember.Location;
					lblNotTorletraMemberTxt.Visible = true;
				}
				else
				{
					picTorletraMember.Visible = true;
					lblNotTorletraMemberTxt.Visible = false;
					lblTorletraMemberTxt.Visible = true;
				}

				if (dsrpt.Field("ResponsibleContractorName").ToString() == "." || dsrpt.Field("ResponsibleContractorName").ToString() == "-1") 
				{
					txtResponsibleContractorName1.Text = "";
				}

				if (dsrpt.Field("SignedDate").ToString() == "." || dsrpt.Field("SignedDate").ToString() == "-1") 
				{
					txtSignedDate1.Text = "";
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, "Rpt18 Detail");
			}
        }
        #endregion

        #region 12.0 Footer

        /// <summary>
        /// Runs for each page footer. The logo is chosen by whether the licence country string
        /// contains "UK". The version and date fields sit one level above the record element, hence
        /// the "../FEBDOK" path. Both are formatted through resource format strings.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            if (CommonItems.strLicCountry.Contains("UK")) {
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else{
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }
            
			//Sidnummer från-till
			if (bMultiRpt)
				txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + this.PageNumber);
			//FEBDOKversion*
			txtVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT, dsrpt.Field("../FEBDOK/FEBDOKVersion").ToString());

			txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT, dsrpt.Field("../FEBDOK/FEBDOKVersionDate").ToString());
		}




        #endregion

        private void Rpt18_A4p_FetchData(object sender, FetchEventArgs eArgs)
        {
        }

        /// <summary>
        /// Decides what the group footer prints. Annex and technical text count as empty when ".",
        /// "" or "-1". With both empty the whole footer is hidden. With only technical text the
        /// footer shows and the break is disabled, since the footer already starts a new page
        /// (NewPage.Before). With both, the break is enabled so the technical text gets its own
        /// page after the annex. With only annex text, the break is disabled and the technical box
        /// hidden.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {

            if (dsrpt.Field("InstallationWorkDescriptionAnnex").ToString() == "." || dsrpt.Field("InstallationWorkDescriptionAnnex").ToString() == "" || dsrpt.Field("InstallationWorkDescriptionAnnex").ToString() == "-1")
            {
                txtInstallationWorkDescriptionAnnex1.Text = "";
                txtInstallationWorkDescriptionAnnex1.Visible = false;
                if (dsrpt.Field("InstallationOtherTechnicalDescription").ToString() == "." || dsrpt.Field("InstallationOtherTechnicalDescription").ToString() == "" || dsrpt.Field("InstallationOtherTechnicalDescription").ToString() == "-1")
                {
                    txtInstallationOtherTechnicalDescription.Text = "";
                    txtInstallationOtherTechnicalDescription.Visible = false;
                    pageBreak1_Tecnical.Visible = false;
                    groupFooter1.Visible = false;
                }
                else
                {
                    groupFooter1.Visible = true;
                    pageBreak1_Tecnical.Enabled = false;
                }
            }
            else
            {
                groupFooter1.Visible = true;
                if (dsrpt.Field("InstallationOtherTechnicalDescription").ToString() == "." || dsrpt.Field("InstallationOtherTechnicalDescription").ToString() == "" || dsrpt.Field("InstallationOtherTechnicalDescription").ToString() == "-1")
                {
                    txtInstallationOtherTechnicalDescription.Text = "";
                    txtInstallationOtherTechnicalDescription.Visible = false;
                    pageBreak1_Tecnical.Enabled = false;
                }
                else
                {
                    pageBreak1_Tecnical.Enabled = true;
                }
            }

            // Headings are added only after the checks above, so a box cleared to "" gets none; a
            // kept box gets its resource heading, a dashed line and then its text, each on its own
            // line.
            if (txtInstallationOtherTechnicalDescription.Text != "")
                txtInstallationOtherTechnicalDescription.Text = SolreRen.Properties.Resources.txt_TecSpec + "\r\n" + "-----------------------------------------" + "\r\n" + txtInstallationOtherTechnicalDescription.Text;

            if (txtInstallationWorkDescriptionAnnex1.Text != "")
                txtInstallationWorkDescriptionAnnex1.Text = SolreRen.Properties.Resources.txt_Vedlegg + "\r\n" + "-----------------------------------------" + "\r\n" + txtInstallationWorkDescriptionAnnex1.Text;
        }

        private void groupFooter1_BeforePrint(object sender, EventArgs e)
        {
        }

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
