/*
 * Builds a one-section ActiveReports report that lays out network values from an XML data source
 * as a bordered table of labelled rows. InitializeComponent creates the labels, text boxes and
 * rich text boxes, applies their resources for the current UI culture, binds an XMLDataSource
 * whose records are the nodes matched by //InstallationDefinitionFEBDOK, and attaches
 * detail_Format to the detail section. For each record, detail_Format lowers part of each
 * rich-text caption as a subscript, using search strings chosen by UI culture. It then resets
 * every value box and fills each one from fields reached through the record's parent node,
 * printing only the ":" prefix for values stored as "." or "-1". The constructor also turns on
 * disk caching of the rendered document.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Extensibility.FieldList;
using System;
using GrapeCity.ActiveReports.Data;
using System.Resources;
using System.ComponentModel;

namespace SolreRen.Rpt4
{
    /// <summary>
    /// Summary description for Rpt04.
    /// </summary>
    public class Rpt04_E : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// The only section added to the report. Its Format event does all the per-record filling,
        /// and its Controls collection is what the reset loop in detail_Format walks.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pmax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk3pmaxCos;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pmin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk2pminCos;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pmax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pmaxCos;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthingResistRa;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDno;
        /// <summary>
        /// Rich text captions such as this one get their text from resources. detail_Format finds a
        /// marker substring in that text and lowers it by a small character offset so it prints as
        /// a subscript.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk3pmax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk2pmin;
        /// <summary>
        /// One of the two free-text boxes that the reset loop clears to an empty string instead of
        /// ":". It also receives its field text with no ":" prefix.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLowVoltComment;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfRplusMax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfXplusMax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfRplusMin;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfXplusMin;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRplusMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXplusMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRplusMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXplusMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateProvided;
        /// <summary>
        /// label3 and label5 take their back and fore colors from CommonItems on every
        /// detail_Format call, not from the designer values.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        /// <summary>
        /// The second free-text box. It is treated like txtLowVoltComment: it is emptied on reset
        /// and filled without a prefix.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtComment;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk1pmax;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfIk1pmin;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pmin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIk1pminCos;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0Nmax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0Nmax;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfR0Nmin;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfX0Nmin;
        /// <summary>
        /// Paired with txtJfbCurr. Both get a solid bottom border in detail_Format when the Zfor
        /// row is hidden, because in the designer only rtfZfor and txtZfor carry a bottom line in
        /// that part of the table.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtJfbCurr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0NMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0NMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0NMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0NMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJfbCurr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        /// <summary>
        /// Its visibility is set per record in detail_Format, depending on whether its marker is
        /// found and whether the Zfor field holds a value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfZfor;
        /// <summary>
        /// The only TextBox the reset loop leaves alone. detail_Format fills it before that loop
        /// runs, so resetting it would wipe the value just written.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZfor;

        /// <summary>
        /// InitializeComponent runs first so every control field is assigned and detail_Format is
        /// attached before any report run uses them.
        /// </summary>
        public Rpt04_E()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // Rendered pages are cached in files under the temporary folder returned by
            // Path.GetTempPath, rather than held only in memory.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();

        }

        /// <summary>
        /// Runs as the Format handler of the detail section, so it executes once per XML record
        /// before that record is laid out. The work happens in a fixed order: colors, subscript
        /// selections on the captions, a reset of every TextBox, then filling each box from the
        /// data source. The Zfor handling must stay before the reset, and txtZfor must stay
        /// excluded from it, or the Zfor value would be lost.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs eArgs)
        {
            // The colors come from static members of CommonItems. Any change to those members
            // affects the next record that is formatted.
            label3.BackColor = CommonItems.clBackGround;
            label3.ForeColor = CommonItems.clForeGround;
            label5.BackColor = CommonItems.clBackGround;
            label5.ForeColor = CommonItems.clForeGround;

            // Find returns the index of the first match, or -1 when there is none. The selection
            // then starts at that index, so with a caption such as "X0Nmin" the match is at index
            // 1 and only the leading X stays on the baseline.
            if (rtfX0Nmin.Find("0Nmin") != -1)
            {
                rtfX0Nmin.SelectionStart = rtfX0Nmin.Find("0Nmin");
                //set the length of the selection
                rtfX0Nmin.SelectionLength = 5;
                //set an offset to only display it as subscript
                rtfX0Nmin.SelectionCharOffset = -0.03f;
            }
            // The marker and SelectionLength must agree. Changing a search string without changing
            // its length leaves part of the subscript on the baseline, or lowers characters after
            // it.
            if (rtfX0Nmax.Find("0Nmax") != -1)
            {
                rtfX0Nmax.SelectionStart = rtfX0Nmax.Find("0Nmax");
                //set the length of the selection
                rtfX0Nmax.SelectionLength = 5;
                //set an offset to only display it as subscript
                rtfX0Nmax.SelectionCharOffset = -0.03f;
            }
            if (rtfR0Nmin.Find("0Nmin") != -1)
            {
                rtfR0Nmin.SelectionStart = rtfR0Nmin.Find("0Nmin");
                //set the length of the selection
                rtfR0Nmin.SelectionLength = 5;
                //set an offset to only display it as subscript
                rtfR0Nmin.SelectionCharOffset = -0.03f;
            }
            if (rtfR0Nmax.Find("0Nmax") != -1)
            {
                rtfR0Nmax.SelectionStart = rtfR0Nmax.Find("0Nmax");
                //set the length of the selection
                rtfR0Nmax.SelectionLength = 5;
                //set an offset to only display it as subscript
                rtfR0Nmax.SelectionCharOffset = -0.03f;
            }

            // The UI culture decides which markers are searched, because the caption text comes
            // from culture-specific resources. The name comparison is exact, so cultures such as
            // "fi" or "en-US" fall through to the last branch. That last branch shares the k-style
            // markers with fi-FI, while en-GB uses sc-style markers that are one character longer.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
            {

                // rtfZfor is made visible as soon as its marker is found, and the data check below
                // may hide it again. When the marker is absent, the Zfor row keeps its previous
                // visibility and text, and the Zfor field is not read.
                if (rtfZfor.Find("Zs") != -1)
                {
                    rtfZfor.Visible = true;
                    // Only one character is lowered: the first "s" in the caption. For a caption
                    // of "Zs" that is index 1.
                    rtfZfor.SelectionStart = rtfZfor.Find("s");
                    //set the length of the selection
                    rtfZfor.SelectionLength = 1;
                    //set an offset to only display it as subscript
                    rtfZfor.SelectionCharOffset = -0.03f;
                    // DataSource must remain an XMLDataSource, or this cast throws. The values are
                    // compared as strings, and "-1" or "." both count as no value, which hides the
                    // row.
                    if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "-1" && ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != ".")
                    {
                        rtfZfor.Visible = true;
                        txtZfor.Visible = true;
                        // The tabs and Ω sit inside the format section, so they are copied as
                        // literals; 0.5 becomes ": 0.5000" followed by two tabs and Ω. This
                        // conversion is outside the try block below, so a non-numeric Zfor value
                        // raises an exception out of detail_Format instead of showing the message
                        // box.
                        txtZfor.Text = String.Format(": {0:0.0000\t\tΩ}", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false), System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        // With the Zfor row hidden, the table would lose the bottom line drawn by
                        // rtfZfor and txtZfor. Giving txtJfbCurr and its label a solid bottom
                        // border draws that line on the row above.
                        rtfZfor.Visible = false;
                        txtZfor.Visible = false;
                        txtJfbCurr.Border.BottomStyle = BorderLineStyle.Solid;
                        lbltxtJfbCurr.Border.BottomStyle = BorderLineStyle.Solid;
                    }
                }
                // The six-character markers start after the leading letter. For a caption such as
                // "Ik1pmin", the match is at index 1 and everything from k onward is lowered.
                if (rtfIk1pmin.Find("k1pmin") != -1)
                {
                    rtfIk1pmin.SelectionStart = rtfIk1pmin.Find("k1pmin");
                    //set the length of the selection
                    rtfIk1pmin.SelectionLength = 6;
                    //set an offset to only display it as subscript
                    rtfIk1pmin.SelectionCharOffset = -0.03f;
                }
                if (rtfIk1pmax.Find("k1pmax") != -1)
                {
                    rtfIk1pmax.SelectionStart = rtfIk1pmax.Find("k1pmax");
                    //set the length of the selection
                    rtfIk1pmax.SelectionLength = 6;
                    //set an offset to only display it as subscript
                    rtfIk1pmax.SelectionCharOffset = -0.03f;
                }
                if (rtfIk2pmin.Find("k2pmin") != -1)
                {
                    rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2pmin");
                    //set the length of the selection
                    rtfIk2pmin.SelectionLength = 6;
                    //set an offset to only display it as subscript
                    rtfIk2pmin.SelectionCharOffset = -0.03f;
                }
                if (rtfIk3pmax.Find("k3pmax") != -1)
                {
                    rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3pmax");
                    //set the length of the selection
                    rtfIk3pmax.SelectionLength = 6;
                    //set an offset to only display it as subscript
                    rtfIk3pmax.SelectionCharOffset = -0.03f;
                }
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB")
            {
                // Handles Zfor the same way as the fi-FI branch, including the exception path
                // outside the try block. Only the markers for the rows below differ.
                if (rtfZfor.Find("Zs") != -1)
                {
                    rtfZfor.Visible = true;
                    rtfZfor.SelectionStart = rtfZfor.Find("s");
                    //set the length of the selection
                    rtfZfor.SelectionLength = 1;
                    //set an offset to only display it as subscript
                    rtfZfor.SelectionCharOffset = -0.03f;
                    if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "-1" && ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != ".")
                    {
                        rtfZfor.Visible = true;
                        txtZfor.Visible = true;
                        txtZfor.Text = String.Format(": {0:0.0000\t\tΩ}", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false), System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        rtfZfor.Visible = false;
                        txtZfor.Visible = false;
                        txtJfbCurr.Border.BottomStyle = BorderLineStyle.Solid;
                        lbltxtJfbCurr.Border.BottomStyle = BorderLineStyle.Solid;
                    }
                }

                // en-GB captions use sc markers, so the length here is 7, one more than in the
                // other branches.
                if (rtfIk1pmin.Find("sc1pmin") != -1)
                {
                    rtfIk1pmin.SelectionStart = rtfIk1pmin.Find("sc1pmin");
                    //set the length of the selection
                    rtfIk1pmin.SelectionLength = 7;
                    //set an offset to only display it as subscript
                    rtfIk1pmin.SelectionCharOffset = -0.03f;
                }
                if (rtfIk1pmax.Find("sc1pmax") != -1)
                {
                    rtfIk1pmax.SelectionStart = rtfIk1pmax.Find("sc1pmax");
                    //set the length of the selection
                    rtfIk1pmax.SelectionLength = 7;
                    //set an offset to only display it as subscript
                    rtfIk1pmax.SelectionCharOffset = -0.03f;
                }
                if (rtfIk2pmin.Find("sc2pmin") != -1)
                {
                    rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("sc2pmin");
                    //set the length of the selection
                    rtfIk2pmin.SelectionLength = 7;
                    //set an offset to only display it as subscript
                    rtfIk2pmin.SelectionCharOffset = -0.03f;
                }
                if (rtfIk3pmax.Find("sc3pmax") != -1)
                {
                    rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("sc3pmax");
                    //set the length of the selection
                    rtfIk3pmax.SelectionLength = 7;
                    //set an offset to only display it as subscript
                    rtfIk3pmax.SelectionCharOffset = -0.03f;
                }
            }
            else
            {
                // Every culture other than fi-FI and en-GB lands here. The marker checked is
                // "Zför", and the three characters of "för" are lowered, found by a separate
                // search for their first occurrence.
                if (rtfZfor.Find("Zför") != -1)
                {
                    rtfZfor.Visible = true;
                    rtfZfor.SelectionStart = rtfZfor.Find("för");
                    //set the length of the selection
                    rtfZfor.SelectionLength = 3;
                    //set an offset to only display it as subscript
                    rtfZfor.SelectionCharOffset = -0.03f;
                    if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != "-1" && ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false).ToString() != ".")
                    {
                        rtfZfor.Visible = true;
                        txtZfor.Visible = true;
                        txtZfor.Text = String.Format(": {0:0.0000\t\tΩ}", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Zfor", false), System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        rtfZfor.Visible = false;
                        txtZfor.Visible = false;
                        txtJfbCurr.Border.BottomStyle = BorderLineStyle.Solid;
                        lbltxtJfbCurr.Border.BottomStyle = BorderLineStyle.Solid;
                    }
                }
                // Uses the same six-character markers as the fi-FI branch.
                if (rtfIk1pmin.Find("k1pmin") != -1)
                {
                    rtfIk1pmin.SelectionStart = rtfIk1pmin.Find("k1pmin");
                    //set the length of the selection
                    rtfIk1pmin.SelectionLength = 6;
                    //set an offset to only display it as subscript
                    rtfIk1pmin.SelectionCharOffset = -0.03f;
                }
                if (rtfIk1pmax.Find("k1pmax") != -1)
                {
                    rtfIk1pmax.SelectionStart = rtfIk1pmax.Find("k1pmax");
                    //set the length of the selection
                    rtfIk1pmax.SelectionLength = 6;
                    //set an offset to only display it as subscript
                    rtfIk1pmax.SelectionCharOffset = -0.03f;
                }
                if (rtfIk2pmin.Find("k2pmin") != -1)
                {
                    rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2pmin");
                    //set the length of the selection
                    rtfIk2pmin.SelectionLength = 6;
                    //set an offset to only display it as subscript
                    rtfIk2pmin.SelectionCharOffset = -0.03f;
                }
                if (rtfIk3pmax.Find("k3pmax") != -1)
                {
                    rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3pmax");
                    //set the length of the selection
                    rtfIk3pmax.SelectionLength = 6;
                    //set an offset to only display it as subscript
                    rtfIk3pmax.SelectionCharOffset = -0.03f;
                }
            }

            // These four run after the culture branch, whatever the culture is. Their
            // four-character markers include the plus sign, so a caption such as "R+max" matches
            // at index 1.
            if (rtfRplusMax.Find("+max") != -1)
            {
                rtfRplusMax.SelectionStart = rtfRplusMax.Find("+max");
                //set the length of the selection
                rtfRplusMax.SelectionLength = 4;
                //set an offset to only display it as subscript
                rtfRplusMax.SelectionCharOffset = -0.03f;
            }
            if (rtfRplusMin.Find("+min") != -1)
            {
                rtfRplusMin.SelectionStart = rtfRplusMin.Find("+min");
                //set the length of the selection
                rtfRplusMin.SelectionLength = 4;
                //set an offset to only display it as subscript
                rtfRplusMin.SelectionCharOffset = -0.03f;
            }
            if (rtfXplusMax.Find("+max") != -1)
            {
                rtfXplusMax.SelectionStart = rtfXplusMax.Find("+max");
                //set the length of the selection
                rtfXplusMax.SelectionLength = 4;
                //set an offset to only display it as subscript
                rtfXplusMax.SelectionCharOffset = -0.03f;
            }
            if (rtfXplusMin.Find("+min") != -1)
            {
                rtfXplusMin.SelectionStart = rtfXplusMin.Find("+min");
                //set the length of the selection
                rtfXplusMin.SelectionLength = 4;
                //set an offset to only display it as subscript
                rtfXplusMin.SelectionCharOffset = -0.03f;
            }

            // Resets each TextBox before any field is read, so a missing value shows only ":"
            // (comments show nothing) instead of the previous record's text. Labels and rich text
            // boxes fail the as-cast and are skipped.
            foreach (object c in detail.Controls)
            {
                GrapeCity.ActiveReports.SectionReportModel.TextBox box = c as GrapeCity.ActiveReports.SectionReportModel.TextBox;
                if (box != null && box != txtZfor)
                    box.Text = (box == txtComment || box == txtLowVoltComment) ? "" : ":";
            }
            // A single try covers every field read. If one value cannot be converted, for example
            // a non-numeric string, a message box is shown and every box after it keeps the ":"
            // (comments: empty) set above for this record.
            try
            {
                // Every field below follows the same rule: "." or "-1" prints just ":", and
                // anything else is parsed with the invariant culture, so the XML must use a point
                // as decimal separator whatever the UI culture is. The ../ prefix steps from the
                // record node up to its parent before descending.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMin", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMin", false).ToString() == "-1")
                {
                    txtIk1pmin.Text = ":";
                }
                else
                {
                    // "#0.0" keeps one decimal and at least one integer digit, so 12.34 prints ":
                    // 12.3" and 0.5 prints ": 0.5", followed by two tabs and kA.
                    txtIk1pmin.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMin", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMin", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMin", false).ToString() == "-1")
                {
                    txtIk1pminCos.Text = ":";
                }
                else
                {
                    // The cos values use the same one-decimal pattern with no unit, so 0.93 prints
                    // ": 0.9".
                    txtIk1pminCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMin", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMax", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMax", false).ToString() == "-1")
                {
                    txtIk1pmax.Text = ":";
                }
                else
                {
                    txtIk1pmax.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik1pMax", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMax", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMax", false).ToString() == "-1")
                {
                    txtIk1pmaxCos.Text = ":";
                }
                else
                {
                    txtIk1pmaxCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi1pMax", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik3pMax", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik3pMax", false).ToString() == "-1")
                {
                    txtIk3pmax.Text = ":";
                }
                else
                {
                    txtIk3pmax.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik3pMax", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi3pMax", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi3pMax", false).ToString() == "-1")
                {
                    txtIk3pmaxCos.Text = ":";
                }
                else
                {
                    txtIk3pmaxCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi3pMax", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik2pMin", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik2pMin", false).ToString() == "-1")
                {
                    txtIk2pmin.Text = ":";
                }
                else
                {
                    txtIk2pmin.Text = String.Format(": {0:#0.0}\t\tkA", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/Ik2pMin", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi2pMin", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi2pMin", false).ToString() == "-1")
                {
                    txtIk2pminCos.Text = ":";
                }
                else
                {
                    txtIk2pminCos.Text = String.Format(": {0:#0.0}", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/CosPhi2pMin", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                // This field and LargestTrippingCurrentRCD are read from HighVoltageNetwork, not
                // from LowVoltageNetwork. It prints with one decimal and Ω.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../HighVoltageNetwork/MaxEarthingResistance", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../HighVoltageNetwork/MaxEarthingResistance", false).ToString() == "-1")
                {
                    txtEarthingResistRa.Text = ":";
                }
                else
                {
                    txtEarthingResistRa.Text = String.Format(": {0:#0.0}\t\tΩ", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../HighVoltageNetwork/MaxEarthingResistance", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                // Printed as raw text with no numeric conversion, so it cannot cause a format
                // error. Only "." and "-1" are treated as missing.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/ReferenceDNO", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/ReferenceDNO", false).ToString() == "-1")
                {
                    txtRefDno.Text = ":";
                }
                else
                {
                    txtRefDno.Text = String.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/ReferenceDNO", false).ToString());
                }
                // The comment text gets no ":" prefix, and a missing value leaves the box empty,
                // matching what the reset loop set.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment", false).ToString() == "-1")
                {
                    txtLowVoltComment.Text = "";
                }
                else
                {
                    txtLowVoltComment.Text = String.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/LowVoltageNetworkComment", false).ToString());
                }

                // Resistance and reactance values print with exactly four decimals, then two tabs
                // and Ω; 0.0123 prints ": 0.0123" and 2 prints ": 2.0000".
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMax", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMax", false).ToString() == "-1")
                {
                    txtRplusMax.Text = ":";
                }
                else
                {
                    txtRplusMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMax", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMax", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMax", false).ToString() == "-1")
                {
                    txtXplusMax.Text = ":";
                }
                else
                {
                    txtXplusMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMax", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Max", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Max", false).ToString() == "-1")
                {
                    txtR0NMax.Text = ":";
                }
                else
                {
                    txtR0NMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Max", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Max", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Max", false).ToString() == "-1")
                {
                    txtX0NMax.Text = ":";
                }
                else
                {
                    txtX0NMax.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Max", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Min", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Min", false).ToString() == "-1")
                {
                    txtR0NMin.Text = ":";
                }
                else
                {
                    txtR0NMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/R0Min", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Min", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Min", false).ToString() == "-1")
                {
                    txtX0NMin.Text = ":";
                }
                else
                {
                    txtX0NMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/X0Min", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                // Printed in mA with one decimal, so 30 prints ": 30.0".
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../HighVoltageNetwork/LargestTrippingCurrentRCD", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../HighVoltageNetwork/LargestTrippingCurrentRCD", false).ToString() == "-1")
                {
                    txtJfbCurr.Text = ":";
                }
                else
                {
                    txtJfbCurr.Text = String.Format(": {0:#0.0}\t\tmA", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../HighVoltageNetwork/LargestTrippingCurrentRCD", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMin", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMin", false).ToString() == "-1")
                {
                    txtRplusMin.Text = ":";
                }
                else
                {
                    txtRplusMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/RpMin", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMin", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMin", false).ToString() == "-1")
                {
                    txtXplusMin.Text = ":";
                }
                else
                {
                    txtXplusMin.Text = String.Format(": {0:0.0000}\t\tΩ", Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/XpMin", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                // Copied as written in the XML, so the date is not reformatted for the UI culture.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/DateProvided", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/DateProvided", false).ToString() == "-1")
                {
                    txtDateProvided.Text = ":";
                }
                else
                {
                    txtDateProvided.Text = String.Format(": {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../LowVoltageNetwork/DateProvided", false).ToString());
                }
                // Reached through the parent node and then back down into
                // InstallationDefinitionFEBDOK. As with the other comment box, no prefix is added.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../InstallationDefinitionFEBDOK/Comments", false).ToString() == "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../InstallationDefinitionFEBDOK/Comments", false).ToString() == "-1")
                {
                    txtComment.Text = "";
                }
                else
                {
                    txtComment.Text = String.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../InstallationDefinitionFEBDOK/Comments", false).ToString());
                }
            }
            catch (Exception ex)
            {
                // The message box is modal, so formatting of this record waits until it is closed.
                // The handler then returns, and the record prints with whatever text the boxes
                // hold at that point.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Rpt04_D");
            }

        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Adds no disposal work of its own beyond the base report's.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region NOTE: The following procedure is required by the ActiveReports Designer
        /// <summary>
        /// Creates every control, sets border styles, and calls ApplyResources, which loads text,
        /// position, size and similar properties for the current UI culture; this is where the
        /// captions searched by detail_Format get their text. BeginInit and EndInit bracket the
        /// property setting for each control and for the report. The detail section can shrink, is
        /// kept together, and gets detail_Format as its Format handler. The XMLDataSource treats
        /// each node matched by //InstallationDefinitionFEBDOK as one record. Pages are A4
        /// landscape with margins and print width in inches, and four style-sheet rules define the
        /// Normal and Heading styles.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_E));
            GrapeCity.ActiveReports.Data.XMLDataSource XMLDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtIk3pmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIk3pmaxCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIk2pmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIk2pminCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIk1pmax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIk1pmaxCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtEarthingResistRa = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRefDno = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfIk3pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfIk2pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtLowVoltComment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfRplusMax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfXplusMax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfRplusMin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfXplusMin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRplusMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtXplusMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRplusMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtXplusMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDateProvided = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtComment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfIk1pmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtfIk1pmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtIk1pmin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIk1pminCos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfR0Nmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfX0Nmax = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfR0Nmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfX0Nmin = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.lbltxtJfbCurr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtR0NMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtX0NMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtR0NMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtX0NMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJfbCurr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtfZfor = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtZfor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk3pmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk3pmaxCos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk2pmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk2pminCos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk1pmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk1pmaxCos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthingResistRa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowVoltComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRplusMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXplusMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRplusMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXplusMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateProvided)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk1pmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk1pminCos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtJfbCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0NMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0NMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0NMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0NMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJfbCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZfor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.txtIk3pmax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk3pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk3pmax.CanGrow = false;
            resources.ApplyResources(this.txtIk3pmax, "txtIk3pmax");
            this.txtIk3pmax.MultiLine = false;
            this.txtIk3pmax.Name = "txtIk3pmax";
            this.txtIk3pmaxCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk3pmaxCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk3pmaxCos.CanGrow = false;
            resources.ApplyResources(this.txtIk3pmaxCos, "txtIk3pmaxCos");
            this.txtIk3pmaxCos.MultiLine = false;
            this.txtIk3pmaxCos.Name = "txtIk3pmaxCos";
            this.txtIk2pmin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk2pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk2pmin.CanGrow = false;
            resources.ApplyResources(this.txtIk2pmin, "txtIk2pmin");
            this.txtIk2pmin.MultiLine = false;
            this.txtIk2pmin.Name = "txtIk2pmin";
            this.txtIk2pminCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk2pminCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk2pminCos.CanGrow = false;
            resources.ApplyResources(this.txtIk2pminCos, "txtIk2pminCos");
            this.txtIk2pminCos.MultiLine = false;
            this.txtIk2pminCos.Name = "txtIk2pminCos";
            this.txtIk1pmax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk1pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk1pmax.CanGrow = false;
            resources.ApplyResources(this.txtIk1pmax, "txtIk1pmax");
            this.txtIk1pmax.MultiLine = false;
            this.txtIk1pmax.Name = "txtIk1pmax";
            this.txtIk1pmaxCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk1pmaxCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk1pmaxCos.CanGrow = false;
            resources.ApplyResources(this.txtIk1pmaxCos, "txtIk1pmaxCos");
            this.txtIk1pmaxCos.MultiLine = false;
            this.txtIk1pmaxCos.Name = "txtIk1pmaxCos";
            this.label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.txtEarthingResistRa.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingResistRa.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingResistRa.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthingResistRa.CanGrow = false;
            resources.ApplyResources(this.txtEarthingResistRa, "txtEarthingResistRa");
            this.txtEarthingResistRa.MultiLine = false;
            this.txtEarthingResistRa.Name = "txtEarthingResistRa";
            this.label10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.txtRefDno.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefDno.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefDno.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefDno.CanGrow = false;
            resources.ApplyResources(this.txtRefDno, "txtRefDno");
            this.txtRefDno.MultiLine = false;
            this.txtRefDno.Name = "txtRefDno";
            this.rtfIk3pmax.AutoReplaceFields = true;
            this.rtfIk3pmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIk3pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIk3pmax.CanGrow = false;
            this.rtfIk3pmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk3pmax, "rtfIk3pmax");
            this.rtfIk3pmax.Name = "rtfIk3pmax";
            this.rtfIk2pmin.AutoReplaceFields = true;
            this.rtfIk2pmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIk2pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIk2pmin.CanGrow = false;
            this.rtfIk2pmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk2pmin, "rtfIk2pmin");
            this.rtfIk2pmin.Name = "rtfIk2pmin";
            this.txtLowVoltComment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLowVoltComment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLowVoltComment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLowVoltComment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLowVoltComment.CanGrow = false;
            resources.ApplyResources(this.txtLowVoltComment, "txtLowVoltComment");
            this.txtLowVoltComment.Name = "txtLowVoltComment";
            this.txtLowVoltComment.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.rtfRplusMax.AutoReplaceFields = true;
            this.rtfRplusMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfRplusMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfRplusMax.CanGrow = false;
            this.rtfRplusMax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfRplusMax, "rtfRplusMax");
            this.rtfRplusMax.Name = "rtfRplusMax";
            this.rtfXplusMax.AutoReplaceFields = true;
            this.rtfXplusMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfXplusMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfXplusMax.CanGrow = false;
            this.rtfXplusMax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfXplusMax, "rtfXplusMax");
            this.rtfXplusMax.Name = "rtfXplusMax";
            this.rtfRplusMin.AutoReplaceFields = true;
            this.rtfRplusMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfRplusMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfRplusMin.CanGrow = false;
            this.rtfRplusMin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfRplusMin, "rtfRplusMin");
            this.rtfRplusMin.Name = "rtfRplusMin";
            this.rtfXplusMin.AutoReplaceFields = true;
            this.rtfXplusMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfXplusMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfXplusMin.CanGrow = false;
            this.rtfXplusMin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfXplusMin, "rtfXplusMin");
            this.rtfXplusMin.Name = "rtfXplusMin";
            this.label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.txtRplusMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRplusMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRplusMax.CanGrow = false;
            resources.ApplyResources(this.txtRplusMax, "txtRplusMax");
            this.txtRplusMax.MultiLine = false;
            this.txtRplusMax.Name = "txtRplusMax";
            this.txtXplusMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtXplusMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtXplusMax.CanGrow = false;
            resources.ApplyResources(this.txtXplusMax, "txtXplusMax");
            this.txtXplusMax.MultiLine = false;
            this.txtXplusMax.Name = "txtXplusMax";
            this.txtRplusMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRplusMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRplusMin.CanGrow = false;
            resources.ApplyResources(this.txtRplusMin, "txtRplusMin");
            this.txtRplusMin.MultiLine = false;
            this.txtRplusMin.Name = "txtRplusMin";
            this.txtXplusMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtXplusMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtXplusMin.CanGrow = false;
            resources.ApplyResources(this.txtXplusMin, "txtXplusMin");
            this.txtXplusMin.MultiLine = false;
            this.txtXplusMin.Name = "txtXplusMin";
            this.txtDateProvided.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDateProvided.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDateProvided.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDateProvided.CanGrow = false;
            resources.ApplyResources(this.txtDateProvided, "txtDateProvided");
            this.txtDateProvided.MultiLine = false;
            this.txtDateProvided.Name = "txtDateProvided";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            this.txtComment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtComment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtComment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtComment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtComment.CanGrow = false;
            resources.ApplyResources(this.txtComment, "txtComment");
            this.txtComment.Name = "txtComment";
            this.txtComment.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.rtfIk1pmax.AutoReplaceFields = true;
            this.rtfIk1pmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIk1pmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIk1pmax.CanGrow = false;
            this.rtfIk1pmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk1pmax, "rtfIk1pmax");
            this.rtfIk1pmax.Name = "rtfIk1pmax";
            this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.rtfIk1pmin.AutoReplaceFields = true;
            this.rtfIk1pmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIk1pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfIk1pmin.CanGrow = false;
            this.rtfIk1pmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfIk1pmin, "rtfIk1pmin");
            this.rtfIk1pmin.Name = "rtfIk1pmin";
            this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.txtIk1pmin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk1pmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk1pmin.CanGrow = false;
            resources.ApplyResources(this.txtIk1pmin, "txtIk1pmin");
            this.txtIk1pmin.MultiLine = false;
            this.txtIk1pmin.Name = "txtIk1pmin";
            this.txtIk1pminCos.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk1pminCos.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIk1pminCos.CanGrow = false;
            resources.ApplyResources(this.txtIk1pminCos, "txtIk1pminCos");
            this.txtIk1pminCos.MultiLine = false;
            this.txtIk1pminCos.Name = "txtIk1pminCos";
            this.rtfR0Nmax.AutoReplaceFields = true;
            this.rtfR0Nmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfR0Nmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfR0Nmax.CanGrow = false;
            this.rtfR0Nmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfR0Nmax, "rtfR0Nmax");
            this.rtfR0Nmax.Name = "rtfR0Nmax";
            this.rtfX0Nmax.AutoReplaceFields = true;
            this.rtfX0Nmax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfX0Nmax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfX0Nmax.CanGrow = false;
            this.rtfX0Nmax.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfX0Nmax, "rtfX0Nmax");
            this.rtfX0Nmax.Name = "rtfX0Nmax";
            this.rtfR0Nmin.AutoReplaceFields = true;
            this.rtfR0Nmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfR0Nmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfR0Nmin.CanGrow = false;
            this.rtfR0Nmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfR0Nmin, "rtfR0Nmin");
            this.rtfR0Nmin.Name = "rtfR0Nmin";
            this.rtfX0Nmin.AutoReplaceFields = true;
            this.rtfX0Nmin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfX0Nmin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfX0Nmin.CanGrow = false;
            this.rtfX0Nmin.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfX0Nmin, "rtfX0Nmin");
            this.rtfX0Nmin.Name = "rtfX0Nmin";
            this.lbltxtJfbCurr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lbltxtJfbCurr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lbltxtJfbCurr, "lbltxtJfbCurr");
            this.lbltxtJfbCurr.Name = "lbltxtJfbCurr";
            this.lbltxtJfbCurr.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.txtR0NMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtR0NMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtR0NMax.CanGrow = false;
            resources.ApplyResources(this.txtR0NMax, "txtR0NMax");
            this.txtR0NMax.MultiLine = false;
            this.txtR0NMax.Name = "txtR0NMax";
            this.txtX0NMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtX0NMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtX0NMax.CanGrow = false;
            resources.ApplyResources(this.txtX0NMax, "txtX0NMax");
            this.txtX0NMax.MultiLine = false;
            this.txtX0NMax.Name = "txtX0NMax";
            this.txtR0NMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtR0NMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtR0NMin.CanGrow = false;
            resources.ApplyResources(this.txtR0NMin, "txtR0NMin");
            this.txtR0NMin.MultiLine = false;
            this.txtR0NMin.Name = "txtR0NMin";
            this.txtX0NMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtX0NMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtX0NMin.CanGrow = false;
            resources.ApplyResources(this.txtX0NMin, "txtX0NMin");
            this.txtX0NMin.MultiLine = false;
            this.txtX0NMin.Name = "txtX0NMin";
            this.txtJfbCurr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJfbCurr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJfbCurr.CanGrow = false;
            resources.ApplyResources(this.txtJfbCurr, "txtJfbCurr");
            this.txtJfbCurr.MultiLine = false;
            this.txtJfbCurr.Name = "txtJfbCurr";
            this.label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.rtfZfor.AutoReplaceFields = true;
            this.rtfZfor.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfZfor.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfZfor.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtfZfor.CanGrow = false;
            this.rtfZfor.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtfZfor, "rtfZfor");
            this.rtfZfor.Name = "rtfZfor";
            this.txtZfor.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtZfor.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtZfor.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtZfor.CanGrow = false;
            resources.ApplyResources(this.txtZfor, "txtZfor");
            this.txtZfor.MultiLine = false;
            this.txtZfor.Name = "txtZfor";
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label5,
            this.label4,
            this.txtIk3pmax,
            this.txtIk3pmaxCos,
            this.txtIk2pmin,
            this.txtIk2pminCos,
            this.txtIk1pmax,
            this.txtIk1pmaxCos,
            this.label8,
            this.txtEarthingResistRa,
            this.label10,
            this.txtRefDno,
            this.rtfIk3pmax,
            this.rtfIk2pmin,
            this.txtLowVoltComment,
            this.rtfRplusMax,
            this.rtfXplusMax,
            this.rtfRplusMin,
            this.rtfXplusMin,
            this.label1,
            this.txtRplusMax,
            this.txtXplusMax,
            this.txtRplusMin,
            this.txtXplusMin,
            this.txtDateProvided,
            this.label3,
            this.txtComment,
            this.rtfIk1pmax,
            this.label6,
            this.rtfIk1pmin,
            this.label7,
            this.txtIk1pmin,
            this.txtIk1pminCos,
            this.rtfR0Nmax,
            this.rtfX0Nmax,
            this.rtfR0Nmin,
            this.rtfX0Nmin,
            this.lbltxtJfbCurr,
            this.txtR0NMax,
            this.txtX0NMax,
            this.txtR0NMin,
            this.txtX0NMin,
            this.txtJfbCurr,
            this.label11,
            this.rtfZfor,
            this.txtZfor,
            this.label2});
            this.detail.Height = 5.14375F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt04_E
            //  
            this.MasterReport = false;
            XMLDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEB" +
    "DOK_DocumentXML_Type04.xml";
            XMLDataSource1.RecordsetPattern = "//InstallationDefinitionFEBDOK";
            this.DataSource = XMLDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
            "l; color: Black; vertical-align: middle; ddo-char-set: 0; font-size: 8pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
            "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk3pmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk3pmaxCos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk2pmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk2pminCos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk1pmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk1pmaxCos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthingResistRa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowVoltComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRplusMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXplusMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRplusMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXplusMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateProvided)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk1pmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIk1pminCos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtJfbCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0NMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0NMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0NMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0NMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJfbCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZfor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #endregion
    }
}
