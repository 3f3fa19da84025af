/*
 * Defines a section report whose single detail section binds designer-laid-out fields to XML
 * records matching //Check, and caches rendered pages on disk in the temp folder.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

namespace SolreRen.Rpt35
{
    public partial class Rpt35_B : SectionReport
    {
        public Rpt35_B()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Rendered pages are kept on disk instead of in memory, under the system temp path set
            // next.
            Document.CacheToDisk = true;
            Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        private void Rpt35_B_ReportStart(object sender, EventArgs e)
        {

        }

        private void detail_Format(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
