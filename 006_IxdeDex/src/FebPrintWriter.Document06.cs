using System;
using RenroLin;
using EvdeZa;
using FebGui;
using TalmeRa;
using MelmeVik;
using FebUtil;
using System.Windows.Forms;
using System.Xml.Linq;

namespace IxdeDex
{
    public partial class FebPrintWriter
    {
        /// <summary>
        /// Fills three caller-owned slot arrays that show which cables, protective devices and
        /// transformers a circuit has. Each index is a fixed position: 0 primary, 1 secondary, 2
        /// and 3 UPS output primary and secondary, 4 and 5 UPS switch primary and secondary. The
        /// arrays must hold FebMath.MAXCABLE entries and must reach index 5. Transformer slots are
        /// only filled for Doc05 and stay None for every other document kind.
        /// </summary>
        public void CablesProtectiveDevicesTransformersInCircuit(MelmeVik.FebCircuit circuit, RenroLin.CircuitCableEnum[] cablesInCircuit, RenroLin.CircuitProtectiveDeviceEnum[] protectiveDevicesInCircuit, RenroLin.CircuitTransformerEnum[] transformersInCircuit, DocumentKindEnum documentKind)
        {
            // Every slot is reset first, because the arrays may still hold entries from an earlier
            // circuit.
            for (int i = 0; i < FebMath.MAXCABLE; i++)
            {
                cablesInCircuit[i] = CircuitCableEnum.None;
                protectiveDevicesInCircuit[i] = CircuitProtectiveDeviceEnum.None;
                transformersInCircuit[i] = CircuitTransformerEnum.None;
            }
            if (circuit.PrimaryCable != null)
            {
                cablesInCircuit[0] = CircuitCableEnum.Primary;
            }
            if (circuit.SecondaryCable != null)
            {
                cablesInCircuit[1] = CircuitCableEnum.Secondary;
            }
            // The four UPS cables are only recorded when a UPS exists, even if their cable
            // references are set.
            if (circuit.UpsInCircuit != null)
            {
                if (circuit.UpsOutputPrimaryCable != null)
                {
                    cablesInCircuit[2] = CircuitCableEnum.UpsOutputPrimary;
                }
                if (circuit.UpsOutputSecondaryCable != null)
                {
                    cablesInCircuit[3] = CircuitCableEnum.UpsOutputSecondary;
                }
                if (circuit.UpsSwitchPrimaryCable != null)
                {
                    cablesInCircuit[4] = CircuitCableEnum.UpsSwitchPrimary;
                }
                if (circuit.UpsSwitchSecondaryCable != null)
                {
                    cablesInCircuit[5] = CircuitCableEnum.UpsSwitchSecondary;
                }
            }

            if (circuit.ShortCircuitCircuitProtectiveDevice != null)
            {
                protectiveDevicesInCircuit[0] = CircuitProtectiveDeviceEnum.ShortCircuit;
            }
            // The overload device goes in slot 1 when there is no UPS. With a UPS it goes in slot
            // 3 when there is neither a secondary cable nor a transformer, and otherwise in slot
            // 2. For example, a UPS plus a secondary cable puts it in slot 2.
            if (circuit.OverloadCircuitProtectiveDevice != null)
            {
                if (circuit.UpsInCircuit == null)
                {
                    protectiveDevicesInCircuit[1] = CircuitProtectiveDeviceEnum.Overload;
                }
                else
                {
                    if ((circuit.UpsInCircuit != null) && (circuit.SecondaryCable == null) && (circuit.TransformerInCircuit == null))
                    {
                        protectiveDevicesInCircuit[3] = CircuitProtectiveDeviceEnum.Overload;
                    }
                    else
                    {
                        protectiveDevicesInCircuit[2] = CircuitProtectiveDeviceEnum.Overload;
                    }
                }
            }
            // The switch device takes the switch secondary position (5) when there is no switch
            // primary cable, and otherwise the switch primary position (4).
            if (circuit.UpsSwitchProtectiveDevice != null)
            {
                if (circuit.UpsSwitchPrimaryCable == null)
                {
                    protectiveDevicesInCircuit[5] = CircuitProtectiveDeviceEnum.UpsSwitch;
                }
                else
                {
                    protectiveDevicesInCircuit[4] = CircuitProtectiveDeviceEnum.UpsSwitch;
                }
            }
            if (documentKind == DocumentKindEnum.Doc05)
            {
                if (circuit.UpsInCircuit != null)
                {
                    // The primary feeder and output feeder flags both record UpsOutput, in slots 2
                    // and 3. Both can be set at once.
                    if (circuit.UpsInCircuit.PrimaryFeederTransformer)
                    {
                        transformersInCircuit[2] = CircuitTransformerEnum.UpsOutput;
                    }
                    if (circuit.UpsInCircuit.OutputFeederTransformer)
                    {
                        transformersInCircuit[3] = CircuitTransformerEnum.UpsOutput;
                    }
                    if (circuit.UpsInCircuit.SwitchFeederTransformer)
                    {
                        // The slot choice here depends on the switch primary cable, the same as
                        // for the switch protective device above.
                        if (circuit.UpsSwitchPrimaryCable == null)
                        {
                            transformersInCircuit[5] = CircuitTransformerEnum.UpsSwitch;
                        }
                        else
                        {
                            transformersInCircuit[4] = CircuitTransformerEnum.UpsSwitch;
                        }
                    }
                }
                else if (circuit.TransformerInCircuit != null)
                {
                    transformersInCircuit[1] = CircuitTransformerEnum.Normal;
                }
            }
        }

        /// <summary>
        /// Builds the type-06 XML document. It returns null when no plant is loaded or when the
        /// first distributor written has no circuits. With printAllDbs the whole board tree from
        /// the start board is written with all circuits, and printAllCircuits is ignored. Otherwise
        /// only the active board is written, with either all its circuits or just the
        /// active-circuit list.
        /// </summary>
        public XDocument XmlDocument06(FebXmlMasterItem pInfo, bool printAllDbs, bool printAllCircuits)
        {
            if (FebPlant == null)
            {
                return null;
            }

            XDocument document = new XDocument();
            // Declares Latin-1 encoding and marks the document as standalone.
            document.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");

            XElement root = new XElement("FEBDOK_DocumentXML_Type06");
            XmlDocumentGeneral(root, true, true);
            // Saved before writing, because XmlDocument06Distributor changes the active
            // distributor for each board it visits.
            MelmeVik.CircuitDistributor currentActiveDistributor = PlantView.ActiveDistributor;

            if (printAllDbs)
            {
                if (!this.XmlDocument06Distributor(FebPlant.StartDistributionBoard, root, true, true, false))
                {
                    return null;
                }
            }
            else
            {
                if (!this.XmlDocument06Distributor(currentActiveDistributor, root, false, printAllCircuits, false))
                {
                    return null;
                }
            }

            // Puts back the distributor that was active before the walk, and only calls
            // SetActiveDistributor when it actually changed.
            if (currentActiveDistributor != PlantView.FebCalcObject.m_ActiveDistributor)
            {
                PlantView.FebCalcObject.SetActiveDistributor(currentActiveDistributor);
            }

            // The root is attached only after all boards and circuits have been added to it.
            document.AddFirst(root);
            return document;
        }

        /// <summary>
        /// Writes one board and its circuits under parentNode. When writeAllDb is set, it then
        /// recurses depth-first into each board that terminates one of this board's circuits. It
        /// returns false and writes nothing when the board has no circuits.
        /// </summary>
        public bool XmlDocument06Distributor(MelmeVik.CircuitDistributor distributor, XElement parentNode, bool writeAllDb, bool writeAllCircuits, bool writeCircuitsOnly)
        {
            if (distributor.DbCircuits.Count <= 0)
            {
                return false;
            }

            // This board is made active before its data and circuits are read; restoring the
            // previous board is left to the caller.
            if (distributor != PlantView.FebCalcObject.m_ActiveDistributor)
            {
                PlantView.FebCalcObject.SetActiveDistributor(distributor);
            }

            XElement elementDb;
            // With writeCircuitsOnly, the circuit elements go straight into parentNode and no
            // board element is created.
            if (writeCircuitsOnly)
            {
                elementDb = parentNode;
            }
            else
            {
                elementDb = new XElement(XmlDistributionBoard);
                parentNode.Add(elementDb);
                XmlDocument05DistributorData(distributor, elementDb);
            }

            if (writeAllCircuits)
            {
                foreach (MelmeVik.FebCircuit circuit in distributor.DbCircuits)
                {
                    this.XmlDocument06Circuit(distributor, circuit, elementDb);
                }
            }
            else
            {
                // Takes circuits from the view's active-circuit list instead of this board's own
                // circuit collection.
                foreach (MelmeVik.FebCircuit circuit in PlantView.ListOfActiveCircuits)
                {
                    this.XmlDocument06Circuit(distributor, circuit, elementDb);
                }
            }

            if (writeAllDb)
            {
                // Child boards are added to parentNode rather than inside this board's element, so
                // the output is a flat sequence of boards in depth-first order. The recursion
                // always writes all circuits. Its false result is not checked, so a child board
                // with no circuits is simply left out.
                foreach (MelmeVik.FebCircuit circuit in distributor.DbCircuits)
                {
                    MelmeVik.CircuitTermination circuitTermination = circuit.CircuitTerminator;
                    if (circuitTermination is MelmeVik.CircuitDistributor)
                    {
                        XmlDocument06Distributor((MelmeVik.CircuitDistributor)circuitTermination, parentNode, writeAllDb, true, false);
                    }
                }
            }

            return true;
        }
    }
}
