/*
 * Fills one detail section per Circuit record in the XML document, turning raw codes and numbers
 * into display text. The designer binds several text boxes straight to XML fields; detail_Format
 * runs for each record and then overwrites or blanks those values, treating "." and "-1" as "no
 * value". Numbers are parsed with the invariant culture and printed with units, labels come from
 * resource strings, and which earth electrode, bonding and Zfor boxes are shown depends on codes
 * from the parent element and on the UI culture. Last, the rounded border shape is resized to fit
 * the section.
 */
using System;
using GrapeCity.ActiveReports.Data;

namespace SolreRen.Rpt6
{
	///	<summary>
	///	Summary description for Rpt06_CircLoad4.
	///	</summary>
	public partial class Rpt06_CircLoad4 : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// InitializeComponent must run first so the controls and the XML data source exist before
		/// the document settings below are changed.
		/// </summary>
		public Rpt06_CircLoad4()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Rendered pages are cached on disk instead of held in memory, under the user's temp
			// folder.
			this.Document.CacheToDisk = true;
			this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
		}

        /// <summary>
        /// Runs once for each Circuit record before the section is laid out. Every value is read
        /// again from the current record through the XMLDataSource cast, and any box this method
        /// leaves alone keeps the value from its designer DataField binding.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {

            // The four strings hold the L1, L2, L3 and N current lines, which are joined into
            // txtSammenCurrent further down.
            string sNames;
            string sPossibleDisconnect;
            string sPossibleDisconnectZ;
            string sPossibleDisconnectDesc;

            sNames = "";
            sPossibleDisconnect = "";
            sPossibleDisconnectZ = "";
            sPossibleDisconnectDesc = "";

            // Fields starting with "../" are read from the parent of the current Circuit element.
            // The raw code strings go to CommonItems, and whatever it returns is shown.
            txtCircLoadType.Text = CommonItems.GetCircLoadType(((XMLDataSource)this.DataSource).Field("CircuitLoadType", false).ToString());
            txtKindOfEarth.Text = CommonItems.GetKindOfEarthTxt(((XMLDataSource)this.DataSource).Field("../KindOfEarthElectrode", false).ToString());
            txtEqiBound.Text = CommonItems.GetEqiPotBound(((XMLDataSource)this.DataSource).Field("../EquipotentialBonding", false).ToString());


            // Only the codes "0", "1" and "2" set this box; "0" clears it and the other two pick
            // resource texts.
            if (((XMLDataSource)this.DataSource).Field("StationaryEquipment", false).ToString() == "0")
            {
                this.txtStationaryEq.Text = "";
            }
            else if (((XMLDataSource)this.DataSource).Field("StationaryEquipment", false).ToString() == "1")
            {
                this.txtStationaryEq.Text = SolreRen.Properties.Resources.txt_StatUtstyr;
            }
            else if (((XMLDataSource)this.DataSource).Field("StationaryEquipment", false).ToString() == "2")
            {
                this.txtStationaryEq.Text = SolreRen.Properties.Resources.txt_MotorLys;

            }         





            // The Zfor label in rtfZfor holds different text per culture, so each branch searches
            // for its own marker to lower as a subscript: "Zs" for en-GB and fi-FI, "för" for the
            // rest.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB" || System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
            {
                // "." or "-1" means there is no impedance, so the value, the label and its
                // separator box are all hidden.
                if (((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == "-1")
                {
                    this.txtZfor.Text = "";
                    this.rtfZfor.Visible = false;
                    this.txtZforSemi.Visible = false;
                }
                else
                {
                    this.rtfZfor.Visible = true;
                    this.txtZforSemi.Visible = true;
                    // The value is only reformatted when the marker is found. If it is missing,
                    // txtZfor keeps the raw text from its Zfor binding and the label stays
                    // unchanged.
                    if (this.rtfZfor.Find("Zs") != -1)
                    {

                        // Subscript s in Zs
                        this.rtfZfor.SelectionStart = this.rtfZfor.Find("s");
                        this.rtfZfor.SelectionLength = 1;
                        // A negative character offset lowers the selected characters so they print
                        // as a subscript.
                        this.rtfZfor.SelectionCharOffset = -0.030F;
                        // The XML uses '.' as the decimal point, so it is parsed with the
                        // invariant culture, while string.Format prints it in the current culture:
                        // "1.5" becomes "1.5000 [Ω]" under en-GB.
                        this.txtZfor.Text = string.Format("{0:#0.0000} [Ω]", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Zfor", false), System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            else
            {
                if (((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("Zfor", false).ToString() == "-1")
                {
                    this.txtZfor.Text = "";
                    this.rtfZfor.Visible = false;
                    this.txtZforSemi.Visible = false;
                }
                else
                {
                    this.rtfZfor.Visible = true;
                    this.txtZforSemi.Visible = true;
                    // Same steps as the en-GB/fi-FI branch, except the selection here is the three
                    // characters of "för".
                    if (this.rtfZfor.Find("för") != -1)
                    {
                        // Subscript för
                        this.rtfZfor.SelectionStart = this.rtfZfor.Find("för");
                        this.rtfZfor.SelectionLength = 3;
                        this.rtfZfor.SelectionCharOffset = -0.030F;
                        this.txtZfor.Text = string.Format("{0:#0.0000} [Ω]", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("Zfor", false), System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            // If JordElektrod == "No grounding electrode" and Eqipotensial == "Yes"   
            if (((XMLDataSource)this.DataSource).Field("../KindOfEarthElectrode", false).ToString() == "0" &&
                ((XMLDataSource)this.DataSource).Field("../EquipotentialBonding", false).ToString() == "1")
            {
                // When there is no electrode (code "0") but bonding is "1", the bonding text is
                // moved into the electrode box and its own box and txtCol0 are hidden, so no gap
                // is left on the line.
                this.txtJordelektrod.Visible = true;
                this.txtJordelektrod.Text = this.txtEqiBound.Text;
                this.txtEqiBound.Visible = false;
                this.txtCol0.Visible = false;

            }
            else if (((XMLDataSource)this.DataSource).Field("../KindOfEarthElectrode", false).ToString() == "0" &&
                ((XMLDataSource)this.DataSource).Field("../EquipotentialBonding", false).ToString() == "0")
            {
                // With neither electrode nor bonding, the whole line is hidden.
                this.txtJordelektrod.Visible = false;
                this.txtCol0.Visible = false;
                this.txtEqiBound.Visible = false;
            }

            else
            {
                // In every other combination the electrode label is shown next to the bonding
                // text, with txtCol0 between them.
                this.txtJordelektrod.Visible = true;
                this.txtEqiBound.Visible = true;
                this.txtCol0.Visible = true;
                this.txtJordelektrod.Text = SolreRen.Properties.Resources.IDS_Jordelektrode;

            }


            // Only "." is cleared here; any other description stays as bound.
            if (((XMLDataSource)this.DataSource).Field("LoadDescription", false).ToString() == ".")
                txtLoadDesc.Text = "";

            // LoadNominalVoltage
            if (((XMLDataSource)this.DataSource).Field("LoadNominalVoltage", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadNominalVoltage", false).ToString() == "-1")
            {
                this.txtNomVolt.Text = "";
            }
            else
            {
                // "{0}" prints the parsed number as it is, so "230" shows as "230 V" with no
                // forced decimals.
                this.txtNomVolt.Text = string.Format("{0} V", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadNominalVoltage", false), System.Globalization.CultureInfo.InvariantCulture));
            }

            // LoadRatedCurrent
            if (((XMLDataSource)this.DataSource).Field("LoadRatedCurrent", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadRatedCurrent", false).ToString() == "-1")
            {
                this.txtLoadratedCurrent.Text = "";
            }
            else
            {
                // Two decimals are forced: "16" becomes "16.00 A".
                this.txtLoadratedCurrent.Text = string.Format("{0:#0.00} A", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadRatedCurrent", false), System.Globalization.CultureInfo.InvariantCulture));
            }

            // LoadPowerFactor
            if (((XMLDataSource)this.DataSource).Field("LoadPowerFactor", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadPowerFactor", false).ToString() == "-1")
            {
                // There is no else branch, so a valid power factor is shown as the raw bound field
                // text.
                this.txtCosPhi.Text = "";
            }

            // LoadRatedPower
            if (((XMLDataSource)this.DataSource).Field("LoadRatedPower", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadRatedPower", false).ToString() == "-1")
            {
                this.txtPowerPn.Text = "";
            }
            else
            {
                this.txtPowerPn.Text = String.Format("{0} kW", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadRatedPower", false), System.Globalization.CultureInfo.InvariantCulture));
            }

            // LoadRatedTotalPower
            if (((XMLDataSource)this.DataSource).Field("LoadRatedTotalPower", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("LoadRatedTotalPower", false).ToString() == "-1")
            {
                this.txtLoadSn.Text = "";
            }
            else
            {
                this.txtLoadSn.Text = String.Format("{0} kVA", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("LoadRatedTotalPower", false), System.Globalization.CultureInfo.InvariantCulture));
            }

            //SumLoadCurrentL1
            if (((XMLDataSource)this.DataSource).Field("SumLoadCurrentL1", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("SumLoadCurrentL1", false).ToString() == "-1")
            {
                sNames = "";
            }
            else
            {
                // Each of L1 to L3 ends with "\n" so the lines stack in one box. For example, L1 =
                // 10 and L2 = 9.96 with L3 and N missing gives "L1: 10.0 A\nL2: 10.0 A\n".
                sNames = String.Format("L1: {0:#0.0} A\n", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumLoadCurrentL1", false), System.Globalization.CultureInfo.InvariantCulture));

            }


            //SumLoadCurrentL2
            if (((XMLDataSource)this.DataSource).Field("SumLoadCurrentL2", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("SumLoadCurrentL2", false).ToString() == "-1")
            {
                sPossibleDisconnect = "";

            }
            else
            {
                sPossibleDisconnect = string.Format("L2: {0:#0.0} A\n", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumLoadCurrentL2", false), System.Globalization.CultureInfo.InvariantCulture));

            }

            //SumLoadCurrentL3
            if (((XMLDataSource)this.DataSource).Field("SumLoadCurrentL3", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("SumLoadCurrentL3", false).ToString() == "-1")
            {
                sPossibleDisconnectZ = "";

            }
            else
            {
                sPossibleDisconnectZ = string.Format("L3: {0:#0.0} A\n", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumLoadCurrentL3", false), System.Globalization.CultureInfo.InvariantCulture));

            }

            //SumLoadCurrentN
            if (((XMLDataSource)this.DataSource).Field("SumLoadCurrentN", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("SumLoadCurrentN", false).ToString() == "-1")
            {
                sPossibleDisconnectDesc = "";

            }
            else
            {
                // The N line has no trailing newline because it is always last in the join.
                sPossibleDisconnectDesc = string.Format("N:  {0:#0.0} A", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("SumLoadCurrentN", false), System.Globalization.CultureInfo.InvariantCulture));

            }

            // Absent phases add empty strings, so they leave no blank lines in the box.
            txtSammenCurrent.Text = sNames + sPossibleDisconnect + sPossibleDisconnectZ + sPossibleDisconnectDesc;

            //NumberOfLiveConductors

            if (((XMLDataSource)this.DataSource).Field("CircuitLoadType", false).ToString() == "8")
            {
                // Load type "8" shows LoadNumberOfConductors with its own label, while every other
                // type shows NumberOfLiveConductors. Neither value is checked for "." or "-1".
                this.txtFaser.Text = SolreRen.Properties.Resources.IDS_FASERTXT_1;
                this.txtFaserValue.Text = ((XMLDataSource)this.DataSource).Field("LoadNumberOfConductors", false).ToString();
            }
            else
            {
                this.txtFaser.Text = SolreRen.Properties.Resources.IDS_FASERTXT_2;
                this.txtFaserValue.Text = ((XMLDataSource)this.DataSource).Field("NumberOfLiveConductors", false).ToString();
            }

            //LiveConductorArrangement
            if (((XMLDataSource)this.DataSource).Field("LiveConductorArrangement", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("LiveConductorArrangement", false).ToString() == "-1")
            {
                this.txtLiveCondArr.Text = "";
            }
            else
            {
                // The arrangement text is copied as it is; only the two empty markers are cleared.
                this.txtLiveCondArr.Text = ((XMLDataSource)this.DataSource).Field("LiveConductorArrangement", false).ToString();
            }

            //NumberOfDistributedLoadNodes

            if (((XMLDataSource)this.DataSource).Field("NumberOfDistributedLoadNodes", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("NumberOfDistributedLoadNodes", false).ToString() == "-1")
            {
                this.txtPunkterVal.Text = "";
            }
            else
            {
                // The value is parsed as a double and printed with "{0}", so "4" prints as "4".
                this.txtPunkterVal.Text = string.Format("{0}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("NumberOfDistributedLoadNodes", false), System.Globalization.CultureInfo.InvariantCulture));

            }

            //CableLengthToFirstBranch
            if (((XMLDataSource)this.DataSource).Field("CableLengthToFirstBranch", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("CableLengthToFirstBranch", false).ToString() == "-1")
            {
                this.txtKabelFirstVal.Text = "";
            }
            else
            {
                // In the custom format, " m" is copied literally after the number rounded to one
                // decimal: "12.34" becomes "12.3 m".
                this.txtKabelFirstVal.Text = string.Format("{0:#0.0 m}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CableLengthToFirstBranch", false), System.Globalization.CultureInfo.InvariantCulture));

            }

            //CableLengthBetweenBranches
            if (((XMLDataSource)this.DataSource).Field("CableLengthBetweenBranches", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("CableLengthBetweenBranches", false).ToString() == "-1")
            {
                this.txtKabelMidVal.Text = "";
            }
            else
            {
                this.txtKabelMidVal.Text = string.Format("{0:#0.0 m}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CableLengthBetweenBranches", false), System.Globalization.CultureInfo.InvariantCulture));

            }

            //CableLengthBranch
            if (((XMLDataSource)this.DataSource).Field("CableLengthBranch", false).ToString() == "." || ((XMLDataSource)this.DataSource).Field("CableLengthBranch", false).ToString() == "-1")
            {
                this.txtKabelAvgrVal.Text = "";
            }
            else
            {
                this.txtKabelAvgrVal.Text = string.Format("{0:#0.0 m}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CableLengthBranch", false), System.Globalization.CultureInfo.InvariantCulture));

            }

            // The border is made 0.2 cm (about 0.079 in) taller than the section. With the
            // designed height of 2.520833 in, that comes to about 2.5996 in.
            shape1.Height = this.detail.Height + GrapeCity.ActiveReports.SectionReport.CmToInch(0.2f);
        }

	}
}
