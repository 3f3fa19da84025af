/*
 * Fills the detail band of a circuit table report, one call per XML record, by copying fields from
 * the XML data source into text boxes. The Format handler first hides records whose parent
 * CircuitID is ".". It then compares the current record with its neighbours in dsrpt.NodeList to
 * decide whether the circuit ID is shown and whether a bottom rule is drawn under txtCheckVern.
 * State that lasts between calls lives in class fields: bFirst marks the row that starts a run of
 * equal CircuitIDs, x1 and x2 hold reference designations, and iRecCount counts calls. Most fields
 * treat "-1" or "." as an empty value and print nothing for them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using FebUtil;

namespace SolreRen.Rpt5
{
    public partial class Rpt05_A4L_A3p : SectionReport
    {
        /// <summary>
        /// Runs once per detail record, just before that record is rendered. Each control must
        /// therefore be set or cleared on every call, because a control left untouched still shows
        /// the text written for the previous record.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // iPos is the zero-based index of the current record in dsrpt.NodeList and iCount is
            // the list length. The bounds checks below guard every read of iPos + 1 and iPos - 1.
            int iPos = dsrpt.CurrentPosition;
            int iCount = dsrpt.Count;
            string x = "";
            string phCircuitID = "";
            string xprevcID = "";
            // cI is the threshold that iDetailHeight is compared with: 12 in landscape and 32
            // otherwise. Once iDetailHeight reaches it, every row gets a solid bottom rule, even
            // when the next row belongs to the same circuit.
            int cI = 0;
            // Incremented before the hidden-row check, so records suppressed just below are
            // counted too.
            iRecCount++;

            if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
            {
                cI = 12;
            }
            else
            {
                cI = 32;
            }

            //***beginn akt***
            if (((XMLDataSource)this.DataSource).Field("../CircuitID").ToString() == ".")
            {
                // Records whose parent CircuitID is "." are not printed, and returning here leaves
                // all text boxes unchanged. Visible is set back to true for every other record
                // because the same band renders all of them.
                this.detail.Visible = false;
                return;
            }
            this.detail.Visible = true;
            //***end akt***

            //beginn akt 2.19e
            if (iPos < iCount - 1)
            {
                // x and phCircuitID are the CircuitIDs of the parent nodes of this record and the
                // next one. x1 and x2 are the ReferenceDesignation values of their grandparent
                // nodes. SplitXMLString reads each value from the raw inner XML of that node, and
                // this look-ahead runs only when a next record exists.
                x = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iPos).ParentNode.InnerXml);
                phCircuitID = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iPos + 1).ParentNode.InnerXml);
                x1 = SplitXMLString("ReferenceDesignation", dsrpt.NodeList.Item(iPos).ParentNode.ParentNode.InnerXml);
                x2 = SplitXMLString("ReferenceDesignation", dsrpt.NodeList.Item(iPos + 1).ParentNode.ParentNode.InnerXml);

                // string.CompareTo is a culture-sensitive comparison, and a result of 0 means this
                // record and the next belong to the same circuit.
                if (x.CompareTo(phCircuitID) == 0)
                {
                    // Same circuit and still below the height threshold: the rule under
                    // txtCheckVern is dropped only when the next record also has the same
                    // ReferenceDesignation, so those rows print as one block.
                    if (iDetailHeight < cI)
                    {
                        if (x1.CompareTo(x2) == 0)
                        {
                            txtCheckVern.Border.BottomStyle = BorderLineStyle.None;
                        }

                        else
                        {
                            txtCheckVern.Border.BottomStyle = BorderLineStyle.Solid;
                        }

                        // Within a run, only the row reached while bFirst is true keeps its
                        // circuit ID, and bFirst is then cleared so that later rows in the run
                        // have txtCircuitID1 blanked. Example with CircuitIDs A, A, B and bFirst
                        // true at the start: row 0 keeps "A" and clears bFirst; row 1 sees B next,
                        // so it is blanked, gets a solid rule and sets bFirst again.
                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                        }
                        else
                            bFirst = false;
                    }
                    else
                    {
                        // At or above the threshold the rule is always solid, even inside one
                        // circuit. bFirst is not changed on this path, so rows that are not first
                        // in their run keep having their circuit ID blanked.
                        txtCheckVern.Border.BottomStyle = BorderLineStyle.Solid;
                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                        }
                    }
                }
                else
                {
                    // The next record starts a different circuit, so this row closes the run with
                    // a solid rule, and its ID is blanked unless it is the run's first row. Below
                    // the threshold bFirst is then set, so the next record is treated as the first
                    // row of a new run; at or above it, bFirst is left as it is.
                    if (iDetailHeight < cI)
                    {
                        txtCheckVern.Border.BottomStyle = BorderLineStyle.Solid;
                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                        }
                        // The record after this one will see bFirst true and so keep its circuit
                        // ID.
                        bFirst = true;
                    }
                    else
                    {
                        txtCheckVern.Border.BottomStyle = BorderLineStyle.Solid;
                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                        }
                    }

                }
            }
            else
            {
                // The last record has no successor, so it always gets a solid rule. x1 and x2 are
                // not refreshed on this path and keep the values set by the previous call, which
                // the comparisons below then use.
                txtCheckVern.Border.BottomStyle = BorderLineStyle.Solid;
            }
            //end akt 2.19e

            //beginn akt 2.19f2
            if (iPos > 0)
            {
                // Compares the current record with the previous one. For iPos 0, xprevcID stays ""
                // and x keeps the value from the look-ahead block, or "" when the list holds a
                // single record.
                xprevcID = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iPos - 1).ParentNode.InnerXml);
                x = SplitXMLString("CircuitID", dsrpt.NodeList.Item(iPos).ParentNode.InnerXml);
            }

            // Same circuit as the previous row, and not the row that starts the run: the ID is
            // blanked only when x1 and x2 match, and otherwise it keeps what the look-ahead block
            // left.
            if (x.CompareTo(xprevcID) == 0 && !bFirst)
            {
                if (x1.CompareTo(x2) == 0)
                {
                    txtCircuitID1.Text = "";
                }
            }
            else
            {
                // A row that starts a run, or one that differs from its predecessor, gets a solid
                // rule when x1 and x2 differ.
                if (bFirst)
                {
                    if (x1.CompareTo(x2) != 0)
                    {
                        txtCheckVern.Border.BottomStyle = BorderLineStyle.Solid;
                    }
                }
            }
            //end akt 2.19f2

            // validity flag
            if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNeedsChecking").ToString() == "1")
            {
                // The check column shows text only for the exact string "1"; any other value,
                // including "-1" and ".", leaves it empty.
                txtCheckVern.Text = Properties.Resources.IDS_CHECKVERN_TXT;
            }
            else
            {
                txtCheckVern.Text = "";
            }

            // Either "-1" or "." blanks the cell instead of printing the raw value. The "{0}"
            // format passes the string through unchanged, and the same pattern repeats for the
            // text fields below.
            if (((XMLDataSource)this.DataSource).Field("CircuitLoadDistributionType").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitLoadDistributionType").ToString() != ".")
            {
                txtCircuitLoadDistributionType.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CircuitLoadDistributionType").ToString());
            }
            else
            {
                txtCircuitLoadDistributionType.Text = "";
            }

            // The "../" prefix reads CircuitLevel from the parent node of the current record, the
            // same node whose CircuitID decides the grouping above.
            if (((XMLDataSource)this.DataSource).Field("../CircuitLevel").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("../CircuitLevel").ToString() != ".")
            {
                txtCircuitLevel1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("../CircuitLevel").ToString());
            }
            else
            {
                txtCircuitLevel1.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("CircuitLoadReferenceDesignation").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitLoadReferenceDesignation").ToString() != ".")
            {
                txtCircuitLoadReferenceDesignation1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CircuitLoadReferenceDesignation").ToString());
            }
            else
            {
                txtCircuitLoadReferenceDesignation1.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("CircuitLoadDescription").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitLoadDescription").ToString() != ".")
            {
                txtCircLoadDesc.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CircuitLoadDescription").ToString());
            }
            else
            {
                txtCircLoadDesc.Text = "";
            }

            // The load type goes through CommonItems.GetCircLoadType with no "-1"/"." check, so
            // that mapping decides what those values display.
            txtCircLoadType.Text = CommonItems.GetCircLoadType(((XMLDataSource)this.DataSource).Field("CircuitLoadType").ToString());
            if (((XMLDataSource)this.DataSource).Field("CircuitEquipotentialBonding").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitEquipotentialBonding").ToString() != ".")
            {
                txtCircEqBond.Text = CommonItems.GetCircuitEquipotentialBonding(((XMLDataSource)this.DataSource).Field("CircuitEquipotentialBonding").ToString());
            }
            else
            {
                txtCircEqBond.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("CircuitLiveConductorArrangement").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitLiveConductorArrangement").ToString() != ".")
            {
                txtCircuitLiveConductorArrangement.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CircuitLiveConductorArrangement").ToString());
            }
            else
            {
                txtCircuitLiveConductorArrangement.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("CableReferenceDesignation").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CableReferenceDesignation").ToString() != ".")
            {
                txtCableReferenceDesignation1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CableReferenceDesignation").ToString());
            }
            else
            {
                txtCableReferenceDesignation1.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("CableTypeDescription").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CableTypeDescription").ToString() != ".")
            {
                txtCableTypeDescription1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CableTypeDescription").ToString());
            }
            else
            {
                txtCableTypeDescription1.Text = "";
            }

            // The installation method is also blanked when CircuitLoadType is "9", whatever value
            // it holds itself.
            if (((XMLDataSource)this.DataSource).Field("CableReferenceInstallationMethod").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitLoadType").ToString() != "9" && ((XMLDataSource)this.DataSource).Field("CableReferenceInstallationMethod").ToString() != ".")
            {
                txtCableReferenceInstallationMethod1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CableReferenceInstallationMethod").ToString());
            }
            else
            {
                txtCableReferenceInstallationMethod1.Text = "";
            }

            try
            {
                if (((XMLDataSource)this.DataSource).Field("CableLength").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CableLength").ToString() != ".")
                {
                    txtCableLength1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("CableLength").ToString());
                }
                else
                {
                    txtCableLength1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CableCorrectionFactorAmbientTemperature").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CableCorrectionFactorAmbientTemperature").ToString() != ".")
                {
                    // Values are parsed with the invariant culture, so the XML must use "." as its
                    // decimal separator, but string.Format formats with the current culture. For
                    // example, "0.8" prints as "0.80", or as "0,80" under a culture that uses a
                    // comma.
                    txtCableCorrectionFactorAmbientTemperature1.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CableCorrectionFactorAmbientTemperature"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCableCorrectionFactorAmbientTemperature1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CableCorrectionFactorInstallationMethod").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CableCorrectionFactorInstallationMethod").ToString() != ".")
                {
                    txtCableCorrectionFactorInstallationMethod1.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CableCorrectionFactorInstallationMethod"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCableCorrectionFactorInstallationMethod1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CableCorrectionFactorUserSpecified").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CableCorrectionFactorUserSpecified").ToString() != ".")
                {
                    txtCableCorrectionFactorUserSpecified1.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CableCorrectionFactorUserSpecified"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCableCorrectionFactorUserSpecified1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CableCurrentCarryingCapacity").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CableCurrentCarryingCapacity").ToString() != ".")
                {
                    txtCableCurrentCarryingCapacity1.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CableCurrentCarryingCapacity"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCableCurrentCarryingCapacity1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CircuitLoadCurrent").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitLoadCurrent").ToString() != ".")
                {
                    txtCircuitLoadCurrent1.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CircuitLoadCurrent"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCircuitLoadCurrent1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CircuitVoltageDrop").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitVoltageDrop").ToString() != ".")
                {
                    txtCircuitVoltageDrop1.Text = string.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CircuitVoltageDrop"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCircuitVoltageDrop1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CircuitResidualDeviceTrippingCurrent").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitResidualDeviceTrippingCurrent").ToString() != ".")
                {
                    // Combines the residual device type text with the tripping current. In the
                    // custom format the space and "[mA]" are copied literally, so a current of
                    // "30" gives the type text followed by "30.0 [mA]". Only the tripping current
                    // is checked for "-1"/"."; the type code is mapped whatever its value.
                    txtUtstyr1.Text = string.Format("{0} {1:0.0 [mA]}", CommonItems.GetCircuitResidualDeviceType(((XMLDataSource)this.DataSource).Field("CircuitResidualDeviceType").ToString()), Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CircuitResidualDeviceTrippingCurrent"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtUtstyr1.Text = "";
                }

                // There is no "-1"/"." check here, so GetCircuitOtherComponentType decides what
                // such values display.
                txtUtstyr2.Text = CommonItems.GetCircuitOtherComponentType(((XMLDataSource)this.DataSource).Field("CircuitOtherComponentType").ToString());

                // Codes "0" to "4" select one of five resource strings in order. Any other value,
                // including "-1" and ".", leaves txtUtstyr3 empty, and the field is read again for
                // each comparison.
                if (((XMLDataSource)this.DataSource).Field("CircuitSurgeProtectiveDevice").ToString() == "0")
                {
                    txtUtstyr3.Text = Properties.Resources.IDS_Spd1;  
                }
                else if (((XMLDataSource)this.DataSource).Field("CircuitSurgeProtectiveDevice").ToString() == "1")   
                {
                    txtUtstyr3.Text = Properties.Resources.IDS_Spd2;
                }
                else if (((XMLDataSource)this.DataSource).Field("CircuitSurgeProtectiveDevice").ToString() == "2")   
                {
                    txtUtstyr3.Text = Properties.Resources.IDS_Spd3;
                }
                else if (((XMLDataSource)this.DataSource).Field("CircuitSurgeProtectiveDevice").ToString() == "3")   
                {
                    txtUtstyr3.Text = Properties.Resources.IDS_Spd4;
                }
                else if (((XMLDataSource)this.DataSource).Field("CircuitSurgeProtectiveDevice").ToString() == "4")   
                {
                    txtUtstyr3.Text = Properties.Resources.IDS_Spd5;
                }
                else
                {
                    txtUtstyr3.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CircuitIkMax").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitIkMax").ToString() != ".")
                {
                    // Short-circuit and earth-fault values print with three decimals; for example,
                    // "2.5" becomes "2.500" under a culture that uses "." as its separator.
                    txtCircuitIkMax1.Text = string.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CircuitIkMax"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCircuitIkMax1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CircuitIkMin").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitIkMin").ToString() != ".") {
                    txtCircuitIkMin1.Text = string.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CircuitIkMin"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCircuitIkMin1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("CircuitEarthFaultMin").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("CircuitEarthFaultMin").ToString() != ".")
                {
                    txtCircuitEarthFaultMin1.Text = string.Format("{0:0.000}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("CircuitEarthFaultMin"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtCircuitEarthFaultMin1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceReferenceDesignation").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceReferenceDesignation").ToString() != ".")
                {
                    txtProtectiveDeviceReferenceDesignation1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceReferenceDesignation").ToString());
                }
                else
                {
                    txtProtectiveDeviceReferenceDesignation1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceReferenceManufacturer").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceReferenceManufacturer").ToString() != ".")
                {
                    txtProtectiveDeviceReferenceManufacturer1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceReferenceManufacturer").ToString());
                }
                else
                {
                    txtProtectiveDeviceReferenceManufacturer1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceTypeDesignation").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceTypeDesignation").ToString() != ".")
                {
                    txtProtectiveDeviceTypeDesignation1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceTypeDesignation").ToString());
                }
                else
                {
                    txtProtectiveDeviceTypeDesignation1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrent").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrent").ToString() != ".")
                {
                    txtProtectiveDeviceNominalCurrent1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceNominalCurrent").ToString());
                }
                else
                {
                    txtProtectiveDeviceNominalCurrent1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceBreakingCapacity").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceBreakingCapacity").ToString() != ".")
                {
                    txtProtectiveDeviceBreakingCapacity1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceBreakingCapacity").ToString());
                }
                else
                {
                    txtProtectiveDeviceBreakingCapacity1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceBreakingCapacityMessage").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceBreakingCapacityMessage").ToString() != ".")
                {
                    txtProtectiveDeviceBreakingCapacityMessage1.Text = string.Format("{0}", ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceBreakingCapacityMessage").ToString());
                }
                else
                {
                    txtProtectiveDeviceBreakingCapacityMessage1.Text = "";
                }

                if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceInstantaneousTrippingMaxCableLength").ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("ProtectiveDeviceInstantaneousTrippingMaxCableLength").ToString() != ".")
                {
                    // The maximum cable length prints with one decimal; for example, "57" becomes
                    // "57.0".
                    txtProtectiveDeviceInstantaneousTrippingMaxCableLength1.Text = string.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("ProtectiveDeviceInstantaneousTrippingMaxCableLength"), System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    txtProtectiveDeviceInstantaneousTrippingMaxCableLength1.Text = "";
                }
            }
            catch (Exception ex)
            {
                // The exception is shown in a modal box and then swallowed, so the report goes on
                // to the next record. The box appears once for each record that fails.
                MessageBox.Show(ex.Message, "Rpt05 detail");
            }
        }

    }

}
