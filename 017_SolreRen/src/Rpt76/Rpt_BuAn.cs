/*
 * Fills each record's detail band with a nominal current, a performance class and up to six
 * GTIN/article-number pairs, and hides whatever the record marks as absent. The constructor builds
 * the layout and turns on disk caching. The designer wires detail_Format to the detail section's
 * Format event, so it runs once per record before that record is laid out. A field value of "."
 * means empty throughout, and NominalCurrent also treats "-1" as empty. The same control instances
 * serve every record, so each pass sets every visibility flag explicitly rather than only hiding.
 */
using System;
using System.Windows.Forms;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt76
{
    /// <summary>
    /// Zusammenfassungsbeschreibung für Rpt_BuAn.
    /// </summary>
    public partial class Rpt_BuAn : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the controls and hooks up the
        /// Format handler that detail_Format depends on.
        /// </summary>
        public Rpt_BuAn()
        {
            //
            // Erforderlich für die Unterstützung des Designers
            //
            InitializeComponent();

            // Lets the rendered document be cached on disk instead of being held wholly in memory.
            Document.CacheToDisk = true;
            // The cache lives in the current user's temporary folder, as returned by
            // Path.GetTempPath.
            Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Reads the current record through DataSource, which must be an XMLDataSource; with any
        /// other source type the cast throws InvalidCastException. Each value is compared as a
        /// string with ==, so the tests are exact: a value such as " ." with a space is printed
        /// rather than treated as missing.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Both "." and "-1" mean no nominal current. For example, "-1" hides the label and the
            // box, while "16" is shown as 16.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("NominalCurrent", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("NominalCurrent", false).ToString() == "-1")
            {
                // The text is cleared as well as hidden, so the reused box never keeps the
                // previous record's value.
                this.txt_NominalCurrent.Text = "";
                this.txt_NominalCurrent.Visible = false;
                this.label_NominalCurrent.Visible = false;
            }
            else
            {
                // The raw field string is copied as it is, with no number formatting.
                this.txt_NominalCurrent.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("NominalCurrent", false).ToString();
                // Visibility is restored explicitly, because the previous record may have hidden
                // these two controls.
                this.txt_NominalCurrent.Visible = true;
                this.label_NominalCurrent.Visible = true;
            }

            // Unlike nominal current, only "." counts as missing here, so a "-1" would be printed.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("PerformanceClass", false).ToString() == ".")
            {
                this.txt_PerformanceClass.Text = "";
                this.txt_PerformanceClass.Visible = false;
                this.label_PerformanceClass.Visible = false;
            }
            else
            {
                this.txt_PerformanceClass.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("PerformanceClass", false).ToString();
                this.txt_PerformanceClass.Visible = true;
                this.label_PerformanceClass.Visible = true;
            }

            // Only the six GTIN fields decide whether the whole block shows; the article-number
            // fields are not part of this test. Example: if every GTIN is "." but ArticleNumber_2p
            // is "A1", the block is hidden here. The ArticleNumber_2p step below then shows its
            // label and box again, while the label_GTIN and label_ArticleNumber headings stay
            // hidden.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_1p", false).ToString() == "." &&
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_2p", false).ToString() == "." &&
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_3p", false).ToString() == "." &&
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_4p", false).ToString() == "." &&
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_1pN", false).ToString() == "." &&
                ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_3pN", false).ToString() == ".")
            {
                // Hides both column headings and every slot's label and box in one go.
                this.label_GTIN.Visible = false;
                this.label_GTIN_1p.Visible = false; this.txtGTIN_1p.Visible = false;
                this.label_GTIN_2p.Visible = false; this.txtGTIN_2p.Visible = false;
                this.label_GTIN_3p.Visible = false; this.txtGTIN_3p.Visible = false;
                this.label_GTIN_4p.Visible = false; this.txtGTIN_4p.Visible = false;
                this.label_GTIN_1pN.Visible = false; this.txtGTIN_1pN.Visible = false;
                this.label_GTIN_3pN.Visible = false; this.txtGTIN_3pN.Visible = false;
                this.label_ArticleNumber.Visible = false;
                this.label_ArticleNumber_1p.Visible = false; this.txtArticleNumber_1p.Visible = false;
                this.label_ArticleNumber_2p.Visible = false; this.txtArticleNumber_2p.Visible = false;
                this.label_ArticleNumber_3p.Visible = false; this.txtArticleNumber_3p.Visible = false;
                this.label_ArticleNumber_4p.Visible = false; this.txtArticleNumber_4p.Visible = false;
                this.label_ArticleNumber_1pN.Visible = false; this.txtArticleNumber_1pN.Visible = false;
                this.label_ArticleNumber_3pN.Visible = false; this.txtArticleNumber_3pN.Visible = false;
            }
            else
            {
                // If even one GTIN is present, every slot becomes visible, including slots whose
                // fields are ".".
                this.label_GTIN.Visible = true;
                this.label_GTIN_1p.Visible = true; this.txtGTIN_1p.Visible = true;
                this.label_GTIN_2p.Visible = true; this.txtGTIN_2p.Visible = true;
                this.label_GTIN_3p.Visible = true; this.txtGTIN_3p.Visible = true;
                this.label_GTIN_4p.Visible = true; this.txtGTIN_4p.Visible = true;
                this.label_GTIN_1pN.Visible = true; this.txtGTIN_1pN.Visible = true;
                this.label_GTIN_3pN.Visible = true; this.txtGTIN_3pN.Visible = true;
                this.label_ArticleNumber.Visible = true;
                this.label_ArticleNumber_1p.Visible = true; this.txtArticleNumber_1p.Visible = true;
                this.label_ArticleNumber_2p.Visible = true; this.txtArticleNumber_2p.Visible = true;
                this.label_ArticleNumber_3p.Visible = true; this.txtArticleNumber_3p.Visible = true;
                this.label_ArticleNumber_4p.Visible = true; this.txtArticleNumber_4p.Visible = true;
                this.label_ArticleNumber_1pN.Visible = true; this.txtArticleNumber_1pN.Visible = true;
                this.label_ArticleNumber_3pN.Visible = true; this.txtArticleNumber_3pN.Visible = true;
            }

            // The per-slot steps below only ever make controls visible and never hide them, so
            // they must run after the block decision above. An absent slot keeps the visibility
            // chosen there, with its text cleared.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_1p", false).ToString() == ".")
            {
                // Inside a visible block, this leaves an empty box beside a visible label.
                this.txtGTIN_1p.Text = "";
            }
            else
            {
                // Forcing visibility here lets a present value appear even when the block test hid
                // everything, as in the article-number case traced above.
                this.label_GTIN_1p.Visible = true; this.txtGTIN_1p.Visible = true;
                this.txtGTIN_1p.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_1p", false).ToString();
            }

            // Article numbers are checked independently of the GTIN in the same slot, so a slot
            // can show one value without the other.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_1p", false).ToString() == ".")
            {
                this.txtArticleNumber_1p.Text = "";
            }
            else
            {
                this.label_ArticleNumber_1p.Visible = true; this.txtArticleNumber_1p.Visible = true;
                this.txtArticleNumber_1p.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_1p", false).ToString();
            }

            // Same pattern for the second slot: "." clears the text, and any other value shows the
            // label and box with that value.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_2p", false).ToString() == ".")
            {
                this.txtGTIN_2p.Text = "";
            }
            else
            {
                this.label_GTIN_2p.Visible = true; this.txtGTIN_2p.Visible = true;
                this.txtGTIN_2p.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_2p", false).ToString();
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_2p", false).ToString() == ".")
            {
                this.txtArticleNumber_2p.Text = "";
            }
            else
            {
                this.label_ArticleNumber_2p.Visible = true; this.txtArticleNumber_2p.Visible = true;
                this.txtArticleNumber_2p.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_2p", false).ToString();
            }

            // Third slot, handled exactly like the first two.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_3p", false).ToString() == ".")
            {
                this.txtGTIN_3p.Text = "";
            }
            else
            {
                this.label_GTIN_3p.Visible = true; this.txtGTIN_3p.Visible = true;
                this.txtGTIN_3p.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_3p", false).ToString();
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_3p", false).ToString() == ".")
            {
                this.txtArticleNumber_3p.Text = "";
            }
            else
            {
                this.label_ArticleNumber_3p.Visible = true; this.txtArticleNumber_3p.Visible = true;
                this.txtArticleNumber_3p.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_3p", false).ToString();
            }

            // Fourth slot; after this come the two N-suffixed slots, which follow the same rule.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_4p", false).ToString() == ".")
            {
                this.txtGTIN_4p.Text = "";
            }
            else
            {
                this.label_GTIN_4p.Visible = true; this.txtGTIN_4p.Visible = true;
                this.txtGTIN_4p.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_4p", false).ToString();
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_4p", false).ToString() == ".")
            {
                this.txtArticleNumber_4p.Text = "";
            }
            else
            {
                this.label_ArticleNumber_4p.Visible = true; this.txtArticleNumber_4p.Visible = true;
                this.txtArticleNumber_4p.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_4p", false).ToString();
            }

            // In the designer, the 1pN controls carry no bottom border, unlike the 3pN row that
            // follows.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_1pN", false).ToString() == ".")
            {
                this.txtGTIN_1pN.Text = "";
            }
            else
            {
                this.label_GTIN_1pN.Visible = true; this.txtGTIN_1pN.Visible = true;
                this.txtGTIN_1pN.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_1pN", false).ToString();
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_1pN", false).ToString() == ".")
            {
                this.txtArticleNumber_1pN.Text = "";
            }
            else
            {
                this.label_ArticleNumber_1pN.Visible = true; this.txtArticleNumber_1pN.Visible = true;
                this.txtArticleNumber_1pN.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_1pN", false).ToString();
            }

            // The 3pN controls, like the nominal-current and performance-class rows, have bottom
            // borders set in the designer.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_3pN", false).ToString() == ".")
            {
                this.txtGTIN_3pN.Text = "";
            }
            else
            {
                this.label_GTIN_3pN.Visible = true; this.txtGTIN_3pN.Visible = true;
                this.txtGTIN_3pN.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("GTIN_3pN", false).ToString();
            }

            // This is the last pair the handler touches; nothing after it changes the visibility
            // settings made above.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_3pN", false).ToString() == ".")
            {
                this.txtArticleNumber_3pN.Text = "";
            }
            else
            {
                this.label_ArticleNumber_3pN.Visible = true; this.txtArticleNumber_3pN.Visible = true;
                // No trimming or reformatting is done before display, so the value appears exactly
                // as the XML field holds it.
                this.txtArticleNumber_3pN.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ArticleNumber_3pN", false).ToString();
            }
        }
    }
}
