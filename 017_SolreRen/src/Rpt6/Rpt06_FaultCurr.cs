/*
 * Renders a fault-current check table from an XML data source in which each FaultCurrent element
 * is one detail row, and rows are grouped by their parent's CircuitSubPartNumber. At the start of
 * each group, groupHeader1_Format colors the header cells with the shared CommonItems colors,
 * fills the name-code headings and hides column 2 when its heading code is "-1" or ".". For each
 * row, detail_Format repeats that test, turns each raw field string into a formatted number, a
 * blank or a short blue text, and sets red @ or blue # markers. At the end of each group,
 * groupFooter1_Format writes the legend for those markers. The handlers reach parent and
 * grandparent elements through relative XPath paths, so they depend on the record sitting at the
 * expected depth in the XML.
 */
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Type-nr:        06
/// 
/// Rapport for visning Error Check - Fault Current
/// Bruker XML-fil: FaultCurrent
/// </summary>

namespace SolreRen.Rpt6
{
    /// <summary>
    /// Summary description for Rpt06_FaultCurr.
    /// </summary>
    public class Rpt06_FaultCurr : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Section repeated once per FaultCurrent record; it holds the value cells of both columns,
        /// the fault code and the two marker cells.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Header printed at each change of ../CircuitSubPartNumber; GroupKeepTogether.All keeps it
        /// on one page with its details and footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        /// <summary>
        /// Footer whose only control is the marker legend.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNameCodeDevice;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNameCodeHead1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNameCodeHead2;
        /// <summary>
        /// Rich text header cells whose utkobling field is replaced in groupHeader1_Format; rtf1_2
        /// is hidden with the rest of column 2.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf1_1;
        /// <summary>
        /// Column-1 value cell; its DataField binding is overwritten by the text set in
        /// detail_Format on every row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRmsValue11;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf1_2;
        /// <summary>
        /// Static header cells whose layout and text come from the resource file; the _2 cells
        /// belong to column 2 and are hidden together with txtNameCodeHead2.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt1_1;
        /// <summary>
        /// Shows what CommonItems.GetFaultCodeTxt returns for the raw FaultCurrentCode string.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaultCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt1_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt2_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt3_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt4_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt2_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt3_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt4_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPowerFactor11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPeakValue11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableMaxTime11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrippingTime11;
        /// <summary>
        /// Column-2 value cells, hidden on rows whose parent NameCodeHeading2 is "-1" or ".".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRmsValue21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPowerFactor21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPeakValue21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableMaxTime21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrippingTime21;
        /// <summary>
        /// Marker cells: "@" in red or "#" in blue, or empty, taken from ErrorAtFaultCurrent2 and
        /// ErrorAtFaultCurrent1.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAlfa2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAlfa1;
        /// <summary>
        /// Legend that explains the two marker symbols.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAlfatext;

        public Rpt06_FaultCurr()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Rendered pages are cached on disk in the folder returned by Path.GetTempPath rather
            // than all held in memory.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Runs for each FaultCurrent record before its row is laid out. Column 2 is filled first,
        /// and only when the parent's NameCodeHeading2 is neither "-1" nor "."; then the fault code
        /// and column 1 are filled on every row. Each value field follows the same pattern: "-1",
        /// "." or an empty string give a blank cell, some negative codes give short blue texts, and
        /// any other value is parsed with the invariant culture and formatted with the current
        /// culture.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Sjekk om det inneholder gyldige data for kolonne 2
            if (((XMLDataSource)this.DataSource).Field("../NameCodeHeading2", false).ToString() == "-1" ||
                ((XMLDataSource)this.DataSource).Field("../NameCodeHeading2", false).ToString() == ".")
            {
                // Visibility is set in both branches because the same control instances serve
                // every record; without the else branch a column hidden once would stay hidden for
                // later rows.
                this.txtRmsValue21.Visible = false;
                this.txtPowerFactor21.Visible = false;
                this.txtPeakValue21.Visible = false;
                this.txtCableMaxTime21.Visible = false;
                this.txtTrippingTime21.Visible = false;
                this.txtAlfa2.Visible = false;
            }
            else
            {
                this.txtRmsValue21.Visible = true;
                this.txtPowerFactor21.Visible = true;
                this.txtPeakValue21.Visible = true;
                this.txtCableMaxTime21.Visible = true;
                this.txtTrippingTime21.Visible = true;
                this.txtAlfa2.Visible = true;

                // A parse failure in any column-2 field jumps to the catch, so the column-2 fields
                // after it keep the text left from the previous row.
                try
                {
                    // "1" shows a red @, "2" a blue #, and anything else clears the marker; the
                    // default branch leaves ForeColor alone, which has no visible effect because
                    // the text is empty.
                    switch (((XMLDataSource)this.DataSource).Field("ErrorAtFaultCurrent2", false).ToString())
                    {
                        case "1":
                            this.txtAlfa2.Text = "@";
                            this.txtAlfa2.ForeColor = System.Drawing.Color.Red;
                            break;
                        case "2":
                            this.txtAlfa2.Text = "#";
                            this.txtAlfa2.ForeColor = System.Drawing.Color.Blue;
                            break;
                        default:
                            this.txtAlfa2.Text = "";
                            break;
                    }
                    switch (((XMLDataSource)this.DataSource).Field("RmsValue2", false).ToString())
                    {
                        case "-1":
                        case ".":
                        case "":
                            this.txtRmsValue21.Text ="";
                            break;
                        default:
                            // Example: "12.3456" parsed with InvariantCulture gives 12.3456, and
                            // "#0.000" prints 12.346; "0.5" prints 0.500 because #0 keeps one
                            // integer digit. The output uses the current culture, so a culture
                            // with a decimal comma prints 12,346.
                            this.txtRmsValue21.Text = String.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("RmsValue2", false), CultureInfo.InvariantCulture));
                            break;
                    }
                    switch (((XMLDataSource)this.DataSource).Field("PowerFactor2", false).ToString())
                    {
                        case "-1":
                        case ".":
                        case "":
                            this.txtPowerFactor21.Text = "";
                            break;
                        default:
                            // Power factor gets two decimals: "0.876" prints 0.88.
                            this.txtPowerFactor21.Text = String.Format("{0:#0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("PowerFactor2", false), CultureInfo.InvariantCulture));
                            break;
                    }
                    switch (((XMLDataSource)this.DataSource).Field("PeakValue2", false).ToString())
                    {
                        case "-1":
                        case ".":
                        case "":
                            this.txtPeakValue21.Text = "";
                            break;
                        default:
                            this.txtPeakValue21.Text = String.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("PeakValue2", false), CultureInfo.InvariantCulture));
                            break;
                    }
                    switch (((XMLDataSource)this.DataSource).Field("CableMaxTime2", false).ToString())
                    {
                        case "-1":
                        case ".":
                        case "":
                            this.txtCableMaxTime21.Text = "";
                            break;
                        // Code "-3" prints Ik < Iz in blue; the numeric branch sets black first,
                        // so a row that follows a "-3" row is not printed in blue.
                        case "-3":
                            this.txtCableMaxTime21.Text = "Ik < Iz";
                            this.txtCableMaxTime21.ForeColor = System.Drawing.Color.Blue;
                            break;
                        default:
                            this.txtCableMaxTime21.ForeColor = System.Drawing.Color.Black;
                            this.txtCableMaxTime21.Text = String.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CableMaxTime2", false), CultureInfo.InvariantCulture));
                            break;
                    }
                    switch (((XMLDataSource)this.DataSource).Field("TrippingTime2", false).ToString())
                    {
                        case "-1":
                        case ".":
                        case "":
                            this.txtTrippingTime21.Text = "";
                            break;
                        // TrippingTime adds code "-2" (Ik < I2) to the "-3" case; both are blue,
                        // and numeric values reset the color to black.
                        case "-2":
                            this.txtTrippingTime21.Text = "Ik < I2";
                            this.txtTrippingTime21.ForeColor = System.Drawing.Color.Blue;
                            break;
                        case "-3":
                            this.txtTrippingTime21.Text = "Ik < Iz";
                            this.txtTrippingTime21.ForeColor = System.Drawing.Color.Blue;
                            break;
                        default:
                            this.txtTrippingTime21.ForeColor = System.Drawing.Color.Black;
                            this.txtTrippingTime21.Text = String.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("TrippingTime2", false), CultureInfo.InvariantCulture));
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Shows a modal message box, which halts rendering until it is closed; the row
                    // is then printed with whatever column-2 text had been set.
                    MessageBox.Show("FaultCurr 2", ex.Message);
                }
            }
            // Filled on every row whatever column 2 holds, and outside both try blocks.
            this.txtFaultCode.Text = CommonItems.GetFaultCodeTxt(((XMLDataSource)this.DataSource).Field("FaultCurrentCode", false).ToString());
            // Column 1 has its own try block, so it is still filled when column 2 threw.
            try
            {
                // Same marker rule as column 2, read from ErrorAtFaultCurrent1.
                switch (((XMLDataSource)this.DataSource).Field("ErrorAtFaultCurrent1", false).ToString())
                {
                    case "1":
                        this.txtAlfa1.Text = "@";
                        this.txtAlfa1.ForeColor = System.Drawing.Color.Red;
                        break;
                    case "2":
                        this.txtAlfa1.Text = "#";
                        this.txtAlfa1.ForeColor = System.Drawing.Color.Blue;
                        break;
                    default:
                        this.txtAlfa1.Text = "";
                        break;
                }
                switch (((XMLDataSource)this.DataSource).Field("RmsValue1", false).ToString())
                {
                    case "-1":
                    case ".":
                    case "":
                        this.txtRmsValue11.Text = "";
                        break;
                    default:
                        // Same three-decimal format as column 2, for example "3.1" prints 3.100.
                        this.txtRmsValue11.Text = String.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("RmsValue1", false), CultureInfo.InvariantCulture));
                        break;
                }
                switch (((XMLDataSource)this.DataSource).Field("PowerFactor1", false).ToString())
                {
                    case "-1":
                    case ".":
                    case "":
                        this.txtPowerFactor11.Text = "";
                        break;
                    default:
                        // Two decimals, for example "1" prints 1.00.
                        this.txtPowerFactor11.Text = String.Format("{0:#0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("PowerFactor1", false), CultureInfo.InvariantCulture));
                        break;
                }
                switch (((XMLDataSource)this.DataSource).Field("PeakValue1", false).ToString())
                {
                    case "-1":
                    case ".":
                    case "":
                        this.txtPeakValue11.Text = "";
                        break;
                    default:
                        this.txtPeakValue11.Text = String.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("PeakValue1", false), CultureInfo.InvariantCulture));
                        break;
                }
                switch (((XMLDataSource)this.DataSource).Field("CableMaxTime1", false).ToString())
                {
                    case "-1":
                    case ".":
                    case "":
                        this.txtCableMaxTime11.Text = "";
                        break;
                    // Same "-3" code and color reset as CableMaxTime2.
                    case "-3":
                        this.txtCableMaxTime11.Text = "Ik < Iz";
                        this.txtCableMaxTime11.ForeColor = System.Drawing.Color.Blue;
                        break;
                    default:
                        this.txtCableMaxTime11.ForeColor = System.Drawing.Color.Black;
                        this.txtCableMaxTime11.Text = String.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CableMaxTime1", false), CultureInfo.InvariantCulture));
                        break;
                }
                switch (((XMLDataSource)this.DataSource).Field("TrippingTime1", false).ToString())
                {
                    case "-1":
                    case ".":
                    case "":
                        this.txtTrippingTime11.Text = "";
                        break;
                    // Same "-2" and "-3" codes as TrippingTime2, each shown in blue.
                    case "-2":
                        this.txtTrippingTime11.Text = "Ik < I2";
                        this.txtTrippingTime11.ForeColor = System.Drawing.Color.Blue;
                        break;
                    case "-3":
                        this.txtTrippingTime11.Text = "Ik < Iz";
                        this.txtTrippingTime11.ForeColor = System.Drawing.Color.Blue;
                        break;
                    default:
                        this.txtTrippingTime11.ForeColor = System.Drawing.Color.Black;
                        this.txtTrippingTime11.Text = String.Format("{0:#0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("TrippingTime1", false), CultureInfo.InvariantCulture));
                        break;
                }
            }
            catch (Exception ex)
            {
                // Modal message for a column-1 failure; the column-1 fields after the failing one
                // keep their text from the previous row.
                MessageBox.Show("FaultCurr 1", ex.Message);
            }

        }

        /// <summary>
        /// Runs at the start of each CircuitSubPartNumber group. It applies the shared CommonItems
        /// colors to all header cells, replaces and lowers the utkobling text in both rich text
        /// cells, and then, inside a try block, sets the heading texts and column-2 visibility from
        /// the parent elements of the current record.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // Colors are read from CommonItems each time a header is formatted rather than fixed
            // in InitializeComponent.
            this.txtNameCodeDevice.BackColor = CommonItems.clBackGround;
            this.txtNameCodeDevice.ForeColor = CommonItems.clForeGround;
            this.rtf1_1.BackColor = CommonItems.clBackGround;
            this.rtf1_2.BackColor = CommonItems.clBackGround;
            this.txtNameCodeHead2.BackColor = CommonItems.clBackGround;
            this.txt1_2.BackColor = CommonItems.clBackGround;
            this.txt2_2.BackColor = CommonItems.clBackGround;
            this.txt3_2.BackColor = CommonItems.clBackGround;
            this.txt4_2.BackColor = CommonItems.clBackGround;
            this.txtNameCodeHead1.BackColor = CommonItems.clBackGround;
            this.txt1_1.BackColor = CommonItems.clBackGround;
            this.txt2_1.BackColor = CommonItems.clBackGround;
            this.txt3_1.BackColor = CommonItems.clBackGround;
            this.txt4_1.BackColor = CommonItems.clBackGround;

            this.txtNameCodeHead2.ForeColor = CommonItems.clForeGround;
            this.txt1_2.ForeColor = CommonItems.clForeGround;
            this.txt2_2.ForeColor = CommonItems.clForeGround;
            this.txt3_2.ForeColor = CommonItems.clForeGround;
            this.txt4_2.ForeColor = CommonItems.clForeGround;
            this.txtNameCodeHead1.ForeColor = CommonItems.clForeGround;
            this.txt1_1.ForeColor = CommonItems.clForeGround;
            this.txt2_1.ForeColor = CommonItems.clForeGround;
            this.txt3_1.ForeColor = CommonItems.clForeGround;
            this.txt4_1.ForeColor = CommonItems.clForeGround;

            // ReplaceField swaps the RTF field named utkobling for IDS_UTKOBLING_TXT; this must
            // happen before Find, which searches for the inserted resource text itself.
            this.rtf1_1.ReplaceField("utkobling", Properties.Resources.IDS_UTKOBLING_TXT);
            this.rtf1_2.ReplaceField("utkobling", Properties.Resources.IDS_UTKOBLING_TXT);
            // Length of the inserted text, used as the selection length so the offset covers
            // exactly the replaced words.
            int utlen = Properties.Resources.IDS_UTKOBLING_TXT.Length;
            // Find returns -1 when the text is absent, and then the selection step is skipped; a
            // negative SelectionCharOffset lowers the selected characters relative to the
            // baseline.
            if (this.rtf1_1.Find(Properties.Resources.IDS_UTKOBLING_TXT) != -1)
            {
                this.rtf1_1.SelectionStart = this.rtf1_1.Find(Properties.Resources.IDS_UTKOBLING_TXT);
                this.rtf1_1.SelectionLength = utlen;
                this.rtf1_1.SelectionCharOffset = -0.03f;
            }
            // Applied to rtf1_2 even when column 2 is about to be hidden.
            if (this.rtf1_2.Find(Properties.Resources.IDS_UTKOBLING_TXT) != -1)
            {
                this.rtf1_2.SelectionStart = this.rtf1_2.Find(Properties.Resources.IDS_UTKOBLING_TXT);
                this.rtf1_2.SelectionLength = utlen;
                this.rtf1_2.SelectionCharOffset = -0.03f;
            }

            // Any failure while reading the parent elements shows a message and leaves the heading
            // texts from the previous group in place.
            try
            {
                // Sjekk om det inneholder gyldige data for kolonne 2
                if (((XMLDataSource)this.DataSource).Field("../NameCodeHeading2", false).ToString() == "-1" ||
                    ((XMLDataSource)this.DataSource).Field("../NameCodeHeading2", false).ToString() == ".")
                {
                    // Same test as in detail_Format; the two must stay in step, or the column-2
                    // headers and the column-2 values would be shown or hidden inconsistently.
                    this.txtNameCodeHead2.Visible = false;
                    this.txt1_2.Visible = false;
                    this.txt2_2.Visible = false;
                    this.txt3_2.Visible = false;
                    this.txt4_2.Visible = false;
                    this.rtf1_2.Visible = false;
                }
                else
                {
                    this.txtNameCodeHead2.Visible = true;
                    this.txt1_2.Visible = true;
                    this.txt2_2.Visible = true;
                    this.txt3_2.Visible = true;
                    this.txt4_2.Visible = true;
                    this.rtf1_2.Visible = true;
                    // The heading text is set only when column 2 is visible, through
                    // CommonItems.GetNameCodeTxt.
                    this.txtNameCodeHead2.Text = CommonItems.GetNameCodeTxt(((XMLDataSource)this.DataSource).Field("../NameCodeHeading2", false).ToString());
                }

                // DistributionType is read three levels above the record; when it is "DC", the
                // second and third static header cells of both columns are emptied.
                if (((XMLDataSource)this.DataSource).Field("../../../DistributionType", false).ToString() == "DC")
                {
                    this.txt2_1.Text = "";
                    this.txt3_1.Text = "";
                    this.txt2_2.Text = "";
                    this.txt3_2.Text = "";
                }

                // Heading 1 and the protective device name are set in every group, whatever column
                // 2 holds.
                this.txtNameCodeHead1.Text = CommonItems.GetNameCodeTxt(((XMLDataSource)this.DataSource).Field("../NameCodeHeading1", false).ToString());
                this.txtNameCodeDevice.Text = CommonItems.GetNameCodeTxt(((XMLDataSource)this.DataSource).Field("../NameCodeProtectiveDevice", false).ToString());
            }
            catch (Exception ex)
            {
                // Modal message; the header is printed with whatever was set before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // The \n puts the # line under the @ line; the two resource texts match the markers
            // set in detail_Format, and CanShrink on the footer lets it shrink when the text needs
            // less room.
            this.txtAlfatext.Text = String.Format("@ = {0}\n# = {1}", Properties.Resources.IDS_VERNCHECKERR_TXT, Properties.Resources.IDS_VERNCHECKERR2_TXT);
        }

        /// <summary>
        /// Adds nothing to the base report's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, binds the DataField names, applies the layout properties stored
        /// in the resource file and attaches the three Format handlers; without these subscriptions
        /// none of the formatting above runs. The XML data source uses RecordsetPattern
        /// //FaultCurrent, so each FaultCurrent element anywhere in the file is one detail record,
        /// and groupHeader1 breaks on ../CircuitSubPartNumber. Sections are added as header, detail
        /// and footer, in that order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_FaultCurr));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtRmsValue11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFaultCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPowerFactor11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPeakValue11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableMaxTime11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTrippingTime11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRmsValue21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPowerFactor21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPeakValue21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableMaxTime21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTrippingTime21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNameCodeDevice = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNameCodeHead1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNameCodeHead2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtf1_1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtf1_2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txt1_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt1_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt2_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt3_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt4_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt2_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt3_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt4_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAlfa2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAlfa1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtRmsValue21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerFactor21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeakValue21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableMaxTime21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingTime21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCodeDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCodeHead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCodeHead2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlfa2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlfa1)).BeginInit();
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
            // txtRmsValue21
            // 
            this.txtRmsValue21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRmsValue21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRmsValue21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRmsValue21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRmsValue21.CanGrow = false;
            this.txtRmsValue21.DataField = "RmsValue2";
            resources.ApplyResources(this.txtRmsValue21, "txtRmsValue21");
            this.txtRmsValue21.MultiLine = false;
            this.txtRmsValue21.Name = "txtRmsValue21";
            this.txtRmsValue21.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // txtPowerFactor21
            // 
            this.txtPowerFactor21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPowerFactor21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPowerFactor21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPowerFactor21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPowerFactor21.CanGrow = false;
            this.txtPowerFactor21.DataField = "PowerFactor2";
            resources.ApplyResources(this.txtPowerFactor21, "txtPowerFactor21");
            this.txtPowerFactor21.MultiLine = false;
            this.txtPowerFactor21.Name = "txtPowerFactor21";
            this.txtPowerFactor21.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // txtPeakValue21
            // 
            this.txtPeakValue21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPeakValue21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPeakValue21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPeakValue21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPeakValue21.CanGrow = false;
            this.txtPeakValue21.DataField = "PeakValue2";
            resources.ApplyResources(this.txtPeakValue21, "txtPeakValue21");
            this.txtPeakValue21.MultiLine = false;
            this.txtPeakValue21.Name = "txtPeakValue21";
            this.txtPeakValue21.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // txtCableMaxTime21
            // 
            this.txtCableMaxTime21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableMaxTime21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableMaxTime21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableMaxTime21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableMaxTime21.CanGrow = false;
            this.txtCableMaxTime21.DataField = "CableMaxTime2";
            resources.ApplyResources(this.txtCableMaxTime21, "txtCableMaxTime21");
            this.txtCableMaxTime21.MultiLine = false;
            this.txtCableMaxTime21.Name = "txtCableMaxTime21";
            this.txtCableMaxTime21.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // txtTrippingTime21
            // 
            this.txtTrippingTime21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrippingTime21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrippingTime21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrippingTime21.CanGrow = false;
            this.txtTrippingTime21.DataField = "TrippingTime2";
            resources.ApplyResources(this.txtTrippingTime21, "txtTrippingTime21");
            this.txtTrippingTime21.MultiLine = false;
            this.txtTrippingTime21.Name = "txtTrippingTime21";
            this.txtTrippingTime21.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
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
            // txtNameCodeHead2
            // 
            this.txtNameCodeHead2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNameCodeHead2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNameCodeHead2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNameCodeHead2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtNameCodeHead2, "txtNameCodeHead2");
            this.txtNameCodeHead2.Name = "txtNameCodeHead2";
            this.txtNameCodeHead2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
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
            // rtf1_2
            // 
            this.rtf1_2.AutoReplaceFields = true;
            this.rtf1_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtf1_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtf1_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtf1_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.rtf1_2.CanGrow = false;
            this.rtf1_2.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf1_2, "rtf1_2");
            this.rtf1_2.Name = "rtf1_2";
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
            // txt1_2
            // 
            this.txt1_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt1_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt1_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt1_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt1_2.CanGrow = false;
            resources.ApplyResources(this.txt1_2, "txt1_2");
            this.txt1_2.Name = "txt1_2";
            this.txt1_2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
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
            // txt2_2
            // 
            this.txt2_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt2_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt2_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt2_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt2_2.CanGrow = false;
            resources.ApplyResources(this.txt2_2, "txt2_2");
            this.txt2_2.Name = "txt2_2";
            this.txt2_2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // txt3_2
            // 
            this.txt3_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt3_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt3_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt3_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt3_2.CanGrow = false;
            resources.ApplyResources(this.txt3_2, "txt3_2");
            this.txt3_2.Name = "txt3_2";
            this.txt3_2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // txt4_2
            // 
            this.txt4_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt4_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt4_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt4_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt4_2.CanGrow = false;
            resources.ApplyResources(this.txt4_2, "txt4_2");
            this.txt4_2.Name = "txt4_2";
            this.txt4_2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 1, 0);
            // 
            // txtAlfa2
            // 
            this.txtAlfa2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAlfa2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAlfa2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAlfa2.CanGrow = false;
            resources.ApplyResources(this.txtAlfa2, "txtAlfa2");
            this.txtAlfa2.MultiLine = false;
            this.txtAlfa2.Name = "txtAlfa2";
            // 
            // txtAlfa1
            // 
            this.txtAlfa1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAlfa1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAlfa1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAlfa1.CanGrow = false;
            resources.ApplyResources(this.txtAlfa1, "txtAlfa1");
            this.txtAlfa1.MultiLine = false;
            this.txtAlfa1.Name = "txtAlfa1";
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
            this.txtRmsValue21,
            this.txtPowerFactor21,
            this.txtPeakValue21,
            this.txtCableMaxTime21,
            this.txtTrippingTime21,
            this.txtAlfa1,
            this.txtAlfa2});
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
            this.txtNameCodeHead2,
            this.rtf1_1,
            this.rtf1_2,
            this.txt1_1,
            this.txt1_2,
            this.txt2_1,
            this.txt3_1,
            this.txt4_1,
            this.txt2_2,
            this.txt3_2,
            this.txt4_2});
            this.groupHeader1.DataField = "../CircuitSubPartNumber";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.5952756F;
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
            // Rpt06_FaultCurr
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "\\\\Mac\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBDOK_DocumentXML_Type06.xml";
            xmlDataSource1.RecordsetPattern = "//FaultCurrent";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtRmsValue11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerFactor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeakValue11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableMaxTime11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingTime11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRmsValue21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerFactor21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeakValue21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableMaxTime21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingTime21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCodeDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCodeHead1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCodeHead2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlfa2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlfa1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlfatext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
