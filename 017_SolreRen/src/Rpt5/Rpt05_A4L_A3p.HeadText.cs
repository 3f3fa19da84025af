/*
 * Fills a report header from the current XML data node, reading every value from an element two
 * levels up and writing it into text boxes or rich-text labels. Values of "-1" or "." mean not set
 * and leave a field empty or a label hidden. Rich-text labels come from templates whose marker
 * text differs by UI culture. For each label the code finds the marker, selects it and lowers it
 * as a subscript, then replaces a template field with the formatted number. The subscript and
 * descriptive-text steps run first and unguarded. The numeric steps share one try, so a value that
 * fails to parse stops the rest and shows a dialog.
 */
using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Data;
using System.Globalization;

namespace SolreRen.Rpt5
{
    public partial class Rpt05_A4L_A3p : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Sätt korrekt tecken/subscript (0)
        /// </summary>
        private void SetDBHeadText()
        {

            // Find returns -1 when the text is absent, so each marker is lowered only if it exists
            // in the current template. Each marker is searched twice: once to test and once to
            // take its index. Only the first occurrence is lowered.
            if (rtfHead1_1.Find("t") != -1)
            {
                // Find is called again to get the position. The selection must be set before
                // SelectionCharOffset, because the offset applies to whatever range is selected at
                // that moment.
                rtfHead1_1.SelectionStart = rtfHead1_1.Find("t");
                rtfHead1_1.SelectionLength = 1;
                // An offset of -0.03 lowers the selected characters below the baseline so they
                // print as a subscript.
                rtfHead1_1.SelectionCharOffset = -0.03f;
            }
            // Each block selects a new range of the same label. The offset set by an earlier block
            // stays on the characters it lowered, so the three blocks add up rather than replace
            // one another.
            if (rtfHead1_1.Find("p") != -1)
            {
                rtfHead1_1.SelectionStart = rtfHead1_1.Find("p");
                rtfHead1_1.SelectionLength = 1;
                rtfHead1_1.SelectionCharOffset = -0.03f;
            }
            if (rtfHead1_1.Find("f") != -1)
            {
                rtfHead1_1.SelectionStart = rtfHead1_1.Find("f");
                rtfHead1_1.SelectionLength = 1;
                rtfHead1_1.SelectionCharOffset = -0.03f;
            }

            // The second label gets the same treatment for its own two markers. A label that
            // contains neither marker is left unchanged, because both Find tests fail.
            if (rtfHead2.Find("z") != -1)
            {
                rtfHead2.SelectionStart = rtfHead2.Find("z");
                rtfHead2.SelectionLength = 1;
                rtfHead2.SelectionCharOffset = -0.03f;
            }
            if (rtfHead2.Find("b") != -1)
            {
                rtfHead2.SelectionStart = rtfHead2.Find("b");
                rtfHead2.SelectionLength = 1;
                rtfHead2.SelectionCharOffset = -0.03f;
            }

            // The short-circuit symbols differ by UI culture: en-GB templates use "sc…" markers
            // (five characters), and others use "k…"/"j…" markers (four characters). The length
            // must match the marker exactly, or nearby text is lowered too.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB")
            {
                if (rtfHead3.Find("scmax") != -1)
                {
                    rtfHead3.SelectionStart = rtfHead3.Find("scmax");
                    // Length 5 covers the whole marker. For example, "scmax" found at index 10
                    // lowers characters 10 to 14.
                    rtfHead3.SelectionLength = 5;
                    rtfHead3.SelectionCharOffset = -0.03f;
                }
                if (rtfHead3.Find("scmin") != -1)
                {
                    rtfHead3.SelectionStart = rtfHead3.Find("scmin");
                    rtfHead3.SelectionLength = 5;
                    rtfHead3.SelectionCharOffset = -0.03f;
                }
                // The third English marker has a different prefix from the first two. Each marker
                // is searched on its own, so any one of the three can be absent without affecting
                // the others.
                if (rtfHead3.Find("efmin") != -1)
                {
                    rtfHead3.SelectionStart = rtfHead3.Find("efmin");
                    rtfHead3.SelectionLength = 5;
                    rtfHead3.SelectionCharOffset = -0.03f;
                }
            }
            else
            {
                // Every culture name other than exactly "en-GB" takes this branch, for example
                // "en-US", a neutral "en" or "sv-SE". Those cultures search the four-character
                // markers.
                if (rtfHead3.Find("kmax") != -1)
                {
                    rtfHead3.SelectionStart = rtfHead3.Find("kmax");
                    // Four characters matches "kmax". For example, found at index 6, it lowers
                    // characters 6 to 9.
                    rtfHead3.SelectionLength = 4;
                    rtfHead3.SelectionCharOffset = -0.03f;
                }
                if (rtfHead3.Find("kmin") != -1)
                {
                    rtfHead3.SelectionStart = rtfHead3.Find("kmin");
                    rtfHead3.SelectionLength = 4;
                    rtfHead3.SelectionCharOffset = -0.03f;
                }
                if (rtfHead3.Find("jmin") != -1)
                {
                    rtfHead3.SelectionStart = rtfHead3.Find("jmin");
                    rtfHead3.SelectionLength = 4;
                    rtfHead3.SelectionCharOffset = -0.03f;
                }
            }

            // This label has three markers, handled in the order N, c, Im. Each block sets its own
            // selection and offset, so no block depends on the result of another.
            if (rtfHead4.Find("N") != -1)
            {
                rtfHead4.SelectionStart = rtfHead4.Find("N");
                rtfHead4.SelectionLength = 1;
                rtfHead4.SelectionCharOffset = -0.03f;
            }
            if (rtfHead4.Find("c") != -1)
            {
                rtfHead4.SelectionStart = rtfHead4.Find("c");
                rtfHead4.SelectionLength = 1;
                rtfHead4.SelectionCharOffset = -0.03f;
            }
            // Only the first "N" and the first "c" in this label are lowered. A later occurrence
            // of the same letter stays at the baseline.
            if (rtfHead4.Find("Im") != -1)
            {
                // Length 2 lowers both letters of "Im" as one unit.
                rtfHead4.SelectionStart = rtfHead4.Find("Im");
                rtfHead4.SelectionLength = 2;
                rtfHead4.SelectionCharOffset = -0.03f;
            }

            //Systemets beteckning och disritionsståls beteckning
            if (((XMLDataSource)DataSource).Field("../../DesignBasis", false).ToString() != ".")
            {
                // Only "." counts as empty for this field. Any other string, "-1" included, is
                // copied into the text box as it stands.
                txtSystemNek.Text = ((XMLDataSource)DataSource).Field("../../DesignBasis", false).ToString();
            }
            else
            {
                txtSystemNek.Text = "";
            }

            // Both "-1" and "." mean not set, and either one leaves the field empty.
            if (((XMLDataSource)DataSource).Field("../../ReferenceDesignation", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../ReferenceDesignation", false).ToString() != ".")
            {
                // For example, "A12" is shown as "A12", while "-1" or "." leaves the box empty.
                // This field reads the same element up to three times through the same relative
                // path.
                txtRefDes.Text = ((XMLDataSource)DataSource).Field("../../ReferenceDesignation", false).ToString();
            }
            else
            {
                txtRefDes.Text = "";
            }

            //Distributions tavle typ
            txtDistrButionBoardKind1.Text = CommonItems.GetDistrBoardKind(((XMLDataSource)DataSource).Field("../../DistributionBoardKind", false).ToString());
            // The same board kind text appears in two places on the page.
            txtDistrButionBoardKind2.Text = txtDistrButionBoardKind1.Text;

            //Perioder med oövervakat tillstånd
            if (((XMLDataSource)DataSource).Field("../../UnskilledOperation", false).ToString() == "1")
            {
                // The codes are compared as strings. "1", "0" and "2" each pick a resource text,
                // while "01", " 1" or "-1" fall through to the empty text at the end.
                txtUnskilledOperation.Text = Properties.Resources.IDS_UnskilledOperation;
            }
            else if (((XMLDataSource)DataSource).Field("../../UnskilledOperation", false).ToString() == "0")
            {
                txtUnskilledOperation.Text = Properties.Resources.IDS_Skilled;
            }
            else if(((XMLDataSource)DataSource).Field("../../UnskilledOperation", false).ToString() == "2")
            {
                txtUnskilledOperation.Text = Properties.Resources.IDS_Bolig;
            }
            else
            {
                txtUnskilledOperation.Text = "";
            }

            //Systemspänning
            if (((XMLDataSource)DataSource).Field("../../NominalVoltage", false).ToString() != "-1" 
                && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() != "."
                )
            {
                // The two tests look at different fields: NominalVoltage must not be "-1" and
                // DistributionType must not be ".". For example, "230" and "TN-S" give "230 V
                // TN-S".
                txtSystemVolt.Text = string.Format("{0} V {1}",
                    ((XMLDataSource)DataSource).Field("../../NominalVoltage", false).ToString(),
                    ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString());
            }
            else
            {
                // If either test fails, the whole line is cleared, even when the other value is
                // present.
                txtSystemVolt.Text = "";
            }

            //Distributionstavle typ
            txtDistributionBoardKind.Text = CommonItems.GetDistrBoardKind(((XMLDataSource)DataSource).Field("../../DistributionBoardKind", false).ToString());

            //Jordelektrodtyp
            if (!string.IsNullOrEmpty(CommonItems.GetKindOfEarthTxt(((XMLDataSource)DataSource).Field("../../KindOfEarthElectrode", false).ToString())))
            {
                // GetKindOfEarthTxt is called twice with the same argument, once to test for an
                // empty result and once for the text. The line joins a resource label, a colon and
                // three spaces before the kind text. When the lookup returns null or an empty
                // string, the whole line, label included, is blank.
                txtKindOfEarth.Text = string.Format("{0}:   {1}",
                    Properties.Resources.IDS_Jordelektrode,
                    CommonItems.GetKindOfEarthTxt(((XMLDataSource)DataSource).Field("../../KindOfEarthElectrode", false).ToString()));
            }
            else
            {
                txtKindOfEarth.Text = "";
            }
            
            //Skyddpotentialutjämning
            txtEqPotBond.Text = CommonItems.GetEqiPotBound(((XMLDataSource)DataSource).Field("../../EquipotentialBonding", false).ToString());

            try
            {
                //Skriv ut formel kortslutningsberäkning Ik
                string strIk3p, strZfor, strIk1p, strIk2p, strIjp, strIj2p = "";
                // These two strings hold the formatted R0, X0 and PE/PEN impedance values below.
                // The first takes the max values and the second the min values, whatever their
                // names say.
                string strIkpmax, strIkpmin;

                // The first culture switch has three cases. en-GB uses "sc3pmax", fi-FI uses
                // "k3vmax", and every other culture uses "k3pmax". Only en-GB and fi-FI fill the
                // Zs label in this switch. Other cultures reach that label only through the "FÖR"
                // block below.
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB")
                {

                    if (rtfIk3pmax.Find("sc3pmax") != -1)
                    {
                        // Visible is set true as soon as the marker is found and set back to false
                        // below when the value is "-1" or ".". The label therefore ends up shown
                        // only when there is a value.
                        rtfIk3pmax.Visible = true;
                        rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("sc3pmax");
                        // Seven characters covers the whole "sc3pmax" marker. The "k3pmax" and
                        // "k3vmax" forms use six.
                        rtfIk3pmax.SelectionLength = 7;
                        rtfIk3pmax.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik3pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik3pMax", false).ToString() != ".")
                        {
                            // The value is parsed with the invariant culture, so the XML must use
                            // "." as the decimal point whatever the UI language is. The result is
                            // shown with three decimals; for example, "12.3456" becomes "12.346".
                            strIk3p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik3pMax", false), CultureInfo.InvariantCulture));
                            // ReplaceField puts the formatted number in place of the template
                            // field named "val". The subscript was applied first, on the marker
                            // selection made above.
                            rtfIk3pmax.ReplaceField("val", strIk3p);
                        }
                        else
                        {
                            rtfIk3pmax.Visible = false;
                        }
                        strIk3p = "";
                    }
                    if (rtfZfor.Find("Zs") != -1)
                    {
                        rtfZfor.Visible = true;
                        // This code tests for "Zs" but then selects the first "s" anywhere in the
                        // text. That is only the subscript of "Zs" if no earlier "s" appears in
                        // the label.
                        rtfZfor.SelectionStart = rtfZfor.Find("s");
                        rtfZfor.SelectionLength = 1;
                        rtfZfor.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Zfor", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Zfor", false).ToString() != ".")
                        {
                            // Zfor is shown with four decimals, unlike the three used for
                            // currents. For example, "0.12" becomes "0.1200".
                            strZfor = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Zfor", false), CultureInfo.InvariantCulture));
                            rtfZfor.ReplaceField("val", strZfor);
                        }
                        else
                        {
                            rtfZfor.Visible = false;
                        }
                        strZfor = "";
                    }
                }
                else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
                {

                    // The Finnish Zs block is the same as the English one. A change to one of them
                    // must be made in both to keep the two languages alike.
                    if (rtfZfor.Find("Zs") != -1)
                    {
                        rtfZfor.Visible = true;
                        rtfZfor.SelectionStart = rtfZfor.Find("s");
                        rtfZfor.SelectionLength = 1;
                        rtfZfor.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Zfor", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Zfor", false).ToString() != ".")
                        {
                            strZfor = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Zfor", false), CultureInfo.InvariantCulture));
                            rtfZfor.ReplaceField("val", strZfor);
                        }
                        else
                        {
                            rtfZfor.Visible = false;
                        }
                        strZfor = "";
                    }
                    // The Finnish template uses the six-character "k3vmax" marker for the same
                    // Ik3pMax value that other templates mark as "sc3pmax" or "k3pmax".
                    if (rtfIk3pmax.Find("k3vmax") != -1)
                    {
                        rtfIk3pmax.Visible = true;
                        rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3vmax");
                        rtfIk3pmax.SelectionLength = 6;
                        rtfIk3pmax.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik3pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik3pMax", false).ToString() != ".")
                        {
                            strIk3p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik3pMax", false), CultureInfo.InvariantCulture));
                            rtfIk3pmax.ReplaceField("val", strIk3p);
                        }
                        else
                        {
                            rtfIk3pmax.Visible = false;
                        }
                        strIk3p = "";
                    }
                }
                else
                {
                    // Any culture not named above takes this branch and looks only for the
                    // "k3pmax" spelling of the marker.
                    if (rtfIk3pmax.Find("k3pmax") != -1)
                    {
                        rtfIk3pmax.Visible = true;
                        rtfIk3pmax.SelectionStart = rtfIk3pmax.Find("k3pmax");
                        rtfIk3pmax.SelectionLength = 6;
                        rtfIk3pmax.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik3pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik3pMax", false).ToString() != ".")
                        {
                            // Parsing uses the invariant culture, but String.Format without a
                            // provider prints with the thread's current culture. Under a culture
                            // whose decimal separator is a comma, 12.5 prints as "12,500". That
                            // culture is separate from the UI culture that picks the branch.
                            strIk3p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik3pMax", false), CultureInfo.InvariantCulture));
                            rtfIk3pmax.ReplaceField("val", strIk3p);
                        }
                        else
                        {
                            rtfIk3pmax.Visible = false;
                        }
                        strIk3p = "";
                    }
                }

                // This runs for every language, after the language-specific block. If the template
                // contains "FÖR", the value in the label is replaced a second time and its
                // visibility is decided again.
                if (rtfZfor.Find("FÖR") != -1)
                {
                    rtfZfor.Visible = true;
                    rtfZfor.SelectionStart = rtfZfor.Find("FÖR");
                    // Length 3 matches the three-letter marker, so only the marker itself is
                    // lowered.
                    rtfZfor.SelectionLength = 3;
                    rtfZfor.SelectionCharOffset = -0.03f;
                    if (((XMLDataSource)DataSource).Field("../../Zfor", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Zfor", false).ToString() != ".")
                    {
                        strZfor = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Zfor", false), CultureInfo.InvariantCulture));
                        // When this block runs after a Zs block, the "val" field is replaced on
                        // the same label a second time, with the same formatted Zfor value.
                        rtfZfor.ReplaceField("val", strZfor);
                    }
                    else
                    {
                        rtfZfor.Visible = false;
                    }
                    strZfor = "";
                }

                // The second culture switch has only two cases. fi-FI is not singled out here, so
                // Finnish templates share the else branch and its "k…" markers.
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB")
                {

                    if (rtfIk3pmin.Find("sc3pmin") != -1)
                    {
                        rtfIk3pmin.Visible = true;
                        rtfIk3pmin.SelectionStart = rtfIk3pmin.Find("sc3pmin");
                        rtfIk3pmin.SelectionLength = 7;
                        rtfIk3pmin.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik3pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik3pMin", false).ToString() != ".")
                        {
                            // Minimum values use the same three-decimal format and the same "-1"
                            // and "." rule as the maximum above. For example, "4.2" becomes
                            // "4.200".
                            strIk3p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik3pMin", false), CultureInfo.InvariantCulture));
                            rtfIk3pmin.ReplaceField("val", strIk3p);
                        }
                        else
                        {
                            rtfIk3pmin.Visible = false;
                        }
                        strIk3p = "";
                    }
                    // Ik2pMax follows the Ik3p pattern: the label is shown as soon as its marker
                    // is found, then hidden if the value is "-1" or ".".
                    if (rtfIk2pmax.Find("sc2pmax") != -1)
                    {
                        rtfIk2pmax.Visible = true;
                        rtfIk2pmax.SelectionStart = rtfIk2pmax.Find("sc2pmax");
                        rtfIk2pmax.SelectionLength = 7;
                        rtfIk2pmax.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik2pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik2pMax", false).ToString() != ".")
                        {
                            // Two-phase values get three decimals like the three-phase ones. For
                            // example, "9.875" becomes "9.875" and "10" becomes "10.000".
                            strIk2p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik2pMax", false), CultureInfo.InvariantCulture));
                            rtfIk2pmax.ReplaceField("val", strIk2p);
                        }
                        else
                        {
                            rtfIk2pmax.Visible = false;
                        }
                        strIk2p = "";
                    }
                    // Unlike the Ik3p blocks, this label is made visible only when a value exists.
                    // If the marker is not found, its visibility is left as the designer or an
                    // earlier pass set it.
                    if (rtfIk2pmin.Find("sc2pmin") != -1)
                    {
                        rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("sc2pmin");
                        rtfIk2pmin.SelectionLength = 7;
                        rtfIk2pmin.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik2pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik2pMin", false).ToString() != ".")
                        {
                            rtfIk2pmin.Visible = true;
                            strIk2p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik2pMin", false), CultureInfo.InvariantCulture));
                            rtfIk2pmin.ReplaceField("val", strIk2p);
                        }
                        else
                        {
                            rtfIk2pmin.Visible = false;
                        }
                        strIk2p = "";
                    }
                    // Ik1pMax follows the Ik2pMin pattern: the label becomes visible only inside
                    // the value branch. If the marker is missing, the label's visibility is not
                    // touched at all.
                    if (rtfIk1pmax.Find("sc1pmax") != -1)
                    {
                        rtfIk1pmax.SelectionStart = rtfIk1pmax.Find("sc1pmax");
                        rtfIk1pmax.SelectionLength = 7;
                        rtfIk1pmax.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik1pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik1pMax", false).ToString() != ".")
                        {
                            rtfIk1pmax.Visible = true;
                            strIk1p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1pMax", false), CultureInfo.InvariantCulture));
                            rtfIk1pmax.ReplaceField("val", strIk1p);
                        }
                        else
                        {
                            rtfIk1pmax.Visible = false;
                        }
                        strIk1p = "";
                    }
                    // Ik1pMin is handled the same way as Ik1pMax, with its own "sc1pmin" marker
                    // and data field.
                    if (rtfIk1pmin.Find("sc1pmin") != -1)
                    {
                        rtfIk1pmin.SelectionStart = rtfIk1pmin.Find("sc1pmin");
                        rtfIk1pmin.SelectionLength = 7;
                        rtfIk1pmin.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik1pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik1pMin", false).ToString() != ".")
                        {
                            rtfIk1pmin.Visible = true;
                            strIk1p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1pMin", false), CultureInfo.InvariantCulture));
                            rtfIk1pmin.ReplaceField("val", strIk1p);
                        }
                        else
                        {
                            rtfIk1pmin.Visible = false;
                        }
                        strIk1p = "";
                    }

                }
                else
                {

                    // In this branch each value is handled by two blocks, one for each marker
                    // spelling. Both blocks read the same data field and write the same label.
                    if (rtfIk3pmin.Find("k3pmin") != -1)
                    {
                        rtfIk3pmin.Visible = true;
                        rtfIk3pmin.SelectionStart = rtfIk3pmin.Find("k3pmin");
                        rtfIk3pmin.SelectionLength = 6;
                        rtfIk3pmin.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik3pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik3pMin", false).ToString() != ".")
                        {
                            strIk3p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik3pMin", false), CultureInfo.InvariantCulture));
                            rtfIk3pmin.ReplaceField("val", strIk3p);
                        }
                        else
                        {
                            rtfIk3pmin.Visible = false;
                        }
                        strIk3p = "";
                    }
                    // The other-language templates may carry either a "p" or a "v" marker, so both
                    // are tried. Only the one present in the template does anything.
                    if (rtfIk3pmin.Find("k3vmin") != -1)
                    {
                        rtfIk3pmin.Visible = true;
                        rtfIk3pmin.SelectionStart = rtfIk3pmin.Find("k3vmin");
                        rtfIk3pmin.SelectionLength = 6;
                        rtfIk3pmin.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik3pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik3pMin", false).ToString() != ".")
                        {
                            strIk3p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik3pMin", false), CultureInfo.InvariantCulture));
                            rtfIk3pmin.ReplaceField("val", strIk3p);
                        }
                        else
                        {
                            rtfIk3pmin.Visible = false;
                        }
                        strIk3p = "";
                    }
                    // The two-phase maximum again comes in "p" and "v" spellings. Both spellings
                    // lower six characters and take the value from Ik2pMax.
                    if (rtfIk2pmax.Find("k2pmax") != -1)
                    {
                        rtfIk2pmax.Visible = true;
                        rtfIk2pmax.SelectionStart = rtfIk2pmax.Find("k2pmax");
                        rtfIk2pmax.SelectionLength = 6;
                        rtfIk2pmax.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik2pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik2pMax", false).ToString() != ".")
                        {
                            strIk2p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik2pMax", false), CultureInfo.InvariantCulture));
                            rtfIk2pmax.ReplaceField("val", strIk2p);
                        }
                        else
                        {
                            rtfIk2pmax.Visible = false;
                        }
                        strIk2p = "";
                    }
                    if (rtfIk2pmax.Find("k2vmax") != -1)
                    {
                        rtfIk2pmax.Visible = true;
                        rtfIk2pmax.SelectionStart = rtfIk2pmax.Find("k2vmax");
                        rtfIk2pmax.SelectionLength = 6;
                        rtfIk2pmax.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik2pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik2pMax", false).ToString() != ".")
                        {
                            strIk2p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik2pMax", false), CultureInfo.InvariantCulture));
                            rtfIk2pmax.ReplaceField("val", strIk2p);
                        }
                        else
                        {
                            rtfIk2pmax.Visible = false;
                        }
                        strIk2p = "";
                    }
                    // The min labels for two-phase and one-phase currents become visible only
                    // inside the value branch, as in the English case.
                    if (rtfIk2pmin.Find("k2pmin") != -1)
                    {
                        rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2pmin");
                        rtfIk2pmin.SelectionLength = 6;
                        rtfIk2pmin.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik2pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik2pMin", false).ToString() != ".")
                        {
                            rtfIk2pmin.Visible = true;
                            strIk2p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik2pMin", false), CultureInfo.InvariantCulture));
                            rtfIk2pmin.ReplaceField("val", strIk2p);
                        }
                        else
                        {
                            rtfIk2pmin.Visible = false;
                        }
                        strIk2p = "";
                    }
                    if (rtfIk2pmin.Find("k2vmin") != -1)
                    {
                        rtfIk2pmin.SelectionStart = rtfIk2pmin.Find("k2vmin");
                        rtfIk2pmin.SelectionLength = 6;
                        rtfIk2pmin.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik2pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik2pMin", false).ToString() != ".")
                        {
                            rtfIk2pmin.Visible = true;
                            strIk2p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik2pMin", false), CultureInfo.InvariantCulture));
                            rtfIk2pmin.ReplaceField("val", strIk2p);
                        }
                        else
                        {
                            rtfIk2pmin.Visible = false;
                        }
                        strIk2p = "";
                    }
                    // The one-phase blocks keep the same order as the English branch: max, then
                    // min, with each spelling tried in turn.
                    if (rtfIk1pmax.Find("k1pmax") != -1)
                    {
                        rtfIk1pmax.SelectionStart = rtfIk1pmax.Find("k1pmax");
                        rtfIk1pmax.SelectionLength = 6;
                        rtfIk1pmax.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik1pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik1pMax", false).ToString() != ".")
                        {
                            rtfIk1pmax.Visible = true;
                            strIk1p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1pMax", false), CultureInfo.InvariantCulture));
                            rtfIk1pmax.ReplaceField("val", strIk1p);
                        }
                        else
                        {
                            rtfIk1pmax.Visible = false;
                        }
                        strIk1p = "";
                    }
                    if (rtfIk1pmax.Find("k1vmax") != -1)
                    {
                        rtfIk1pmax.SelectionStart = rtfIk1pmax.Find("k1vmax");
                        rtfIk1pmax.SelectionLength = 6;
                        rtfIk1pmax.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik1pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik1pMax", false).ToString() != ".")
                        {
                            rtfIk1pmax.Visible = true;
                            strIk1p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1pMax", false), CultureInfo.InvariantCulture));
                            rtfIk1pmax.ReplaceField("val", strIk1p);
                        }
                        else
                        {
                            rtfIk1pmax.Visible = false;
                        }
                        strIk1p = "";
                    }
                    if (rtfIk1pmin.Find("k1pmin") != -1)
                    {
                        rtfIk1pmin.SelectionStart = rtfIk1pmin.Find("k1pmin");
                        rtfIk1pmin.SelectionLength = 6;
                        rtfIk1pmin.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik1pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik1pMin", false).ToString() != ".")
                        {
                            rtfIk1pmin.Visible = true;
                            strIk1p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1pMin", false), CultureInfo.InvariantCulture));
                            rtfIk1pmin.ReplaceField("val", strIk1p);
                        }
                        else
                        {
                            rtfIk1pmin.Visible = false;
                        }
                        strIk1p = "";
                    }
                    if (rtfIk1pmin.Find("k1vmin") != -1)
                    {
                        rtfIk1pmin.SelectionStart = rtfIk1pmin.Find("k1vmin");
                        rtfIk1pmin.SelectionLength = 6;
                        rtfIk1pmin.SelectionCharOffset = -0.03f;
                        if (((XMLDataSource)DataSource).Field("../../Ik1pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik1pMin", false).ToString() != ".")
                        {
                            rtfIk1pmin.Visible = true;
                            strIk1p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1pMin", false), CultureInfo.InvariantCulture));
                            rtfIk1pmin.ReplaceField("val", strIk1p);
                        }
                        else
                        {
                            rtfIk1pmin.Visible = false;
                        }
                        strIk1p = "";
                    }
                }

                // Here en-GB and fi-FI share one branch. In the switch above, fi-FI was grouped
                // with the other cultures.
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-GB"
                    || System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fi-FI")
                {
                    // Visibility here depends only on Ik1peMax being "-1". DistributionType only
                    // picks the text: exactly "TN-S" gives "PE", and any other string, for example
                    // "TN-C", gives "PEN".
                    if (((XMLDataSource)DataSource).Field("../../Ik1peMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "TN-S")
                    {
                        rtfIjPmax.Visible = true;
                        // The "val2x" field is replaced first, so the fixed selection below is
                        // measured on the text with "PE" already in place. Moving this call after
                        // the selection would shift which characters are lowered.
                        rtfIjPmax.ReplaceField("val2x", "PE");
                        // The selection here is set by fixed position rather than by Find. Start 2
                        // and length 7 assume that once "PE" has been placed into the "val2x"
                        // field, the subscript text in this label runs exactly seven characters
                        // from index 2. If the template text changes, these numbers must change
                        // with it.
                        rtfIjPmax.SelectionStart = 2;
                        // The PEN case below uses length 8, one more than this PE case, because
                        // "PEN" is one character longer than "PE".
                        rtfIjPmax.SelectionLength = 7;  
                        rtfIjPmax.SelectionCharOffset = -0.03f;
                        // The number goes into the separate "val" field after the subscript is
                        // set. It has three decimals; for example, "1.5" becomes "1.500".
                        strIjp = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1peMax", false), CultureInfo.InvariantCulture));
                        rtfIjPmax.ReplaceField("val", strIjp);
                    }
                    else if (((XMLDataSource)DataSource).Field("../../Ik1peMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() != "TN-S")
                    {
                        // The two visible branches differ only in the inserted text and the
                        // selection length. Both read the same Ik1peMax value.
                        rtfIjPmax.Visible = true;
                        // The PEN branch differs from the PE branch only in the inserted text and
                        // in a selection length one larger.
                        rtfIjPmax.ReplaceField("val2x", "PEN");
                        rtfIjPmax.SelectionStart = 2;
                        rtfIjPmax.SelectionLength = 8;
                        rtfIjPmax.SelectionCharOffset = -0.03f;
                        strIjp = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1peMax", false), CultureInfo.InvariantCulture));
                        rtfIjPmax.ReplaceField("val", strIjp);
                    }
                    else
                    {
                        rtfIjPmax.Visible = false;
                    }
                    strIjp = "";
                    // The minimum earth-fault label repeats the same three-way choice on Ik1peMin.
                    // Min and max are decided separately, so one label can be hidden while the
                    // other shows.
                    if (((XMLDataSource)DataSource).Field("../../Ik1peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "TN-S")
                    {
                        rtfIjPmin.Visible = true;
                        // This label's field is named "val2", while the max label uses "val2x";
                        // each name must match its own template.
                        rtfIjPmin.ReplaceField("val2", "PE");
                        rtfIjPmin.SelectionStart = 2;
                        rtfIjPmin.SelectionLength = 7;
                        rtfIjPmin.SelectionCharOffset = -0.03f;
                        strIjp = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1peMin", false), CultureInfo.InvariantCulture));
                        rtfIjPmin.ReplaceField("val", strIjp);
                    }
                    else if (((XMLDataSource)DataSource).Field("../../Ik1peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() != "TN-S")
                    {
                        rtfIjPmin.Visible = true;
                        rtfIjPmin.ReplaceField("val2", "PEN");
                        rtfIjPmin.SelectionStart = 2;
                        rtfIjPmin.SelectionLength = 8;
                        rtfIjPmin.SelectionCharOffset = -0.03f;
                        strIjp = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1peMin", false), CultureInfo.InvariantCulture));
                        rtfIjPmin.ReplaceField("val", strIjp);
                    }
                    else
                    {
                        rtfIjPmin.Visible = false;
                    }
                    strIjp = "";

                    // This label has three conditions: a value other than "-1" and ".", and
                    // DistributionType exactly "IT". For "TN-S" or "TN-C" it is always hidden. No
                    // PE/PEN text is inserted here, so only the "val" field is replaced.
                    if (((XMLDataSource)DataSource).Field("../../Ik2peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik2peMin", false).ToString() != "." && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "IT")
                    {
                        rtfIj2Pmin.Visible = true;
                        // Here the subscript starts at index 1, not 2 as in the labels above. The
                        // length is 8 in this branch and 7 in the other-language branch, so each
                        // language's template text has a different length.
                        rtfIj2Pmin.SelectionStart = 1;
                        rtfIj2Pmin.SelectionLength = 8;
                        rtfIj2Pmin.SelectionCharOffset = -0.03f;
                        // For example, "0.25" becomes "0.250", printed with the current culture's
                        // decimal separator.
                        strIj2p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik2peMin", false), CultureInfo.InvariantCulture));
                        rtfIj2Pmin.ReplaceField("val", strIj2p);
                    }
                    else
                    {
                        rtfIj2Pmin.Visible = false;
                    }
                    strIj2p = "";
                }
                else
                {
                    // This is the non-English, non-Finnish version of the block above. The
                    // selection lengths are one shorter (6/7 instead of 7/8), so that language's
                    // template has a shorter subscript tail.
                    if (((XMLDataSource)DataSource).Field("../../Ik1peMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "TN-S")
                    {
                        rtfIjPmax.Visible = true;
                        rtfIjPmax.ReplaceField("val2x", "PE");
                        rtfIjPmax.SelectionStart = 2;
                        // With "PE" inserted, the lowered range here runs from index 2 to index 7.
                        rtfIjPmax.SelectionLength = 6;
                        rtfIjPmax.SelectionCharOffset = -0.03f;
                        strIjp = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1peMax", false), CultureInfo.InvariantCulture));
                        rtfIjPmax.ReplaceField("val", strIjp);
                    }
                    else if (((XMLDataSource)DataSource).Field("../../Ik1peMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() != "TN-S")
                    {
                        rtfIjPmax.Visible = true;
                        rtfIjPmax.ReplaceField("val2x", "PEN");
                        rtfIjPmax.SelectionStart = 2;
                        // For "PEN", the lowered range runs from index 2 to index 8, one character
                        // further than for "PE".
                        rtfIjPmax.SelectionLength = 7;
                        rtfIjPmax.SelectionCharOffset = -0.03f;
                        strIjp = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1peMax", false), CultureInfo.InvariantCulture));
                        rtfIjPmax.ReplaceField("val", strIjp);
                    }
                    else
                    {
                        rtfIjPmax.Visible = false;
                    }
                    strIjp = "";
                    // The min label follows the same "-1" rule and the same TN-S test as in the
                    // other culture branch.
                    if (((XMLDataSource)DataSource).Field("../../Ik1peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "TN-S")
                    {
                        rtfIjPmin.Visible = true;
                        rtfIjPmin.ReplaceField("val2", "PE");
                        rtfIjPmin.SelectionStart = 2;
                        rtfIjPmin.SelectionLength = 6;
                        rtfIjPmin.SelectionCharOffset = -0.03f;
                        strIjp = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1peMin", false), CultureInfo.InvariantCulture));
                        rtfIjPmin.ReplaceField("val", strIjp);
                    }
                    else if (((XMLDataSource)DataSource).Field("../../Ik1peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() != "TN-S")
                    {
                        rtfIjPmin.Visible = true;
                        rtfIjPmin.ReplaceField("val2", "PEN");
                        rtfIjPmin.SelectionStart = 2;
                        rtfIjPmin.SelectionLength = 7;
                        rtfIjPmin.SelectionCharOffset = -0.03f;
                        strIjp = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik1peMin", false), CultureInfo.InvariantCulture));
                        rtfIjPmin.ReplaceField("val", strIjp);
                    }
                    else
                    {
                        rtfIjPmin.Visible = false;
                    }
                    strIjp = "";

                    // The IT-only rule is the same in every culture. Only the selection length
                    // differs: 7 here against 8 above.
                    if (((XMLDataSource)DataSource).Field("../../Ik2peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../Ik2peMin", false).ToString() != "." && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "IT")
                    {
                        rtfIj2Pmin.Visible = true;
                        rtfIj2Pmin.SelectionStart = 1;
                        rtfIj2Pmin.SelectionLength = 7;
                        rtfIj2Pmin.SelectionCharOffset = -0.03f;
                        strIj2p = String.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../Ik2peMin", false), CultureInfo.InvariantCulture));
                        rtfIj2Pmin.ReplaceField("val", strIj2p);
                    }
                    else
                    {
                        rtfIj2Pmin.Visible = false;
                    }
                    strIj2p = "";
                }

                // "0N" plus the next three characters (five in all) is treated as the subscript.
                // The template must have at least three characters after the marker, or the
                // selection runs past it.
                if (rtfR0Max.Find("0N") != -1)
                {
                    // The subscript is applied before the value test, so the marker is lowered
                    // even when the label ends up hidden.
                    rtfR0Max.SelectionStart = rtfR0Max.Find("0N");
                    rtfR0Max.SelectionLength = 5;
                    rtfR0Max.SelectionCharOffset = -0.03f;
                    if (((XMLDataSource)DataSource).Field("../../R0Max", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../R0Max", false).ToString() != ".")
                    {
                        // If the label has no "0N" marker, this whole block is skipped and the
                        // label's visibility stays as it was.
                        rtfR0Max.Visible = true;
                        // A "0.0000" format gives four decimals for impedances. For example,
                        // 0.01234 is shown as 0.0123, while currents use "0.000".
                        strIkpmax = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../R0Max", false), CultureInfo.InvariantCulture));
                        rtfR0Max.ReplaceField("val", strIkpmax);
                    }
                    else
                    {
                        rtfR0Max.Visible = false;
                    }
                    strIkpmax = "";
                }

                // R0Min, X0Max and X0Min repeat the R0Max pattern, each with its own label and
                // data field. Each one looks for the same "0N" marker in its own text.
                if (rtfR0Min.Find("0N") != -1)
                {
                    rtfR0Min.SelectionStart = rtfR0Min.Find("0N");
                    rtfR0Min.SelectionLength = 5;
                    rtfR0Min.SelectionCharOffset = -0.03f;
                    if (((XMLDataSource)DataSource).Field("../../R0Min", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../R0Min", false).ToString() != ".")
                    {
                        rtfR0Min.Visible = true;
                        // For example, "0.5" becomes "0.5000".
                        strIkpmin = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../R0Min", false), CultureInfo.InvariantCulture));
                        rtfR0Min.ReplaceField("val", strIkpmin);
                    }
                    else
                    {
                        rtfR0Min.Visible = false;
                    }
                    strIkpmin = "";
                }

                if (rtfX0Max.Find("0N") != -1)
                {
                    rtfX0Max.SelectionStart = rtfX0Max.Find("0N");
                    rtfX0Max.SelectionLength = 5;
                    rtfX0Max.SelectionCharOffset = -0.03f;
                    if (((XMLDataSource)DataSource).Field("../../X0Max", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../X0Max", false).ToString() != ".")
                    {
                        rtfX0Max.Visible = true;
                        strIkpmax = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../X0Max", false), CultureInfo.InvariantCulture));
                        rtfX0Max.ReplaceField("val", strIkpmax);
                    }
                    else
                    {
                        rtfX0Max.Visible = false;
                    }
                    strIkpmax = "";
                }

                if (rtfX0Min.Find("0N") != -1)
                {
                    rtfX0Min.SelectionStart = rtfX0Min.Find("0N");
                    rtfX0Min.SelectionLength = 5;
                    rtfX0Min.SelectionCharOffset = -0.03f;
                    if (((XMLDataSource)DataSource).Field("../../X0Min", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../X0Min", false).ToString() != ".")
                    {
                        rtfX0Min.Visible = true;
                        strIkpmin = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../X0Min", false), CultureInfo.InvariantCulture));
                        rtfX0Min.ReplaceField("val", strIkpmin);
                    }
                    else
                    {
                        rtfX0Min.Visible = false;
                    }
                    strIkpmin = "";
                }
                
                // The PE/PEN label is chosen from DistributionType the same way as for the
                // earth-fault currents. The subscript starts at index 1 with length 3 for PE and 4
                // for PEN, so it covers the letter before the inserted text plus the text itself.
                if (((XMLDataSource)DataSource).Field("../../R0peMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "TN-S")
                {
                    rtfR0pmax.Visible = true;
                    // Unlike the earth-fault labels, all four of these labels take the PE/PEN text
                    // through a field named "val2", and the selection starts at index 1 in every
                    // culture.
                    rtfR0pmax.ReplaceField("val2", "PE");
                    rtfR0pmax.SelectionStart = 1;
                    rtfR0pmax.SelectionLength = 3;
                    rtfR0pmax.SelectionCharOffset = -0.03f;
                    // Four decimals, as for the other impedances. Only a value of "-1" hides these
                    // four labels.
                    strIkpmax = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../R0peMax", false), CultureInfo.InvariantCulture));
                    rtfR0pmax.ReplaceField("val", strIkpmax);
                }
                else if (((XMLDataSource)DataSource).Field("../../R0peMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() != "TN-S")
                {
                    rtfR0pmax.Visible = true;
                    rtfR0pmax.ReplaceField("val2", "PEN");
                    rtfR0pmax.SelectionStart = 1;
                    rtfR0pmax.SelectionLength = 4;
                    rtfR0pmax.SelectionCharOffset = -0.03f;
                    strIkpmax = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../R0peMax", false), CultureInfo.InvariantCulture));
                    rtfR0pmax.ReplaceField("val", strIkpmax);
                }
                else
                {
                    rtfR0pmax.Visible = false;
                }
                strIkpmax = "";

                // R0peMin, X0peMax and X0peMin follow the same two-step choice. The value's
                // presence decides visibility, then DistributionType picks PE or PEN.
                if (((XMLDataSource)DataSource).Field("../../R0peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "TN-S")
                {
                    rtfR0pmin.Visible = true;
                    rtfR0pmin.ReplaceField("val2", "PE");
                    rtfR0pmin.SelectionStart = 1;
                    rtfR0pmin.SelectionLength = 3;
                    rtfR0pmin.SelectionCharOffset = -0.03f;
                    strIkpmin = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../R0peMin", false), CultureInfo.InvariantCulture));
                    rtfR0pmin.ReplaceField("val", strIkpmin);
                }
                else if (((XMLDataSource)DataSource).Field("../../R0peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() != "TN-S")
                {
                    rtfR0pmin.Visible = true;
                    // For any DistributionType other than exactly "TN-S", including "IT" or an
                    // empty string, the PEN text and length 4 are used.
                    rtfR0pmin.ReplaceField("val2", "PEN");
                    rtfR0pmin.SelectionStart = 1;
                    rtfR0pmin.SelectionLength = 4;
                    rtfR0pmin.SelectionCharOffset = -0.03f;
                    strIkpmin = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../R0peMin", false), CultureInfo.InvariantCulture));
                    rtfR0pmin.ReplaceField("val", strIkpmin);
                }
                else
                {
                    rtfR0pmin.Visible = false;
                }
                strIkpmin = "";

                if (((XMLDataSource)DataSource).Field("../../X0peMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "TN-S")
                {
                    rtfX0pmax.Visible = true;
                    rtfX0pmax.ReplaceField("val2", "PE");
                    rtfX0pmax.SelectionStart = 1;
                    rtfX0pmax.SelectionLength = 3;
                    rtfX0pmax.SelectionCharOffset = -0.03f;
                    strIkpmax = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../X0peMax", false), CultureInfo.InvariantCulture));
                    rtfX0pmax.ReplaceField("val", strIkpmax);
                }
                else if (((XMLDataSource)DataSource).Field("../../X0peMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() != "TN-S")
                {
                    rtfX0pmax.Visible = true;
                    rtfX0pmax.ReplaceField("val2", "PEN");
                    rtfX0pmax.SelectionStart = 1;
                    rtfX0pmax.SelectionLength = 4;
                    rtfX0pmax.SelectionCharOffset = -0.03f;
                    strIkpmax = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../X0peMax", false), CultureInfo.InvariantCulture));
                    rtfX0pmax.ReplaceField("val", strIkpmax);
                }
                else
                {
                    rtfX0pmax.Visible = false;
                }
                strIkpmax = "";
                
                if (((XMLDataSource)DataSource).Field("../../X0peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() == "TN-S")
                {
                    rtfX0pmin.Visible = true;
                    rtfX0pmin.ReplaceField("val2", "PE");
                    rtfX0pmin.SelectionStart = 1;
                    rtfX0pmin.SelectionLength = 3;
                    rtfX0pmin.SelectionCharOffset = -0.03f;
                    strIkpmin = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../X0peMin", false), CultureInfo.InvariantCulture));
                    rtfX0pmin.ReplaceField("val", strIkpmin);
                }
                else if (((XMLDataSource)DataSource).Field("../../X0peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../DistributionType", false).ToString() != "TN-S")
                {
                    rtfX0pmin.Visible = true;
                    rtfX0pmin.ReplaceField("val2", "PEN");
                    rtfX0pmin.SelectionStart = 1;
                    rtfX0pmin.SelectionLength = 4;
                    rtfX0pmin.SelectionCharOffset = -0.03f;
                    strIkpmin = String.Format("{0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../X0peMin", false), CultureInfo.InvariantCulture));
                    rtfX0pmin.ReplaceField("val", strIkpmin);
                }
                else
                {
                    rtfX0pmin.Visible = false;
                }
                strIkpmin = "";

                // Power factors are shown with two decimals, for example 0.8567 as "cos ϕ: 0.86".
                // Both "-1" and "." hide the value.
                if (((XMLDataSource)DataSource).Field("../../CosPhi3pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../CosPhi3pMax", false).ToString() != ".")
                {
                    // The "cos ϕ:" prefix is a literal in the code, so it is the same in every UI
                    // culture. Only the number comes from the data.
                    txtCosPi3pmax.Text = string.Format("cos ϕ: {0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../CosPhi3pMax", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCosPi3pmax.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../CosPhi3pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../CosPhi3pMin", false).ToString() != ".")
                {
                    txtCosPi3pmin.Text = string.Format("cos ϕ: {0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../CosPhi3pMin", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCosPi3pmin.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../CosPhi2pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../CosPhi2pMax", false).ToString() != ".")
                {
                    txtCosPi2pmax.Text = string.Format("cos ϕ: {0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../CosPhi2pMax", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCosPi2pmax.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../CosPhi2pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../CosPhi2pMin", false).ToString() != ".")
                {
                    txtCosPi2pmin.Text = string.Format("cos ϕ: {0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../CosPhi2pMin", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCosPi2pmin.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../CosPhi1pMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../CosPhi1pMax", false).ToString() != ".")
                {
                    txtCosPi1pmax.Text = string.Format("cos ϕ: {0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../CosPhi1pMax", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCosPi1pmax.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../CosPhi1pMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../CosPhi1pMin", false).ToString() != ".")
                {
                    txtCosPi1pmin.Text = string.Format("cos ϕ: {0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../CosPhi1pMin", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCosPi1pmin.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../CosPhi1peMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../CosPhi1peMax", false).ToString() != ".")
                {
                    txtCosPi1pemax.Text = string.Format("cos ϕ: {0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../CosPhi1peMax", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCosPi1pemax.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../CosPhi1peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../CosPhi1peMin", false).ToString() != ".")
                {
                    txtCosPi1pemin.Text = string.Format("cos ϕ: {0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../CosPhi1peMin", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCosPi1pemin.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../CosPhi2peMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../CosPhi2peMin", false).ToString() != ".")
                {
                    // This is the only two-phase-to-earth power factor written here, and it has a
                    // min value only.
                    txtCosPhi2peMin.Text = string.Format("cos ϕ: {0:0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../CosPhi2peMin", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCosPhi2peMin.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../RpMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../RpMax", false).ToString() != ".")
                {
                    // The "R+ [Ω] :" prefix is also fixed in the code. With four decimals,
                    // "0.01567" prints as "R+ [Ω] : 0.0157".
                    txtRpmax.Text = string.Format("R+ [Ω] : {0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../RpMax", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtRpmax.Text = "";
                }
                
                if (((XMLDataSource)DataSource).Field("../../RpMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../RpMin", false).ToString() != ".")
                {
                    txtRpmin.Text = string.Format("R+ [Ω] : {0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../RpMin", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtRpmin.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../XpMax", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../XpMax", false).ToString() != ".")
                {
                    // X+ uses the same layout as R+. For example, "0.2" prints as "X+ [Ω] :
                    // 0.2000".
                    txtXpmax.Text = string.Format("X+ [Ω] : {0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../XpMax", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtXpmax.Text = "";
                }

                if (((XMLDataSource)DataSource).Field("../../XpMin", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../../XpMin", false).ToString() != ".")
                {
                    txtXpmin.Text = string.Format("X+ [Ω] : {0:0.0000}", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../XpMin", false), CultureInfo.InvariantCulture));
                }
                else
                {
                    txtXpmin.Text = "";
                }

                // Each of these four parts holds one phase's text: a formatted piece or an empty
                // string, never null.
                string Val1, Val2, Val3, Val4;

                // Summa Belastningsström per fas
                if (((XMLDataSource)DataSource).Field("../../SumLoadCurrentL1", false).ToString() == "." ||
                    ((XMLDataSource)DataSource).Field("../../SumLoadCurrentL1", false).ToString() == "-1")
                {
                    // The missing-value test is reversed here: "." or "-1" gives an empty part,
                    // and anything else is formatted.
                    Val1 = "";
                }
                else
                {
                    // Each phase is padded into fixed columns: the label is left-aligned in 4
                    // characters and the value right-aligned in 10 with two decimals. For example,
                    // 12.5 becomes "L1:      12.50 A" followed by a tab. L1 and L3 end with a tab,
                    // and L2 ends with a newline, so the values print as two rows of two.
                    Val1 = String.Format("{0,-4}{1,10:0.00}{2,2}\t", "L1: ", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../SumLoadCurrentL1", false), CultureInfo.InvariantCulture), " A");

                }


                if (((XMLDataSource)DataSource).Field("../../SumLoadCurrentL2", false).ToString() == "." ||
                    ((XMLDataSource)DataSource).Field("../../SumLoadCurrentL2", false).ToString() == "-1")
                {
                    Val2 = "";
                }
                else
                {
                    // L2 ends with a newline, which closes the first row after L1. For example, 8
                    // becomes "L2:" followed by "8.00" right-aligned in ten characters and " A".
                    Val2 = String.Format("{0,-4}{1,10:0.00}{2,2}\n", "L2: ", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../SumLoadCurrentL2", false), CultureInfo.InvariantCulture), " A");
                }

                if (((XMLDataSource)DataSource).Field("../../SumLoadCurrentL3", false).ToString() == "." ||
                    ((XMLDataSource)DataSource).Field("../../SumLoadCurrentL3", false).ToString() == "-1")
                {
                    Val3 = "";
                }
                else
                {
                    // L3 starts the second row and ends with a tab, so N follows it on the same
                    // row.
                    Val3 = String.Format("{0,-4}{1,10:0.00}{2,2}\t", "L3: ", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../SumLoadCurrentL3", false), CultureInfo.InvariantCulture), " A");
                }

                if (((XMLDataSource)DataSource).Field("../../SumLoadCurrentN", false).ToString() == "." ||
                    ((XMLDataSource)DataSource).Field("../../SumLoadCurrentN", false).ToString() == "-1")
                {
                    Val4 = "";
                }
                else
                {
                    // "N: " is three characters, and {0,-4} pads it to four, so N's number lines
                    // up under the L columns. N has no trailing separator because it ends the
                    // text.
                    Val4 = String.Format("{0,-4}{1,10:0.00}{2,2}", "N: ", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../SumLoadCurrentN", false), CultureInfo.InvariantCulture), " A");

                }

                // Missing phases become empty strings, so the remaining values still join up. For
                // example, without L2, the L3 value follows L1 on the same row.
                txtSumLoadCurrent.Text = Val1 + Val2 + Val3 + Val4;

                // The parts are cleared before the next group reuses the same variables.
                Val4 = Val3 = Val2 = Val1 = "";
            
                //Summa Övervakad potentiell belastningsström
                if (((XMLDataSource)DataSource).Field("../../DistributionBoardKind", false).ToString() == "2")
                {
                    // Board kind "2" is the only value that shows the monitored-load title and
                    // currents. For any other kind, the else branch clears both text boxes.
                    txtSumOlPd.Text = Properties.Resources.IDS_SUMOLPD_TXT;

                    if (((XMLDataSource)DataSource).Field("../../SumOlPdCurrentL1", false).ToString() == "." ||
                        ((XMLDataSource)DataSource).Field("../../SumOlPdCurrentL1", false).ToString() == "-1")
                    {
                        Val1 = "";
                    }
                    else
                    {
                        // These values are not padded, unlike the load currents above, so their
                        // columns are not aligned.
                        Val1 = String.Format("L1: {0:0.00} A\t", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../SumOlPdCurrentL1", false), CultureInfo.InvariantCulture));
                    }


                    if (((XMLDataSource)DataSource).Field("../../SumOlPdCurrentL2", false).ToString() == "." ||
                        ((XMLDataSource)DataSource).Field("../../SumOlPdCurrentL2", false).ToString() == "-1")
                    {
                        Val2 = "";
                    }
                    else
                    {
                        // For example, 7.25 becomes "L2: 7.25 A" followed by a newline. If L2 is
                        // missing, L3 follows L1 on the same row after the tab.
                        Val2 = String.Format("L2: {0:0.00} A\n", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../SumOlPdCurrentL2", false), CultureInfo.InvariantCulture));
                    }

                    if (((XMLDataSource)DataSource).Field("../../SumOlPdCurrentL3", false).ToString() == "." ||
                        ((XMLDataSource)DataSource).Field("../../SumOlPdCurrentL3", false).ToString() == "-1")
                    {
                        Val3 = "";
                    }
                    else
                    {
                        Val3 = String.Format("L3: {0:0.00} A\t", Convert.ToDouble(((XMLDataSource)DataSource).Field("../../SumOlPdCurrentL3", false), CultureInfo.InvariantCulture));
                    }

                    // Only three phases are joined here, because this group has no neutral value.
                    // The text ends with L3's tab, or is empty when all three are missing.
                    txtSumLoadCurrentOV.Text = Val1 + Val2 + Val3;
                  
                    Val4 = Val3 = Val2 = Val1 = "";
                }
                else
                {
                    // The title is also cleared, so no heading is left without values under it.
                    txtSumOlPd.Text = "";
                    txtSumLoadCurrentOV.Text = "";
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user in a dialog; it is not rethrown, so
                // report generation goes on with a partly filled header.
                MessageBox.Show(ex.Message, "Rpt05 grouphead1");
            }

        }
    }
}
