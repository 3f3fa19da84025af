/*
 * Lays out one detail section for each CircuitProtectiveDevice record of an XML data source. Each
 * section holds a function text, then an optional error message and an optional warning message,
 * each with an optional comment. A shared cursor, ptNext, drives the layout. PageStart sets its X
 * to the message column. For each record, detail_Format resets Y to zero, moves each shown box to
 * the cursor and adds that box's height to Y, so shown boxes stack with no gaps and hidden ones
 * take no space. A field value of "." means there is nothing to show.
 */
using FebGui.WinForms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace SolreRen.Rpt27
{
    /// <summary>
    /// Summary description for Rpt27_A.
    /// </summary>
    public partial class Rpt27_A : GrapeCity.ActiveReports.SectionReport
    {
        #region /// members
        /// <summary>
        /// Layout cursor shared by the event handlers: X is set only in PageStart, while Y is reset
        /// and advanced in detail_Format.
        /// </summary>
        private PointF ptNext = new PointF();


        #endregion

        # region /// constructor
        public Rpt27_A()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        # endregion

        # region /// events
        private void Rpt27_A_ReportStart(object sender, EventArgs e)
        {
        }

        private void detail_Format(object sender, EventArgs e)
        {
            this.ptNext.Y = 0;
            // The raw ProtectiveDeviceFunction field is passed through CommonItems before it is
            // shown; this box neither grows nor wraps.
            txtKvOv.Text = CommonItems.GetProtectiveDeviceFunction(((XMLDataSource)DataSource).Field("ProtectiveDeviceFunction").ToString());

            // A "." here means no errors. In that case the asterisk, message and comment are all
            // hidden and Y is not advanced, so the warning block moves up to the top.
            if (((XMLDataSource)DataSource).Field("ProtectiveDeviceErrorMessages").ToString() != ".")
            {
                // The asterisk keeps its own column at 0.71 cm but takes the message's Y, so both
                // sit on one row. The message itself uses the cursor's X of 1.16 cm. Example: if
                // the message box is 0.2 in high, Y goes from 0 to 0.2 and the comment starts
                // there.
                txtAst1.Location = new PointF(CmToInch(0.71F), ptNext.Y); ;
                txtCircuitErrMsg.Location = this.ptNext;
                this.ptNext.Y = txtCircuitErrMsg.Location.Y + txtCircuitErrMsg.Height;

                txtAst1.Visible = true;
                txtCircuitErrMsg.Visible = true;
                txtCircuitErrMsg.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("ProtectiveDeviceErrorMessages").ToString());

                // A comment shows only when it is neither "." nor empty. It is printed under the
                // localized comment label, on its own line.
                if (((XMLDataSource)DataSource).Field("ProtectiveDeviceErrorMessageComments").ToString() != "." && ((XMLDataSource)DataSource).Field("ProtectiveDeviceErrorMessageComments").ToString() != "")
                {
                    txtErrComments.Location = this.ptNext;
                    this.ptNext.Y = txtErrComments.Location.Y + txtErrComments.Height;
                    txtErrComments.Visible = true;
                    txtErrComments.Text = string.Format("{0}:\r\n{1}", FebText.GetRCString("txt_Comment"), ((XMLDataSource)DataSource).Field("ProtectiveDeviceErrorMessageComments").ToString());
                }
                else
                {
                    // Text is cleared as well as hidden because the same controls are reused for
                    // every record.
                    txtErrComments.Text = "";
                    txtErrComments.Visible = false;
                }
            }
            else
            {
                txtAst1.Visible = false;
                txtCircuitErrMsg.Text = "";
                txtCircuitErrMsg.Visible = false;
                txtErrComments.Text = "";
                txtErrComments.Visible = false;
            }

            // The warning block starts at whatever Y the error block left: 0 when no error was
            // shown, otherwise just below the last shown error box.
            if (((XMLDataSource)DataSource).Field("ProtectiveDeviceWarningMessages").ToString() != ".")
            {
                txtAst2.Location = new PointF(CmToInch(0.71F), this.ptNext.Y); 
                txtCircuitWarningMsg.Location = this.ptNext;
                this.ptNext.Y = txtCircuitWarningMsg.Location.Y + txtCircuitWarningMsg.Height;

                txtAst2.Visible = true;
                txtCircuitWarningMsg.Visible = true;
                txtCircuitWarningMsg.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("ProtectiveDeviceWarningMessages").ToString());

                // This uses the same rule as error comments: a warning comment is skipped when it
                // is "." or empty.
                if (((XMLDataSource)DataSource).Field("ProtectiveDeviceWarningMessageComments").ToString() != "." && ((XMLDataSource)DataSource).Field("ProtectiveDeviceWarningMessageComments").ToString() != "")
                {
                    this.txtWarningComments.Location = this.ptNext;
                    this.ptNext.Y = this.txtWarningComments.Location.Y + this.txtWarningComments.Height;
                    this.txtWarningComments.Visible = true;
                    this.txtWarningComments.Text = string.Format("{0}:\r\n{1}", FebText.GetRCString("txt_Comment"), ((XMLDataSource)DataSource).Field("ProtectiveDeviceWarningMessageComments").ToString());
                }
                else
                {
                    this.txtWarningComments.Text = "";
                    this.txtWarningComments.Visible = false;
                }
            }
            else
            {
                txtAst2.Visible = false;
                txtCircuitWarningMsg.Text = "";
                txtCircuitWarningMsg.Visible = false;
                this.txtWarningComments.Text = "";
                this.txtWarningComments.Visible = false;
            }
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs at every page start: X returns to the message column and Y to the section top, so
        /// stacked message positions restart on each page. detail_Format also resets Y, so each
        /// record's detail stacks from the section top.
        /// </summary>
        private void Rpt27_A_PageStart(object sender, EventArgs e)
        {
            this.ptNext.X = CmToInch(1.16f);
            this.ptNext.Y = 0;
        }
        #endregion

        #region /// dispose
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitErrMsg;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitWarningMsg;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKvOv;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAst1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAst2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtErrComments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtWarningComments;

        /// <summary>
        /// Designer setup. The RecordsetPattern makes each CircuitProtectiveDevice node one detail
        /// record, read from a fixed XML file path. The detail section is kept together on one page
        /// and may shrink to its visible content.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt27_A));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtCircuitErrMsg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitWarningMsg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKvOv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAst1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAst2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtErrComments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtWarningComments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitErrMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitWarningMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKvOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAst1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAst2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtErrComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarningComments)).BeginInit();
            // 
            // txtCircuitErrMsg
            // 
            this.txtCircuitErrMsg.CanShrink = true;
            resources.ApplyResources(this.txtCircuitErrMsg, "txtCircuitErrMsg");
            this.txtCircuitErrMsg.Name = "txtCircuitErrMsg";
            this.txtCircuitErrMsg.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCircuitWarningMsg
            // 
            this.txtCircuitWarningMsg.CanShrink = true;
            resources.ApplyResources(this.txtCircuitWarningMsg, "txtCircuitWarningMsg");
            this.txtCircuitWarningMsg.Name = "txtCircuitWarningMsg";
            this.txtCircuitWarningMsg.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtKvOv
            // 
            this.txtKvOv.CanGrow = false;
            resources.ApplyResources(this.txtKvOv, "txtKvOv");
            this.txtKvOv.MultiLine = false;
            this.txtKvOv.Name = "txtKvOv";
            // 
            // txtAst1
            // 
            resources.ApplyResources(this.txtAst1, "txtAst1");
            this.txtAst1.Name = "txtAst1";
            // 
            // txtAst2
            // 
            resources.ApplyResources(this.txtAst2, "txtAst2");
            this.txtAst2.Name = "txtAst2";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCircuitErrMsg,
            this.txtCircuitWarningMsg,
            this.txtKvOv,
            this.txtAst1,
            this.txtAst2,
            this.txtErrComments,
            this.txtWarningComments});
            this.detail.Height = 0.8188976F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txtErrComments
            // 
            this.txtErrComments.CanShrink = true;
            resources.ApplyResources(this.txtErrComments, "txtErrComments");
            this.txtErrComments.Name = "txtErrComments";
            this.txtErrComments.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtWarningComments
            // 
            this.txtWarningComments.CanShrink = true;
            resources.ApplyResources(this.txtWarningComments, "txtWarningComments");
            this.txtWarningComments.Name = "txtWarningComments";
            this.txtWarningComments.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // Rpt27_A
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type27.xml";
            xmlDataSource1.RecordsetPattern = "//CircuitProtectiveDevice";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.972442F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt27_A_ReportStart);
            this.PageStart += new System.EventHandler(this.Rpt27_A_PageStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitErrMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitWarningMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKvOv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAst1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAst2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtErrComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarningComments)).EndInit();

        }

        #endregion
    }
}
