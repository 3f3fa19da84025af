/*
 * Builds a paged circuit table from an XML project file: each //CircuitSubPart node becomes one
 * detail row. Rows are grouped first by the board's ReferenceDesignation two levels up, then by
 * the parent circuit's CircuitID. ReportStart picks the page format from PrintOrientation, opens
 * strXmlFile and loads the contractor logo; the header and footer Format handlers fill system and
 * project data from ancestor nodes of the current record. detail_Format and detail_BeforePrint
 * share bFirst and iDetailHeight: the first decides borders and whether the circuit ID is shown by
 * peeking at the next node, the second equalises cell heights and adds up row height. PageStart,
 * PageEnd and groupHeader1 reset that shared state, so each new page and board shows the circuit
 * ID again.
 */
using DDCssLib;
using MelmeVik;
using static SolreRen.FebPrint;
using SolreRen.Properties;
using FebUtil.Operations;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using System;

namespace SolreRen.Rpt23
{
	/// <summary>
	/// Summary description for Rpt23_A4L_A3p.
	/// </summary>
	public class Rpt23_A4L_A3p : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Must be set before the report runs, because ReportStart and detail_Format both read it;
		/// Landscape selects A4 landscape, and any other value selects A3 portrait.
		/// </summary>
		internal PrintOrientation PrintOrientation { get; set; }

		/// <summary>
		/// True while the next row of a circuit is the first one printed in the current run, so
		/// that row keeps its circuit ID; later rows of the same circuit blank it.
		/// </summary>
		private bool bFirst;
		/// <summary>
		/// Height in centimetres of the detail rows printed since the page started, accumulated in
		/// detail_BeforePrint and compared against rows in detail_Format.
		/// </summary>
		private float iDetailHeight;

		private string xmlfile;
		/// <summary>
		/// Path of the XML file that ReportStart opens; it has to be assigned before the report
		/// runs.
		/// </summary>
		public string strXmlFile
		{
			get { return (this.xmlfile); }
			set { this.xmlfile = value; }
		}

		/// <summary>
		/// The calculated field holds the value minus one, so the footer's fPageStart + PageNumber
		/// equals iStartPage on the first page; iStartPage = 5 stores 4, and page 1 prints "(5)".
		/// </summary>
		public int iStartPage
		{
			set { this.fPageStart.Value = value - 1; }
			get { return ((int)this.fPageStart.Value); }
		}
		private int iGrPageNumber;
		private int iRecCount;

		/// <summary>
		/// Only when true does pageFooter_Format write the running page number into txtPageNo.
		/// </summary>
		public bool bMultiRpt { get; set; }

		/// <summary>
		/// ReferenceDesignation of the current record's board and of the next record's board,
		/// refreshed in detail_Format for every record except the last.
		/// </summary>
		private string x1 = "";
		private string x2 = "";

		/// <summary>
		/// The same object as DataSource; detail_Format uses its CurrentPosition, Count and
		/// NodeList to look at neighbouring records.
		/// </summary>
		private XMLDataSource dsrpt;

		private System.Drawing.Image imgLogoFile;
		/// <summary>
		/// Threshold for iDetailHeight, set per row in detail_Format: 12 in landscape, 32 in
		/// portrait.
		/// </summary>
		private int rows;
		private Detail detail;
		private PageHeader pageHeader;
		private TextBox textBox3;
		private RichTextBox rtfIn;
		private PageFooter pageFooter;
		private TextBox txtSystemVolt;
		private Shape shape5;
		private TextBox textBox10;
		private Shape shape8;
		private Shape shape7;
		private Shape shape6;
		private Shape shape2;
		private Shape shape4;
		private Shape shape3;
		private Picture bmpFebdokLogo;
		private Picture bmpFirma;
		private TextBox txtCtrName;
		private TextBox txtCtrDep;
		private TextBox txtCtrStreet;
		private TextBox txtCtrPostalCity;
		private TextBox txtCtrPhone;
		private TextBox textBox8;
		private TextBox txtInstStreet;
		private TextBox txtInstCity;
		private TextBox textBox13;
		private TextBox txtCustName;
		private TextBox txtCustStreet;
		private TextBox txtCustPostAdr;
		private TextBox txtCustPostCity;
		private TextBox textBox9;
		private ReportInfo reportInfo1;
		private TextBox txtFebdokVersion;
		private TextBox txtFebdokDate;
		private Shape shape9;
		private TextBox txtSystemNek;
		private ReportInfo reportInfoPage;
		private ReportInfo reportInfoPageCount;
		private TextBox txtCtrPostal;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private CrossSectionBox crossSectionBox1;
		private TextBox textBox1;
		private TextBox textBox15;
		private TextBox textBox2;
		private TextBox textBox4;
		private TextBox textBox5;
		private TextBox textBox6;
		private TextBox textBox7;
		private TextBox textBox11;
		private TextBox txtCircuitID1;
		private TextBox txtCircuitLoadDescription1;
		private TextBox txtCircuitTerminalNumber1;
		private TextBox txtCableTypeDescription;
		private TextBox txtCableReferenceDesignation;
		private TextBox txtProtectiveDeviceReferenceDesignation;
		private TextBox txtKindOfDevice;
		private TextBox txtProtectiveDeviceNominalCurrent;
		private TextBox txtRCDTrippingCurrent;
		private TextBox textBox12;
		private TextBox txtRefDes;
		private Label label2;
		private Label label1;
		private Label label3;
		private Label LblHeadTxt;
		private TextBox txtCustDep;
		private TextBox txtPageNo;
		private Field fPageStart;
		private GroupHeader groupHeader2;
		private GroupFooter groupFooter2;

		/// <summary>
		/// bFirst starts true so that the very first row shows its circuit ID.
		/// </summary>
		public Rpt23_A4L_A3p()
		{
			InitializeComponent();
			bFirst = true;
		}

		/// <summary>
		/// Returns the text between the first "&lt;strItem&gt;" and the first "&lt;/strItem&gt;" in
		/// strXML; the +2 skips the "&lt;" and "&gt;" around the tag name. Example: strItem
		/// "CircuitID" and strXML "&lt;CircuitID&gt;12&lt;/CircuitID&gt;" give iPos1 0, start 0+9+2
		/// = 11, iPos2 13, length 2, result "12". Both tags must appear in that exact form without
		/// attributes; otherwise IndexOf returns -1 and Substring either throws or returns
		/// unrelated text. Only the first match in the whole InnerXml counts, including matches
		/// inside descendant elements.
		/// </summary>
		private string SplitXMLString(string strItem, string strXML)
		{
			// Hittar innehållet i taggarna
			int iTagLength = strItem.Length;
			int iPos1 = strXML.IndexOf("<" + strItem + ">");
			int iPos2 = strXML.IndexOf("</" + strItem + ">");
			return (strXML.Substring(iPos1 + iTagLength + 2, iPos2 - (iPos1 + iTagLength + 2)));
		}

		/// <summary>
		/// Runs once before any section is formatted. It sets paper and margins, replaces the
		/// designer data source with strXmlFile and resolves the logo. Then it colours the header
		/// cells.
		/// </summary>
		private void Rpt23_A4L_A3p_ReportStart(object sender, EventArgs e)
		{
			string strLogoFile = "";
			LblHeadTxt.Text = Properties.Resources.IDS_RappName_23;

			this.PageSettings.DefaultPaperSize = false;
			// Both layouts leave 27.7 cm of usable width, which holds the 27.56 cm PrintWidth.
			// Landscape uses a 29.7 cm long side minus two 1 cm margins; portrait A3 uses 29.7 cm
			// minus margins of 1.5 cm and 0.5 cm.
			if (PrintOrientation == PrintOrientation.Landscape)
			{
				try
				{
					this.Document.Printer.PrinterName = "";
					this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
					// System.Drawing.Printing.PaperSize takes hundredths of an inch, so the
					// CmToInch result is multiplied by 100 and rounded. A failure only shows a
					// message, and the page settings below are still applied.
					this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)Math.Round(CmToInch(21) * 100), (int)Math.Round(CmToInch(29.7F) * 100));
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
				}
				this.PageSettings.Margins.Bottom = CmToInch(1);
				this.PageSettings.Margins.Left = CmToInch(1);
				this.PageSettings.Margins.Right = CmToInch(1);
				this.PageSettings.Margins.Top = CmToInch(1);
				this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
				this.PageSettings.PaperHeight = CmToInch(29.7F);
				this.PageSettings.PaperWidth = CmToInch(21);
				this.PrintWidth = CmToInch(27.56F);
			}
			else
			{
				this.Document.Printer.PrinterName = "";
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A3", (int)Math.Round(CmToInch(29.7F) * 100), (int)Math.Round(CmToInch(42) * 100));
				this.PageSettings.Margins.Bottom = CmToInch(1);
				this.PageSettings.Margins.Left = CmToInch(1.5F);
				this.PageSettings.Margins.Right = CmToInch(0.5F);
				this.PageSettings.Margins.Top = CmToInch(1);
				this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
				this.PageSettings.PaperHeight = CmToInch(42);
				this.PageSettings.PaperWidth = CmToInch(29.7F);
				this.PrintWidth = CmToInch(27.56F);
			}

			try
			{
				// Each node matched by //CircuitSubPart becomes one record. Field paths are
				// relative to it: "../" is the circuit, "../../" the board, and "../../../"
				// reaches project-level data.
				this.dsrpt = new XMLDataSource(this.strXmlFile, "//CircuitSubPart");
				this.DataSource = this.dsrpt;
				// The code treats C_XMLNODEDOESNTEXIST as the marker for a missing node. The
				// picture is hidden both for a missing node and for an empty value, and loaded
				// only when a non-empty value exists.
				strLogoFile = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/LogoFile", false).ToString();
				if (strLogoFile != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
				{
					if (!string.IsNullOrEmpty(strLogoFile))
					{
						imgLogoFile = BitmapService.GetImageForBitmapString(strLogoFile);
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
			catch (Exception ex)
			{
				// Any failure while opening the data or loading the logo shows the message and
				// returns early, which skips the header colouring below.
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return;
			}

			// Header column cells take the shared background and foreground colours from
			// CommonItems; rtfIn gets only the background.
			textBox1.BackColor = CommonItems.clBackGround;
			textBox1.ForeColor = CommonItems.clForeGround;
			textBox2.BackColor = CommonItems.clBackGround;
			textBox2.ForeColor = CommonItems.clForeGround;
			textBox3.BackColor = CommonItems.clBackGround;
			textBox3.ForeColor = CommonItems.clForeGround;
			textBox4.BackColor = CommonItems.clBackGround;
			textBox4.ForeColor = CommonItems.clForeGround;
			textBox5.BackColor = CommonItems.clBackGround;
			textBox5.ForeColor = CommonItems.clForeGround;
			textBox6.BackColor = CommonItems.clBackGround;
			textBox6.ForeColor = CommonItems.clForeGround;
			textBox7.BackColor = CommonItems.clBackGround;
			textBox7.ForeColor = CommonItems.clForeGround;
			textBox15.BackColor = CommonItems.clBackGround;
			textBox15.ForeColor = CommonItems.clForeGround;
			textBox11.BackColor = CommonItems.clBackGround;
			textBox11.ForeColor = CommonItems.clForeGround;
			rtfIn.BackColor = CommonItems.clBackGround;
		}

		/// <summary>
		/// Resets bFirst at every new page so the first row printed on the page shows its circuit
		/// ID even when it continues a circuit. It also clears iDetailHeight for the new page's
		/// rows.
		/// </summary>
		private void Rpt23_A4L_A3p_PageStart(object sender, EventArgs e)
		{
			bFirst = true;
			iGrPageNumber++;
			iRecCount = 0;
			iDetailHeight = 0;
		}

		/// <summary>
		/// Fires for each new board, grouped on ../../ReferenceDesignation. Because groupFooter1
		/// uses NewPage.After, each board also starts on a fresh page.
		/// </summary>
		private void groupHeader1_Format(object sender, EventArgs e)
		{
			bFirst = true;

			string strRefDes = ((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation", false).ToString();
			// The backslash nests the designation under the report name in the bookmark tree,
			// giving one entry per board.
			groupHeader1.AddBookmark(Properties.Resources.IDS_RappName_23 + "\\" + strRefDes);

			if (((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtRefDes.Text = ((XMLDataSource)this.DataSource).Field("../../ReferenceDesignation", false).ToString();
			}
			else
			{
				txtRefDes.Text = "";
			}

		}

		private void groupFooter1_Format(object sender, EventArgs e)
		{
			iGrPageNumber = 0;
		}

		// In the Detail_Format event, you put the data in the fields
		private void detail_Format(object sender, EventArgs e)
		{
			// CurrentPosition serves as the index into NodeList, so iCurrPos == iCount - 1 marks
			// the last record.
			int iCurrPos = this.dsrpt.CurrentPosition;
			int iCount = this.dsrpt.Count;
			string sCircuitID2 = "";

			iRecCount++;

			if (PrintOrientation == PrintOrientation.Landscape)
			{
				rows = 12;
			}
			else
			{
				rows = 32;
			}

			/*
			 * Kolla först så att det finns något i CircuitID .
			 * Annars hoppas detaljen över
			 */
			if (((XMLDataSource)this.DataSource).Field("../CircuitID", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				// The detail section is reused for every record, so Visible has to be set on both
				// paths; otherwise one hidden row would hide all later rows.
				detail.Visible = false;
				return;
			}
			else
			{
				detail.Visible = true;
			}

			// Only a record that has a successor can be compared with it; the last record always
			// gets a closing border.
			if (iCurrPos < iCount - 1)
			{

				// The parent node's InnerXml holds the circuit fields, and the grandparent's
				// InnerXml holds the board's ReferenceDesignation.
				string sCircuitID1 = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iCurrPos).ParentNode.InnerXml);
				sCircuitID2 = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iCurrPos + 1).ParentNode.InnerXml);
				x1 = SplitXMLString("ReferenceDesignation", dsrpt.NodeList.Item(iCurrPos).ParentNode.ParentNode.InnerXml);
				x2 = SplitXMLString("ReferenceDesignation", dsrpt.NodeList.Item(iCurrPos + 1).ParentNode.ParentNode.InnerXml);

				// Trace for circuit A with three sub-parts, followed by B, starting with bFirst
				// true. Row 1 (next is A) clears bFirst and keeps the ID. Row 2 blanks the ID. Row
				// 3 (next is B) blanks the ID while iDetailHeight < rows, draws a solid border and
				// sets bFirst again for B.
				if (sCircuitID1.CompareTo(sCircuitID2) == 0)
				{
					// Samma kretsid bakom
					// Kolla om det är olika huvudstavkretsar som ska samma kretsId 							
					if (x1.CompareTo(x2) != 0)
					{
						// Identical IDs under two different boards are still separate circuits, so
						// a border is drawn between them.
						txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
						txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
					}

					else
					{
						// Rows of the same circuit on the same board have no bottom line, so they
						// read as one block.
						txtCircuitID1.Border.BottomStyle = BorderLineStyle.None;
						txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.None;
					}

					if (bFirst)
					{
						bFirst = false;
					}
					else
					{
						// Replaces the value bound through DataField "../CircuitID" for this row
						// only.
						txtCircuitID1.Text = "";
					}
				}
				else
				{
					// ny kretsid bakom, y-stämpla
					txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
					txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;

					if (bFirst == false)
					{
						// Once the rows printed on this page reach the threshold, the ID stays
						// visible on the circuit's closing row.
						if (iDetailHeight < rows)
						{
							txtCircuitID1.Text = "";
						}
					}
					// The row that follows starts a new circuit, so it will show its ID.
					bFirst = true;
				}

			}
			else
			{
				// sista kretsen
				txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
				txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
			}

			if (iCurrPos > 0)
			{
				string strTest1 = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iCurrPos - 1).ParentNode.InnerXml);
				string strTest2 = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iCurrPos).ParentNode.InnerXml);
			}

			if (((XMLDataSource)this.DataSource).Field("../CircuitLoadDescription", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
				&& ((XMLDataSource)this.DataSource).Field("../CircuitLoadDescription", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				// string.Format with "{0}" only converts the value to text; blank cells are the
				// sentinel cases handled in the else branch.
				txtCircuitLoadDescription1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("../CircuitLoadDescription", false).ToString());
			}
			else
			{
				txtCircuitLoadDescription1.Text = "";
			}

            


            if (((XMLDataSource)this.DataSource).Field("../CircuitTerminalNumber", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
				&& ((XMLDataSource)this.DataSource).Field("../CircuitTerminalNumber", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCircuitTerminalNumber1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("../CircuitTerminalNumber", false).ToString());
			}
			else
			{
				txtCircuitTerminalNumber1.Text = "";
			}
			if (((XMLDataSource)this.DataSource).Field("CableTypeDescription", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
				&& ((XMLDataSource)this.DataSource).Field("CableTypeDescription", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCableTypeDescription.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CableTypeDescription", false).ToString());
			}
			else
			{
				txtCableTypeDescription.Text = "";
			}
			if (((XMLDataSource)this.DataSource).Field("CableReferenceDesignation", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
				&& ((XMLDataSource)this.DataSource).Field("CableReferenceDesignation", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCableReferenceDesignation.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CableReferenceDesignation", false).ToString());
			}
			else
			{
				txtCableReferenceDesignation.Text = "";
			}
			if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceReferenceDesignation", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
				&& ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceReferenceDesignation", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtProtectiveDeviceReferenceDesignation.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceReferenceDesignation", false).ToString());
			}
			else
			{
				txtProtectiveDeviceReferenceDesignation.Text = "";
			}
			// skickar bara med xml-energienhetskod då returneras rätt visning
			txtKindOfDevice.Text = CommonItems.GetKindOfDevice(((XMLDataSource)this.DataSource).Field("ProtectiveDeviceKind", false).ToString());
			// The colour is set on both branches because the control is reused from row to row; a
			// red colour would otherwise carry over to later rows.
			if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceKind", false).ToString() == FebPrint.Constants.C_XMLINTEGERREF1)
			{
				txtKindOfDevice.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				txtKindOfDevice.ForeColor = System.Drawing.Color.Black;
			}

			// With both values present the cell shows "nominal / set value", each rounded to a
			// whole number; "16" and "13.6" give "16 / 14". A set value without a nominal value
			// leaves the cell blank. InvariantCulture makes "." the decimal separator whatever the
			// machine locale.
			if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrentSetValue", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
				&& ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrentSetValue", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrent", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
					&& ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrent", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
				{
					txtProtectiveDeviceNominalCurrent.Text = string.Format("{0:0} / {1:0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrent", false), System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrentSetValue", false), System.Globalization.CultureInfo.InvariantCulture));
				}
				else
				{
					txtProtectiveDeviceNominalCurrent.Text = "";
				}
			}
			else
			{
				// Without a usable set value, only the nominal current is shown, rounded to a
				// whole number.
				if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrent", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
					&& ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrent", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
				{
					txtProtectiveDeviceNominalCurrent.Text = string.Format("{0:0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrent", false), System.Globalization.CultureInfo.InvariantCulture));
				}
				else
				{
					txtProtectiveDeviceNominalCurrent.Text = "";
				}
			}
			// A value of exactly "0" is also left blank, along with the two sentinels.
			if (((XMLDataSource)this.DataSource).Field("RCDTrippingCurrent", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
				&& ((XMLDataSource)this.DataSource).Field("RCDTrippingCurrent", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST
				&& ((XMLDataSource)this.DataSource).Field("RCDTrippingCurrent", false).ToString() != "0")
			{
				txtRCDTrippingCurrent.Text = string.Format("{0:0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("RCDTrippingCurrent", false), System.Globalization.CultureInfo.InvariantCulture));
			}
			else
			{
				txtRCDTrippingCurrent.Text = "";
			}
		}

		/// <summary>
		/// Runs for every page header and fills the system line from the board of the record that
		/// is current when the page starts.
		/// </summary>
		private void pageHeader_Format(object sender, EventArgs e)
		{
			// Justerare, bökar med dessa för att få ner texten 
			rtfIn.SelectionStart = 1;
			rtfIn.SelectionLength = 1;
			rtfIn.SelectionCharOffset = -0.03F;

			// The line is built only when the voltage is not the C_XMLINTEGERREF1 value and the
			// distribution type exists; "230" and "TN" would give "230 V TN".
			if (((XMLDataSource)this.DataSource).Field("../../NominalVoltage", false).ToString() != FebPrint.Constants.C_XMLINTEGERREF1
				&& ((XMLDataSource)this.DataSource).Field("../../DistributionType", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtSystemVolt.Text = string.Format("{0} V {1}", ((XMLDataSource)this.DataSource).Field("../../NominalVoltage", false).ToString(), ((XMLDataSource)this.DataSource).Field("../../DistributionType", false).ToString());
			}
			else
			{
				txtSystemVolt.Text = "";
			}
			if (((XMLDataSource)this.DataSource).Field("../../DesignBasis", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtSystemNek.Text = ((XMLDataSource)this.DataSource).Field("../../DesignBasis", false).ToString();
			}
			else
			{
				txtSystemNek.Text = "";
			}
		}

		/// <summary>
		/// Fills the page footer. The choice of logo depends on the licence country, the optional
		/// running page number on bMultiRpt, and the rest is version and project address data read
		/// through "../../../" paths from the current record.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			string strStreet = "";
			string strNum = "";

			if (CommonItems.strLicCountry.Contains(FebPrint.Constants.C_COUNTRYUK))
			{
				bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
			}
			else
			{
				bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
			}

			if (bMultiRpt)
			{
				// With iStartPage 5 the field holds 4, so page 3 of this report prints "(7)".
				txtPageNo.Text = string.Format("({0})", ((int)this.fPageStart.Value) + this.PageNumber);
			}

			txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString());
			txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)this.DataSource).Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());

			// Missing parts become empty strings, so a missing street or number leaves only a
			// stray space in the combined line.
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				strStreet = "";
			}
			else
			{
				strStreet = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString();
			}

			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				strNum = "";
			}
			else
			{
				strNum = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString();
			}

			txtInstStreet.Text = string.Format("{0} {1}", strStreet, strNum);
			// strStreet and strNum are reused as scratch for each following pair (postal code and
			// district, then phone), so they are cleared between uses.
			strStreet = strNum = "";


			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				strStreet = "";
			}
			else
			{
				strStreet = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString();
			}

			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				strNum = "";
			}
			else
			{
				strNum = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString();
			}

			txtInstCity.Text = string.Format("{0} {1}", strStreet, strNum);
			strStreet = strNum = "";


			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Name", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCustName.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Name", false).ToString();
			}
			else
			{
				txtCustName.Text = "";
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Department", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCustDep.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/Department", false).ToString();
			}
			else
			{
				txtCustDep.Text = "";
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/StreetAddress", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCustStreet.Text = "";
			}
			else
			{
				txtCustStreet.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/StreetAddress", false).ToString();
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalAddress", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCustPostAdr.Text = "";
			}
			else
			{
				txtCustPostAdr.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalAddress", false).ToString();
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalCode", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				strStreet = "";
			}
			else
			{
				strStreet = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalCode", false).ToString();
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalDistrict", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				strNum = "";
			}
			else
			{
				strNum = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Customer/PostalDistrict", false).ToString();
			}
			txtCustPostCity.Text = string.Format("{0} {1}", strStreet, strNum);
			strStreet = strNum = "";


			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCtrName.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString();
			}
			else
			{
				txtCtrName.Text = "";
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString() != FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCtrDep.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString();
			}
			else
			{
				txtCtrDep.Text = "";
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCtrStreet.Text = "";
			}
			else
			{
				txtCtrStreet.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString();
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalAddress", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				txtCtrPostal.Text = "";
			}
			else
			{
				txtCtrPostal.Text = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalAddress", false).ToString();
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				strStreet = "";
			}
			else
			{
				strStreet = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString();
			}
			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				strNum = "";
			}
			else
			{
				strNum = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString();
			}
			txtCtrPostalCity.Text = string.Format("{0} {1}", strStreet, strNum);
			strStreet = strNum = "";

			if (((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == FebPrint.Constants.C_XMLNODEDOESNTEXIST)
			{
				strStreet = "";
			}
			else
			{
				strStreet = ((XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString();
			}
			// The phone number is inserted into the IDS_PHONE_TXT format resource; a missing
			// number still prints the resource text with an empty value.
			txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, strStreet);
		}

		/// <summary>
		/// txtCircuitLoadDescription1 is the only row cell whose CanGrow is not turned off, so its
		/// height after growing sets the height of every other cell. This keeps the borders lined
		/// up. That height, converted to centimetres, is then added to iDetailHeight for the
		/// threshold test in detail_Format.
		/// </summary>
		private void detail_BeforePrint(object sender, EventArgs e)
		{
			float f = this.txtCircuitLoadDescription1.Height;
			iDetailHeight += InchToCm(f);
			this.txtCircuitID1.Height = f;

			this.txtCircuitTerminalNumber1.Height = f;
			this.txtCableTypeDescription.Height = f;
			this.txtCableReferenceDesignation.Height = f;
			this.txtProtectiveDeviceReferenceDesignation.Height = f;
			this.txtKindOfDevice.Height = f;
			this.txtProtectiveDeviceNominalCurrent.Height = f;
			this.txtRCDTrippingCurrent.Height = f;

		}

		/// <summary>
		/// Clears the accumulated row height when a page finishes; PageStart clears it again before
		/// the next page's rows.
		/// </summary>
		private void Rpt23_A4L_A3p_PageEnd(object sender, EventArgs e)
		{
			iDetailHeight = 0;
		}

		private void groupFooter2_Format(object sender, EventArgs e)
		{
			float iActPos = iDetailHeight;
			float iOverTot = (float)rows;
		}

		#region ActiveReports Designer generated code



		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Section order is page header, board group (../../ReferenceDesignation,
		/// new page after its footer), circuit group (../CircuitID, kept together), detail, then
		/// the footers. Event handlers are wired here too. The data source file and page settings
		/// set here are replaced in ReportStart.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt23_A4L_A3p));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.txtCircuitID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCircuitLoadDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCircuitTerminalNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCableTypeDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCableReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKindOfDevice = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceNominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRCDTrippingCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfIn = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustPostAdr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustPostCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
			this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadDescription1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCircuitTerminalNumber1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableReferenceDesignation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceDesignation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKindOfDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRCDTrippingCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// txtCircuitID1
			// 
			this.txtCircuitID1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCircuitID1.CanGrow = false;
			this.txtCircuitID1.DataField = "../CircuitID";
			resources.ApplyResources(this.txtCircuitID1, "txtCircuitID1");
			this.txtCircuitID1.MultiLine = false;
			this.txtCircuitID1.Name = "txtCircuitID1";
			this.txtCircuitID1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCircuitLoadDescription1
			// 
			this.txtCircuitLoadDescription1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCircuitLoadDescription1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCircuitLoadDescription1.DataField = "../CircuitLoadDescription";
			resources.ApplyResources(this.txtCircuitLoadDescription1, "txtCircuitLoadDescription1");
			this.txtCircuitLoadDescription1.Name = "txtCircuitLoadDescription1";
			this.txtCircuitLoadDescription1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCircuitTerminalNumber1
			// 
			this.txtCircuitTerminalNumber1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCircuitTerminalNumber1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCircuitTerminalNumber1.CanGrow = false;
			this.txtCircuitTerminalNumber1.DataField = "CircuitTerminalNumber";
			resources.ApplyResources(this.txtCircuitTerminalNumber1, "txtCircuitTerminalNumber1");
			this.txtCircuitTerminalNumber1.MultiLine = false;
			this.txtCircuitTerminalNumber1.Name = "txtCircuitTerminalNumber1";
			this.txtCircuitTerminalNumber1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCableTypeDescription
			// 
			this.txtCableTypeDescription.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCableTypeDescription.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCableTypeDescription.CanGrow = false;
			this.txtCableTypeDescription.DataField = "CableTypeDescription";
			resources.ApplyResources(this.txtCableTypeDescription, "txtCableTypeDescription");
			this.txtCableTypeDescription.MultiLine = false;
			this.txtCableTypeDescription.Name = "txtCableTypeDescription";
			this.txtCableTypeDescription.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCableReferenceDesignation
			// 
			this.txtCableReferenceDesignation.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCableReferenceDesignation.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCableReferenceDesignation.CanGrow = false;
			this.txtCableReferenceDesignation.DataField = "CableReferenceDesignation";
			resources.ApplyResources(this.txtCableReferenceDesignation, "txtCableReferenceDesignation");
			this.txtCableReferenceDesignation.MultiLine = false;
			this.txtCableReferenceDesignation.Name = "txtCableReferenceDesignation";
			this.txtCableReferenceDesignation.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtProtectiveDeviceReferenceDesignation
			// 
			this.txtProtectiveDeviceReferenceDesignation.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtProtectiveDeviceReferenceDesignation.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtProtectiveDeviceReferenceDesignation.CanGrow = false;
			this.txtProtectiveDeviceReferenceDesignation.DataField = "ProtectiveDeviceReferenceDesignation";
			resources.ApplyResources(this.txtProtectiveDeviceReferenceDesignation, "txtProtectiveDeviceReferenceDesignation");
			this.txtProtectiveDeviceReferenceDesignation.MultiLine = false;
			this.txtProtectiveDeviceReferenceDesignation.Name = "txtProtectiveDeviceReferenceDesignation";
			this.txtProtectiveDeviceReferenceDesignation.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtKindOfDevice
			// 
			this.txtKindOfDevice.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtKindOfDevice.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtKindOfDevice.CanGrow = false;
			resources.ApplyResources(this.txtKindOfDevice, "txtKindOfDevice");
			this.txtKindOfDevice.MultiLine = false;
			this.txtKindOfDevice.Name = "txtKindOfDevice";
			this.txtKindOfDevice.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtProtectiveDeviceNominalCurrent
			// 
			this.txtProtectiveDeviceNominalCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtProtectiveDeviceNominalCurrent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtProtectiveDeviceNominalCurrent.CanGrow = false;
			this.txtProtectiveDeviceNominalCurrent.DataField = "ProtectiveDeviceNominalCurrent";
			resources.ApplyResources(this.txtProtectiveDeviceNominalCurrent, "txtProtectiveDeviceNominalCurrent");
			this.txtProtectiveDeviceNominalCurrent.MultiLine = false;
			this.txtProtectiveDeviceNominalCurrent.Name = "txtProtectiveDeviceNominalCurrent";
			this.txtProtectiveDeviceNominalCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtRCDTrippingCurrent
			// 
			this.txtRCDTrippingCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRCDTrippingCurrent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRCDTrippingCurrent.CanGrow = false;
			this.txtRCDTrippingCurrent.DataField = "RCDTrippingCurrent";
			resources.ApplyResources(this.txtRCDTrippingCurrent, "txtRCDTrippingCurrent");
			this.txtRCDTrippingCurrent.MultiLine = false;
			this.txtRCDTrippingCurrent.Name = "txtRCDTrippingCurrent";
			this.txtRCDTrippingCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// crossSectionBox1
			// 
			this.crossSectionBox1.Bottom = 0F;
			resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
			this.crossSectionBox1.LineWeight = 1F;
			this.crossSectionBox1.Name = "crossSectionBox1";
			this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			this.crossSectionBox1.Right = 10.84646F;
			// 
			// textBox3
			// 
			this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox3.CanGrow = false;
			resources.ApplyResources(this.textBox3, "textBox3");
			this.textBox3.MultiLine = false;
			this.textBox3.Name = "textBox3";
			this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox2
			// 
			this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox2.CanGrow = false;
			resources.ApplyResources(this.textBox2, "textBox2");
			this.textBox2.MultiLine = false;
			this.textBox2.Name = "textBox2";
			this.textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox4
			// 
			this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.CanGrow = false;
			resources.ApplyResources(this.textBox4, "textBox4");
			this.textBox4.MultiLine = false;
			this.textBox4.Name = "textBox4";
			this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox5
			// 
			this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.CanGrow = false;
			resources.ApplyResources(this.textBox5, "textBox5");
			this.textBox5.MultiLine = false;
			this.textBox5.Name = "textBox5";
			this.textBox5.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox6
			// 
			this.textBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.CanGrow = false;
			resources.ApplyResources(this.textBox6, "textBox6");
			this.textBox6.MultiLine = false;
			this.textBox6.Name = "textBox6";
			this.textBox6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox1
			// 
			this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.CanGrow = false;
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.MultiLine = false;
			this.textBox1.Name = "textBox1";
			this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox15
			// 
			this.textBox15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox15.CanGrow = false;
			resources.ApplyResources(this.textBox15, "textBox15");
			this.textBox15.MultiLine = false;
			this.textBox15.Name = "textBox15";
			this.textBox15.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox7
			// 
			this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox7.CanGrow = false;
			resources.ApplyResources(this.textBox7, "textBox7");
			this.textBox7.MultiLine = false;
			this.textBox7.Name = "textBox7";
			this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// rtfIn
			// 
			this.rtfIn.AutoReplaceFields = true;
			this.rtfIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.rtfIn.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIn.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIn.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtfIn.CanGrow = false;
			this.rtfIn.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfIn, "rtfIn");
			this.rtfIn.Multiline = false;
			this.rtfIn.Name = "rtfIn";
			// 
			// textBox11
			// 
			this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox11.CanGrow = false;
			resources.ApplyResources(this.textBox11, "textBox11");
			this.textBox11.MultiLine = false;
			this.textBox11.Name = "textBox11";
			// 
			// txtSystemVolt
			// 
			resources.ApplyResources(this.txtSystemVolt, "txtSystemVolt");
			this.txtSystemVolt.Name = "txtSystemVolt";
			// 
			// shape5
			// 
			resources.ApplyResources(this.shape5, "shape5");
			this.shape5.Name = "shape5";
			this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			// 
			// textBox10
			// 
			this.textBox10.DataField = "../../../ProjectData/Installation/Name";
			resources.ApplyResources(this.textBox10, "textBox10");
			this.textBox10.Name = "textBox10";
			// 
			// shape8
			// 
			resources.ApplyResources(this.shape8, "shape8");
			this.shape8.Name = "shape8";
			this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			// 
			// shape7
			// 
			resources.ApplyResources(this.shape7, "shape7");
			this.shape7.Name = "shape7";
			this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			// 
			// shape6
			// 
			resources.ApplyResources(this.shape6, "shape6");
			this.shape6.Name = "shape6";
			this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			// 
			// shape2
			// 
			resources.ApplyResources(this.shape2, "shape2");
			this.shape2.Name = "shape2";
			this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			// 
			// shape4
			// 
			resources.ApplyResources(this.shape4, "shape4");
			this.shape4.Name = "shape4";
			this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			// 
			// shape3
			// 
			resources.ApplyResources(this.shape3, "shape3");
			this.shape3.Name = "shape3";
			this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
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
			// txtCtrName
			// 
			this.txtCtrName.CanGrow = false;
			resources.ApplyResources(this.txtCtrName, "txtCtrName");
			this.txtCtrName.MultiLine = false;
			this.txtCtrName.Name = "txtCtrName";
			// 
			// txtCtrDep
			// 
			this.txtCtrDep.CanGrow = false;
			resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
			this.txtCtrDep.Name = "txtCtrDep";
			// 
			// txtCtrStreet
			// 
			this.txtCtrStreet.CanGrow = false;
			resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
			this.txtCtrStreet.Name = "txtCtrStreet";
			// 
			// txtCtrPostalCity
			// 
			this.txtCtrPostalCity.CanGrow = false;
			resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
			this.txtCtrPostalCity.Name = "txtCtrPostalCity";
			// 
			// txtCtrPhone
			// 
			this.txtCtrPhone.CanGrow = false;
			resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
			this.txtCtrPhone.Name = "txtCtrPhone";
			// 
			// textBox8
			// 
			this.textBox8.CanGrow = false;
			resources.ApplyResources(this.textBox8, "textBox8");
			this.textBox8.Name = "textBox8";
			// 
			// txtInstStreet
			// 
			this.txtInstStreet.CanGrow = false;
			resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
			this.txtInstStreet.MultiLine = false;
			this.txtInstStreet.Name = "txtInstStreet";
			// 
			// txtInstCity
			// 
			resources.ApplyResources(this.txtInstCity, "txtInstCity");
			this.txtInstCity.Name = "txtInstCity";
			// 
			// textBox13
			// 
			resources.ApplyResources(this.textBox13, "textBox13");
			this.textBox13.Name = "textBox13";
			// 
			// txtCustName
			// 
			this.txtCustName.CanGrow = false;
			resources.ApplyResources(this.txtCustName, "txtCustName");
			this.txtCustName.MultiLine = false;
			this.txtCustName.Name = "txtCustName";
			// 
			// txtCustStreet
			// 
			resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
			this.txtCustStreet.Name = "txtCustStreet";
			// 
			// txtCustPostAdr
			// 
			resources.ApplyResources(this.txtCustPostAdr, "txtCustPostAdr");
			this.txtCustPostAdr.Name = "txtCustPostAdr";
			// 
			// txtCustPostCity
			// 
			resources.ApplyResources(this.txtCustPostCity, "txtCustPostCity");
			this.txtCustPostCity.Name = "txtCustPostCity";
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
			// txtFebdokVersion
			// 
			resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
			this.txtFebdokVersion.Name = "txtFebdokVersion";
			// 
			// txtFebdokDate
			// 
			resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
			this.txtFebdokDate.Name = "txtFebdokDate";
			// 
			// shape9
			// 
			resources.ApplyResources(this.shape9, "shape9");
			this.shape9.Name = "shape9";
			this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)), ((System.Nullable<float>)(null)));
			// 
			// txtSystemNek
			// 
			resources.ApplyResources(this.txtSystemNek, "txtSystemNek");
			this.txtSystemNek.Name = "txtSystemNek";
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
			// txtCtrPostal
			// 
			this.txtCtrPostal.CanGrow = false;
			resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
			this.txtCtrPostal.Name = "txtCtrPostal";
			// 
			// textBox12
			// 
			resources.ApplyResources(this.textBox12, "textBox12");
			this.textBox12.Name = "textBox12";
			// 
			// txtRefDes
			// 
			this.txtRefDes.CanGrow = false;
			resources.ApplyResources(this.txtRefDes, "txtRefDes");
			this.txtRefDes.MultiLine = false;
			this.txtRefDes.Name = "txtRefDes";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// LblHeadTxt
			// 
			this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
			this.LblHeadTxt.Name = "LblHeadTxt";
			// 
			// txtCustDep
			// 
			this.txtCustDep.CanGrow = false;
			resources.ApplyResources(this.txtCustDep, "txtCustDep");
			this.txtCustDep.MultiLine = false;
			this.txtCustDep.Name = "txtCustDep";
			// 
			// txtPageNo
			// 
			resources.ApplyResources(this.txtPageNo, "txtPageNo");
			this.txtPageNo.Name = "txtPageNo";
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCircuitID1,
            this.txtCircuitLoadDescription1,
            this.txtCircuitTerminalNumber1,
            this.txtCableTypeDescription,
            this.txtCableReferenceDesignation,
            this.txtProtectiveDeviceReferenceDesignation,
            this.txtKindOfDevice,
            this.txtProtectiveDeviceNominalCurrent,
            this.txtRCDTrippingCurrent});
			this.detail.Height = 0.2007874F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.textBox3,
            this.textBox2,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.textBox1,
            this.textBox15,
            this.textBox7,
            this.rtfIn,
            this.textBox11,
            this.LblHeadTxt});
			this.pageHeader.Height = 0.9060203F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSystemVolt,
            this.shape5,
            this.textBox10,
            this.shape8,
            this.shape7,
            this.shape6,
            this.shape2,
            this.shape4,
            this.shape3,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostalCity,
            this.txtCtrPhone,
            this.textBox8,
            this.txtInstStreet,
            this.txtInstCity,
            this.textBox13,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustPostAdr,
            this.txtCustPostCity,
            this.textBox9,
            this.reportInfo1,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.textBox12,
            this.txtRefDes,
            this.label2,
            this.label1,
            this.label3,
            this.txtCustDep,
            this.txtPageNo});
			this.pageFooter.Height = 1.188889F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// groupHeader1
			// 
			this.groupHeader1.DataField = "../../ReferenceDesignation";
			this.groupHeader1.Height = 0F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
			this.groupFooter1.PrintAtBottom = true;
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// fPageStart
			// 
			this.fPageStart.DefaultValue = null;
			this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Integer;
			this.fPageStart.Formula = null;
			this.fPageStart.Name = "fPageStart";
			this.fPageStart.Tag = null;
			// 
			// groupHeader2
			// 
			this.groupHeader2.DataField = "../CircuitID";
			this.groupHeader2.Height = 0F;
			this.groupHeader2.KeepTogether = true;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
			// 
			// Rpt23_A4L_A3p
			// 
			this.MasterReport = false;
			this.CalculatedFields.Add(this.fPageStart);
			xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XM" +
    "L\\FEBDOK_DocumentXML_Type7.xml";
			xmlDataSource1.RecordsetPattern = "//CircuitSubPart";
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
			this.PrintWidth = 10.85039F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                    "; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                    "talic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Rpt23_A4L_A3p_ReportStart);
			this.PageStart += new System.EventHandler(this.Rpt23_A4L_A3p_PageStart);
			this.PageEnd += new System.EventHandler(this.Rpt23_A4L_A3p_PageEnd);
			((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadDescription1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCircuitTerminalNumber1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableReferenceDesignation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceDesignation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKindOfDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRCDTrippingCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
