/*
 * Fills the page footer each time it is formatted, with a page label offset by iPageNo and two
 * values read from the report's XML data source.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using System;
using System.Windows.Forms;

namespace SolreRen.Rpt_RenteviaNew
{
    /// <summary>
    /// Summary description for Rpt_RenteviaNew1.
    /// </summary>
    public partial class Rpt_RenteviaNew1 : GrapeCity.ActiveReports.SectionReport
    {
        private void pageFooter_Format(object sender, EventArgs e)
        {
            // The shown number is PageNumber plus iPageNo; for example, page 2 with iPageNo 5
            // prints "Page 7".
            txtPageInfo.Text = string.Format(@"Page {0}", this.PageNumber + this.iPageNo);
            // The cast requires DataSource to be an XMLDataSource, or it throws.
            txtGuid.Text = ((XMLDataSource)this.DataSource).Field("Certificate_GUID", false).ToString();
            // The "../" path is relative to the current record node, so it reads from the record's
            // parent.
            txtVersion.Text = ((XMLDataSource)this.DataSource).Field(@"../FEBDOK/FEBDOKVersion", false).ToString();
        }

        #region ActiveReports Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion
    }
}
