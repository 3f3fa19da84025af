using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.RptInit
{
    /// <summary>
    /// The combined document that the viewer shows and the e-documentation upload sends. Its own run
    /// prints one empty page, which the callers remove; every report run afterwards appends its pages
    /// (and bookmarks) to Document. The callers set PageSettings and PrintWidth before the run.
    /// </summary>
    public class Init : GrapeCity.ActiveReports.SectionReport
    {
        private Detail detail;

        public Init()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // Init
            // 
            this.MasterReport = false;
            this.Sections.Add(this.detail);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
