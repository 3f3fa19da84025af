/*
 * Renders a fault-current table from XML, with one detail row per FaultCurrent record, grouped by
 * the parent's CircuitSubPartNumber. The header's Format handler colours its cells, fills the
 * rich-text placeholder and sets the two name-code cells from the parent node. The detail handler
 * turns each record's raw strings into formatted numbers, blanks or notes, and marks flagged rows
 * with "@" or "#". The footer prints the legend for those marks.
 */
#region Using directives

using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Document.Section;
using DDCssLib;
using System.Globalization;
using System.Collections.Generic;

using System.Drawing;
using System.ComponentModel;

using FebGui;


#endregion


namespace SolreRen.Rpt4
{
	public class Rpt04_FaultCurr : SectionReport
	{
		
		private Detail detail;
		private TextBox txtRmsValue11;
		private TextBox txtFaultCode;
		private TextBox txtPowerFactor11;
		private TextBox txtPeakValue11;
		private TextBox txtCableMaxTime11;
		private TextBox txtTrippingTime11;
		private TextBox txtAlfa1;
		private GroupHeader groupHeader1;
		private TextBox txtNameCodeDevice;
		private TextBox txtNameCodeHead1;
		private RichTextBox rtf1_1;
		private TextBox txt1_1;
		private TextBox txt2_1;
		private TextBox txt3_1;
		private TextBox txt4_1;
		private GroupFooter groupFooter1;
		private TextBox txtAlfatext;
		public Rpt04_FaultCurr()
		{
			InitializeComponent();
			
			// Rendered pages are cached in the system temp folder rather than held only in memory.
			this.Document.CacheToDisk = true;
			this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();		
		}
		private void groupHeader1_Format(object sender, EventArgs e)
		{
			
			txtNameCodeDevice.BackColor = CommonItems.clBackGround;
			txtNameCodeDevice.ForeColor = CommonItems.clForeGround;
			
			rtf1_1.BackColor = CommonItems.clBackGround;
			txtNameCodeHead1.BackColor = CommonItems.clBackGround;
			txt1_1.BackColor = CommonItems.clBackGround;
			txt2_1.BackColor = CommonItems.clBackGround;
			txt3_1.BackColor = CommonItems.clBackGround;
			txt4_1.BackColor = CommonItems.clBackGround;
			
			txtNameCodeHead1.ForeColor = CommonItems.clForeGround;
			txt1_1.ForeColor = CommonItems.clForeGround;
			txt2_1.ForeColor = CommonItems.clForeGround;
			txt3_1.ForeColor = CommonItems.clForeGround;
			txt4_1.ForeColor = CommonItems.clForeGround;
			
			// The "utkobling" field gets the resource text, and that text's length is then used to
			// select exactly the inserted span.
			rtf1_1.ReplaceField("utkobling", Properties.Resources.IDS_UTKOBLING_TXT);
			int replaceFieldPosition			=	Properties.Resources.IDS_UTKOBLING_TXT.Length;
			
			
			if (rtf1_1.Find(Properties.Resources.IDS_UTKOBLING_TXT) != -1)
			{
				
				// Find returns -1 when the text is absent, hence the check first. The found span
				// is lowered slightly as a subscript.
				rtf1_1.SelectionStart = rtf1_1.Find(Properties.Resources.IDS_UTKOBLING_TXT);
				rtf1_1.SelectionLength = replaceFieldPosition;
				rtf1_1.SelectionCharOffset = -0.03f;
			}
			
			
			
			try
			{
				// "../" reads the parent of the current FaultCurrent node. If the first lookup
				// throws, the second is skipped and the error is shown in a message box.
				txtNameCodeHead1.Text				=  CommonItems.GetNameCodeTxt( ((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("../NameCodeHeading1", false).ToString());
				txtNameCodeDevice.Text				=  CommonItems.GetNameCodeTxt(((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("../NameCodeProtectiveDevice", false).ToString());
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}
		
		
		private void detail_Format(object sender, EventArgs e)
		{
			// This lookup sits outside the try below, so an exception here is not caught by this
			// handler.
			txtFaultCode.Text		=  CommonItems.GetFaultCodeTxt( ((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("FaultCurrentCode", false).ToString());
			
			try
			{
				// Flag "1" gives a red "@", "2" gives a blue "#", and anything else gives an empty
				// cell.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("ErrorAtFaultCurrent1", false).ToString() == "1")
				{
					txtAlfa1.Text = "@";
					txtAlfa1.ForeColor = System.Drawing.Color.Red;
				}
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("ErrorAtFaultCurrent1", false).ToString() == "2")
				{
					txtAlfa1.Text = "#";
					txtAlfa1.ForeColor = System.Drawing.Color.Blue;
				}
				else
				{
					txtAlfa1.Text ="";
				}
				
				// "-1" and "." mean no value and leave the cell empty. Other text is parsed with
				// the invariant culture, so "12.3456" shows as "12.346" whatever the machine's
				// decimal separator. Non-numeric text throws and skips the remaining fields of
				// this row.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("RmsValue1", false).ToString() == "-1" || ((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("RmsValue1", false).ToString() == ".")
				{
					txtRmsValue11.Text= "";
				}
				else
				{
					txtRmsValue11.Text		=  string.Format("{0:#0.000}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("RmsValue1", false), CultureInfo.InvariantCulture));
				}
				
				if (((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("PowerFactor1", false).ToString() == "-1" || ((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("PowerFactor1", false).ToString() == ".")
				{
					txtPowerFactor11.Text		= "";
				}
				else
				{
					// Two decimals here, so "0.857" shows as "0.86".
					txtPowerFactor11.Text		=  string.Format("{0:#0.00}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("PowerFactor1", false), CultureInfo.InvariantCulture));
				}
				
				if (((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("PeakValue1", false).ToString() == "-1" || ((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("PeakValue1", false).ToString() == ".")
				{
					txtPeakValue11.Text		= "";
				}
				else
				{
					txtPeakValue11.Text		=  string.Format("{0:#0.000}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("PeakValue1", false), CultureInfo.InvariantCulture));
				}
				
				// "-2" prints "Ik < Iz" in blue instead of a time. The numeric branch sets black
				// because the same control is reused for every row, so an earlier blue would
				// otherwise carry over.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("CableMaxTime1", false).ToString() == "-1" || ((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("CableMaxTime1", false).ToString() == ".")
				{
					txtCableMaxTime11.Text		=  "";
				}
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("CableMaxTime1", false).ToString() == "-2")
				{
					txtCableMaxTime11.Text		=  "Ik < Iz";
					txtCableMaxTime11.ForeColor = Color.Blue;
				}
				else
				{
					txtCableMaxTime11.ForeColor = Color.Black;
					txtCableMaxTime11.Text		=  string.Format("{0:#0.000}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("CableMaxTime1", false), CultureInfo.InvariantCulture));
				}
				
				// Follows the same scheme as the cable time, with "Ik < I2" as the "-2" text.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("TrippingTime1", false).ToString() == "-1" || ((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("TrippingTime1", false).ToString() == ".")
				{
					txtTrippingTime11.Text		=  "";
				}
				else if (((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("TrippingTime1", false).ToString() == "-2")
				{
					txtTrippingTime11.Text		=  "Ik < I2";
					txtTrippingTime11.ForeColor =  Color.Blue;
				}
				else
				{
					txtTrippingTime11.ForeColor =  Color.Black;
					txtTrippingTime11.Text		=  string.Format("{0:#0.000}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource) (this.DataSource)).Field("TrippingTime1", false), CultureInfo.InvariantCulture));
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("FaultCurr 1", ex.Message);
			}
		}
		
		private void groupFooter1_Format(object sender, EventArgs e)
		{
			
			// Pairs each mark set in detail_Format with its resource text, one per line.
			txtAlfatext.Text =

				"@ = " + Properties.Resources.IDS_VERNCHECKERR_TXT +
				"\n# = "    + Properties.Resources.IDS_VERNCHECKERR2_TXT;
		}


		

		#region ActiveReports Designer generated code

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the three sections and wires their Format handlers. The detail repeats for each
		/// node matched by //FaultCurrent, a group keeps together as a whole where possible, and
		/// positions come from the resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_FaultCurr));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.txtRmsValue11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFaultCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPowerFactor11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPeakValue11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCableMaxTime11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTrippingTime11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAlfa1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNameCodeDevice = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNameCodeHead1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtf1_1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txt1_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt2_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt3_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt4_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAlfatext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsValue11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPowerFactor11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPeakValue11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableMaxTime11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrippingTime11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAlfa1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNameCodeDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNameCodeHead1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAlfatext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// txtRmsValue11
			// 
			this.txtRmsValue11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRmsValue11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRmsValue11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRmsValue11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtRmsValue11.CanGrow = false;
			this.txtRmsValue11.DataField = "RmsValue1";
			resources.ApplyResources(this.txtRmsValue11, "txtRmsValue11");
			this.txtRmsValue11.MultiLine = false;
			this.txtRmsValue11.Name = "txtRmsValue11";
			this.txtRmsValue11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtFaultCode
			// 
			this.txtFaultCode.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultCode.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultCode.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultCode.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultCode.CanGrow = false;
			resources.ApplyResources(this.txtFaultCode, "txtFaultCode");
			this.txtFaultCode.MultiLine = false;
			this.txtFaultCode.Name = "txtFaultCode";
			this.txtFaultCode.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtPowerFactor11
			// 
			this.txtPowerFactor11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPowerFactor11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPowerFactor11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPowerFactor11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPowerFactor11.CanGrow = false;
			this.txtPowerFactor11.DataField = "PowerFactor1";
			resources.ApplyResources(this.txtPowerFactor11, "txtPowerFactor11");
			this.txtPowerFactor11.MultiLine = false;
			this.txtPowerFactor11.Name = "txtPowerFactor11";
			this.txtPowerFactor11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtPeakValue11
			// 
			this.txtPeakValue11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPeakValue11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPeakValue11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPeakValue11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPeakValue11.CanGrow = false;
			this.txtPeakValue11.DataField = "PeakValue1";
			resources.ApplyResources(this.txtPeakValue11, "txtPeakValue11");
			this.txtPeakValue11.MultiLine = false;
			this.txtPeakValue11.Name = "txtPeakValue11";
			this.txtPeakValue11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtCableMaxTime11
			// 
			this.txtCableMaxTime11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCableMaxTime11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCableMaxTime11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCableMaxTime11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCableMaxTime11.CanGrow = false;
			this.txtCableMaxTime11.DataField = "CableMaxTime1";
			resources.ApplyResources(this.txtCableMaxTime11, "txtCableMaxTime11");
			this.txtCableMaxTime11.MultiLine = false;
			this.txtCableMaxTime11.Name = "txtCableMaxTime11";
			this.txtCableMaxTime11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtTrippingTime11
			// 
			this.txtTrippingTime11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTrippingTime11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTrippingTime11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTrippingTime11.CanGrow = false;
			this.txtTrippingTime11.DataField = "TrippingTime1";
			resources.ApplyResources(this.txtTrippingTime11, "txtTrippingTime11");
			this.txtTrippingTime11.MultiLine = false;
			this.txtTrippingTime11.Name = "txtTrippingTime11";
			this.txtTrippingTime11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtAlfa1
			// 
			this.txtAlfa1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAlfa1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAlfa1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtAlfa1, "txtAlfa1");
			this.txtAlfa1.Name = "txtAlfa1";
			// 
			// txtNameCodeDevice
			// 
			this.txtNameCodeDevice.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNameCodeDevice.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNameCodeDevice.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNameCodeDevice.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtNameCodeDevice, "txtNameCodeDevice");
			this.txtNameCodeDevice.Name = "txtNameCodeDevice";
			this.txtNameCodeDevice.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtNameCodeHead1
			// 
			this.txtNameCodeHead1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNameCodeHead1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNameCodeHead1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNameCodeHead1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtNameCodeHead1, "txtNameCodeHead1");
			this.txtNameCodeHead1.Name = "txtNameCodeHead1";
			this.txtNameCodeHead1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// rtf1_1
			// 
			this.rtf1_1.AutoReplaceFields = true;
			this.rtf1_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtf1_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtf1_1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtf1_1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.rtf1_1.CanGrow = false;
			this.rtf1_1.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtf1_1, "rtf1_1");
			this.rtf1_1.Name = "rtf1_1";
			// 
			// txt1_1
			// 
			this.txt1_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt1_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt1_1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt1_1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt1_1.CanGrow = false;
			resources.ApplyResources(this.txt1_1, "txt1_1");
			this.txt1_1.Name = "txt1_1";
			this.txt1_1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txt2_1
			// 
			this.txt2_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt2_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt2_1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt2_1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt2_1.CanGrow = false;
			resources.ApplyResources(this.txt2_1, "txt2_1");
			this.txt2_1.Name = "txt2_1";
			this.txt2_1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txt3_1
			// 
			this.txt3_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt3_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt3_1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt3_1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt3_1.CanGrow = false;
			resources.ApplyResources(this.txt3_1, "txt3_1");
			this.txt3_1.Name = "txt3_1";
			this.txt3_1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txt4_1
			// 
			this.txt4_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt4_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt4_1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt4_1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txt4_1.CanGrow = false;
			resources.ApplyResources(this.txt4_1, "txt4_1");
			this.txt4_1.Name = "txt4_1";
			this.txt4_1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
			// 
			// txtAlfatext
			// 
			resources.ApplyResources(this.txtAlfatext, "txtAlfatext");
			this.txtAlfatext.Name = "txtAlfatext";
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
									this.txtRmsValue11,
									this.txtFaultCode,
									this.txtPowerFactor11,
									this.txtPeakValue11,
									this.txtCableMaxTime11,
									this.txtTrippingTime11,
									this.txtAlfa1});
			this.detail.Height = 0.2083333F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
									this.txtNameCodeDevice,
									this.txtNameCodeHead1,
									this.txt1_1,
									this.txt2_1,
									this.txt3_1,
									this.txt4_1,
									this.rtf1_1});
			this.groupHeader1.DataField = "../CircuitSubPartNumber";
			this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
			this.groupHeader1.Height = 0.5952755F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanShrink = true;
			this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
									this.txtAlfatext});
			this.groupFooter1.Height = 0.4375F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// Rpt04_FaultCurr
			// 
			this.MasterReport = false;
			xmlDataSource1.FileURL = "\\\\Mac\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBDOK_DocumentXML_Type04.xml";
			xmlDataSource1.RecordsetPattern = "//FaultCurrent";
			this.DataSource = xmlDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;



			this.PrintWidth = 7.0315F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.ShowParameterUI = false;
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
									"; color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
									"lic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtRmsValue11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPowerFactor11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPeakValue11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableMaxTime11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrippingTime11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAlfa1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNameCodeDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNameCodeHead1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAlfatext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		
		}

		#endregion
	}
}
