/*
 * Sets up the footer's instrument fields, the grouped sections, the XML data source and the A4
 * landscape page.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Collections.Generic;
namespace SolreRen.Rpt_RENTEVIA
{
    public partial class Rpt_Rentevia3L : GrapeCity.ActiveReports.SectionReport
    {
		/// <summary>
		/// Groups break on ReferenceDesignation, and each group footer forces a new page after it.
		/// </summary>
		private void InitializeComponentPart4()
        {
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
			// 
            // txtTestInstrumentName2
            // 
            this.txtTestInstrumentName2.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentName2.Text = null;
            this.txtTestInstrumentName2.Top = 0.611811F;
            this.txtTestInstrumentName2.Width = 1.496063F;
            // 
            // txtTestInstrumentName3
            // 
            this.txtTestInstrumentName3.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentName3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentName3.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentName3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentName3.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentName3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentName3.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentName3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentName3.DataField = "../TestInstrumentName3";
            this.txtTestInstrumentName3.Height = 0.2007874F;
            this.txtTestInstrumentName3.Left = 5.137795F;
            this.txtTestInstrumentName3.Name = "txtTestInstrumentName3";
            this.txtTestInstrumentName3.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentName3.Text = null;
            this.txtTestInstrumentName3.Top = 0.8240158F;
            this.txtTestInstrumentName3.Width = 1.496063F;
            // 
            // txtTestInstrumentName4
            // 
            this.txtTestInstrumentName4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentName4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentName4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentName4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentName4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentName4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentName4.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentName4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentName4.DataField = "../TestInstrumentName4";
            this.txtTestInstrumentName4.Height = 0.2007874F;
            this.txtTestInstrumentName4.Left = 5.137795F;
            this.txtTestInstrumentName4.Name = "txtTestInstrumentName4";
            this.txtTestInstrumentName4.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentName4.Text = null;
            this.txtTestInstrumentName4.Top = 1.024803F;
            this.txtTestInstrumentName4.Width = 1.496063F;
            // 
            // txtTestInstrumentType1
            // 
            this.txtTestInstrumentType1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType1.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType1.DataField = "../TestInstrumentType1";
            this.txtTestInstrumentType1.Height = 0.2007874F;
            this.txtTestInstrumentType1.Left = 6.633859F;
            this.txtTestInstrumentType1.Name = "txtTestInstrumentType1";
            this.txtTestInstrumentType1.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentType1.Text = null;
            this.txtTestInstrumentType1.Top = 0.4110236F;
            this.txtTestInstrumentType1.Width = 1.062992F;
            // 
            // txtTestInstrumentType2
            // 
            this.txtTestInstrumentType2.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType2.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType2.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType2.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType2.DataField = "../TestInstrumentType2";
            this.txtTestInstrumentType2.Height = 0.2007874F;
            this.txtTestInstrumentType2.Left = 6.633859F;
            this.txtTestInstrumentType2.Name = "txtTestInstrumentType2";
            this.txtTestInstrumentType2.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentType2.Text = null;
            this.txtTestInstrumentType2.Top = 0.611811F;
            this.txtTestInstrumentType2.Width = 1.062992F;
            // 
            // txtTestInstrumentType3
            // 
            this.txtTestInstrumentType3.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType3.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType3.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType3.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType3.DataField = "../TestInstrumentType3";
            this.txtTestInstrumentType3.Height = 0.2007874F;
            this.txtTestInstrumentType3.Left = 6.633859F;
            this.txtTestInstrumentType3.Name = "txtTestInstrumentType3";
            this.txtTestInstrumentType3.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentType3.Text = null;
            this.txtTestInstrumentType3.Top = 0.8240158F;
            this.txtTestInstrumentType3.Width = 1.062992F;
            // 
            // txtTestInstrumentType4
            // 
            this.txtTestInstrumentType4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType4.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentType4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentType4.DataField = "../TestInstrumentType4";
            this.txtTestInstrumentType4.Height = 0.2007874F;
            this.txtTestInstrumentType4.Left = 6.633859F;
            this.txtTestInstrumentType4.Name = "txtTestInstrumentType4";
            this.txtTestInstrumentType4.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentType4.Text = null;
            this.txtTestInstrumentType4.Top = 1.024803F;
            this.txtTestInstrumentType4.Width = 1.062992F;
            // 
            // txtTestInstrumentSerialNumber1
            // 
            this.txtTestInstrumentSerialNumber1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber1.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber1.DataField = "../TestInstrumentSerialNumber1";
            this.txtTestInstrumentSerialNumber1.Height = 0.2007874F;
            this.txtTestInstrumentSerialNumber1.Left = 7.696851F;
            this.txtTestInstrumentSerialNumber1.Name = "txtTestInstrumentSerialNumber1";
            this.txtTestInstrumentSerialNumber1.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentSerialNumber1.Text = null;
            this.txtTestInstrumentSerialNumber1.Top = 0.4110236F;
            this.txtTestInstrumentSerialNumber1.Width = 1.062992F;
            // 
            // txtTestInstrumentSerialNumber2
            // 
            this.txtTestInstrumentSerialNumber2.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber2.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber2.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber2.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber2.DataField = "../TestInstrumentSerialNumber2";
            this.txtTestInstrumentSerialNumber2.Height = 0.2007874F;
            this.txtTestInstrumentSerialNumber2.Left = 7.696851F;
            this.txtTestInstrumentSerialNumber2.Name = "txtTestInstrumentSerialNumber2";
            this.txtTestInstrumentSerialNumber2.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentSerialNumber2.Text = null;
            this.txtTestInstrumentSerialNumber2.Top = 0.611811F;
            this.txtTestInstrumentSerialNumber2.Width = 1.062992F;
            // 
            // txtTestInstrumentSerialNumber3
            // 
            this.txtTestInstrumentSerialNumber3.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber3.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber3.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber3.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber3.DataField = "../TestInstrumentSerialNumber3";
            this.txtTestInstrumentSerialNumber3.Height = 0.2007874F;
            this.txtTestInstrumentSerialNumber3.Left = 7.696851F;
            this.txtTestInstrumentSerialNumber3.Name = "txtTestInstrumentSerialNumber3";
            this.txtTestInstrumentSerialNumber3.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentSerialNumber3.Text = null;
            this.txtTestInstrumentSerialNumber3.Top = 0.8240158F;
            this.txtTestInstrumentSerialNumber3.Width = 1.062992F;
            // 
            // txtTestInstrumentSerialNumber4
            // 
            this.txtTestInstrumentSerialNumber4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber4.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentSerialNumber4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentSerialNumber4.DataField = "../TestInstrumentSerialNumber4";
            this.txtTestInstrumentSerialNumber4.Height = 0.2007874F;
            this.txtTestInstrumentSerialNumber4.Left = 7.696851F;
            this.txtTestInstrumentSerialNumber4.Name = "txtTestInstrumentSerialNumber4";
            this.txtTestInstrumentSerialNumber4.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentSerialNumber4.Text = null;
            this.txtTestInstrumentSerialNumber4.Top = 1.024803F;
            this.txtTestInstrumentSerialNumber4.Width = 1.062992F;
            // 
            // txtTestInstrumentAccuracyVerified1
            // 
            this.txtTestInstrumentAccuracyVerified1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified1.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified1.DataField = "../TestInstrumentAccuracyVerified1";
            this.txtTestInstrumentAccuracyVerified1.Height = 0.2007874F;
            this.txtTestInstrumentAccuracyVerified1.Left = 8.759843F;
            this.txtTestInstrumentAccuracyVerified1.Name = "txtTestInstrumentAccuracyVerified1";
            this.txtTestInstrumentAccuracyVerified1.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentAccuracyVerified1.Text = null;
            this.txtTestInstrumentAccuracyVerified1.Top = 0.4110236F;
            this.txtTestInstrumentAccuracyVerified1.Width = 1.555119F;
            // 
            // txtTestInstrumentAccuracyVerified2
            // 
            this.txtTestInstrumentAccuracyVerified2.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified2.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified2.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified2.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified2.DataField = "../TestInstrumentAccuracyVerified2";
            this.txtTestInstrumentAccuracyVerified2.Height = 0.2007874F;
            this.txtTestInstrumentAccuracyVerified2.Left = 8.759843F;
            this.txtTestInstrumentAccuracyVerified2.Name = "txtTestInstrumentAccuracyVerified2";
            this.txtTestInstrumentAccuracyVerified2.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentAccuracyVerified2.Text = null;
            this.txtTestInstrumentAccuracyVerified2.Top = 0.611811F;
            this.txtTestInstrumentAccuracyVerified2.Width = 1.555119F;
            // 
            // txtTestInstrumentAccuracyVerified3
            // 
            this.txtTestInstrumentAccuracyVerified3.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified3.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified3.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified3.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified3.DataField = "../TestInstrumentAccuracyVerified3";
            this.txtTestInstrumentAccuracyVerified3.Height = 0.2007874F;
            this.txtTestInstrumentAccuracyVerified3.Left = 8.759843F;
            this.txtTestInstrumentAccuracyVerified3.Name = "txtTestInstrumentAccuracyVerified3";
            this.txtTestInstrumentAccuracyVerified3.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentAccuracyVerified3.Text = null;
            this.txtTestInstrumentAccuracyVerified3.Top = 0.8240158F;
            this.txtTestInstrumentAccuracyVerified3.Width = 1.555119F;
            // 
            // txtTestInstrumentAccuracyVerified4
            // 
            this.txtTestInstrumentAccuracyVerified4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified4.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTestInstrumentAccuracyVerified4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTestInstrumentAccuracyVerified4.DataField = "../TestInstrumentAccuracyVerified4";
            this.txtTestInstrumentAccuracyVerified4.Height = 0.2007874F;
            this.txtTestInstrumentAccuracyVerified4.Left = 8.759843F;
            this.txtTestInstrumentAccuracyVerified4.Name = "txtTestInstrumentAccuracyVerified4";
            this.txtTestInstrumentAccuracyVerified4.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-" +
    "set: 1";
            this.txtTestInstrumentAccuracyVerified4.Text = null;
            this.txtTestInstrumentAccuracyVerified4.Top = 1.024803F;
            this.txtTestInstrumentAccuracyVerified4.Width = 1.555119F;
            // 
            // txtComments
            // 
            this.txtComments.CanGrow = false;
            this.txtComments.DataField = "../Comments";
            this.txtComments.Height = 0.814567F;
            this.txtComments.Left = 0.1145669F;
            this.txtComments.Name = "txtComments";
            this.txtComments.Style = "vertical-align: top";
            this.txtComments.Text = "../Comments";
            this.txtComments.Top = 0.2102362F;
            this.txtComments.Width = 4.948032F;
            // 
            // txtPageInfo
            // 
            this.txtPageInfo.Height = 0.2F;
            this.txtPageInfo.Left = 8.554725F;
            this.txtPageInfo.Name = "txtPageInfo";
            this.txtPageInfo.Style = "text-align: right";
            this.txtPageInfo.Text = null;
            this.txtPageInfo.Top = 0F;
            this.txtPageInfo.Width = 1.760236F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSubMainCableType,
            this.shape6,
            this.shape1,
            this.textBox1,
            this.shape2,
            this.shape3,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.richTextBox1,
            this.textBox6,
            this.textBox7,
            this.textBox8,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.shape5,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox19,
            this.textBox20,
            this.textBox23,
            this.textBox21,
            this.textBox22,
            this.textBox24,
            this.textBox25,
            this.textBox26,
            this.textBox27,
            this.txtOvercurrentDeviceBreakingCapacity,
            this.textBox30,
            this.textBox31,
            this.textBox32,
            this.textBox33,
            this.textBox29,
            this.shape4,
            this.textBox34,
            this.textBox35,
            this.textBox36,
            this.textBox37,
            this.textBox38,
            this.richTextBox7,
            this.textBox39,
            this.richTextBox2,
            this.textBox40,
            this.textBox41,
            this.textBox42,
            this.textBox43,
            this.richTextBox3,
            this.textBox44,
            this.textBox45,
            this.richTextBox4,
            this.richTextBox5,
            this.textBox46,
            this.textBox47,
            this.richTextBox6,
            this.textBox48,
            this.textBox49,
            this.textBox50,
            this.richTextBox8,
            this.textBox51,
            this.textBox52,
            this.textBox53,
            this.textBox54,
            this.textBox55,
            this.richTextBox9,
            this.textBox56,
            this.textBox57,
            this.textBox58,
            this.textBox59,
            this.txtSubMainCSA,
            this.txtProtectiveDeviceRatedCurrent,
            this.txtReferenceDesignation,
            this.txtLocation,
            this.txtProspectiveFaultCurrent,
            this.txtEarthLoopImpedance,
            this.crossSectionBox1,
            this.crossSectionBox2});
            this.groupHeader1.DataField = "../ReferenceDesignation";
            this.groupHeader1.Height = 2.114173F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtComments,
            this.shape7,
            this.textBox80,
            this.textBox81,
            this.textBox82,
            this.textBox83,
            this.textBox84,
            this.textBox85,
            this.textBox86,
            this.txtTestInstrumentName1,
            this.txtTestInstrumentName2,
            this.txtTestInstrumentName3,
            this.txtTestInstrumentName4,
            this.txtTestInstrumentType1,
            this.txtTestInstrumentType2,
            this.txtTestInstrumentType3,
            this.txtTestInstrumentType4,
            this.txtTestInstrumentSerialNumber1,
            this.txtTestInstrumentSerialNumber2,
            this.txtTestInstrumentSerialNumber3,
            this.txtTestInstrumentSerialNumber4,
            this.txtTestInstrumentAccuracyVerified1,
            this.txtTestInstrumentAccuracyVerified2,
            this.txtTestInstrumentAccuracyVerified3,
            this.txtTestInstrumentAccuracyVerified4});
            this.groupFooter1.Height = 1.243274F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // Rpt_Rentevia3L
            // 
            this.MasterReport = false;
            xmlDataSource.FileURL = @"C:\FebDok4_Files\Reports\FebDok_Dokuments_XML\FEBDOK_DocumentXML_Type68.xml";
            xmlDataSource.RecordsetPattern = "//Circuit";
            this.DataSource = xmlDataSource;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.5905512F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7874016F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.3608F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt_Rentevia3L_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest_Col20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOvercurrentDeviceBreakingCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubMainCableType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubMainCSA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProspectiveFaultCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthLoopImpedance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentName3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentName4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentType4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentSerialNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentSerialNumber2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentSerialNumber3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentSerialNumber4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentAccuracyVerified1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentAccuracyVerified2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentAccuracyVerified3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestInstrumentAccuracyVerified4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
