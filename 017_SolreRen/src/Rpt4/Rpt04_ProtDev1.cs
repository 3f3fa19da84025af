/*
 * Fills and lays out one block per protective-device record of an XML data source. The detail
 * section's Format handler reads the current record's fields, blanks placeholder values and
 * formats currents and cable lengths. It then stacks optional cable rows and setting subreports
 * downward from a running point. ReportStart creates the six subreport instances before any record
 * is formatted. The constructor saves each subreport's designed height, so a subreport collapsed
 * to zero height for one record can get its height back for the next. The final running point
 * sizes the rounded background shape, so the block's height follows the content actually shown.
 */
namespace SolreRen.Rpt4
{
	/// <summary>
	/// Summary description for Rpt04_ProtDev1.
	/// </summary>
	public partial class Rpt04_ProtDev1 : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// One data source per subreport, rebuilt for every record in detail_Format; each wraps the
		/// current record's nodes, so the six subreports never share one source object.
		/// </summary>
		GrapeCity.ActiveReports.Data.XMLDataSource xmlDS;
        GrapeCity.ActiveReports.Data.XMLDataSource xmlDS1;
        GrapeCity.ActiveReports.Data.XMLDataSource xmlDS2;
        GrapeCity.ActiveReports.Data.XMLDataSource xmlDS3;
        GrapeCity.ActiveReports.Data.XMLDataSource xmlDS4;
        GrapeCity.ActiveReports.Data.XMLDataSource xmlDS5;

        /// <summary>
        /// Subreport instances created once per run in the ReportStart handler and reused for every
        /// record; detail_Format only swaps their DataSource and attaches them when the record has
        /// the matching settings.
        /// </summary>
        Rpt04_ProtDev_LongTime rptLongTime;
        Rpt04_ProtDev_ShortTime rptShortTime;
        Rpt04_ProtDev_InstCurr rptInstCurr;
        Rpt04_ProtDev_Gfault rptGfault;
        Rpt04_ProtDev_LongTimeTH rptLongTimeTh;
        Rpt04_ProtDev_InstCurrEm rptInstCurrEm;

        /// <summary>
        /// Designed heights of the six subreport controls, captured after InitializeComponent.
        /// detail_Format sets a hidden subreport's Height to 0, so these saved values are the only
        /// way to give it back its full height when a later record shows it again.
        /// </summary>
        private float subLongTimeHeight;
        private float subShortTimeHeight;
        private float subInstCurrHeight;
        private float subGfaultHeight;
        private float subLongTimeThHeight;
        private float subInstCurrEmHeight;

        public Rpt04_ProtDev1()
		{
			// Must run first: the subreport controls whose heights are read below are created and
			// sized here from the resources.
			InitializeComponent();

            // Rendered pages are cached to files in the user's temp folder rather than held
            // entirely in memory.
            Document.CacheToDisk = true;
            Document.CacheToDiskLocation = System.IO.Path.GetTempPath();

            // Reading the heights here, before any record is formatted, yields the designed
            // values; reading them later could pick up the 0 assigned to a hidden subreport.
            subLongTimeHeight = subLongTime.Height;
            subShortTimeHeight = subShortTime.Height;
            subInstCurrHeight = subInstCurr.Height;
            subGfaultHeight = subGfault.Height;
            subLongTimeThHeight = subLongTimeTh.Height;
            subInstCurrEmHeight = subInstCurrEm.Height;

		}

        /// <summary>
        /// Runs for each CircuitProtectiveDevice record, the recordset pattern of the data source,
        /// before the detail section is rendered. Throughout, the field texts "." and "-1" mark a
        /// value as absent and become empty text. Control locations set here carry over into the
        /// next record, so the running points below are rebuilt from fixed positions every time.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            string strBreakingCapacityMessage = "";

            string strNameCode = "";
            string strNameCodeCable0 = "";
            string strNameCodeCable1 = "";
            string strNameCodeCable2 = "";
            string strNameCodeCable3 = "";
            string strMessageCodeMaxLengthCable0 = "";
            string strMessageCodeMaxLengthCable1 = "";
            string strMessageCodeMaxLengthCable2 = "";
            string strMessageCodeMaxLengthCable3 = "";

            // The name code is turned into display text by CommonItems and followed by a fixed
            // resource string in the heading box.
            strNameCode = CommonItems.GetNameCodeTxt(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCode", false).ToString());
            txtNameType.Text = string.Format("{0}, {1}", strNameCode, SolreRen.Properties.Resources.IDS_MERKINGTXT);

            // An absent breaker unit designation blanks the box even though the designer binds it
            // to the same field, so the bound value never prints a placeholder.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("BreakerUnitTypeDesignation", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("BreakerUnitTypeDesignation", false).ToString() == "-1")
            {
                txtBreakerUnitTypeDesignation1.Text = "";
            }
            else
            {
                // ProtectiveDeviceKind is parsed as an integer. Kinds above 1 add the ultimate
                // rated current and the performance class, e.g. designation X, current 100 and
                // class C give "X    Iru: 100 A  /  C"; kind 1 or lower shows the designation
                // alone.
                if (System.Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceKind", false).ToString()) > 1)
                {
                    txtBreakerUnitTypeDesignation1.Text = string.Format("{0}    Iru: {1} A  /  {2}",
                                                                (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("BreakerUnitTypeDesignation", false).ToString(),
                                                                (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("BreakerUnitUltimateRatedCurrent", false).ToString(),
                                                                (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("BreakerUnitPerformanceClass", false).ToString());
                }
                else
                {
                    txtBreakerUnitTypeDesignation1.Text = string.Format("{0}",
                                                                (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("BreakerUnitTypeDesignation", false).ToString());
                }
            }

            // The RCD release current decides whether the two marker boxes txtMrkJf and
            // txtColMrkJf appear; when it is present the bound box keeps its data-bound value and
            // both markers are shown.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceRatedReleaseCurrentRCD", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceRatedReleaseCurrentRCD", false).ToString() == "-1")
            {
                txtProtectiveDeviceRatedlReleaseCurrentRCD1.Text = "";

                txtMrkJf.Visible = false;
                txtColMrkJf.Visible = false;
            }
            else
            {
                txtMrkJf.Visible = true;
                txtColMrkJf.Visible = true;
            }

            // Only the exact text "1" shows the check-required resource message; any other value
            // clears the box.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceNeedsChecking", false).ToString() == "1")
            {
                txtProtectiveDeviceNeedsChecking1.Text = SolreRen.Properties.Resources.IDS_VERNCHECKERR_TXT;
            }
            else
            {
                txtProtectiveDeviceNeedsChecking1.Text = "";
            }


            // For these data-bound boxes only the placeholder case is handled: a real value stays
            // as filled in through DataField, while "." or "-1" is replaced with empty text.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceReferenceDesignation", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceReferenceDesignation", false).ToString() == "-1")
            {
                txtProtectiveDeviceReferenceDesignation1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceManufacturer", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceManufacturer", false).ToString() == "-1")
            {
                txtProtectiveDeviceManufacturer1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("TrippingUnitTypeDesignation", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("TrippingUnitTypeDesignation", false).ToString() == "-1")
            {
                txtTrippingUnitTypeDesignation1.Text = "";
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceArticleNumber", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceArticleNumber", false).ToString() == "-1")
            {
                txtProtectiveDeviceArticleNumber1.Text = "";
            }


            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceEanNumber", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceEanNumber", false).ToString() == "-1")
            {
                txtProtectiveDeviceEanNumber1.Text = "";
            }

            // Only "." counts as no message here; the text is appended after the breaking capacity
            // in kA below.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceBreakingCapacityMessage", false).ToString() == ".")
            {
                strBreakingCapacityMessage = "";
            }
            else
            {
                strBreakingCapacityMessage = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceBreakingCapacityMessage", false).ToString();
            }

            // The four numeric fields are parsed with the invariant culture, so "12.5" reads as
            // 12.5 whatever the machine settings. They are then formatted with the current
            // culture, using at least one integer digit and two decimals: 12.5 becomes 12.50 A,
            // and 6 becomes 6.00 kA followed by the breaking capacity message.
            try
            {

                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceNominalCurrent", false).ToString() == "." ||
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceNominalCurrent", false).ToString() == "-1")
                {
                    txtProtectiveDeviceNominalCurrent1.Text = "";
                }
                else
                {
                    txtProtectiveDeviceNominalCurrent1.Text = string.Format("{0:#0.00} A", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceNominalCurrent", false),
                                                                                                                        System.Globalization.CultureInfo.InvariantCulture));
                }

                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceBreakingCapacity", false).ToString() == "." ||
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceBreakingCapacity", false).ToString() == "-1")
                {
                    txtProtectiveDeviceBreakingCapacity1.Text = "";
                }
                else
                {
                    txtProtectiveDeviceBreakingCapacity1.Text = string.Format("{0:#0.00} kA {1}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceBreakingCapacity", false),
                                                                                                                         System.Globalization.CultureInfo.InvariantCulture), strBreakingCapacityMessage);
                }

                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("UpperThermalTestCurrent", false).ToString() == "." ||
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("UpperThermalTestCurrent", false).ToString() == "-1")
                {
                    txtUpperThermalTestCurrent1.Text = "";
                }
                else
                {
                    txtUpperThermalTestCurrent1.Text = string.Format("{0:#0.00} A", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("UpperThermalTestCurrent", false),
                                                                                                                    System.Globalization.CultureInfo.InvariantCulture));
                }

                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("UpperInstantaneousCurrent", false).ToString() == "." ||
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("UpperInstantaneousCurrent", false).ToString() == "-1")
                {
                    txtUpperInstantaneousCurrent1.Text = "";
                }
                else
                {
                    txtUpperInstantaneousCurrent1.Text = string.Format("{0:#0.00} A", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("UpperInstantaneousCurrent", false),
                                                                                                                      System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            catch (System.Exception ex)
            {
                // A conversion failure shows a message box and formatting goes on; boxes later in
                // the try block keep whatever text they already had.
                System.Windows.Forms.MessageBox.Show("ProtDev1", ex.Message);
            }


            // Each cable's name code becomes display text unless it is absent; an empty result
            // leaves that cable row without text below.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable0", false).ToString().Equals(".") ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable0", false).ToString().Equals("-1"))
            {
                strNameCodeCable0 = "";

            }
            else
            {
                strNameCodeCable0 = CommonItems.GetNameCodeTxt(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable0", false).ToString());
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable1", false).ToString().Equals(".") ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable1", false).ToString().Equals("-1"))
            {
                strNameCodeCable1 = "";

            }
            else
            {
                strNameCodeCable1 = CommonItems.GetNameCodeTxt(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable1", false).ToString());
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable2", false).ToString().Equals(".") ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable2", false).ToString().Equals("-1"))
            {
                strNameCodeCable2 = "";
            }
            else
            {
                strNameCodeCable2 = CommonItems.GetNameCodeTxt(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable2", false).ToString());
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable3", false).ToString().Equals(".") ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable3", false).ToString().Equals("-1"))
            {
                strNameCodeCable3 = "";
            }
            else
            {
                strNameCodeCable3 = CommonItems.GetNameCodeTxt(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCodeCable3", false).ToString());
            }

            //// Formatierung //////

            // Zeile Cable0
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable0", false).ToString().Equals("0"))
            {
                // Message codes 0, 1 and 2 each select a resource text. Any other value,
                // placeholders included, leaves the message empty, which also keeps that cable row
                // empty. The same mapping repeats for cables 1 to 3.
                strMessageCodeMaxLengthCable0 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_0;

            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable0", false).ToString().Equals("1"))
            {
                strMessageCodeMaxLengthCable0 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_1;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable0", false).ToString().Equals("2"))
            {
                strMessageCodeMaxLengthCable0 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_2;
            }
            else
            {
                strMessageCodeMaxLengthCable0 = "";
               
            }

            //Zeile Cable1
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable1", false).ToString().Equals("0"))
            {
                strMessageCodeMaxLengthCable1 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_0;

            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable1", false).ToString().Equals("1"))
            {
                strMessageCodeMaxLengthCable1 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_1;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable1", false).ToString().Equals("2"))
            {
                strMessageCodeMaxLengthCable1 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_2;
            }
            else
            {
                strMessageCodeMaxLengthCable1 = "";
            }

            // Zeile Cable2
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable2", false).ToString().Equals("0"))
            {
                strMessageCodeMaxLengthCable2 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_0;

            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable2", false).ToString().Equals("1"))
            {
                strMessageCodeMaxLengthCable2 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_1;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable2", false).ToString().Equals("2"))
            {
                strMessageCodeMaxLengthCable2 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_2;
            }
            else
            {
                strMessageCodeMaxLengthCable2 = "";
            }

            // Zeile Cable 3
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable3", false).ToString().Equals("0"))
            {
                strMessageCodeMaxLengthCable3 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_0;

            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable3", false).ToString().Equals("1"))
            {
                strMessageCodeMaxLengthCable3 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_1;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MessageCodeMaxLengthCable3", false).ToString().Equals("2"))
            {
                strMessageCodeMaxLengthCable3 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_2;
            }
            else
            {
                strMessageCodeMaxLengthCable3 = "";
            }


            //// (ECKE links unten)
            System.Drawing.PointF ptcable = new System.Drawing.PointF();
            //// (ECKE rechts unten)
            System.Drawing.PointF ptcablelength = new System.Drawing.PointF();

            // ptcable holds the left edge and next free Y of the cable name column, and
            // ptcablelength holds the same Y for the length column, so each length box lands on
            // the line of its cable row. A cable row gets text only when both its name and message
            // text are non-empty. With row 0 empty the stack starts at 3.21 cm, about 1.264 in
            // since CmToInch divides by 2.54; otherwise it starts under txtCable0, which is never
            // moved.
            if (strNameCodeCable0.Length == 0 || strMessageCodeMaxLengthCable0.Length == 0)
            {
                txtCable0.Text = "";
                ptcable.X = txtCable0.Location.X;
                ptcable.Y = GrapeCity.ActiveReports.SectionReport.CmToInch(3.21f);
                ptcablelength.X = txtCableLength0.Location.X;
                ptcablelength.Y = GrapeCity.ActiveReports.SectionReport.CmToInch(3.21f);
            }
            else
            {
                txtCable0.Text = string.Format("{0}, {1}", strNameCodeCable0, strMessageCodeMaxLengthCable0);
                ptcable.X = txtCable0.Location.X;
                ptcable.Y = txtCable0.Location.Y + txtCable0.Height;
                ptcablelength.X = txtCableLength0.Location.X;
                ptcablelength.Y = txtCable0.Location.Y + txtCable0.Height;
            }

            // Length box 1 is placed before row 1 is decided, at the line row 1 would occupy.
            txtCableLength1.Location = ptcablelength;

            // An empty row neither moves its box nor advances the points, so the next filled row
            // closes the gap. With rows 0 and 2 filled and row 1 empty, row 2 and length box 2
            // both go to txtCable0's bottom edge.
            if (strNameCodeCable1.Length == 0 || strMessageCodeMaxLengthCable1.Length == 0)
            {
                txtCable1.Text = "";
            }
            else
            {
                // Each present cable row is moved to the running point, and the point advances
                // below it.
                txtCable1.Location = ptcable;
                txtCable1.Text = string.Format("{0}, {1}", strNameCodeCable1, strMessageCodeMaxLengthCable1);
                ptcable.Y = txtCable1.Location.Y + txtCable1.Height;
                ptcablelength.Y = ptcable.Y;
            }

            txtCableLength2.Location = ptcablelength;

            if (strNameCodeCable2.Length == 0 || strMessageCodeMaxLengthCable2.Length == 0)
            {
                txtCable2.Text = "";
            }
            else
            {
                txtCable2.Location = ptcable;
                txtCable2.Text = string.Format("{0}, {1}", strNameCodeCable2, strMessageCodeMaxLengthCable2);
                ptcable.Y = txtCable2.Location.Y + txtCable2.Height;
                ptcablelength.Y = ptcable.Y;
            }

            txtCableLength3.Location = ptcablelength;

            if (strNameCodeCable3.Length == 0 || strMessageCodeMaxLengthCable3.Length == 0)
            {
                txtCable3.Text = "";
            }
            else
            {
                txtCable3.Location = ptcable;
                txtCable3.Text = string.Format("{0}, {1}", strNameCodeCable3, strMessageCodeMaxLengthCable3);
                // The last row adds a 0.1 cm gap before the subreports; ptcablelength is not
                // advanced, since no length box follows.
                ptcable.Y = txtCable3.Location.Y + txtCable3.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.1f);
            }

            // Length text is set whether or not its cable row has text. "-2" gives the
            // not-possible resource text and "-1" empty text. Any other value is parsed with the
            // invariant culture and shown to one decimal after a colon, e.g. 87.26 becomes ": 87.3
            // m".
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable0", false).ToString() == "-2")
            {
                txtCableLength0.Text = SolreRen.Properties.Resources.IDS_NOTPOSSIBLE_TXT;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable0", false).ToString() == "-1")
            {
                txtCableLength0.Text = "";
            }
            else
            {
                txtCableLength0.Text = string.Format(": {0:#0.0} m", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable0", false),
                                                                                                System.Globalization.CultureInfo.InvariantCulture));
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable1", false).ToString() == "-2")
            {
                txtCableLength1.Text = SolreRen.Properties.Resources.IDS_NOTPOSSIBLE_TXT;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable1", false).ToString() == "-1")
            {
                txtCableLength1.Text = "";
            }
            else
            {
                txtCableLength1.Text = string.Format(": {0:#0.0} m", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable1", false),
                                                                                                System.Globalization.CultureInfo.InvariantCulture));
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable2", false).ToString() == "-2")
            {
                txtCableLength2.Text = SolreRen.Properties.Resources.IDS_NOTPOSSIBLE_TXT;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable2", false).ToString() == "-1")
            {
                txtCableLength2.Text = "";
            }
            else
            {
                txtCableLength2.Text = string.Format(": {0:#0.0} m", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable2", false),
                                                                                                System.Globalization.CultureInfo.InvariantCulture));
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable3", false).ToString() == "-2")
            {
                txtCableLength3.Text = SolreRen.Properties.Resources.IDS_NOTPOSSIBLE_TXT;
            }
            else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable3", false).ToString() == "-1")
            {
                txtCableLength3.Text = "";
            }
            else
            {
                txtCableLength3.Text = string.Format(": {0:#0.0} m", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("MaxCableLengthCable3", false),
                                                                                                System.Globalization.CultureInfo.InvariantCulture));
            }


            // New data sources are built for every record; each gets the node list that Field
            // selects with "." relative to the current record, so every subreport reads this
            // device's node.
            xmlDS = new GrapeCity.ActiveReports.Data.XMLDataSource();
            xmlDS1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            xmlDS2 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            xmlDS3 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            xmlDS4 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            xmlDS5 = new GrapeCity.ActiveReports.Data.XMLDataSource();

            xmlDS.NodeList = (System.Xml.XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field(".", true);
            xmlDS1.NodeList = (System.Xml.XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field(".", true);
            xmlDS2.NodeList = (System.Xml.XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field(".", true);
            xmlDS3.NodeList = (System.Xml.XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field(".", true);
            xmlDS4.NodeList = (System.Xml.XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field(".", true);
            xmlDS5.NodeList = (System.Xml.XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field(".", true);

            // Subreports are stacked from the running point in a fixed order.
            // ProtectiveDeviceElectronic "1" allows the long-time and instantaneous subreports,
            // and "0" allows their Th and Em counterparts; the short-time and ground-fault
            // subreports depend only on their own factor. A shown subreport gets its data source,
            // its saved height and the running point, which then moves below it plus 0.1 cm.
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("LongTimeCurrentSettingFactor", false).ToString() != "-1" &&
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceElectronic", false).ToString() == "1")
            {
                rptLongTime.DataSource = xmlDS;
                subLongTime.Report = rptLongTime;
                subLongTime.Visible = true;
                subLongTime.Height = subLongTimeHeight;
                subLongTime.Location = ptcable;
                ptcable.Y = subLongTime.Location.Y + subLongTime.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.1f);
            }
            else
            {
                // A hidden subreport is also collapsed to zero height; its designed height comes
                // back from the saved field when a later record shows it.
                subLongTime.Visible = false;
                subLongTime.Height = 0;
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ShortTimeCurrentSettingFactor", false).ToString() != "-1")
            {
                // The short-time subreport is shown for any factor other than "-1", electronic or
                // not.
                rptShortTime.DataSource = xmlDS1;
                subShortTime.Report = rptShortTime;
                subShortTime.Visible = true;
                subShortTime.Height = subShortTimeHeight;
                subShortTime.Location = ptcable;
                ptcable.Y = subShortTime.Location.Y + subShortTime.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.1f);
            }
            else
            {
                subShortTime.Visible = false;
                subShortTime.Height = 0;
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("InstantaneousCurrentSettingFactor", false).ToString() != "-1" &&
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceElectronic", false).ToString() == "1")
            {
                rptInstCurr.DataSource = xmlDS2;
                subInstCurr.Report = rptInstCurr;
                subInstCurr.Visible = true;
                subInstCurr.Height = subInstCurrHeight;
                subInstCurr.Location = ptcable;
                ptcable.Y = subInstCurr.Location.Y + subInstCurr.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.1f);
            }
            else
            {
                subInstCurr.Visible = false;
                subInstCurr.Height = 0;
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("GroundFaultCurrentSettingFactor", false).ToString() != "-1")
            {
                // The ground-fault subreport follows the same rule as the short-time one, taking
                // its turn after the instantaneous subreport.
                rptGfault.DataSource = xmlDS3;
                subGfault.Report = rptGfault;
                subGfault.Visible = true;
                subGfault.Height = subGfaultHeight;
                subGfault.Location = ptcable;
                ptcable.Y = subGfault.Location.Y + subGfault.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.1f);
            }
            else
            {
                subGfault.Visible = false;
                subGfault.Height = 0;
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("LongTimeCurrentSettingFactor", false).ToString() != "-1" &&
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceElectronic", false).ToString() == "0")
            {
                rptLongTimeTh.DataSource = xmlDS4;
                subLongTimeTh.Report = rptLongTimeTh;
                subLongTimeTh.Visible = true;
                subLongTimeTh.Height = subLongTimeThHeight;
                subLongTimeTh.Location = ptcable;
                // Unlike the first four subreports, the Th and Em subreports advance the point
                // with no 0.1 cm gap.
                ptcable.Y = subLongTimeTh.Location.Y + subLongTimeTh.Height;
            }
            else
            {
                subLongTimeTh.Visible = false;
                subLongTimeTh.Height = 0;
            }

            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("InstantaneousCurrentSettingFactor", false).ToString() != "-1" &&
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("ProtectiveDeviceElectronic", false).ToString() == "0")
            {
                rptInstCurrEm.DataSource = xmlDS5;
                subInstCurrEm.Report = rptInstCurrEm;
                subInstCurrEm.Visible = true;
                subInstCurrEm.Height = subInstCurrEmHeight;
                subInstCurrEm.Location = ptcable;
                // The Y left after the last shown item, plus a 0.3 cm margin, becomes the height
                // of the rounded background shape, so it covers every row and subreport placed
                // above.
                ptcable.Y = subInstCurrEm.Location.Y + subInstCurrEm.Height;
            }
            else
            {
                subInstCurrEm.Visible = false;
                subInstCurrEm.Height = 0;
            }

            ////gesamten Hintergrund  Schattengrau darunterlegen
            shape1.Height = ptcable.Y + GrapeCity.ActiveReports.SectionReport.CmToInch(0.3f);
        }

        /// <summary>
        /// Runs before any record is formatted, so the six subreport instances exist when
        /// detail_Format assigns their data sources; each run of the report gets a new set.
        /// </summary>
        private void Rpt04_ProtDev1_ReportStart(object sender, System.EventArgs e)
        {
            rptLongTime = new Rpt04_ProtDev_LongTime();
            rptShortTime = new Rpt04_ProtDev_ShortTime();
            rptInstCurr = new Rpt04_ProtDev_InstCurr();
            rptGfault = new Rpt04_ProtDev_Gfault();
            rptLongTimeTh = new Rpt04_ProtDev_LongTimeTH();
            rptInstCurrEm = new Rpt04_ProtDev_InstCurrEm();

        }

 
	}
}
