/*
 * Renders a table as a section report from XML data: one group per table number, with a header of
 * titles and class labels, and one detail row per voltage level. groupHeader1_Format reads the
 * group's headings from the parent XML element, decides whether a second block of columns exists,
 * and stores that decision in bCol2. detail_Format, which runs for each row after its group
 * header, reads bCol2 to show or hide columns 7 to 13. Cell values are parsed as invariant-culture
 * numbers and printed with one decimal, and marker texts leave a cell blank. The layout and static
 * texts come from InitializeComponent and the resource file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Globalization;

namespace SolreRen.Rpt76
{
	/// <summary>
	/// Summary description for Rpt_BC2.
	/// </summary>
	public class Rpt_BC2 : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Written by groupHeader1_Format and read by detail_Format, so it carries the header's
        /// decision to every detail row of the same group; it is false until the first header has
        /// been formatted. True means the group has a second heading, which turns on the _2 class
        /// labels and the txtIc_Col7 to txtIc_Col13 cells.
        /// </summary>
        private bool bCol2;

        /// <summary>
        /// Hides the base DataSource behind a typed view so that Field can be called on an
        /// XMLDataSource; the cast throws InvalidCastException if the report is bound to any other
        /// source type, and every field read in both Format handlers goes through it.
        /// </summary>
        private new GrapeCity.ActiveReports.Data.XMLDataSource DataSource
        {
            get { return (GrapeCity.ActiveReports.Data.XMLDataSource)base.DataSource; }
        }

		/// <summary>
		/// Builds the layout first, then turns on disk caching for the generated document.
		/// </summary>
		public Rpt_BC2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		    // Rendered pages are cached on disk instead of being held in memory, which limits
		    // memory use on long reports; the folder is the user's temp path from
		    // Path.GetTempPath.
		    this.Document.CacheToDisk = true;
		    this.Document.CacheToDiskLocation =  System.IO.Path.GetTempPath();
		 }

        /// <summary>
        /// Runs once per detail row. Each value is read from the current XML node, compared as text
        /// against marker values, and converted only when it is not a marker; the text boxes are
        /// shared by all rows, so this method must rewrite every one of them each time.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // The try spans the whole row, so one bad value shows a message instead of propagating
            // out of the Format event.
            try
            {
                // Blanking every cell first means no text from the previous row survives into this
                // one, whichever branch runs or wherever an exception stops the row.
                txtVoltageLevel.Text = "";
                txtIc_Col0.Text = "";
                txtIc_Col1.Text = "";
                txtIc_Col2.Text = "";
                txtIc_Col3.Text = "";
                txtIc_Col4.Text = "";
                txtIc_Col5.Text = "";
                txtIc_Col6.Text = "";
                txtIc_Col7.Text = "";
                txtIc_Col8.Text = "";
                txtIc_Col9.Text = "";
                txtIc_Col10.Text = "";
                txtIc_Col11.Text = "";
                txtIc_Col12.Text = "";
                txtIc_Col13.Text = "";

                // Handle the case when Data does not exist
                if (DataSource.Field("VoltageLevel", false).ToString() == "." || DataSource.Field("VoltageLevel", false).ToString() == "-1")
                {
                    txtVoltageLevel.Text = "";
                }
                else
                {
                    // For example, a VoltageLevel of 400 prints as "400 V"; the value is not
                    // parsed, so any text other than the two markers passes through unchanged.
                    txtVoltageLevel.Text = string.Format("{0} V",DataSource.Field("VoltageLevel", false).ToString());
                }

                // bCol2 was set by groupHeader1_Format for this group, and the seven extra cells
                // are filled only when it is true. Visible is set explicitly in both branches
                // because the same controls serve groups with and without a second block.
                if (bCol2)
                {
                    txtIc_Col7.Visible = true;
                    txtIc_Col8.Visible = true;
                    txtIc_Col9.Visible = true;
                    txtIc_Col10.Visible = true;
                    txtIc_Col11.Visible = true;
                    txtIc_Col12.Visible = true;
                    txtIc_Col13.Visible = true;

                    // Example: "12.34" is parsed with the invariant dot to 12.34, and the "0.0"
                    // pattern rounds it to one decimal, giving 12.3; the output uses the current
                    // culture, so under a comma culture it reads 12,3.
                    if ((DataSource.Field("Ic_Col7", false).ToString() == "0") ||
                        (DataSource.Field("Ic_Col7", false).ToString() == "."))
                    {
                        txtIc_Col7.Text = "";
                    }
                    else
                    {
                        // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                        txtIc_Col7.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col7", false), CultureInfo.InvariantCulture));
                    }

                    if ((DataSource.Field("Ic_Col8", false).ToString() == "0") ||
                        (DataSource.Field("Ic_Col8", false).ToString() == "."))
                    {
                        txtIc_Col8.Text = "";
                    }
                    else
                    {
                        // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                        txtIc_Col8.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col8", false), CultureInfo.InvariantCulture));
                    }

                    if ((DataSource.Field("Ic_Col9", false).ToString() == "0") ||
                        (DataSource.Field("Ic_Col9", false).ToString() == "."))
                    {
                        txtIc_Col9.Text = "";
                    }
                    else
                    {
                        // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                        txtIc_Col9.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col9", false), CultureInfo.InvariantCulture));
                    }

                    if ((DataSource.Field("Ic_Col10", false).ToString() == "0") ||
                        (DataSource.Field("Ic_Col10", false).ToString() == "."))
                    {
                        txtIc_Col10.Text = "";
                    }
                    else
                    {
                        // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                        txtIc_Col10.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col10", false), CultureInfo.InvariantCulture));
                    }

                    if ((DataSource.Field("Ic_Col11", false).ToString() == "0") ||
                        (DataSource.Field("Ic_Col11", false).ToString() == "."))
                    {
                        txtIc_Col11.Text = "";
                    }
                    else
                    {
                        // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                        txtIc_Col11.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col11", false), CultureInfo.InvariantCulture));
                    }

                    if ((DataSource.Field("Ic_Col12", false).ToString() == "0") ||
                        (DataSource.Field("Ic_Col12", false).ToString() == "."))
                    {
                        txtIc_Col12.Text = "";
                    }
                    else
                    {
                        // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                        txtIc_Col12.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col12", false), CultureInfo.InvariantCulture));
                    }

                    if ((DataSource.Field("Ic_Col13", false).ToString() == "0") ||
                        (DataSource.Field("Ic_Col13", false).ToString() == "."))
                    {
                        txtIc_Col13.Text = "";
                    }
                    else
                    {
                        // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                        txtIc_Col13.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col13", false), CultureInfo.InvariantCulture));
                    }

                }
                else
                {
                    // With no second heading the cells are hidden; their text is still the empty
                    // string from the reset above.
                    txtIc_Col7.Visible = false;
                    txtIc_Col8.Visible = false;
                    txtIc_Col9.Visible = false;
                    txtIc_Col10.Visible = false;
                    txtIc_Col11.Visible = false;
                    txtIc_Col12.Visible = false;
                    txtIc_Col13.Visible = false;
                }

                if ((DataSource.Field("Ic_Col0", false).ToString() == "0") ||
                    (DataSource.Field("Ic_Col0", false).ToString() == "."))
                {
                    txtIc_Col0.Text = "";
                }
                else
                {
                    // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                    txtIc_Col0.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col0", false), CultureInfo.InvariantCulture));
                }

                if ((DataSource.Field("Ic_Col1", false).ToString() == "0") ||
                    (DataSource.Field("Ic_Col1", false).ToString() == "."))
                {
                    txtIc_Col1.Text = "";
                }
                else
                {
                    // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                    txtIc_Col1.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col1", false), CultureInfo.InvariantCulture));
                }

                if ((DataSource.Field("Ic_Col2", false).ToString() == "0") ||
                    (DataSource.Field("Ic_Col2", false).ToString() == "."))
                {
                    txtIc_Col2.Text = "";
                }
                else
                {
                    // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                    txtIc_Col2.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col2", false), CultureInfo.InvariantCulture));
                }

                if ((DataSource.Field("Ic_Col3", false).ToString() == "0") ||
                    (DataSource.Field("Ic_Col3", false).ToString() == "."))
                {
                    txtIc_Col3.Text = "";
                }
                else
                {
                    // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                    txtIc_Col3.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col3", false), CultureInfo.InvariantCulture));
                }

                if ((DataSource.Field("Ic_Col4", false).ToString() == "0") ||
                    (DataSource.Field("Ic_Col4", false).ToString() == "."))
                {
                    txtIc_Col4.Text = "";
                }
                else
                {
                    // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                    txtIc_Col4.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col4", false), CultureInfo.InvariantCulture));
                }

                if ((DataSource.Field("Ic_Col5", false).ToString() == "0") ||
                    (DataSource.Field("Ic_Col5", false).ToString() == "."))
                {
                    txtIc_Col5.Text = "";
                }
                else
                {
                    // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                    txtIc_Col5.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col5", false), CultureInfo.InvariantCulture));
                }

                if ((DataSource.Field("Ic_Col6", false).ToString() == "0") ||
                    (DataSource.Field("Ic_Col6", false).ToString() == "."))
                {
                    txtIc_Col6.Text = "";
                }
                else
                {
                    // We use Format+CultureInfo to handle different decimal point symbols: . and ,
                    txtIc_Col6.Text = string.Format("{0:0.0}", Convert.ToDouble(DataSource.Field("Ic_Col6", false), CultureInfo.InvariantCulture));
                }
            }
            catch (Exception exc)
            {
                // Fields are filled in order. After an exception, the text boxes that follow the
                // failing field are left blank for this row. The message
                // box blocks the report run until it is closed.
                MessageBox.Show(exc.Message);
            }
        }


        /// <summary>
        /// Runs for each group header, before that group's detail rows, and is the only place bCol2
        /// is set, so it must run before detail_Format for the same group. Every field uses a "../"
        /// path, which reads from the parent element of the current row node, because the titles
        /// belong to the table rather than to one row.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // Handle the case when Data does not exist
            if (DataSource.Field("../DeviceId", false).ToString() == "." || DataSource.Field("../DeviceId", false).ToString() == "-1")
            {
                label_DeviceId.Text = "";
            }
            else
            {
                // For DeviceId and the two breaking capacity headings, both "-1" and "." count as
                // missing, but the class labels below test only ".".
                label_DeviceId.Text = string.Format("{0}", DataSource.Field("../DeviceId", false).ToString());
            }


            // Handle the case when Data does not exist
            if (DataSource.Field("../BreakingCapacitiesHeading1", false).ToString() == "." || DataSource.Field("../BreakingCapacitiesHeading1", false).ToString() == "-1")
            {
                label_BreakingCapacitiesHeading1.Text = "";
            }
            else
            {
                label_BreakingCapacitiesHeading1.Text = string.Format("{0}", DataSource.Field("../BreakingCapacitiesHeading1", false).ToString());
            }

            // Handle the case when Data does not exist
            if (DataSource.Field("../BreakingCapacitiesHeading2", false).ToString() == "." || DataSource.Field("../BreakingCapacitiesHeading2", false).ToString() == "-1")
            {
                // A missing second heading hides its label and clears bCol2. That hides the _2
                // class labels here and columns 7 to 13 in every following detail row of this
                // group.
                label_BreakingCapacitiesHeading2.Visible = false;
                bCol2 = false;
            }
            else
            {
                // Visible is set back to true explicitly because an earlier group may have hidden
                // the label.
                label_BreakingCapacitiesHeading2.Visible = true;
                label_BreakingCapacitiesHeading2.Text = string.Format("{0}", DataSource.Field("../BreakingCapacitiesHeading2", false).ToString());
                bCol2 = true;
            }


            // Handle the case when Data does not exist
            if (DataSource.Field("../PerformanceClass1", false).ToString() == ".")
            {
                label_PerformanceClass1_2.Text = "";
            }
            else
            {
                label_PerformanceClass1_2.Text = string.Format("{0}", DataSource.Field("../PerformanceClass1", false).ToString());
            }


            // Handle the case when Data does not exist
            if (DataSource.Field("../PerformanceClass2", false).ToString() == ".")
            {
                label_PerformanceClass2_2.Text = "";
            }
            else
            {
                label_PerformanceClass2_2.Text = string.Format("{0}", DataSource.Field("../PerformanceClass2", false).ToString());
            }


            // Handle the case when Data does not exist
            if (DataSource.Field("../PerformanceClass3", false).ToString() == ".")
            {
                label_PerformanceClass3_2.Text = "";
            }
            else
            {
                label_PerformanceClass3_2.Text = string.Format("{0}", DataSource.Field("../PerformanceClass3", false).ToString());
            }

            // Handle the case when Data does not exist
            if (DataSource.Field("../PerformanceClass4", false).ToString() == ".")
            {
                label_PerformanceClass4_2.Text = "";
            }
            else
            {
                label_PerformanceClass4_2.Text = string.Format("{0}", DataSource.Field("../PerformanceClass4", false).ToString());
            }

            // Handle the case when Data does not exist
            if (DataSource.Field("../PerformanceClass5", false).ToString() == ".")
            {
                label_PerformanceClass5_2.Text = "";
            }
            else
            {
                label_PerformanceClass5_2.Text = string.Format("{0}", DataSource.Field("../PerformanceClass5", false).ToString());
            }

            // Handle the case when Data does not exist
            if (DataSource.Field("../PerformanceClass6", false).ToString() == ".")
            {
                label_PerformanceClass6_2.Text = "";
            }
            else
            {
                label_PerformanceClass6_2.Text = string.Format("{0}", DataSource.Field("../PerformanceClass6", false).ToString());
            }

            // Handle the case when Data does not exist
            if (DataSource.Field("../PerformanceClass7", false).ToString() == ".")
            {
                label_PerformanceClass7_2.Text = "";
            }
            else
            {
                label_PerformanceClass7_2.Text = string.Format("{0}", DataSource.Field("../PerformanceClass7", false).ToString());
            }


            // The unsuffixed labels copy the texts just written into the _2 labels, so both
            // heading blocks show the same class names. This must come after the seven reads
            // above, or the copy would take the previous group's texts.
            label_PerformanceClass1.Text = this.label_PerformanceClass1_2.Text;
            label_PerformanceClass2.Text = this.label_PerformanceClass2_2.Text;

            label_PerformanceClass3.Text = this.label_PerformanceClass3_2.Text;
            label_PerformanceClass4.Text = this.label_PerformanceClass4_2.Text;

            label_PerformanceClass5.Text = this.label_PerformanceClass5_2.Text;
            label_PerformanceClass6.Text = this.label_PerformanceClass6_2.Text;
            label_PerformanceClass7.Text = this.label_PerformanceClass7_2.Text;



            // Only the _2 labels are toggled; the unsuffixed set stays visible in every group.
            if (bCol2)
            {
                label_PerformanceClass1_2.Visible = true;
                label_PerformanceClass2_2.Visible = true;
                label_PerformanceClass3_2.Visible = true;
                label_PerformanceClass4_2.Visible = true;
                label_PerformanceClass5_2.Visible = true;
                label_PerformanceClass6_2.Visible = true;
                label_PerformanceClass7_2.Visible = true;

            }
            else
            {
                label_PerformanceClass1_2.Visible = false;
                label_PerformanceClass2_2.Visible = false;
                label_PerformanceClass3_2.Visible = false;
                label_PerformanceClass4_2.Visible = false;
                label_PerformanceClass5_2.Visible = false;
                label_PerformanceClass6_2.Visible = false;
                label_PerformanceClass7_2.Visible = false;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Nothing is released here beyond what the base SectionReport disposes.
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
        /// <summary>
        /// Its text comes only from resources and is never changed at runtime.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BryteEvner;
        /// <summary>
        /// Static heading from resources; no handler writes to it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BreakingCapacitiesHeading0;
        /// <summary>
        /// These receive copies of the _2 label texts in groupHeader1_Format rather than reading
        /// the data themselves.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass4;
        /// <summary>
        /// Filled from ../BreakingCapacitiesHeading1, with "-1" or "." giving an empty text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BreakingCapacitiesHeading1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass7;
        /// <summary>
        /// Its presence in the data decides bCol2 for the whole group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BreakingCapacitiesHeading2;
        /// <summary>
        /// The _2 labels hold the class texts read from ../PerformanceClass1 to
        /// ../PerformanceClass7 and are shown only when bCol2 is true.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass1_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass2_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass3_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass4_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass5_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass6_2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass7_2;
        /// <summary>
        /// Detail row text boxes: the voltage cell, then fourteen numeric cells, of which
        /// txtIc_Col7 to txtIc_Col13 are shown only for groups with a second heading.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltageLevel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col0;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIc_Col13;
        /// <summary>
        /// Section objects; InitializeComponent adds them in header, detail, footer order and wires
        /// the header and detail Format handlers.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Filled from ../DeviceId in each group header.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label_DeviceId;

        /// <summary>
        /// Creates the controls, loads their positions, sizes and static texts from the resource
        /// file through ApplyResources, and sets borders and padding in code. groupHeader1 groups
        /// on ../TableNumber, so a new header, and a new run of groupHeader1_Format, starts each
        /// time that value changes between rows. GroupKeepTogether.All and RepeatStyle.All control
        /// how a group splits across pages. Only the detail and header Format events have handlers;
        /// the footer has none.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt_BC2));
            this.label_BryteEvner = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakingCapacitiesHeading0 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakingCapacitiesHeading1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakingCapacitiesHeading2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass1_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass2_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass3_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass4_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass5_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass6_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_PerformanceClass7_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtVoltageLevel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIc_Col13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_DeviceId = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label_BryteEvner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass5_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass6_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass7_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DeviceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label_BryteEvner
            resources.ApplyResources(this.label_BryteEvner, "label_BryteEvner");
            this.label_BryteEvner.Name = "label_BryteEvner";
            // 
            // label_BreakingCapacitiesHeading0
            this.label_BreakingCapacitiesHeading0.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading0.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading0.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_BreakingCapacitiesHeading0, "label_BreakingCapacitiesHeading0");
            this.label_BreakingCapacitiesHeading0.Name = "label_BreakingCapacitiesHeading0";
            // 
            // label_PerformanceClass1
            this.label_PerformanceClass1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass1, "label_PerformanceClass1");
            this.label_PerformanceClass1.Name = "label_PerformanceClass1";
            // 
            // label_PerformanceClass2
            this.label_PerformanceClass2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass2, "label_PerformanceClass2");
            this.label_PerformanceClass2.Name = "label_PerformanceClass2";
            // 
            // label_PerformanceClass3
            this.label_PerformanceClass3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass3, "label_PerformanceClass3");
            this.label_PerformanceClass3.Name = "label_PerformanceClass3";
            // 
            // label_PerformanceClass4
            this.label_PerformanceClass4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass4, "label_PerformanceClass4");
            this.label_PerformanceClass4.Name = "label_PerformanceClass4";
            // 
            // label_BreakingCapacitiesHeading1
            this.label_BreakingCapacitiesHeading1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_BreakingCapacitiesHeading1, "label_BreakingCapacitiesHeading1");
            this.label_BreakingCapacitiesHeading1.Name = "label_BreakingCapacitiesHeading1";
            // 
            // label_PerformanceClass5
            this.label_PerformanceClass5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass5, "label_PerformanceClass5");
            this.label_PerformanceClass5.Name = "label_PerformanceClass5";
            // 
            // label_PerformanceClass6
            this.label_PerformanceClass6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass6, "label_PerformanceClass6");
            this.label_PerformanceClass6.Name = "label_PerformanceClass6";
            // 
            // label_PerformanceClass7
            this.label_PerformanceClass7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass7, "label_PerformanceClass7");
            this.label_PerformanceClass7.Name = "label_PerformanceClass7";
            // 
            // label_BreakingCapacitiesHeading2
            this.label_BreakingCapacitiesHeading2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_BreakingCapacitiesHeading2, "label_BreakingCapacitiesHeading2");
            this.label_BreakingCapacitiesHeading2.Name = "label_BreakingCapacitiesHeading2";
            // 
            // label_PerformanceClass1_2
            this.label_PerformanceClass1_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass1_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass1_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass1_2, "label_PerformanceClass1_2");
            this.label_PerformanceClass1_2.Name = "label_PerformanceClass1_2";
            // 
            // label_PerformanceClass2_2
            this.label_PerformanceClass2_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass2_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass2_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass2_2, "label_PerformanceClass2_2");
            this.label_PerformanceClass2_2.Name = "label_PerformanceClass2_2";
            // 
            // label_PerformanceClass3_2
            this.label_PerformanceClass3_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass3_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass3_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass3_2, "label_PerformanceClass3_2");
            this.label_PerformanceClass3_2.Name = "label_PerformanceClass3_2";
            // 
            // label_PerformanceClass4_2
            this.label_PerformanceClass4_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass4_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass4_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass4_2, "label_PerformanceClass4_2");
            this.label_PerformanceClass4_2.Name = "label_PerformanceClass4_2";
            // 
            // label_PerformanceClass5_2
            this.label_PerformanceClass5_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass5_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass5_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass5_2, "label_PerformanceClass5_2");
            this.label_PerformanceClass5_2.Name = "label_PerformanceClass5_2";
            // 
            // label_PerformanceClass6_2
            this.label_PerformanceClass6_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass6_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass6_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass6_2, "label_PerformanceClass6_2");
            this.label_PerformanceClass6_2.Name = "label_PerformanceClass6_2";
            // 
            // label_PerformanceClass7_2
            this.label_PerformanceClass7_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass7_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass7_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass7_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass7_2, "label_PerformanceClass7_2");
            this.label_PerformanceClass7_2.Name = "label_PerformanceClass7_2";
            // 
            // txtVoltageLevel
            this.txtVoltageLevel.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtVoltageLevel.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtVoltageLevel.CanGrow = false;
            resources.ApplyResources(this.txtVoltageLevel, "txtVoltageLevel");
            this.txtVoltageLevel.MultiLine = false;
            this.txtVoltageLevel.Name = "txtVoltageLevel";
            this.txtVoltageLevel.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtIc_Col0
            this.txtIc_Col0.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col0.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col0.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col0, "txtIc_Col0");
            this.txtIc_Col0.MultiLine = false;
            this.txtIc_Col0.Name = "txtIc_Col0";
            this.txtIc_Col0.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col1
            this.txtIc_Col1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col1.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col1, "txtIc_Col1");
            this.txtIc_Col1.MultiLine = false;
            this.txtIc_Col1.Name = "txtIc_Col1";
            this.txtIc_Col1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col2
            this.txtIc_Col2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col2.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col2, "txtIc_Col2");
            this.txtIc_Col2.MultiLine = false;
            this.txtIc_Col2.Name = "txtIc_Col2";
            this.txtIc_Col2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col3
            this.txtIc_Col3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col3.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col3, "txtIc_Col3");
            this.txtIc_Col3.MultiLine = false;
            this.txtIc_Col3.Name = "txtIc_Col3";
            this.txtIc_Col3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col4
            this.txtIc_Col4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col4.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col4, "txtIc_Col4");
            this.txtIc_Col4.MultiLine = false;
            this.txtIc_Col4.Name = "txtIc_Col4";
            this.txtIc_Col4.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col5
            this.txtIc_Col5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col5.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col5, "txtIc_Col5");
            this.txtIc_Col5.MultiLine = false;
            this.txtIc_Col5.Name = "txtIc_Col5";
            this.txtIc_Col5.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col6
            this.txtIc_Col6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col6.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col6, "txtIc_Col6");
            this.txtIc_Col6.MultiLine = false;
            this.txtIc_Col6.Name = "txtIc_Col6";
            this.txtIc_Col6.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col7
            this.txtIc_Col7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col7.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col7, "txtIc_Col7");
            this.txtIc_Col7.MultiLine = false;
            this.txtIc_Col7.Name = "txtIc_Col7";
            this.txtIc_Col7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col8
            this.txtIc_Col8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col8.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col8, "txtIc_Col8");
            this.txtIc_Col8.MultiLine = false;
            this.txtIc_Col8.Name = "txtIc_Col8";
            this.txtIc_Col8.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col9
            this.txtIc_Col9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col9.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col9, "txtIc_Col9");
            this.txtIc_Col9.MultiLine = false;
            this.txtIc_Col9.Name = "txtIc_Col9";
            this.txtIc_Col9.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col10
            this.txtIc_Col10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col10.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col10, "txtIc_Col10");
            this.txtIc_Col10.MultiLine = false;
            this.txtIc_Col10.Name = "txtIc_Col10";
            this.txtIc_Col10.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col11
            this.txtIc_Col11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col11.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col11, "txtIc_Col11");
            this.txtIc_Col11.MultiLine = false;
            this.txtIc_Col11.Name = "txtIc_Col11";
            this.txtIc_Col11.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col12
            this.txtIc_Col12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col12.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col12, "txtIc_Col12");
            this.txtIc_Col12.MultiLine = false;
            this.txtIc_Col12.Name = "txtIc_Col12";
            this.txtIc_Col12.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // txtIc_Col13
            this.txtIc_Col13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIc_Col13.CanGrow = false;
            resources.ApplyResources(this.txtIc_Col13, "txtIc_Col13");
            this.txtIc_Col13.MultiLine = false;
            this.txtIc_Col13.Name = "txtIc_Col13";
            this.txtIc_Col13.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
            // 
            // label_DeviceId
            resources.ApplyResources(this.label_DeviceId, "label_DeviceId");
            this.label_DeviceId.Name = "label_DeviceId";
            // 
            // detail
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtVoltageLevel,
            this.txtIc_Col0,
            this.txtIc_Col1,
            this.txtIc_Col2,
            this.txtIc_Col3,
            this.txtIc_Col4,
            this.txtIc_Col5,
            this.txtIc_Col6,
            this.txtIc_Col7,
            this.txtIc_Col8,
            this.txtIc_Col9,
            this.txtIc_Col10,
            this.txtIc_Col11,
            this.txtIc_Col12,
            this.txtIc_Col13});
            this.detail.Height = 0.2047244F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // groupHeader1
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label_DeviceId,
            this.label_BryteEvner,
            this.label_BreakingCapacitiesHeading0,
            this.label_PerformanceClass1,
            this.label_PerformanceClass2,
            this.label_PerformanceClass3,
            this.label_PerformanceClass4,
            this.label_BreakingCapacitiesHeading1,
            this.label_PerformanceClass5,
            this.label_PerformanceClass6,
            this.label_PerformanceClass7,
            this.label_BreakingCapacitiesHeading2,
            this.label_PerformanceClass1_2,
            this.label_PerformanceClass2_2,
            this.label_PerformanceClass3_2,
            this.label_PerformanceClass4_2,
            this.label_PerformanceClass5_2,
            this.label_PerformanceClass6_2,
            this.label_PerformanceClass7_2});
            this.groupHeader1.DataField = "../TableNumber";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.6145833F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter1
            this.groupFooter1.Height = 0.08333333F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Rpt_BC2
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.972442F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label_BryteEvner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass5_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass6_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass7_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIc_Col13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DeviceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
    #endregion
	}
}
