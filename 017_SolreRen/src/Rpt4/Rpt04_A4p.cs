/*
 * Prints an A4 portrait document for supply circuits from an XML file, with one group per
 * TransformerCircuit record. strXmlFile must be set before the run, because ReportStart opens that
 * file as the main data source and creates the section reports, each with its own XMLDataSource.
 * For each record, groupHeader1_Format points sections A to H at the record and stacks the visible
 * ones, then detail_Format binds the transformer, generator, cable, protective device and
 * fault-current reports the same way. Both handlers share the ptNext cursor and move it down by
 * each block's height plus a 0.1 cm gap. CalculationStart, the distribution type and sub-part
 * numbers of -1 decide which blocks appear, and pageFooter_Format fills the footer text, treating
 * "." as no value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Xml.XPath;
using System.Drawing.Printing;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Export.Pdf;

using SolreRen.Properties;
using FebUtil;

namespace SolreRen.Rpt4
{
	/// <summary>
	/// Section report for one supply circuit. The group header stacks the fixed sections, the
	/// detail stacks transformer or generator, cable, protective device and fault currents, and the
	/// footer carries contractor and installation data.
	/// </summary>
	public class Rpt04_A4p : SectionReport  
	{
		/// <summary>
		/// Path of the XML file that every XMLDataSource in this report opens, read in ReportStart
		/// and on each detail record.
		/// </summary>
		private String xmlfile;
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
		/// The getter returns the stored value, which is one less than what was set, so setting 5
		/// and reading back gives 4.
		/// </summary>
		public int iStartPage 
		{
			set
			{
				// Stored one lower so the footer can add the 1-based PageNumber. For example,
				// iStartPage 5 stores 4, and the first page prints "(5)".
				fPageStart.Value = (value-1);
			}
			get
			{
				return (int)fPageStart.Value;
			}
		}
		/// <summary>
		/// When true, the footer writes a continued page number into txtPageNo. When false or
		/// unset, that box keeps its designer text.
		/// </summary>
		public Boolean bMultiRpt { set; get; }

		/// <summary>
		/// Main data source, opened in ReportStart with one record per TransformerCircuit node. All
		/// relative field paths in the handlers resolve against its current record.
		/// </summary>
		private XMLDataSource dsrpt = null;
		/// <summary>
		/// Contractor logo built from the LogoFile field. It stays null when that field is "." or
		/// empty, and the logo box is then hidden.
		/// </summary>
		private Image imgLogoFile = null;	
		/// <summary>
		/// Layout cursor in inches, shared by groupHeader1_Format and detail_Format. Each handler
		/// sets Y back to 0 before placing its first block, so the two sections never depend on
		/// each other's last position.
		/// </summary>
		private PointF ptNext = new PointF(0, 0);
		/// <summary>
		/// Section report instances, created fresh in ReportStart and disposed in ReportEnd.
		/// Handlers reuse the same instances for every record and only swap their data.
		/// </summary>
		private Rpt04_A rpt_A;
		private Rpt04_B rpt_B;
		private Rpt04_C rpt_C;
		private Rpt04_C2 rpt_C2;
		private Rpt04_D rpt_D;
		private Rpt04_E rpt_E;
		private Rpt04_F rpt_F;
		private Rpt04_G rpt_G;
		private Rpt04_H rpt_H;
		private Rpt04_Cable rpt_Cable;
		private Rpt04_ProtDev1 rpt_ProtDev;
		private Rpt04_FaultCurr rpt_FaultCurr;
		private Rpt04_Transformer rpt_Trafo;
		private Rpt04_Generator rpt_Generator;
		/// <summary>
		/// One data source per fixed section, all opened with the "//TransformerCircuit" pattern
		/// and repositioned to the current record in groupHeader1_Format.
		/// </summary>
		private XMLDataSource xmlDS_A;
		private XMLDataSource xmlDS_B;
		private XMLDataSource xmlDS_C;
		private XMLDataSource xmlDS_D;
		private XMLDataSource xmlDS_E;
		private XMLDataSource xmlDS_F;
		private XMLDataSource xmlDS_G;
		private XMLDataSource xmlDS_H;

		/// <summary>
		/// Only builds the designer layout and wires the ReportStart, ReportEnd and Format
		/// handlers. No data is read until ReportStart runs.
		/// </summary>
		public Rpt04_A4p()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region ActiveReports Designer generated code

		/// <summary>
		/// groupHeader1 holds subDetA to subDetH, and the detail holds the cable, protective
		/// device, fault-current, transformer and generator subreports.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetA;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetB;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetC;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetD;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetE;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetF;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetG;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subDetH;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstName;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalTown;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPostTown;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		/// <summary>
		/// groupHeader2 groups on "//TransformerCircuit" and by default breaks the page before and
		/// after each group.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport SubCable;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subProtDev;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subFaultCurr;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subTrafo;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subGenerator;
		/// <summary>
		/// Int calculated field that holds the start page minus one. iStartPage writes it, and the
		/// footer adds PageNumber to it.
		/// </summary>
		private Field fPageStart;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;


		/// <summary>
		/// Lays out the detail subreports top to bottom. Each visible one is placed at ptNext, and
		/// ptNext then moves down by its height plus the 0.1 gap. Hidden ones are skipped and leave
		/// no gap, so the order of the blocks below is the print order.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			// Starts each detail record at the top of the section instead of below the previous
			// record's blocks.
			ptNext.Y = 0;

			#region Rpt04_Trafo; Circuit->Transformer
			// The pattern only sets how the file is opened. The next line replaces the node list
			// with the current record.
			XMLDataSource xTrafoDS = new XMLDataSource(strXmlFile, "//TransformerCircuit");
			// Binds the transformer subreport to the current record's node only, not to every
			// TransformerCircuit in the file.
			xTrafoDS.NodeList = (XmlNodeList)((XMLDataSource)DataSource).Field(".", true);
			rpt_Trafo.DataSource = xTrafoDS;
			// rpt_Trafo is the same object for every record, and only its data source is exchanged
			// here.
			subTrafo.Report = rpt_Trafo;
			#endregion

			#region Rpt04_Generator; Circuit->Generator/Converter
			// No NodeList is set here, so this source reads its records through its own
			// "//GeneratorSupply" pattern across the whole file.
			XMLDataSource xGeneratorDS = new XMLDataSource(strXmlFile, "//GeneratorSupply");
			// This report is attached on every record, but it prints only when CalculationStart is
			// "2".
			rpt_Generator.DataSource = xGeneratorDS;
			subGenerator.Report = rpt_Generator;
			#endregion

			// CalculationStart "1" shows the transformer block, and "2" shows the generator block.
			// Any other value shows neither, and ptNext stays where it is.
			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "1")
			{
				// The block is placed at the cursor, and the cursor then moves below it. For
				// example, with Y at 0 and a height of 1.0 in, the next Y is 1.0 + 0.03937 ≈ 1.039
				// in, because CmToInch(0.1) is about 0.03937.
				subTrafo.Visible = true;
				subTrafo.Location = ptNext;
				ptNext.Y = subTrafo.Location.Y + subTrafo.Height + CmToInch(0.1f);
			}
			else
			{
				subTrafo.Visible = false;
			}
			// This test is separate from the one above. Because "1" and "2" exclude each other, at
			// most one of the transformer and generator blocks appears.
			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "2")
			{
				subGenerator.Visible = true;
				subGenerator.Location = ptNext;
				ptNext.Y = subGenerator.Location.Y + subGenerator.Height + CmToInch(0.1f);
			}
			else
			{
				subGenerator.Visible = false;
			}

			#region Rpt03_SText3; Circuit->Cable
			string sDataFieldCabl = "CircuitCable";
			// The file pattern here is overwritten by the record-relative node list on the next
			// line.
			XMLDataSource xCableDS = new XMLDataSource(strXmlFile, "//CircuitCable");
			// The field path is relative to the current TransformerCircuit record, so each record
			// feeds its own cable data.
			xCableDS.NodeList = (XmlNodeList)((XMLDataSource)DataSource).Field(sDataFieldCabl, true);
			rpt_Cable.DataSource = xCableDS;
			SubCable.Report = (SectionReport)rpt_Cable;
			#endregion
			#region Rpt03_SText4; Circuit->ProtectiveDevice
			string sDataFieldProt = "CircuitProtectiveDevice";
			// Works like the cable block. "CircuitProtectiveDevice" is read relative to the
			// current record.
			XMLDataSource xProtDevDS = new XMLDataSource(strXmlFile, "//CircuitProtectiveDevice");
			xProtDevDS.NodeList = (XmlNodeList)((XMLDataSource)DataSource).Field(sDataFieldProt, true);
			rpt_ProtDev.DataSource = xProtDevDS;
			subProtDev.Report = rpt_ProtDev;
			#endregion
			#region Rpt04_Text4; Circuit->FaultCurrents
			// Fault currents sit one level deeper than cable and protective device, so the path
			// names the child element.
			string sDataFieldFaultCurr = "CircuitFaultCurrents/FaultCurrent";
			// The "//FaultCurrent" pattern is replaced by the current record's FaultCurrent
			// children.
			XMLDataSource xFaultCurrDS = new XMLDataSource(strXmlFile, "//FaultCurrent");
			xFaultCurrDS.NodeList = (XmlNodeList)((XMLDataSource)DataSource).Field(sDataFieldFaultCurr, true);
			rpt_FaultCurr.DataSource = xFaultCurrDS;
			subFaultCurr.Report = rpt_FaultCurr;
			#endregion

			// A sub-part number of "-1" means the part is absent, and its block is hidden without
			// taking space.
			if (((XMLDataSource)DataSource).Field("../TransformerCircuit/CircuitCable/CircuitSubPartNumber", false).ToString() != "-1")
			{
				// The cable goes directly below the transformer or generator block, or at the top
				// when neither was shown.
				SubCable.Visible = true;
				SubCable.Location = ptNext;
				ptNext.Y = SubCable.Location.Y + SubCable.Height + CmToInch(0.1f);
			}
			else
			{
				SubCable.Visible = false;
			}

			// The protective device comes after the cable, and hidden blocks before it leave no
			// gap.
			if (((XMLDataSource)DataSource).Field("../TransformerCircuit/CircuitProtectiveDevice/CircuitSubPartNumber", false).ToString() != "-1")
			{
				subProtDev.Visible = true;
				subProtDev.Location = ptNext;
				ptNext.Y = subProtDev.Location.Y + subProtDev.Height + CmToInch(0.1f);
			}
			else
			{
				subProtDev.Visible = false;
			}

			// Fault currents are the last block. Their sub-part number sits on
			// CircuitFaultCurrents, not on the FaultCurrent children.
			if (((XMLDataSource)DataSource).Field("../TransformerCircuit/CircuitFaultCurrents/CircuitSubPartNumber", false).ToString() != "-1")
			{
				subFaultCurr.Visible = true;
				subFaultCurr.Location = ptNext;
				ptNext.Y = subFaultCurr.Location.Y + subFaultCurr.Height + CmToInch(0.1f);
			}
			else
			{
				subFaultCurr.Visible = false;
			}

		}

		/// <summary>
		/// Sets paper and margins, opens the XML as the main data source, loads the contractor logo
		/// and builds the section reports and their data sources. This must run before any Format
		/// handler uses rpt_* or xmlDS_*.
		/// </summary>
		private void Rpt04_A4p_ReportStart(object sender, EventArgs e)
		{
			#region Set Head txt
			// The same resource string is written to txtDesc in the footer.
			LblHeadTxt.Text = Resources.IDS_RappName_4;
			#endregion

			#region Set Paper
			// A paper size failure is only shown to the user. The page settings below are applied
			// either way.
			try
			{
				Document.Printer.PrinterName = "";
				PageSettings.PaperKind = PaperKind.Custom;
				// PaperSize takes hundredths of an inch, and the int cast truncates. 21 cm is
				// about 8.268 in, giving 826, and 29.7 cm is about 11.693 in, giving 1169.
				Document.Printer.PaperSize = new PaperSize("A4", (int)(CmToInch(21) * 100), (int)(CmToInch(29.7f) * 100));
			}
			catch (Exception ex)
			{
				// Only the message is shown, and the run continues with the page settings below.
				MessageBox.Show(ex.Message, "Papersize error");
			}
			// These values replace the landscape designer settings with A4 portrait at run time.
			PageSettings.DefaultPaperSize = false;
			// Margins are in inches: 1 cm is about 0.394 in, and the 2 cm left margin is about
			// 0.787 in.
			PageSettings.Margins.Bottom = CmToInch(1.0f);
			PageSettings.Margins.Left = CmToInch(2.0f);
			PageSettings.Margins.Right = CmToInch(1.0f);
			PageSettings.Margins.Top = CmToInch(1.0f);
			PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			PageSettings.PaperHeight = CmToInch(29.7f);
			PageSettings.PaperWidth = CmToInch(21);//A4
			// The page is 21 cm wide with 2 cm and 1 cm margins, which leaves 18 cm. The print
			// width of 17.86 cm stays inside that.
			PrintWidth = CmToInch(17.86f);
			#endregion

			#region Variables
			// Holds the LogoFile text read below.
			string sName = "";
			#endregion

			#region Data
			try
			{
				// This replaces the designer data source, whose pattern is
				// "//InstallationDefinitionFEBDOK". Paths such as
				// "../InstallationDefinitionFEBDOK/CalculationStart" are therefore relative to a
				// TransformerCircuit node.
				dsrpt = new XMLDataSource(strXmlFile, "//TransformerCircuit");
				DataSource = dsrpt;

				#region Set the Image
				// "." is treated as "no value" throughout this report, so both "." and an empty
				// string hide the logo box.
				sName = ((XMLDataSource)DataSource).Field("../ProjectData/Contractor/LogoFile", false).ToString();
				// Only a non-empty value other than "." reaches the image loader.
				if(sName != ".")
				{
					if (!string.IsNullOrEmpty(sName))
					{
						// The image is built from the LogoFile string through FebUtil and assigned
						// to the contractor picture box.
						imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(sName);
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
				#endregion

			}
			catch (Exception ex)
			{
				// Returning here skips creating the section reports and their data sources, so the
				// report run is cancelled.
				MessageBox.Show(ex.Message);
				// Cancel stops the run. The return also leaves rpt_A null, which ReportEnd checks.
				this.Cancel();
				return;
			}
			#endregion

			#region Initialize sections
			// All section reports are created together after the data has loaded, so either all of
			// them exist or none do.
			rpt_A = new Rpt04_A();
			rpt_B = new Rpt04_B();
			rpt_C = new Rpt04_C();
			rpt_C2 = new Rpt04_C2();
			rpt_D = new Rpt04_D();
			rpt_E = new Rpt04_E();
			rpt_F = new Rpt04_F();
			rpt_G = new Rpt04_G();
			rpt_H = new Rpt04_H();
			rpt_Cable = new Rpt04_Cable();
			rpt_ProtDev = new Rpt04_ProtDev1();
			rpt_FaultCurr = new Rpt04_FaultCurr();
			rpt_Trafo = new Rpt04_Transformer();
			rpt_Generator = new Rpt04_Generator();

			// Each section gets its own data source, so each can be repositioned to the current
			// record independently.
			xmlDS_A = new XMLDataSource(strXmlFile, "//TransformerCircuit"); 
			// Every source uses the same pattern. groupHeader1_Format sets each node list to the
			// current record.
			xmlDS_B = new XMLDataSource(strXmlFile, "//TransformerCircuit"); 
			xmlDS_C = new XMLDataSource(strXmlFile, "//TransformerCircuit"); 
			xmlDS_D = new XMLDataSource(strXmlFile, "//TransformerCircuit"); 
			xmlDS_E = new XMLDataSource(strXmlFile, "//TransformerCircuit"); 
			xmlDS_F = new XMLDataSource(strXmlFile, "//TransformerCircuit"); 
			xmlDS_G = new XMLDataSource(strXmlFile, "//TransformerCircuit"); 
			xmlDS_H = new XMLDataSource(strXmlFile, "//TransformerCircuit"); 

			// Each section report reads its own source, so groupHeader1_Format must set all eight
			// node lists before the subreports render.
			rpt_A.DataSource = xmlDS_A;
			rpt_B.DataSource = xmlDS_B;
			rpt_C.DataSource = xmlDS_C;
			// rpt_C and rpt_C2 share one data source. Only one of them is attached to subDetC per
			// group, chosen by CalculationStart.
			rpt_C2.DataSource = xmlDS_C;
			// D to H each keep their own source.
			rpt_D.DataSource = xmlDS_D;
			rpt_E.DataSource = xmlDS_E;
			rpt_F.DataSource = xmlDS_F;
			rpt_G.DataSource = xmlDS_G;
			rpt_H.DataSource = xmlDS_H;
			#endregion
		}

		/// <summary>
		/// Releases every section report created in ReportStart.
		/// </summary>
		private void Rpt04_A4p_ReportEnd(object sender, EventArgs e)
		{
			//Beende Designs
			if (rpt_A == null)
			{
				// rpt_A is null only when ReportStart returned early or never ran. Because all
				// sections are created together, this single check covers all of them.
				return;
			}
			// Disposal happens here and not in Dispose(bool), so the sections live only for one
			// run.
			rpt_A.Dispose();
			rpt_B.Dispose();
			rpt_C.Dispose();
			rpt_C2.Dispose();
			rpt_D.Dispose();
			rpt_E.Dispose();
			rpt_F.Dispose();
			rpt_G.Dispose();
			rpt_H.Dispose();
			rpt_Cable.Dispose();
			rpt_ProtDev.Dispose();
			rpt_FaultCurr.Dispose();
			rpt_Trafo.Dispose();
			rpt_Generator.Dispose();

			#region clean
			// Clean up;
			GC.Collect();
			// Waits for finalizers after the forced collection, so resources held by the disposed
			// sections are released before returning.
			GC.WaitForPendingFinalizers();
			#endregion

		}

		/// <summary>
		/// Fills the footer per page. Each XML text is only used when it is not ".", the marker for
		/// no value.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			#region Page Nmber
			// bMultiRpt is a plain bool auto-property, so an unset value is false and this branch
			// is skipped.
			if (bMultiRpt==true)
			{
				// Only multi-report runs write this number. Otherwise txtPageNo keeps its designer
				// text.
				txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + PageNumber);
			}

			#endregion

			#region bmpFebdokLogo
			// The license country decides which product logo is printed.
			if (CommonItems.strLicCountry.Contains("UK"))
			{
				// The text is tested with Contains, so any license country string that includes
				// "UK" selects this logo.
				bmpFebdokLogo.Image = Resources.DesignGenie;
			}
			else
			{
				// Every other license country gets this logo, including an empty string.
				bmpFebdokLogo.Image = Resources.febdok_logo;
			}

			#endregion

			#region txtDesc "Dokument" ;
			// The footer title matches the header text set in ReportStart.
			this.txtDesc.Text = Resources.IDS_RappName_4;
			#endregion

			#region "txtSystemNek"
			// When DesignBasis is ".", txtSystemNek keeps its designer text.
			if (((XMLDataSource)DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString() != ".")
			{
				// The field is read a second time to fill the box.
				this.txtSystemNek.Text = ((XMLDataSource)DataSource).Field("../ProjectData/Installation/DesignBasis", false).ToString();
			}
			#endregion

			#region txtSystemVolt "System" "AC" oder "DC";
			// Voltage and distribution type are both needed for "230 V TN-S"-style text. If either
			// is missing, the designer text stays.
			if (((XMLDataSource)DataSource).Field("../DistributionBoard/NominalVoltage", false).ToString() != "-1")
			{
				// For voltage, -1 is the no-value marker, and for the type the marker is ".". For
				// example, "400" and "IT" give "400 V IT".
				if (((XMLDataSource)DataSource).Field("../DistributionBoard/DistributionType", false).ToString() != ".")
				{
					this.txtSystemVolt.Text = string.Format ("{0} V {1}", ((XMLDataSource)DataSource).Field("../DistributionBoard/NominalVoltage", false).ToString(), ((XMLDataSource)DataSource).Field("../DistributionBoard/DistributionType", false).ToString());
				}
			}
			#endregion

			#region	txtInstStreet + txtInstPostTown

			// These two locals are reused for installation street, installation postcode,
			// contractor postcode and phone. Each use resets or overwrites them first.
			string sInstStreet, sInstOrtsziff;

			// "." becomes an empty string, so it never prints as a dot in the joined text.
			if (((XMLDataSource)DataSource).Field("../ProjectData/Installation/StreetName", false).ToString() == ".")
			{
				sInstStreet = "";
			}
			else
			{
				sInstStreet = ((XMLDataSource)DataSource).Field("../ProjectData/Installation/StreetName", false).ToString();
			}

			if (((XMLDataSource)DataSource).Field("../ProjectData/Installation/StreetNumber", false).ToString() == ".")
			{
				sInstOrtsziff = "";
			}
			else
			{
				sInstOrtsziff = ((XMLDataSource)DataSource).Field("../ProjectData/Installation/StreetNumber", false).ToString();
			}
			// Street and number are always joined with one space, so two empty parts give a single
			// space.
			this.txtInstStreet.Text = sInstStreet +" "+ sInstOrtsziff;		
	
			// Clears both parts before the postal code and district are read.
			sInstStreet = sInstOrtsziff = "";
			if (((XMLDataSource)DataSource).Field("../ProjectData/Installation/PostalCode", false).ToString() == ".")
			{
				sInstStreet = "";
			}
			else
			{
				// The postal code is read relative to the record, one level up.
				sInstStreet = ((XMLDataSource)DataSource).Field("../ProjectData/Installation/PostalCode", false).ToString();
			}

			if (((XMLDataSource)DataSource).Field("../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
			{
				sInstOrtsziff = "";
			}
			else
			{
				sInstOrtsziff = ((XMLDataSource)DataSource).Field("../ProjectData/Installation/PostalDistrict", false).ToString();
			}

			// The code and district are joined with one space. For example, "A" and "B" give "A
			// B", and two "." values give " ".
			this.txtInstPostTown.Text = sInstStreet + " " + sInstOrtsziff;

			#endregion

			#region txtInstName + txtInstOrt
			// Both are cleared, although the name and contractor blocks below do not read them
			// before the postcode overwrites them.
			sInstStreet = sInstOrtsziff = "";

			// The name comes through the DataField binding. It is only cleared here when the field
			// holds ".".
			if (((XMLDataSource)DataSource).Field("../ProjectData/Installation/Name", false).ToString() == ".")
			{
				// Only the "." case is handled. Any other value stays as the binding supplied it.
				this.txtInstName.Text = "";
			}
			#endregion

#region InstallerNr1 "EVU";

			// Name, department and street for the contractor come from the DataField bindings set
			// in InitializeComponent. This block and the next two only blank them when the value
			// is ".".
			if (((XMLDataSource)DataSource).Field("../ProjectData/Contractor/Name", false).ToString() == ".")
			{
				this.txtCtrName.Text = "";
			}

			#endregion
			
			#region Abteilung1 "DVS-Abteilung";

			if (((XMLDataSource)DataSource).Field("../ProjectData/Contractor/Department", false).ToString() == ".")
			{
				this.txtCtrDep.Text = "";
			}

			#endregion
		
			#region Strasse1 "Strasse";
			if (((XMLDataSource)DataSource).Field("../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
			{
				this.txtCtrStreet.Text = "";
			}

		
			#endregion
			
			#region Ortsnetzkenn1+ Ort1	
//"Postleitzahl";
			if (((XMLDataSource)DataSource).Field("../ProjectData/Contractor/PostalCode", false).ToString() == ".")
			{
				sInstStreet = "";
			}
			else
			{
				// The contractor postcode and district are combined like the installation ones,
				// with one space between them.
				sInstStreet = ((XMLDataSource)DataSource).Field("../ProjectData/Contractor/PostalCode", false).ToString();
			}

			if (((XMLDataSource)DataSource).Field("../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
			{
				sInstOrtsziff = "";
			}
			else
			{
				sInstOrtsziff = ((XMLDataSource)DataSource).Field("../ProjectData/Contractor/PostalDistrict", false).ToString();
			}
			// Unlike the name fields, this box has no DataField and is filled only here.
			this.txtCtrPostalTown.Text=sInstStreet + " " + sInstOrtsziff;
			#endregion
			
			#region Phone1		"Telefon";
			// Reset before reading the phone number.
			sInstStreet = sInstOrtsziff = "";
			// A "." phone number leaves {0} empty, so only the label from the resource prints.
			if (((XMLDataSource)DataSource).Field("../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
			{
				sInstStreet = "";
			}
			else
			{
				sInstStreet = ((XMLDataSource)DataSource).Field("../ProjectData/Contractor/PhoneNumber", false).ToString();
			}
			// The resource string supplies the phone label, and {0} receives the number or an
			// empty string.
			this.txtCtrPhone.Text = string.Format(Resources.IDS_PHONE_TXT, sInstStreet);
#endregion
		}

		#region Seiten KopfFuss
		private void Rpt04_A4p_PageStart(object sender, EventArgs e)
		{
			// Each new page starts stacking from the top.
			ptNext.Y = 0;
		}
		#endregion
		#region Section Values
		/// <summary>
		/// Points every fixed section at the current TransformerCircuit record, then stacks A to H
		/// the same way detail_Format does.
		/// </summary>
		private void groupHeader1_Format(object sender, EventArgs e)
		{
			// This cast is read once for the node lists. The later conditions cast DataSource
			// again each time.
			XMLDataSource xmlData = (XMLDataSource)DataSource;

			// A fresh node list per source keeps each section on the same record as the main
			// report.
			xmlDS_A.NodeList = (XmlNodeList)xmlData.Field(".", true);
			// Field(".", true) yields a node list holding the current record, so each section
			// reads the same TransformerCircuit as the main report.
			xmlDS_B.NodeList = (XmlNodeList)xmlData.Field(".", true);
			xmlDS_C.NodeList = (XmlNodeList)xmlData.Field(".", true);
			xmlDS_D.NodeList = (XmlNodeList)xmlData.Field(".", true);
			xmlDS_E.NodeList = (XmlNodeList)xmlData.Field(".", true);
			xmlDS_F.NodeList = (XmlNodeList)xmlData.Field(".", true);
			xmlDS_G.NodeList = (XmlNodeList)xmlData.Field(".", true);
			xmlDS_H.NodeList = (XmlNodeList)xmlData.Field(".", true);

			// A and B are attached on every group, but the visibility checks below decide whether
			// B prints.
			subDetA.Report = rpt_A;
			subDetB.Report = rpt_B;
			// For any CalculationStart other than "1" or "2", subDetC keeps its previous report,
			// but it is hidden further down.
			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "1")
			{
				// "1" selects rpt_C and "2" selects rpt_C2, which share xmlDS_C.
				subDetC.Report = rpt_C;
			}
			else if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "2")
			{
				subDetC.Report = rpt_C2;
			}
			// D to H are always attached. Only their visibility changes per group.
			subDetD.Report = rpt_D;
			subDetE.Report = rpt_E;
			subDetF.Report = rpt_F;
			subDetG.Report = rpt_G;
			subDetH.Report = rpt_H;

			// A new point here puts section A at the top even if the detail left ptNext further
			// down.
			ptNext = new PointF(0, 0);
			// A has no visibility test here, so it is placed first on every group.
			subDetA.Location = ptNext;
			ptNext.Y = subDetA.Location.Y + subDetA.Height + CmToInch(0.1f);

			// Section B only appears when the calculation starts at "0".
			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "0")
			{
				// With a start of "0", B sits right below A and C is skipped.
				subDetB.Visible = true;
				subDetB.Location = ptNext;
				ptNext.Y = subDetB.Location.Y + subDetB.Height + CmToInch(0.1f);
			}
			else
			{
				subDetB.Visible = false;
			}

			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "1"
				|| ((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "2")
			{
				// C follows A directly, because B is hidden for "1" and "2".
				subDetC.Visible = true;
				subDetC.Location = ptNext;
				ptNext.Y = subDetC.Location.Y + subDetC.Height + CmToInch(0.1f);
			}
			else
			{
				subDetC.Visible = false;
			}

			// When the start is "0", the earthing system picks exactly one of D, E, F or G. IT
			// gives D, TT gives E, TN-S gives F, and TN-C-S or TN-C gives G. Any other type shows
			// none of them.
			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "0"
				&& ((XMLDataSource)DataSource).Field("../DistributionBoard/DistributionType", false).ToString() == "IT") // Distribution Type -> IT
			{
				subDetD.Visible = true;
				subDetD.Location = ptNext;
				ptNext.Y = subDetD.Location.Y + subDetD.Height + CmToInch(0.1f);
			}
			else
			{
				subDetD.Visible = false;
			}
			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "0"
				&& ((XMLDataSource)DataSource).Field("../DistributionBoard/DistributionType", false).ToString() == "TT") // Distribution Type -> TT
			{
				subDetE.Visible = true;
				subDetE.Location = ptNext;
				ptNext.Y = subDetE.Location.Y + subDetE.Height + CmToInch(0.1f);
			}
			else
			{
				subDetE.Visible = false;
			}

			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "0"
				&& ((XMLDataSource)DataSource).Field("../DistributionBoard/DistributionType", false).ToString() == "TN-S") // Distribution Type -> TN-S
			{
				subDetF.Visible = true;
				subDetF.Location = ptNext;
				ptNext.Y = subDetF.Location.Y + subDetF.Height + CmToInch(0.1f);
			}
			else
			{
				subDetF.Visible = false;
			}

			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "0"
				&& (((XMLDataSource)DataSource).Field("../DistributionBoard/DistributionType", false).ToString() == "TN-C-S"
				|| ((XMLDataSource)DataSource).Field("../DistributionBoard/DistributionType", false).ToString() == "TN-C")) // Distribution Type -> TN-C-S or TN-C
			{
				// TN-C-S and TN-C share section G.
				subDetG.Visible = true;
				subDetG.Location = ptNext;
				ptNext.Y = subDetG.Location.Y + subDetG.Height + CmToInch(0.1f);
			}
			else
			{
				subDetG.Visible = false;
			}

			// Section H is shown for a transformer start only, matching the rule for the
			// transformer block in the detail.
			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "1")
			{
				// With a start of "1", H comes after C, since D to G are all hidden.
				subDetH.Visible = true;
				subDetH.Location = ptNext;
				ptNext.Y = subDetH.Location.Y + subDetH.Height + CmToInch(0.1f);
			}
			else
			{
				subDetH.Visible = false;
			}
		}
		#endregion

		/// <summary>
		/// With a generator start, the page breaks before and after each record that the designer
		/// sets are turned off.
		/// </summary>
		private void groupHeader2_Format(object sender, EventArgs e)
		{
			// No code here sets the value back, so once it is None it stays None for the rest of
			// this run.
			if (((XMLDataSource)DataSource).Field("../InstallationDefinitionFEBDOK/CalculationStart", false).ToString() == "2")
			{
				groupHeader2.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
			}
		}

		/// <summary>
		/// This only forwards to the base. The section reports are disposed in ReportEnd.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout and adds sections in print order: page header, groupHeader1,
		/// groupHeader2, detail, the group footers, then the page footer. Its landscape margins and
		/// its data source are replaced at run time by ReportStart, and it attaches the
		/// ReportStart, ReportEnd and Format handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_A4p));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.subDetA = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subDetB = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subDetC = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subDetD = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subDetE = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subDetF = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subDetG = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subDetH = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
			this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txtInstName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrPostalTown = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstPostTown = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.SubCable = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subProtDev = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subFaultCurr = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subTrafo = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.subGenerator = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
			// subDetD
			// 
			this.subDetD.CloseBorder = false;
			resources.ApplyResources(this.subDetD, "subDetD");
			this.subDetD.Name = "subDetD";
			this.subDetD.Report = null;
			// 
			// subDetE
			// 
			this.subDetE.CloseBorder = false;
			resources.ApplyResources(this.subDetE, "subDetE");
			this.subDetE.Name = "subDetE";
			this.subDetE.Report = null;
			// 
			// subDetF
			// 
			this.subDetF.CloseBorder = false;
			resources.ApplyResources(this.subDetF, "subDetF");
			this.subDetF.Name = "subDetF";
			this.subDetF.Report = null;
			// 
			// subDetG
			// 
			this.subDetG.CloseBorder = false;
			resources.ApplyResources(this.subDetG, "subDetG");
			this.subDetG.Name = "subDetG";
			this.subDetG.Report = null;
			// 
			// subDetH
			// 
			this.subDetH.CloseBorder = false;
			resources.ApplyResources(this.subDetH, "subDetH");
			this.subDetH.Name = "subDetH";
			this.subDetH.Report = null;
			// 
			// crossSectionBox1
			// 
			this.crossSectionBox1.Bottom = 0F;
			resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
			this.crossSectionBox1.LineWeight = 1F;
			this.crossSectionBox1.Name = "crossSectionBox1";
			this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(0F)), ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
			this.crossSectionBox1.Right = 7.0315F;
			// 
			// shape6
			// 
			resources.ApplyResources(this.shape6, "shape6");
			this.shape6.Name = "shape6";
			this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999F)), ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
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
			this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999F)), ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
			// 
			// txtInstName
			// 
			this.txtInstName.DataField = "../ProjectData/Installation/Name";
			resources.ApplyResources(this.txtInstName, "txtInstName");
			this.txtInstName.Name = "txtInstName";
			// 
			// shape8
			// 
			resources.ApplyResources(this.shape8, "shape8");
			this.shape8.Name = "shape8";
			this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999F)), ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
			// 
			// shape7
			// 
			resources.ApplyResources(this.shape7, "shape7");
			this.shape7.Name = "shape7";
			this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999F)), ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
			// 
			// shape2
			// 
			resources.ApplyResources(this.shape2, "shape2");
			this.shape2.Name = "shape2";
			this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999F)), ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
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
			this.txtCtrName.DataField = "../ProjectData/Contractor/Name";
			resources.ApplyResources(this.txtCtrName, "txtCtrName");
			this.txtCtrName.Name = "txtCtrName";
			// 
			// txtCtrDep
			// 
			this.txtCtrDep.CanGrow = false;
			this.txtCtrDep.DataField = "../ProjectData/Contractor/Department";
			resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
			this.txtCtrDep.Name = "txtCtrDep";
			// 
			// txtCtrStreet
			// 
			this.txtCtrStreet.CanGrow = false;
			this.txtCtrStreet.DataField = "../ProjectData/Contractor/StreetAddress";
			resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
			this.txtCtrStreet.Name = "txtCtrStreet";
			// 
			// txtCtrPostalTown
			// 
			this.txtCtrPostalTown.CanGrow = false;
			resources.ApplyResources(this.txtCtrPostalTown, "txtCtrPostalTown");
			this.txtCtrPostalTown.Name = "txtCtrPostalTown";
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
			resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
			this.txtInstStreet.Name = "txtInstStreet";
			// 
			// txtInstPostTown
			// 
			this.txtInstPostTown.DataField = "../../ProjectData/Installation/PostalCode";
			resources.ApplyResources(this.txtInstPostTown, "txtInstPostTown");
			this.txtInstPostTown.Name = "txtInstPostTown";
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
			this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999F)), ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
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
			// shape1
			// 
			resources.ApplyResources(this.shape1, "shape1");
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999F)), ((float?)(null)), ((float?)(null)), ((float?)(null)), ((float?)(null)));
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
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
			// LblHeadTxt
			// 
			this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
			this.LblHeadTxt.Name = "LblHeadTxt";
			// 
			// SubCable
			// 
			this.SubCable.CloseBorder = false;
			resources.ApplyResources(this.SubCable, "SubCable");
			this.SubCable.Name = "SubCable";
			this.SubCable.Report = null;
			// 
			// subProtDev
			// 
			this.subProtDev.CloseBorder = false;
			resources.ApplyResources(this.subProtDev, "subProtDev");
			this.subProtDev.Name = "subProtDev";
			this.subProtDev.Report = null;
			// 
			// subFaultCurr
			// 
			this.subFaultCurr.CloseBorder = false;
			resources.ApplyResources(this.subFaultCurr, "subFaultCurr");
			this.subFaultCurr.Name = "subFaultCurr";
			this.subFaultCurr.Report = null;
			// 
			// subTrafo
			// 
			this.subTrafo.CloseBorder = false;
			resources.ApplyResources(this.subTrafo, "subTrafo");
			this.subTrafo.Name = "subTrafo";
			this.subTrafo.Report = null;
			// 
			// subGenerator
			// 
			this.subGenerator.CloseBorder = false;
			resources.ApplyResources(this.subGenerator, "subGenerator");
			this.subGenerator.Name = "subGenerator";
			this.subGenerator.Report = null;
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
            this.SubCable,
            this.subProtDev,
            this.subFaultCurr,
            this.subTrafo,
            this.subGenerator});
			this.detail.Height = 1.09375F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.LblHeadTxt});
			this.pageHeader.Height = 0.4166667F;
			this.pageHeader.Name = "pageHeader";
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.shape6,
            this.txtSystemVolt,
            this.shape5,
            this.txtInstName,
            this.shape8,
            this.shape7,
            this.shape2,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostalTown,
            this.txtCtrPhone,
            this.textBox8,
            this.txtInstStreet,
            this.txtInstPostTown,
            this.textBox9,
            this.reportInfo1,
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.label1,
            this.label2,
            this.label3,
            this.txtPageNo});
			this.pageFooter.Height = 1.188889F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subDetB,
            this.subDetA,
            this.subDetC,
            this.subDetD,
            this.subDetE,
            this.subDetF,
            this.subDetG,
            this.subDetH});
			this.groupHeader1.Height = 1.697917F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.CanShrink = true;
			this.groupHeader2.DataField = "//TransformerCircuit";
			this.groupHeader2.Height = 0F;
			this.groupHeader2.Name = "groupHeader2";
			this.groupHeader2.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.BeforeAfter;
			this.groupHeader2.Format += new System.EventHandler(this.groupHeader2_Format);
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// fPageStart
			// 
			this.fPageStart.DefaultValue = null;
			this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int;
			this.fPageStart.Formula = null;
			this.fPageStart.Name = "fPageStart";
			this.fPageStart.Tag = null;
			// 
			// Rpt04_A4p
			// 
			this.MasterReport = false;
			this.CalculatedFields.Add(this.fPageStart);
			xmlDataSource.FileURL = @"\\psf\Home\Documents\FEBDOKversion\FEBDOKfiles\OtherFiles\Reports\FebDok_Dokuments_XML\FEBDOK_DocumentXML_Type04.xml";
			xmlDataSource.RecordsetPattern = "//InstallationDefinitionFEBDOK";
			this.DataSource = xmlDataSource;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.39375F;
			this.PageSettings.Margins.Left = 0.39375F;
			this.PageSettings.Margins.Right = 0.39375F;
			this.PageSettings.Margins.Top = 0.7875F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.062209F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
            "nt-size: 10pt; color: Black; vertical-align: middle; ddo-char-set: 0", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 0", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
            "talic; ddo-char-set: 0", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ddo-char-set: 0", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Rpt04_A4p_ReportStart);
			this.ReportEnd += new System.EventHandler(this.Rpt04_A4p_ReportEnd);
			((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
