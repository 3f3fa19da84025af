/*
 * Writes a page label into the report's page footer and hands disposal to the base report.
 */
using System;


using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_RENTEVIA {
    /// <summary>
    /// Summary description for RENTEVIA1.
    /// </summary>
    public partial class Rpt_Rentevia1 : SectionReport {
        #region user

        private void pageFooter_Format(object sender, System.EventArgs e) {
            // The printed number is the report's own PageNumber plus iPageNo. For example, page 2
            // with iPageNo at 10 prints "Page 12".
            txtPageInfo.Text = string.Format("Page {0}", PageNumber + iPageNo);
        }

        #endregion

        #region ActiveReports Designer generated code............

        /// <summary>
        /// Only the base report's disposal runs; nothing else is released here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }
        #endregion
    }
}
