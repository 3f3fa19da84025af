/*
 * Part of an ActiveReports section report that resets its page state and clears two text boxes as
 * each page starts; the page header handler does nothing.
 */
using System;
using GrapeCity.ActiveReports;

namespace SolreRen.Rpt5
{
    public partial class Rpt05_A4L_A3p : SectionReport
    {
        private void pageHeader_Format(object sender, EventArgs e)
        {

        }

        private void Rpt05_A4L_A3p_PageStart(object sender, EventArgs e)
        {
            // Reset at every page start, so the flag and the two counters cover one page rather
            // than the whole report.
            bFirst = true;
            iRecCount = 0;
            iDetailHeight = 0;
            txtKindOfEarth.Text = "";
            txtEqPotBond.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);       
        }
    }
}
