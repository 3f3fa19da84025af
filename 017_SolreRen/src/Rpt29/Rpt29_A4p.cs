/*
 * Prints one A4 portrait checklist report from an XML file, one detail row per Check element,
 * starting each checklist instance on a new page. At report start it sets the page geometry. It
 * binds the main data source to strXmlFile and builds three sub-reports, each with its own data
 * source over the same file. On every page the header points those sub-reports at the current
 * record and stacks them vertically, choosing which ones to show from the page number within the
 * instance and the checklist subtitle and name. PageStart increments iGrPageNumber and
 * groupFooter3_Format resets it, so "page 1" means the first page of each checklist instance. The
 * caller sets strXmlFile, iRptNo and the optional paging properties before running the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SolreRen.Rpt29
{
	/// <summary>
	/// Summary description for Rpt29.
	/// </summary>
	public partial class Rpt29_A4p : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Path of the XML file that ReportStart opens for the main data source and all three
		/// sub-report data sources.
		/// </summary>
		private string xmlfile;
		GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
		/// <summary>
		/// Set by the caller before running. Values 29–31 hide rows and group headers whose Print
		/// field is "false". Values 32–34 blank the comments, checkboxes and measured values so an
		/// empty form is printed.
		/// </summary>
		public int iRptNo;

		/// <summary>
		/// Page number within the current checklist instance: PageStart adds one, and
		/// groupFooter3_Format sets it back to 0 before the forced page break.
		/// </summary>
		private int iGrPageNumber;

		/// <summary>
		/// Counts groupHeader3 formats and is reset together with the page counter.
		/// </summary>
		private int iGr3No;

		/// <summary>
		/// Holds the taller of subDetB and subDetC, recorded in pageHeader_BeforePrint.
		/// </summary>
		private float bcMaxH;

		/// <summary>
		/// Created once in ReportStart and reassigned to the sub-report controls on every page
		/// header.
		/// </summary>
		private Rpt29_A rptA;
		private Rpt29_B rptB;
		private Rpt29_C rptC;

		/// <summary>
		/// Each sub-report gets its own data source, so one report's reading does not move
		/// another's position. pageHeader_Format replaces each NodeList with the current record on
		/// every page.
		/// </summary>
		private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS_A;
		private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS_B;
		private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS_C;
		private Detail detail;
		private PageHeader pageHeader;
		private PageFooter pageFooter;
		private ReportInfo reportInfo1;
		private Picture bmp5SLogo;
		private TextBox txtVersion;
		private TextBox txtFebdokDate;
		private Line line1;
		private TextBox txt5sVer;
		private Picture bmpFebdokLogo;
		private TextBox txtFortsText;
		private GroupHeader groupHeader1;
		private TextBox txtCheckGroupName1;
		private GroupFooter groupFooter1;
		private TextBox textBox8;
		private TextBox txtCheckDescription;
		private TextBox textBox10;
		private TextBox textBox11;
		private TextBox textBox12;
		private TextBox txtHead6;
		private CheckBox chkResponseYes;
		private CheckBox chkResponseNo;
		private CheckBox chkNotRelevant;
		private SubReport subDetA;
		private SubReport subDetB;
		private SubReport subDetC;
		private Shape shape1;
		private Picture picTorletraMember;
		private Picture picTorletraGaranti;
		private Label lblFootHead1;
		private Label label27;
		private Label label28;
		private Label label29;
		private TextBox textBox1;
		private TextBox txtResponsibleContractorName1;
		private TextBox txtSignedDate1;
		private GroupHeader groupHeader2;
		private GroupFooter groupFooter2;
		private TextBox txtComments;
		private TextBox txtVerdi;
		private TextBox txtCheckListSubTitle;
		private TextBox txtCheckListSubTitle2;
		private TextBox textBox4;
		private Label lblFoot1;
		private Label lblFoot2;
		private Label lblFoot3;
		private Label lblFoot4;
		private TextBox txtFoot1;
		private TextBox txtFoot3;
		private TextBox txtFoot2;
		private TextBox txtTorletraMemberTxt;
		private TextBox txtTorletraGaranti;
		private GroupHeader groupHeader3;
		private GroupFooter groupFooter3;
		/// <summary>
		/// Calculated int field holding the page-number offset; the footer adds PageNumber to it
		/// when bMultiRpt is set.
		/// </summary>
		private GrapeCity.ActiveReports.Data.Field fPageStart;
		private Label label1;
		private Shape shape2;
		private TextBox txtOtherDescription;
		private TextBox txtPageNo;

		public Rpt29_A4p()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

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
		/// The setter stores value minus one so that offset plus PageNumber gives the requested
		/// number on page 1. For example, setting 5 stores 4, and page 1 prints "(5)". The getter
		/// returns the stored offset (4), not 5.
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
		/// When true, pageFooter_Format writes the running page number into txtPageNo; when false,
		/// that box is left as designed.
		/// </summary>
		public bool bMultiRpt
		{
			get;
			set;
		}

		/// <summary>
		/// Resets the counters, replaces the designer page settings with A4 values given in
		/// centimetres, and builds the data sources. For example, 21 cm is 8.2677 in, and × 100
		/// truncated gives 826. A failure while setting the printer paper only shows a message box,
		/// and the rest of the setup still runs.
		/// </summary>
		private void Rpt29_A4p_ReportStart(object sender, EventArgs e)
		{
			iGrPageNumber = 0;
			iGr3No = 0;

			try
			{
				Document.Printer.PrinterName = "";
				PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// The paper size is given in hundredths of an inch (CmToInch times 100); the cast to int
				// truncates the result.
				Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(CmToInch(21.00f) * 100), (int)(CmToInch(29.7f) * 100));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Papersize error");
			}

			PageSettings.DefaultPaperSize = false;
			PageSettings.Margins.Bottom = CmToInch(1.0f);
			PageSettings.Margins.Left = CmToInch(2.0f);
			PageSettings.Margins.Right = CmToInch(1.0f);
			PageSettings.Margins.Top = CmToInch(1.0f);
			PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			PageSettings.PaperHeight = CmToInch(29.7f);
			PageSettings.PaperWidth = CmToInch(21.00f);
			// 17.86 cm is 0.14 cm less than the 18 cm left between the 2 cm left margin and the 1
			// cm right margin.
			PrintWidth = CmToInch(17.86f);

			try
			{
				// The pattern "//Check" makes each Check element one detail record. The relative
				// paths used elsewhere ("../", "../../") climb from it to the group and checklist
				// elements. If loading fails, a message is shown and DataSource keeps the
				// designer's value.
				dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//Check");

				DataSource = dsrpt;

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			// pageHeader_Format relies on these objects existing; if they were null, its catch
			// would show a message instead of laying out the header.
			rptA = new Rpt29_A();
			rptB = new Rpt29_B();
			rptC = new Rpt29_C();

			xmlDS_A = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//Check");
			xmlDS_B = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//Check");
			xmlDS_C = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//Check");
		}

		/// <summary>
		/// Runs before the page's sections format, so pageHeader_Format sees 1 on the first page
		/// after a reset.
		/// </summary>
		private void Rpt29_A4p_PageStart(object sender, EventArgs e)
		{
			iGrPageNumber++;
		}

		/// <summary>
		/// Formats one Check row. Each Field(...).ToString() test is an exact string match, so case
		/// or spacing differences fall to the else branches.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			try
			{
				if (iRptNo == 29 || iRptNo == 30 || iRptNo == 31) //Tableview
				{
					// Only the exact text "false" hides the row; a missing or other value leaves
					// it visible.
					if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Print", false).ToString() == "false")
					{
						detail.Visible = false;
					}
					else
					{
						detail.Visible = true;
					}
				}
				else
				{
					detail.Visible = true;
				}

				// A "." in header text 6 means there is no value column. The comments box grows
				// from 4.00 cm to 6.86 cm, covering the value column's 2.86 cm, and draws the
				// right border itself. groupHeader1_Format_1 makes the matching change to
				// txtHead6.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../CheckGroupReportLayout/CheckGroupHeaderText6", false).ToString() == ".")
				{
					txtComments.Width = CmToInch(6.86f);
					txtComments.Border.RightStyle = BorderLineStyle.Solid;
					txtVerdi.Visible = false;
				}
				else
				{
					txtComments.Width = CmToInch(4.00f);
					txtComments.Border.RightStyle = BorderLineStyle.None;
					txtVerdi.Visible = true;
				}

				if (iRptNo == 32 || iRptNo == 33 || iRptNo == 34) //Tableview and CheckReportForm
				{ txtComments.Text = ""; }
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CheckComment", false).ToString() == ".") txtComments.Text = "";
				else
				{ txtComments.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CheckComment", false).ToString(); }

				if (iRptNo == 32 || iRptNo == 33 || iRptNo == 34) //Tableview and CheckReportForm
				{
					chkResponseYes.Checked = false;
					chkResponseNo.Checked = false;
					chkNotRelevant.Checked = false;
				}
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Response", false).ToString() == "true" || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Response", false).ToString() == "1")
				{
					chkResponseYes.Checked = true;
					chkResponseNo.Checked = false;
					chkNotRelevant.Checked = false;
				}
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Response", false).ToString() == "false")
				{
					chkResponseYes.Checked = false;
					chkResponseNo.Checked = true;
					chkNotRelevant.Checked = false;
				}
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NotRelevant", false).ToString() == "true" || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NotRelevant", false).ToString() == "1")
				{
					chkNotRelevant.Checked = true;
					chkResponseYes.Checked = false;
					chkResponseNo.Checked = false;
				}
				else
				{
					chkResponseYes.Checked = false;
					chkResponseNo.Checked = false;
					chkNotRelevant.Checked = false;
				}

				// Maps the unit attribute to a symbol. An unrecognised unit gives an empty suffix,
				// so a value of 12 prints as "12 " with a trailing space.
				string strUnit = string.Empty;
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MeasuredValues/Measure/MeasureValue/@Unit", false).ToString() == "ohm")
				{
					strUnit = "Ω";
				}
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MeasuredValues/Measure/MeasureValue/@Unit", false).ToString() == "megaohm")  //MΩ
				{
					strUnit = "MΩ";
				}
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MeasuredValues/Measure/MeasureValue/@Unit", false).ToString() == "volt")
				{
					strUnit = "V";
				}
				else
				{
					strUnit = "";
				}
				if (iRptNo == 32 || iRptNo == 33 || iRptNo == 34) //Tableview and CheckReportForm
				{
					txtVerdi.Text = "";
				}
				else if ((((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MeasuredValues/Measure/MeasureValue", false).ToString() == "0") ||
						(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MeasuredValues/Measure/MeasureValue", false).ToString() == "-1"))
				{   //0.0 is no value, -1 = not available
					txtVerdi.Text = "";
				}
				else
				{ txtVerdi.Text = string.Format("{0} {1}", ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MeasuredValues/Measure/MeasureValue", false).ToString(), strUnit); }
			}
			catch (Exception ex)
			{
				MessageBox.Show("Rpt29a4p detailformat: " + ex.Message);
			}

		}

		private void pageHeader_Format(object sender, EventArgs e)
		{
			try
			{
				// Field(".", true) returns the current Check node as a node list, so each
				// sub-report reads only this record.
				xmlDS_A.NodeList = (XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field(@".", true);
				xmlDS_B.NodeList = (XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field(@".", true);
				xmlDS_C.NodeList = (XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field(@".", true);

				rptA.DataSource = xmlDS_A;
				rptB.DataSource = xmlDS_B;
				rptC.DataSource = xmlDS_C;

				subDetA.Report = rptA;
				subDetB.Report = rptB;
				subDetC.Report = rptC;

				PointF pSub = new PointF(0, 0);

				subDetA.Location = pSub;

				// Page 1 of an instance shows subDetA. Later pages show the continuation text at
				// the top instead, followed by a 0.4 cm gap.
				if (iGrPageNumber == 1)
				{
					subDetA.Visible = true;
					txtFortsText.Visible = false;
					pSub.Y = subDetA.Location.Y + subDetA.Height + CmToInch(0.30f);
				}
				else
				{
					subDetA.Visible = false;
					txtFortsText.Visible = true;
					txtFortsText.Location = pSub;

					pSub.Y = txtFortsText.Location.Y + txtFortsText.Height + CmToInch(0.4f);
				}

				// && binds tighter than ||. So the S3©TORLETRA checklist name hides B on every
				// page, while the Sluttkontroll subtitle hides B only on page 1; later pages fall
				// through to the else branch below, which hides B anyway.
				if (iGrPageNumber == 1 && ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../CheckListReportLayout/CheckListSubTitle", false).ToString() == "Sluttkontroll" || //Sluttkontroll
				   ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../CheckListName", false).ToString() == "Risikovurdering S3©TORLETRA")
				{
					subDetB.Visible = false;
				}
				else
				{
					// Reached only when neither condition above hides subDetB, so subDetB is shown
					// only on page 1.
					if (iGrPageNumber > 1)
					{ subDetB.Visible = false; }
					else //first page risikovurdering
					{
						subDetB.Visible = true;
						subDetB.Location = pSub;

						pSub.Y = subDetB.Location.Y + subDetB.Height + CmToInch(0.30f);
					}
				}

				// Sluttkontroll shows C on every page. Risikovurdering shows C only after page 1,
				// and the S3©TORLETRA list shows it only on page 1. Any other case hides C.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../CheckListReportLayout/CheckListSubTitle", false).ToString() == "Sluttkontroll")
				{
					subDetC.Visible = true;
					subDetC.Location = pSub;

					pSub.Y = subDetC.Location.Y + subDetC.Height + CmToInch(0.30f);
				}
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../CheckListReportLayout/CheckListSubTitle", false).ToString() == "Risikovurdering" &&
						 iGrPageNumber > 1)
				{
					subDetC.Visible = true;
					subDetC.Location = pSub;

					pSub.Y = subDetC.Location.Y + subDetC.Height + CmToInch(0.30f);
				}
				else if (iGrPageNumber == 1 && ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../CheckListName", false).ToString() == "Risikovurdering S3©TORLETRA")
				{
					subDetC.Visible = true;
					subDetC.Location = pSub;

					pSub.Y = subDetC.Location.Y + subDetC.Height + CmToInch(0.30f);
				}
				else
				{
					subDetC.Visible = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Rpt29a4p pageheadreformat: " + ex.Message);
			}
		}

		private void Rpt29_A4p_ReportEnd(object sender, EventArgs e)
		{

		}

		private void groupHeader3_Format(object sender, EventArgs e)
		{
			iGr3No++;
		}

		/// <summary>
		/// Applies the same Print rule as detail_Format so a hidden group header matches its hidden
		/// rows. When header text 6 is ".", the heading text is blanked and its left border is
		/// removed, leaving an empty column edge.
		/// </summary>
		private void groupHeader1_Format_1(object sender, EventArgs e)
		{
			try
			{
				if (iRptNo == 29 || iRptNo == 30 || iRptNo == 31) //Tableview
				{
					if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("Print", false).ToString() == "false")
					{
						groupHeader1.Visible = false;
					}
					else
					{
						groupHeader1.Visible = true;
					}
				}
				else
				{
					groupHeader1.Visible = true;
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../CheckGroupReportLayout/CheckGroupHeaderText6", false).ToString() == ".")
				{
					txtHead6.Text = "";
					txtHead6.Border.LeftStyle = BorderLineStyle.None;
				}
				else
				{ txtHead6.Border.LeftStyle = BorderLineStyle.Solid; }
			}
			catch (Exception ex)
			{
				MessageBox.Show("Rpt29a4p groupHeader1_Format_1: " + ex.Message);
			}
		}

		private void Rpt29_A4p_PageEnd(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Runs after the grow-to-fit sizing. It stretches every cell in the row to the taller of
		/// the description and comments boxes so the borders line up. For example, heights of 0.4
		/// and 0.6 in make all six cells 0.6 in. txtVerdi's own height is not part of the maximum.
		/// </summary>
		private void detail_BeforePrint(object sender, EventArgs e)
		{
			float fMaxLength = 0.0f;

			fMaxLength = Math.Max(txtCheckDescription.Height, txtComments.Height);
			chkResponseYes.Height = fMaxLength;
			chkResponseNo.Height = fMaxLength;
			chkNotRelevant.Height = fMaxLength;

			txtCheckDescription.Height = fMaxLength;
			txtComments.Height = fMaxLength;
			txtVerdi.Height = fMaxLength;
		}

		/// <summary>
		/// Picks the logo from the licence country, optionally prints the running page number, and
		/// fills the version and date lines from ancestor elements of the current record. Showing
		/// bmp5SLogo requires DesignBasisCountry to be exactly "1".
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			try
			{

				if (CommonItems.strLicCountry.Contains("UK"))
				{
					bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
				}
				else
				{
					bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
				}

				if (bMultiRpt == true)
				{
					// For example, an offset of 4 on PageNumber 3 prints "(7)".
					txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + PageNumber);
				}

				txt5sVer.Text = string.Format(Properties.Resources.IDS_5SVER_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../@Version", false).ToString(), ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../@CopyRight", false).ToString());
				txtVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString());
				txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());

				// hvis ikke norsk: vis ikke 5s-logoen
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/DesignBasisCountry", false).ToString() != "1")
				{
					bmp5SLogo.Visible = false;
				}
				else
				{
					bmp5SLogo.Visible = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error in Rpt29A4p PageFooter Format: " + ex.Message, "Error");
			}

		}

		/// <summary>
		/// Formats the checklist footer. ExecutedBy and ExecutedDate are bound fields, and they are
		/// blanked only when their value is "." or "-1". This handler runs after
		/// groupHeader2_Format for the same checklist, so its visibility choice for the footer
		/// labels and boxes is the one that prints.
		/// </summary>
		private void groupFooter2_Format(object sender, EventArgs e)
		{
			try
			{
				picTorletraGaranti.Visible = false;

				// The membership picture is shown only when the contractor flag is exactly "1".
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/NELFOmember", false).ToString() != "1")
				{ picTorletraMember.Visible = false; }
				else
				{ picTorletraMember.Visible = true; }

				//Responsible contractor
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../ExecutedBy", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../ExecutedBy", false).ToString() == "-1")
				{
					txtResponsibleContractorName1.Text = "";
				}

				//Signed date
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../ExecutedDate", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../ExecutedDate", false).ToString() == "-1")
				{
					txtSignedDate1.Text = "";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error in Rpt29A4p groupfooter2: " + ex.Message, "Error");
			}



			//14.09.2018 - Start ******************************************
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../CheckListName", false).ToString() == "Risikovurdering S3©TORLETRA")
			{
				lblFoot1.Visible = false;
				lblFoot2.Visible = false;
				lblFoot3.Visible = false;
				lblFoot4.Visible = false;

				txtFoot1.Visible = false;
				txtFoot2.Visible = false;
				txtFoot3.Visible = false;
			}
			else
			{
				lblFoot1.Visible = true;
				lblFoot2.Visible = true;
				lblFoot3.Visible = true;
				lblFoot4.Visible = true;

				txtFoot1.Visible = true;
				txtFoot2.Visible = true;
				txtFoot3.Visible = true;
			}
			//14.09.2018 - Stop ******************************************
		}

		private void groupHeader2_Format(object sender, EventArgs e)
		{
			txtCheckListSubTitle.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../CheckListReportLayout/CheckListSubTitle", false).ToString();
			txtCheckListSubTitle2.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../CheckListReportLayout/CheckListSubTitle2", false).ToString();

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../@Type", false).ToString() == "Sluttkontroll")
			{
				lblFootHead1.Text = SolreRen.Properties.Resources.IDS_5s1;
			}
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../@Type", false).ToString() == "Risikovurdering")
			{
				lblFootHead1.Text = SolreRen.Properties.Resources.IDS_5s2;
				lblFoot1.Text = Properties.Resources.IDS_5s3;
			}

			//14.09.2018 - Start ******************************************
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../@Type", false).ToString() == "Sluttkontroll")
			{
				lblFoot1.Visible = false;
				lblFoot2.Visible = false;
				lblFoot3.Visible = false;
				lblFoot4.Visible = false;

				txtFoot1.Visible = false;
				txtFoot2.Visible = false;
				txtFoot3.Visible = false;
			}
			else
			{
				lblFoot1.Visible = true;
				lblFoot2.Visible = true;
				lblFoot3.Visible = true;
				lblFoot4.Visible = true;

				txtFoot1.Visible = true;
				txtFoot2.Visible = true;
				txtFoot3.Visible = true;
			}
			//14.09.2018 - Stop ******************************************
		}

		/// <summary>
		/// Resets the per-instance counters. NewPage.After then starts the next instance on a new
		/// page, where PageStart raises the counter to 1.
		/// </summary>
		private void groupFooter3_Format(object sender, EventArgs e)
		{
			iGrPageNumber = 0;
			iGr3No = 0;
		}

		private void groupHeader3_BeforePrint(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Records the taller of the two lower sub-reports after the header has been formatted.
		/// </summary>
		private void pageHeader_BeforePrint(object sender, EventArgs e)
		{
			bcMaxH = Math.Max(subDetB.Height, subDetC.Height);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Holds the designer settings. ReportStart overwrites the page size, margins and
		/// DataSource given here. The sections nest outer to inner: checklist instance
		/// (groupHeader3), checklist id (groupHeader2), check group (groupHeader1), detail. The
		/// footers close in reverse order.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt29_A4p));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.txtCheckDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.chkResponseYes = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkResponseNo = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkNotRelevant = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.txtComments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtVerdi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFortsText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.subDetA = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subDetB = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subDetC = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.bmp5SLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.txtVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txt5sVer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.txtCheckListSubTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCheckListSubTitle2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCheckGroupName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtHead6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.picTorletraMember = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.picTorletraGaranti = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.lblFootHead1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtResponsibleContractorName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSignedDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblFoot1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblFoot2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblFoot3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblFoot4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtFoot1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFoot3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFoot2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTorletraMemberTxt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTorletraGaranti = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtOtherDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkResponseYes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkResponseNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNotRelevant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVerdi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFortsText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmp5SLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5sVer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckListSubTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckListSubTitle2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupName1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHead6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTorletraMember)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTorletraGaranti)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFootHead1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResponsibleContractorName1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignedDate1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFoot1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFoot2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFoot3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFoot4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFoot1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFoot3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFoot2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorletraMemberTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorletraGaranti)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// txtCheckDescription
			// 
			this.txtCheckDescription.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCheckDescription.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCheckDescription.DataField = "CheckDescription";
			resources.ApplyResources(this.txtCheckDescription, "txtCheckDescription");
			this.txtCheckDescription.Name = "txtCheckDescription";
			this.txtCheckDescription.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// chkResponseYes
			// 
			this.chkResponseYes.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkResponseYes.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkResponseYes.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.chkResponseYes, "chkResponseYes");
			this.chkResponseYes.Name = "chkResponseYes";
			// 
			// chkResponseNo
			// 
			this.chkResponseNo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkResponseNo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkResponseNo.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.chkResponseNo, "chkResponseNo");
			this.chkResponseNo.Name = "chkResponseNo";
			// 
			// chkNotRelevant
			// 
			this.chkNotRelevant.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkNotRelevant.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkNotRelevant.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.chkNotRelevant, "chkNotRelevant");
			this.chkNotRelevant.Name = "chkNotRelevant";
			// 
			// txtComments
			// 
			this.txtComments.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtComments.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtComments, "txtComments");
			this.txtComments.Name = "txtComments";
			this.txtComments.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtVerdi
			// 
			this.txtVerdi.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtVerdi.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtVerdi.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtVerdi, "txtVerdi");
			this.txtVerdi.Name = "txtVerdi";
			this.txtVerdi.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
			// 
			// txtFortsText
			// 
			resources.ApplyResources(this.txtFortsText, "txtFortsText");
			this.txtFortsText.Name = "txtFortsText";
			// 
			// subDetA
			// 
			this.subDetA.CloseBorder = false;
			resources.ApplyResources(this.subDetA, "subDetA");
			this.subDetA.Name = "subDetA";
			this.subDetA.Report = null;
			// 
			// subDetB
			// 
			this.subDetB.CloseBorder = false;
			resources.ApplyResources(this.subDetB, "subDetB");
			this.subDetB.Name = "subDetB";
			this.subDetB.Report = null;
			// 
			// subDetC
			// 
			this.subDetC.CloseBorder = false;
			resources.ApplyResources(this.subDetC, "subDetC");
			this.subDetC.Name = "subDetC";
			this.subDetC.Report = null;
			// 
			// reportInfo1
			// 
			this.reportInfo1.CanGrow = false;
			this.reportInfo1.FormatString = "Side {PageNumber} av {PageCount}";
			resources.ApplyResources(this.reportInfo1, "reportInfo1");
			this.reportInfo1.MultiLine = false;
			this.reportInfo1.Name = "reportInfo1";
			this.reportInfo1.SummaryGroup = "groupHeader2";
			this.reportInfo1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			// 
			// bmp5SLogo
			// 
			resources.ApplyResources(this.bmp5SLogo, "bmp5SLogo");
			this.bmp5SLogo.ImageData = ((System.IO.Stream)(resources.GetObject("bmp5SLogo.ImageData")));
			this.bmp5SLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmp5SLogo.Name = "bmp5SLogo";
			this.bmp5SLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// txtVersion
			// 
			resources.ApplyResources(this.txtVersion, "txtVersion");
			this.txtVersion.Name = "txtVersion";
			// 
			// txtFebdokDate
			// 
			resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
			this.txtFebdokDate.Name = "txtFebdokDate";
			// 
			// line1
			// 
			resources.ApplyResources(this.line1, "line1");
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 0F;
			this.line1.X2 = 7.020868F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0F;
			// 
			// txt5sVer
			// 
			resources.ApplyResources(this.txt5sVer, "txt5sVer");
			this.txt5sVer.Name = "txt5sVer";
			// 
			// bmpFebdokLogo
			// 
			resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
			this.bmpFebdokLogo.ImageData = null;
			this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmpFebdokLogo.Name = "bmpFebdokLogo";
			this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// txtCheckListSubTitle
			// 
			this.txtCheckListSubTitle.CanGrow = false;
			this.txtCheckListSubTitle.DataField = "../../CheckListReportLayout/CheckListSubTitle";
			resources.ApplyResources(this.txtCheckListSubTitle, "txtCheckListSubTitle");
			this.txtCheckListSubTitle.MultiLine = false;
			this.txtCheckListSubTitle.Name = "txtCheckListSubTitle";
			// 
			// txtCheckListSubTitle2
			// 
			this.txtCheckListSubTitle2.CanGrow = false;
			this.txtCheckListSubTitle2.DataField = "../../CheckListReportLayout/CheckListSubTitle2";
			resources.ApplyResources(this.txtCheckListSubTitle2, "txtCheckListSubTitle2");
			this.txtCheckListSubTitle2.MultiLine = false;
			this.txtCheckListSubTitle2.Name = "txtCheckListSubTitle2";
			// 
			// textBox4
			// 
			this.textBox4.CanGrow = false;
			this.textBox4.DataField = "../../CheckListId";
			resources.ApplyResources(this.textBox4, "textBox4");
			this.textBox4.MultiLine = false;
			this.textBox4.Name = "textBox4";
			// 
			// txtCheckGroupName1
			// 
			this.txtCheckGroupName1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCheckGroupName1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCheckGroupName1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCheckGroupName1.CanGrow = false;
			this.txtCheckGroupName1.DataField = "../CheckGroupName";
			resources.ApplyResources(this.txtCheckGroupName1, "txtCheckGroupName1");
			this.txtCheckGroupName1.MultiLine = false;
			this.txtCheckGroupName1.Name = "txtCheckGroupName1";
			this.txtCheckGroupName1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox8
			// 
			this.textBox8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox8.CanGrow = false;
			this.textBox8.DataField = "../CheckGroupReportLayout/CheckGroupHeaderText2";
			resources.ApplyResources(this.textBox8, "textBox8");
			this.textBox8.Name = "textBox8";
			// 
			// textBox10
			// 
			this.textBox10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox10.CanGrow = false;
			this.textBox10.DataField = "../CheckGroupReportLayout/CheckGroupHeaderText3";
			resources.ApplyResources(this.textBox10, "textBox10");
			this.textBox10.Name = "textBox10";
			// 
			// textBox11
			// 
			this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox11.CanGrow = false;
			this.textBox11.DataField = "../CheckGroupReportLayout/CheckGroupHeaderText4";
			resources.ApplyResources(this.textBox11, "textBox11");
			this.textBox11.Name = "textBox11";
			// 
			// textBox12
			// 
			this.textBox12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox12.CanGrow = false;
			this.textBox12.DataField = "../CheckGroupReportLayout/CheckGroupHeaderText5";
			resources.ApplyResources(this.textBox12, "textBox12");
			this.textBox12.Name = "textBox12";
			this.textBox12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtHead6
			// 
			this.txtHead6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHead6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHead6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtHead6.CanGrow = false;
			this.txtHead6.DataField = "../CheckGroupReportLayout/CheckGroupHeaderText6";
			resources.ApplyResources(this.txtHead6, "txtHead6");
			this.txtHead6.Name = "txtHead6";
			this.txtHead6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// shape1
			// 
			resources.ApplyResources(this.shape1, "shape1");
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			// 
			// picTorletraMember
			// 
			resources.ApplyResources(this.picTorletraMember, "picTorletraMember");
			this.picTorletraMember.ImageData = ((System.IO.Stream)(resources.GetObject("picTorletraMember.ImageData")));
			this.picTorletraMember.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picTorletraMember.Name = "picTorletraMember";
			this.picTorletraMember.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// picTorletraGaranti
			// 
			resources.ApplyResources(this.picTorletraGaranti, "picTorletraGaranti");
			this.picTorletraGaranti.ImageData = ((System.IO.Stream)(resources.GetObject("picTorletraGaranti.ImageData")));
			this.picTorletraGaranti.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picTorletraGaranti.Name = "picTorletraGaranti";
			this.picTorletraGaranti.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picTorletraGaranti.Visible = false;
			// 
			// lblFootHead1
			// 
			this.lblFootHead1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblFootHead1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblFootHead1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblFootHead1, "lblFootHead1");
			this.lblFootHead1.Name = "lblFootHead1";
			this.lblFootHead1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label27
			// 
			this.label27.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label27.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label28
			// 
			this.label28.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label28.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			this.label28.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label29
			// 
			this.label29.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label29.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label29.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			this.label29.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox1
			// 
			this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			// 
			// txtResponsibleContractorName1
			// 
			this.txtResponsibleContractorName1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtResponsibleContractorName1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtResponsibleContractorName1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtResponsibleContractorName1.DataField = "../../ExecutedBy";
			resources.ApplyResources(this.txtResponsibleContractorName1, "txtResponsibleContractorName1");
			this.txtResponsibleContractorName1.Name = "txtResponsibleContractorName1";
			this.txtResponsibleContractorName1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtSignedDate1
			// 
			this.txtSignedDate1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtSignedDate1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtSignedDate1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtSignedDate1.DataField = "../../ExecutedDate";
			resources.ApplyResources(this.txtSignedDate1, "txtSignedDate1");
			this.txtSignedDate1.Name = "txtSignedDate1";
			this.txtSignedDate1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblFoot1
			// 
			this.lblFoot1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblFoot1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblFoot1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblFoot1, "lblFoot1");
			this.lblFoot1.Name = "lblFoot1";
			this.lblFoot1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblFoot2
			// 
			this.lblFoot2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblFoot2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblFoot2, "lblFoot2");
			this.lblFoot2.Name = "lblFoot2";
			this.lblFoot2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblFoot3
			// 
			this.lblFoot3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblFoot3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblFoot3, "lblFoot3");
			this.lblFoot3.Name = "lblFoot3";
			this.lblFoot3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblFoot4
			// 
			this.lblFoot4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblFoot4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblFoot4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblFoot4, "lblFoot4");
			this.lblFoot4.Name = "lblFoot4";
			this.lblFoot4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtFoot1
			// 
			this.txtFoot1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFoot1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFoot1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFoot1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtFoot1, "txtFoot1");
			this.txtFoot1.Name = "txtFoot1";
			// 
			// txtFoot3
			// 
			this.txtFoot3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFoot3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFoot3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFoot3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtFoot3, "txtFoot3");
			this.txtFoot3.Name = "txtFoot3";
			// 
			// txtFoot2
			// 
			this.txtFoot2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFoot2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFoot2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFoot2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtFoot2, "txtFoot2");
			this.txtFoot2.Name = "txtFoot2";
			// 
			// txtTorletraMemberTxt
			// 
			this.txtTorletraMemberTxt.DataField = "../../CheckListReportLayout/CheckListFooter";
			resources.ApplyResources(this.txtTorletraMemberTxt, "txtTorletraMemberTxt");
			this.txtTorletraMemberTxt.Name = "txtTorletraMemberTxt";
			// 
			// txtTorletraGaranti
			// 
			this.txtTorletraGaranti.DataField = "../../CheckListReportLayout/CheckListFooter2";
			resources.ApplyResources(this.txtTorletraGaranti, "txtTorletraGaranti");
			this.txtTorletraGaranti.Name = "txtTorletraGaranti";
			this.txtTorletraGaranti.Visible = false;
			// 
			// txtOtherDescription
			// 
			this.txtOtherDescription.CanGrow = false;
			resources.ApplyResources(this.txtOtherDescription, "txtOtherDescription");
			this.txtOtherDescription.Name = "txtOtherDescription";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// shape2
			// 
			resources.ApplyResources(this.shape2, "shape2");
			this.shape2.Name = "shape2";
			this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape2.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			// 
			// txtPageNo
			// 
			resources.ApplyResources(this.txtPageNo, "txtPageNo");
			this.txtPageNo.Name = "txtPageNo";
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCheckDescription,
            this.chkResponseYes,
            this.chkResponseNo,
            this.chkNotRelevant,
            this.txtComments,
            this.txtVerdi});
			this.detail.Height = 0.2062992F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
			// 
			// pageHeader
			// 
			this.pageHeader.CanShrink = true;
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtFortsText,
            this.subDetA,
            this.subDetB,
            this.subDetC});
			this.pageHeader.Height = 6.89585F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
			this.pageHeader.BeforePrint += new System.EventHandler(this.pageHeader_BeforePrint);
			// 
			// pageFooter
			// 
			this.pageFooter.CanShrink = true;
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.bmp5SLogo,
            this.txtVersion,
            this.txtFebdokDate,
            this.line1,
            this.txt5sVer,
            this.bmpFebdokLogo,
            this.txtCheckListSubTitle,
            this.txtCheckListSubTitle2,
            this.textBox4,
            this.txtPageNo});
			this.pageFooter.Height = 0.46875F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCheckGroupName1,
            this.textBox8,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.txtHead6});
			this.groupHeader1.DataField = "../CheckGroupName";
			this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
			this.groupHeader1.Height = 0.4062501F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format_1);
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.DataField = "../../CheckListId";
			this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
			this.groupHeader2.Height = 0F;
			this.groupHeader2.Name = "groupHeader2";
			this.groupHeader2.Format += new System.EventHandler(this.groupHeader2_Format);
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape2,
            this.txtOtherDescription,
            this.label1,
            this.shape1,
            this.picTorletraMember,
            this.picTorletraGaranti,
            this.lblFootHead1,
            this.label27,
            this.label28,
            this.label29,
            this.txtResponsibleContractorName1,
            this.txtSignedDate1,
            this.textBox1,
            this.lblFoot1,
            this.lblFoot2,
            this.lblFoot3,
            this.lblFoot4,
            this.txtFoot1,
            this.txtFoot3,
            this.txtFoot2,
            this.txtTorletraMemberTxt,
            this.txtTorletraGaranti});
			this.groupFooter2.Height = 3.80151F;
			this.groupFooter2.KeepTogether = true;
			this.groupFooter2.Name = "groupFooter2";
			this.groupFooter2.PrintAtBottom = true;
			this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
			// 
			// groupHeader3
			// 
			this.groupHeader3.CanShrink = true;
			this.groupHeader3.DataField = "../../CheckListInstanceId";
			this.groupHeader3.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
			this.groupHeader3.Height = 0F;
			this.groupHeader3.Name = "groupHeader3";
			this.groupHeader3.Format += new System.EventHandler(this.groupHeader3_Format);
			this.groupHeader3.BeforePrint += new System.EventHandler(this.groupHeader3_BeforePrint);
			// 
			// groupFooter3
			// 
			this.groupFooter3.Height = 0F;
			this.groupFooter3.Name = "groupFooter3";
			this.groupFooter3.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
			this.groupFooter3.PrintAtBottom = true;
			this.groupFooter3.Format += new System.EventHandler(this.groupFooter3_Format);
			// 
			// fPageStart
			// 
			this.fPageStart.DefaultValue = null;
			this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int;
			this.fPageStart.Formula = null;
			this.fPageStart.Name = "fPageStart";
			this.fPageStart.Tag = null;
			// 
			// Rpt29_A4p
			// 
			this.CalculatedFields.Add(this.fPageStart);
			xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files" +
    "\\FEBDOK_DocumentXML_Type29.xml";
			xmlDataSource1.RecordsetPattern = "//Check";
			this.DataSource = xmlDataSource1;
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.39375F;
			this.PageSettings.Margins.Left = 0.7875F;
			this.PageSettings.Margins.Right = 0.39375F;
			this.PageSettings.Margins.Top = 0.39375F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 7.031497F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader3);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter3);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black; ddo-char-set: 204", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Rpt29_A4p_ReportStart);
			this.ReportEnd += new System.EventHandler(this.Rpt29_A4p_ReportEnd);
			this.PageStart += new System.EventHandler(this.Rpt29_A4p_PageStart);
			this.PageEnd += new System.EventHandler(this.Rpt29_A4p_PageEnd);
			((System.ComponentModel.ISupportInitialize)(this.txtCheckDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkResponseYes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkResponseNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNotRelevant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVerdi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFortsText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmp5SLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5sVer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckListSubTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckListSubTitle2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupName1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHead6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTorletraMember)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTorletraGaranti)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFootHead1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResponsibleContractorName1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignedDate1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFoot1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFoot2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFoot3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFoot4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFoot1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFoot3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFoot2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorletraMemberTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorletraGaranti)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}  // End class  Rpt29_A4p
} // End namespace
