/*
 * Turns an electrical installation's circuit data into a tree of XML elements, and also holds gzip
 * helpers for files. A distributor writes its own fields and then a DbCircuits element with one
 * Circuit per FebCircuit. Each circuit walks its chain of connected elements and writes one
 * CircuitElement per element, choosing a type-specific saver by the element's runtime type name.
 * Distributor-type elements write their own DbCircuits again, so the recursion follows the nested
 * installation tree. Savers layer fields from base to derived: FebObject fields first, then
 * termination or component fields, then the type's own fields, and the order of the XML children
 * follows that call order.
 */
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Linq;

namespace MelmeVik
{
    /// <summary>
    /// XML file handling for FELs. 
    /// Made seperate for every FEL before having a common solution for ST114.
    /// 
    /// How to deal with objects from other objects, see PartInstallation saved from ConnectionDecision
    /// How to save and order in Xml file.
    /// How to save objects in designated order, sometimes needed in program.
    /// 
    /// When adding new saved variables: Remember to also add it in InitComp() (SupportingClasses->DataHandlingExtensions)
    /// when decide if variable in Bi shall be modified
    /// </summary>
    public static partial class FebDokPlantXml
    {
        /// <summary>
        /// Writes one tagName element with a PartInstallation child for each list item, in list
        /// order. listOfAddresses is only passed on to SaveOrganizationPersonToXml for the two
        /// organization fields.
        /// </summary>
        private static void SavePartInstallationsToXml(
            XElement parentNode,
            List<IInstallationSupplyApplicationFormPartInstallation> list,
            string tagName,
            List<IAddress> listOfAddresses = null)
        {
            // A null or empty list adds nothing to parentNode, not even an empty tagName element,
            // whereas SaveCircuitsToXml always adds its container.
            if (list == null || list.Count == 0) return;

            XElement partInstallationsXmlNode =
                new XElement(tagName);

            foreach (IInstallationSupplyApplicationFormPartInstallation item in list)
            {
                XElement partInstallationXmlNode = new XElement("PartInstallation");

                // The two organization children are written before the scalar fields, so they come
                // first inside every PartInstallation.
                SaveOrganizationPersonToXml(partInstallationXmlNode, item.OwnerOrganization, "OwnerOrganization", listOfAddresses);
                SaveOrganizationPersonToXml(partInstallationXmlNode, item.UtilityCustomerOrganization, "UtilityCustomerOrganization", listOfAddresses);
                // The scalar fields follow in alphabetical order of their property names, each
                // under a tag equal to that name; a field inserted into this run appears at that
                // position in every saved PartInstallation.
                SaveObjectToXml(partInstallationXmlNode, item.AddressApartmentNumber, "AddressApartmentNumber");
                SaveObjectToXml(partInstallationXmlNode, item.AddressCadastralUnitNumber, "AddressCadastralUnitNumber");
                SaveObjectToXml(partInstallationXmlNode, item.AddressFloorNumber, "AddressFloorNumber");
                SaveObjectToXml(partInstallationXmlNode, item.AddressHouseNumber, "AddressHouseNumber");
                SaveObjectToXml(partInstallationXmlNode, item.AddressLeaseholdSectionUnitNumber, "AddressLeaseholdSectionUnitNumber");
                SaveObjectToXml(partInstallationXmlNode, item.AddressMunicipalityNumber, "AddressMunicipalityNumber");
                SaveObjectToXml(partInstallationXmlNode, item.AddressPostalCode, "AddressPostalCode");
                SaveObjectToXml(partInstallationXmlNode, item.AddressPropertyUnitNumber, "AddressPropertyUnitNumber");
                SaveObjectToXml(partInstallationXmlNode, item.AddressSsbNumber, "AddressSsbNumber");
                SaveObjectToXml(partInstallationXmlNode, item.AddressStaircaseNumber, "AddressStaircaseNumber");
                SaveObjectToXml(partInstallationXmlNode, item.AddressStreetName, "AddressStreetName");
                SaveObjectToXml(partInstallationXmlNode, item.AddressStreetNumber, "AddressStreetNumber");
                SaveObjectToXml(partInstallationXmlNode, item.Application, "Application");
                SaveObjectToXml(partInstallationXmlNode, item.ApplicationComments, "ApplicationComments");
                SaveObjectToXml(partInstallationXmlNode, item.ApplicationMeterId, "ApplicationMeterId");
                SaveObjectToXml(partInstallationXmlNode, item.ApplicationMeterLocation, "ApplicationMeterLocation");
                SaveObjectToXml(partInstallationXmlNode, item.BranchFeederWork, "BranchFeederWork");
                SaveObjectToXml(partInstallationXmlNode, item.ConnectingAgreedWith, "ConnectingAgreedWith");
                SaveObjectToXml(partInstallationXmlNode, item.ConnectionApplicationSentDate, "ConnectionApplicationSentDate");
                SaveObjectToXml(partInstallationXmlNode, item.ConnectionApplicationSentSignature, "ConnectionApplicationSentSignature");
                SaveObjectToXml(partInstallationXmlNode, item.ConnectionComments, "ConnectionComments");
                SaveObjectToXml(partInstallationXmlNode, item.ConnectionFinishedVersion, "ConnectionFinishedVersion");
                SaveObjectToXml(partInstallationXmlNode, item.ConnectionFinishedVersionOld, "ConnectionFinishedVersionOld");
                SaveObjectToXml(partInstallationXmlNode, item.ExpectedConnectingDate, "ExpectedConnectingDate");
                SaveObjectToXml(partInstallationXmlNode, item.ExpectedEnergyDemand, "ExpectedEnergyDemand");
                SaveObjectToXml(partInstallationXmlNode, item.ExpectedPowerDemand, "ExpectedPowerDemand");
                SaveObjectToXml(partInstallationXmlNode, item.ExpectedWorkClosingDate, "ExpectedWorkClosingDate");
                SaveObjectToXml(partInstallationXmlNode, item.FebDokId, "FebDokId");
                SaveObjectToXml(partInstallationXmlNode, item.IsafId, "IsafId");
                SaveObjectToXml(partInstallationXmlNode, item.LastModified, "LastModified");
                SaveObjectToXml(partInstallationXmlNode, item.MeterCurrentTransformerFrom, "MeterCurrentTransformerFrom");
                SaveObjectToXml(partInstallationXmlNode, item.MeterCurrentTransformerModified, "MeterCurrentTransformerModified");
                SaveObjectToXml(partInstallationXmlNode, item.MeterCurrentTransformerTo, "MeterCurrentTransformerTo");
                SaveObjectToXml(partInstallationXmlNode, item.MeterDemounted, "MeterDemounted");
                SaveObjectToXml(partInstallationXmlNode, item.MeterId, "MeterId");
                SaveObjectToXml(partInstallationXmlNode, item.MeterIntegratedWithMeterId, "MeterIntegratedWithMeterId");
                SaveObjectToXml(partInstallationXmlNode, item.MeterIntegratedWithOtherMeter, "MeterIntegratedWithOtherMeter");
                SaveObjectToXml(partInstallationXmlNode, item.MeterLocation, "MeterLocation");
                SaveObjectToXml(partInstallationXmlNode, item.MeterMounted, "MeterMounted");
                SaveObjectToXml(partInstallationXmlNode, item.MeterNew, "MeterNew");
                SaveObjectToXml(partInstallationXmlNode, item.MeterReconstruction, "MeterReconstruction");
                SaveObjectToXml(partInstallationXmlNode, item.MeterSealBroken, "MeterSealBroken");
                SaveObjectToXml(partInstallationXmlNode, item.MeterTestConnected, "MeterTestConnected");
                SaveObjectToXml(partInstallationXmlNode, item.Name, "Name");
                SaveObjectToXml(partInstallationXmlNode, item.OlpdKindExisting, "OlpdKindExisting");
                SaveObjectToXml(partInstallationXmlNode, item.OlpdKindToBe, "OlpdKindToBe");
                SaveObjectToXml(partInstallationXmlNode, item.OlpdNoOfLiveConductorsExisting, "OlpdNoOfLiveConductorsExisting");
                SaveObjectToXml(partInstallationXmlNode, item.OlpdNoOfLiveConductorsToBe, "OlpdNoOfLiveConductorsToBe");
                SaveObjectToXml(partInstallationXmlNode, item.OlpdRatedCurrentExisting, "OlpdRatedCurrentExisting");
                SaveObjectToXml(partInstallationXmlNode, item.OlpdRatedCurrentToBe, "OlpdRatedCurrentToBe");
                SaveObjectToXml(partInstallationXmlNode, item.PartInstallationId, "PartInstallationId");
                SaveObjectToXml(partInstallationXmlNode, item.UtilityReplyComments, "UtilityReplyComments");
                SaveObjectToXml(partInstallationXmlNode, item.WantedConnectingDate, "WantedConnectingDate");

                // Items are appended as they are visited, so document order matches list order.
                partInstallationsXmlNode.Add(partInstallationXmlNode);
            }

            // The container is added to the parent only after all of its items have been built.
            parentNode.Add(partInstallationsXmlNode);
        }

        /// <summary>
        /// Compress file using: https://docs.microsoft.com/en-us/dotnet/standard/io/how-to-compress-and-extract-files
        /// 
        /// Only on imitation save (where file is temporily saved)
        /// </summary>
        /// <param name="fileToCompress"></param>
        public static void Compress(FileInfo fileToCompress)
        {
            // Gzip-compresses the file into a new file whose path is the full name with ".zip"
            // appended, for example report.xml becomes report.xml.zip; the source is opened before
            // the check and left in place.
            using (FileStream originalFileStream = fileToCompress.OpenRead())
            {
                // Hidden files and files whose extension is already ".zip" are skipped, and then
                // nothing is created. The extension test is an exact, case-sensitive string match.
                if ((File.GetAttributes(fileToCompress.FullName) & FileAttributes.Hidden) != FileAttributes.Hidden & fileToCompress.Extension != ".zip")
                {
                    // File.Create creates the output file or overwrites an existing file with that
                    // name.
                    using (FileStream compressedFileStream = File.Create(fileToCompress.FullName + ".zip"))
                    {
                        // The GZipStream is nested inside the output stream's using block, so it
                        // is disposed first and writes its last compressed bytes before the file
                        // is closed.
                        using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress))
                        {
                            // The whole source file is streamed through the compressor in one
                            // pass.
                            originalFileStream.CopyTo(compressionStream);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Decompress file using: https://docs.microsoft.com/en-us/dotnet/standard/io/how-to-compress-and-extract-files
        /// 
        /// Only on imitation save (where file is temporily saved)
        /// </summary>
        /// <param name="fileToDecompress"></param>
        /// <param name="newFileName"></param>
        public static void Decompress(FileInfo fileToDecompress, string newFileName)
        {
            // Reads the file as a gzip stream and writes the expanded bytes to newFileName, so
            // report.xml.zip made by Compress can be expanded back to its original content.
            using (FileStream originalFileStream = fileToDecompress.OpenRead())
            {
                // newFileName is created or truncated before any data is read. If the input is not
                // valid gzip, the read throws and an empty or partial output file remains.
                using (FileStream decompressedFileStream = File.Create(newFileName))
                {
                    using (GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
                    {
                        
                        // The whole decompressed content is copied in one pass.
                        decompressionStream.CopyTo(decompressedFileStream);
                    }
                }
            }
        }

        /// <summary>
        /// XML construction
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="febObj"></param>
        private static void SaveFebObjectToXml(XElement xmlNode, FebObject febObj)
        {
            // Writes the fields that every FebObject shares. The circuit saver and every element
            // saver in this file call it first, directly or through the component, termination or
            // distributor helpers, so Guid is the first field child of every circuit and element
            // node.
            SaveObjectToXml(xmlNode, febObj.Guid, "Guid");
            SaveObjectToXml(xmlNode, febObj.DesignBasis, "DesignBasis");
            SaveObjectToXml(xmlNode, febObj.ReferenceDesignation, "ReferenceDesignation");
            SaveObjectToXml(xmlNode, febObj.Description, "Description");
            // CreatedBy and LastModifiedBy go through the organization/person saver without an
            // address list, rather than being written as plain values.
            SaveOrganizationPersonToXml(xmlNode, febObj.CreatedBy, "CreatedBy");
            SaveOrganizationPersonToXml(xmlNode, febObj.LastModifiedBy, "LastModifiedBy");
            SaveObjectToXml(xmlNode, febObj.CreatedDateTime, "CreatedDateTime");
            SaveObjectToXml(xmlNode, febObj.LastModifiedDateTime, "LastModifiedDateTime");
        }

        /// <summary>
        /// XML construction from other FEBs
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="circTerm"></param>
        private static void SaveCircuitTerminationToXml(XElement xmlNode, CircuitTermination circTerm)
        {
            // The termination layer adds its fields after the FebObject base fields. Distributors,
            // single loads and spare circuits all build on this layer.
            SaveFebObjectToXml(xmlNode, circTerm);
            SaveObjectToXml(xmlNode, circTerm.LiveConductorArrangement, "LiveConductorArrangement");
            SaveObjectToXml(xmlNode, circTerm.SystemReferenceVoltage, "SystemReferenceVoltage");
            SaveObjectToXml(xmlNode, circTerm.Ib, "Ib");
            SaveObjectToXml(xmlNode, circTerm.PdefinedByI, "PdefinedByI");
            SaveObjectToXml(xmlNode, circTerm.Un, "Un");
            SaveObjectToXml(xmlNode, circTerm.Pn, "Pn");
            SaveObjectToXml(xmlNode, circTerm.NoOfLineConductors, "NoOfLineConductors");//2 av 3
            SaveObjectToXml(xmlNode, circTerm.CosPhi, "CosPhi");
            SaveObjectToXml(xmlNode, circTerm.UtilizationFactor, "UtilizationFactor");
            SaveObjectToXml(xmlNode, circTerm.DiversityFactor, "DiversityFactor");
            SaveObjectToXml(xmlNode, circTerm.EarthElectrode, "EarthElectrode"); // Used in FELY (ApartmentBuilding)
            SaveObjectToXml(xmlNode, circTerm.EquipotentialBonding, "EquipotentialBonding");
            SaveObjectToXml(xmlNode, circTerm.StationaryEquipment, "StationaryEquipment");
        }

        /// <summary>
        /// XML construction from other FEBs
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="list"></param>
        /// <param name="tagName"></param>
        /// <param name="highVoltageDistributionBoard"></param>
        private static void SaveCircuitsToXml(XElement parentNode, List<FebCircuit> list, string tagName, bool highVoltageDistributionBoard = false)
        {
            // The container is always created and added, so an empty list produces an empty
            // tagName element.
            XElement circuitsXmlNode =
               new XElement(tagName);

            // Index counts positions in the list, including null entries that are skipped later.
            // For circuits [A, null, B], A is saved with Index 0, nothing is written for the null,
            // and B is saved with Index 2.
            int circuitIndex = 0;

            foreach (FebCircuit circuit in list)
            {
                // The high-voltage flag is handed unchanged to every circuit in this list, and
                // through each circuit to its elements.
                SaveCircuitToXml(circuitsXmlNode, circuit, "Circuit", circuitIndex++, highVoltageDistributionBoard);
            }

            parentNode.Add(circuitsXmlNode);
        }

        /// <summary>
        /// Writes one Circuit element: the base fields, the circuit-level fields, then one
        /// CircuitElement for each element along the circuit's downstream chain.
        /// </summary>
        private static void SaveCircuitToXml(XElement parentNode, FebCircuit febCircuit, string tagName, int index, bool highVoltageDistributionBoard = false)
        {
            // A null circuit adds nothing, but the caller has already used its index.
            if (febCircuit == null) return;

            int noOfDesignConductors;
            // The conductor count comes from the live conductor arrangement: three lines plus N
            // gives 4, three lines alone gives 3, and any other arrangement gives 2. Only the
            // cable saver uses this value.
            if (LiveConductorArrangement.Is3LineAndN(febCircuit.LiveConductorArrangement))
                noOfDesignConductors = 4;
            else if (LiveConductorArrangement.Is3Line(febCircuit.LiveConductorArrangement))
                noOfDesignConductors = 3;
            else
                noOfDesignConductors = 2;


            XElement circuitXmlNode =
                new XElement(tagName);
            SaveFebObjectToXml(circuitXmlNode, febCircuit);

            // Index is the position passed in by the caller, not a value stored on the circuit.
            SaveObjectToXml(circuitXmlNode, index, "Index");
            SaveObjectToXml(circuitXmlNode, febCircuit.AllowAnyPENsize, "AllowAnyPENsize");
            // The circuit's check reports are nested here, ahead of the remaining circuit flags.
            SaveCheckReportInstancesToXml(circuitXmlNode, febCircuit.CheckReportsInCircuit, "CheckReportsInCircuit");
            SaveObjectToXml(circuitXmlNode, febCircuit.CircuitRequiresRCD, "CircuitRequiresRCD");
            SaveObjectToXml(circuitXmlNode, febCircuit.FelDesign, "FelDesign");
            SaveObjectToXml(circuitXmlNode, febCircuit.FelI2Iz, "FelI2Iz");
            SaveObjectToXml(circuitXmlNode, febCircuit.FelIdesignIz, "FelIdesignIz");
            SaveObjectToXml(circuitXmlNode, febCircuit.LiveConductorArrangement, "LiveConductorArrangement");
            SaveObjectToXml(circuitXmlNode, febCircuit.PEbrokenInParallelConductorsForEarthFault, "PEbrokenInParallelConductorsForEarthFault");
            SaveObjectToXml(circuitXmlNode, febCircuit.ProtectedByClassII, "ProtectedByClassII");
            SaveObjectToXml(circuitXmlNode, febCircuit.ProtectedByElectricalSeparation, "ProtectedByElectricalSeparation");
            SaveObjectToXml(circuitXmlNode, febCircuit.ProtectiveDeviceFunction, "ProtectiveDeviceFunction");
            SaveObjectToXml(circuitXmlNode, febCircuit.ProtectiveDeviceInEachConductor, "ProtectiveDeviceInEachConductor");
            SaveObjectToXml(circuitXmlNode, febCircuit.ReducedTouchVoltageLimit, "ReducedTouchVoltageLimit");
            SaveObjectToXml(circuitXmlNode, febCircuit.ReferenceDesignation, "ReferenceDesignation");
            SaveObjectToXml(circuitXmlNode, febCircuit.ShortCircuitAndEarthFaultProofLaid, "ShortCircuitAndEarthFaultProofLaid");
            SaveObjectToXml(circuitXmlNode, febCircuit.TerminalNumber, "TerminalNumber");

            // The elements form a singly linked chain. The walk starts at FirstConnectedElement
            // and follows ConnectedDownstreamInCircuit until it reaches null, so a null first
            // element gives a circuit with no CircuitElement children.
            FebObject febCircuitElement = febCircuit.FirstConnectedElement;

            // The element index starts at 0 in each circuit and goes up for every element visited,
            // including any that SaveCircuitElementToXml later drops.
            int circuitElementIndex = 0;
            while (febCircuitElement != null)
            {
                // The circuit's conductor count and high-voltage flag are applied to every element
                // in the chain.
                SaveCircuitElementToXml(circuitXmlNode, febCircuitElement, "CircuitElement", circuitElementIndex++, noOfDesignConductors, highVoltageDistributionBoard);
                febCircuitElement = febCircuitElement.ConnectedDownstreamInCircuit;
            }

            // The circuit is attached only after its whole element chain, including any nested
            // distributors, has been written.
            parentNode.Add(circuitXmlNode);
        }

        /// <summary>
        /// Each element becomes a CircuitElement node that holds Index and ElementType, plus one
        /// child named after the runtime type that contains that type's fields.
        /// </summary>
        private static void SaveCircuitElementToXml(XElement parentNode, FebObject circObject, string tagName, int index, int noOfDesignConductors, Boolean HighVoltageDistributionBoard = false)
        {
            // This is cleared only for a DistributionBoard when HighVoltageDistributionBoard is
            // set.
            Boolean validElement = true;
            XElement circObjectXmlNode =
                new XElement(tagName);

            SaveObjectToXml(circObjectXmlNode, index, "Index");
            // ElementType stores GetType().Name, the same string the switch below matches, so a
            // reader of the file can tell the concrete type from it.
            SaveObjectToXml(circObjectXmlNode, circObject.GetType().Name, "ElementType");

            // Dispatch uses the exact runtime type name, not type tests. A type whose name is not
            // listed matches no case, and its CircuitElement is still added with only Index and
            // ElementType. Each case casts through object to the type it names and uses that name
            // as the child tag.
            switch (circObject.GetType().Name)
            {
                case "CircuitProtectiveDevice":
                    SaveCircuitProtectiveDeviceToXml(circObjectXmlNode, (CircuitProtectiveDevice)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitCable":
                    // Cables are the only elements that receive the circuit's conductor count.
                    SaveCircuitCableToXml(circObjectXmlNode, (CircuitCable)(object)circObject, circObject.GetType().Name, noOfDesignConductors);
                    break;
                case "CircuitUps":
                    SaveCircuitUpsToXml(circObjectXmlNode, (CircuitUps)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitTransformer":
                    SaveCircuitTransformerToXml(circObjectXmlNode, (CircuitTransformer)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitSPD":
                    SaveCircuitSPDToXml(circObjectXmlNode, (CircuitSPD)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitRCM":
                    SaveCircuitRCMToXml(circObjectXmlNode, (CircuitRCM)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitRCD":
                    SaveCircuitRCDToXml(circObjectXmlNode, (CircuitRCD)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitMeter":
                    SaveCircuitMeterToXml(circObjectXmlNode, (CircuitMeter)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitBellTransformer":
                    SaveCircuitBellTransformerToXml(circObjectXmlNode, (CircuitBellTransformer)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitLoadSwitch":
                    SaveCircuitLoadSwitchToXml(circObjectXmlNode, (CircuitLoadSwitch)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitDisconnector":
                    SaveCircuitDisconnectorToXml(circObjectXmlNode, (CircuitDisconnector)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitContactor":
                    SaveCircuitContactorToXml(circObjectXmlNode, (CircuitContactor)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitLoadSwitchDisconnector":
                    SaveCircuitLoadSwitchDisconnectorToXml(circObjectXmlNode, (CircuitLoadSwitchDisconnector)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitDistributedLoad":
                    SaveCircuitDistributedLoadToXml(circObjectXmlNode, (CircuitDistributedLoad)(object)circObject, circObject.GetType().Name);
                    break;
                case "DistributionBoard":
                    // In high-voltage mode a DistributionBoard is dropped entirely, CircuitElement
                    // included, but its index has already been used. With elements at indexes 0
                    // and 1, a board at 2 and another element at 3, the saved indexes are 0, 1 and
                    // 3.
                    if (HighVoltageDistributionBoard)
                    {
                        validElement = false;
                        break;
                    }
                    // This is reached only when the flag is false. The call passes no flag, so the
                    // board's own DbCircuits are also saved with the default false.
                    SaveDistributionBoardToXml(circObjectXmlNode, (DistributionBoard)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitBusbarTrunking":
                    // Busbar trunkings, group nodes, branch nodes and junction boxes go through
                    // SaveCircuitDistributor as well, so these cases recurse into their own
                    // DbCircuits.
                    SaveCircuitBusbarTrunkingToXml(circObjectXmlNode, (CircuitBusbarTrunking)(object)circObject, circObject.GetType().Name);
                    break;
                case "GroupNode":
                    SaveGroupNodeToXml(circObjectXmlNode, (GroupNode)(object)circObject, circObject.GetType().Name);
                    break;
                case "BranchNode":
                    SaveBranchNodeToXml(circObjectXmlNode, (BranchNode)(object)circObject, circObject.GetType().Name);
                    break;
                case "JunctionBox":
                    SaveJunctionBoxToXml(circObjectXmlNode, (JunctionBox)(object)circObject, circObject.GetType().Name);
                    break;

                case "CircuitGenerator":
                    // Generators and the load types below are terminations; apart from the spare
                    // circuit, they go through the single-load layer.
                    SaveCircuitGeneratorToXml(circObjectXmlNode, (CircuitGenerator)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitVariableLoad":
                    SaveCircuitVariableLoadToXml(circObjectXmlNode, (CircuitVariableLoad)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitFixedLoad":
                    SaveCircuitFixedLoadToXml(circObjectXmlNode, (CircuitFixedLoad)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitMotorLoad":
                    SaveCircuitMotorLoadToXml(circObjectXmlNode, (CircuitMotorLoad)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitControlLoad":
                    SaveCircuitControlLoadToXml(circObjectXmlNode, (CircuitControlLoad)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitRingLoad":
                    SaveCircuitRingLoadToXml(circObjectXmlNode, (CircuitRingLoad)(object)circObject, circObject.GetType().Name);
                    break;
                case "CircuitSpareCircuit":
                    SaveCircuitSpareCircuitToXml(circObjectXmlNode, (CircuitSpareCircuit)(object)circObject, circObject.GetType().Name);
                    break;
            }
            // Dropped elements add no node at all, so a reader sees a gap in the Index sequence
            // rather than an empty entry.
            if (validElement)
                parentNode.Add(circObjectXmlNode);
        }

        /// <summary>
        /// Every component saver passes through here, and this layer adds nothing beyond the
        /// FebObject base fields.
        /// </summary>
        private static void SaveCircuitComponentToXml(XElement xmlNode, CircuitComponent circComp)
        {
            SaveFebObjectToXml(xmlNode, circComp);
        }

        private static void SaveCircuitLoadSwitchDisconnectorToXml(XElement parentNode, CircuitLoadSwitchDisconnector circuitLoadSwitchDisconnector, string tagName)
        {
            // Like the contactor, disconnector, load switch, meter and bell transformer savers
            // below, this writes only the component base fields in a child named tagName, and a
            // null device adds nothing.
            if (circuitLoadSwitchDisconnector == null) return;

            XElement circuitLoadSwitchDisconnectorXmlNode =
                new XElement(tagName);
            SaveCircuitComponentToXml(circuitLoadSwitchDisconnectorXmlNode, circuitLoadSwitchDisconnector);

            parentNode.Add(circuitLoadSwitchDisconnectorXmlNode);
        }

        private static void SaveCircuitContactorToXml(XElement parentNode, CircuitContactor circuitContactor, string tagName)
        {
            // Contactors carry only the component base fields.
            if (circuitContactor == null) return;

            XElement circuitContactorXmlNode =
                new XElement(tagName);
            SaveCircuitComponentToXml(circuitContactorXmlNode, circuitContactor);

            parentNode.Add(circuitContactorXmlNode);
        }

        private static void SaveCircuitDisconnectorToXml(XElement parentNode, CircuitDisconnector circuitDisconnector, string tagName)
        {
            // Disconnectors carry only the component base fields.
            if (circuitDisconnector == null) return;

            XElement circuitDisconnectorXmlNode =
                new XElement(tagName);
            SaveCircuitComponentToXml(circuitDisconnectorXmlNode, circuitDisconnector);

            parentNode.Add(circuitDisconnectorXmlNode);
        }

        private static void SaveCircuitLoadSwitchToXml(XElement parentNode, CircuitLoadSwitch circuitLoadSwitch, string tagName)
        {
            // Load switches carry only the component base fields.
            if (circuitLoadSwitch == null) return;

            XElement circuitLoadSwitchXmlNode =
                new XElement(tagName);
            SaveCircuitComponentToXml(circuitLoadSwitchXmlNode, circuitLoadSwitch);

            parentNode.Add(circuitLoadSwitchXmlNode);
        }

        private static void SaveCircuitSPDToXml(XElement parentNode, CircuitSPD circuitSPD, string tagName)
        {
            // A null SPD adds nothing; the distribution board saver relies on this when a board
            // has no ProtectedBySPD.
            if (circuitSPD == null) return;

            XElement circuitSPDXmlNode =
                new XElement(tagName);
            SaveCircuitComponentToXml(circuitSPDXmlNode, circuitSPD);
            // SpdType is the only field beyond the component base fields.
            SaveObjectToXml(circuitSPDXmlNode, circuitSPD.SpdType, "SpdType");            

            parentNode.Add(circuitSPDXmlNode);
        }

        private static void SaveCircuitRCMToXml(XElement parentNode, CircuitRCM circuitRCM, string tagName)
        {
            if (circuitRCM == null) return;

            XElement circuitRCMXmlNode =
                new XElement(tagName);
            SaveCircuitComponentToXml(circuitRCMXmlNode, circuitRCM);
            // The rated residual warning current is the only field beyond the base fields.
            SaveObjectToXml(circuitRCMXmlNode, circuitRCM.RatedResidualWarningCurrent, "RatedResidualWarningCurrent");
            
            parentNode.Add(circuitRCMXmlNode);
        }

        private static void SaveCircuitRCDToXml(XElement parentNode, CircuitRCD circuitRCD, string tagName)
        {
            if (circuitRCD == null) return;

            XElement circuitRCDXmlNode =
                new XElement(tagName);
            SaveCircuitComponentToXml(circuitRCDXmlNode, circuitRCD);
            // An RCD adds its rated residual release current and RCD type after the base fields.
            SaveObjectToXml(circuitRCDXmlNode, circuitRCD.RatedResidualReleaseCurrent, "RatedResidualReleaseCurrent");
            SaveObjectToXml(circuitRCDXmlNode, circuitRCD.RcdType, "RcdType");
            
            parentNode.Add(circuitRCDXmlNode);
        }

        private static void SaveCircuitMeterToXml(XElement parentNode, CircuitMeter circuitMeter, string tagName)
        {
            // Meters carry only the component base fields.
            if (circuitMeter == null) return;

            XElement circuitMeterXmlNode =
                new XElement(tagName);
            SaveCircuitComponentToXml(circuitMeterXmlNode, circuitMeter);

            parentNode.Add(circuitMeterXmlNode);
        }

        private static void SaveCircuitBellTransformerToXml(XElement parentNode, CircuitBellTransformer circuitBellTransformer, string tagName)
        {
            // Bell transformers carry only the component base fields.
            if (circuitBellTransformer == null) return;

            XElement circuitBellTransformerXmlNode =
                new XElement(tagName);
            SaveCircuitComponentToXml(circuitBellTransformerXmlNode, circuitBellTransformer);

            parentNode.Add(circuitBellTransformerXmlNode);
        }

        /// <summary>
        /// This is the shared part of every distributor: termination fields, distributor fields,
        /// aggregated load currents and check reports, with DbCircuits written last. Of the
        /// distributor savers, only SaveDistributionBoardToXml forwards a high-voltage flag, and
        /// its own caller passes none.
        /// </summary>
        private static void SaveCircuitDistributor(XElement xmlNode, CircuitDistributor circDistributor, Boolean highVoltageDistributionBoard = false)
        {
            SaveCircuitTerminationToXml(xmlNode, circDistributor);
            SaveObjectToXml(xmlNode, circDistributor.EarthingArrangement, "EarthingArrangement");
            SaveObjectToXml(xmlNode, circDistributor.DistributionBoardOperation, "DistributionBoardOperation");
            SaveObjectToXml(xmlNode, circDistributor.AmbientTemperature, "AmbientTemperature");
            SaveObjectToXml(xmlNode, circDistributor.IncomingCircuitId, "IncomingCircuitId");
            // These two tags differ from the property names. TNsystemSuppliedFromITsystemLxLy is
            // saved as ITsystemForTNsystem and ITsystemSuppliedFromTNsystemLxN as
            // TNsystemForITsystem, so a loader must read these tag names.
            SaveObjectToXml(xmlNode, circDistributor.TNsystemSuppliedFromITsystemLxLy, "ITsystemForTNsystem");
            SaveObjectToXml(xmlNode, circDistributor.ITsystemSuppliedFromTNsystemLxN, "TNsystemForITsystem");            
            // The aggregated load currents are written with the complex-array helper, not as a
            // single value.
            SaveComplexArrayToXml(xmlNode, circDistributor.AggregatedLoadCurrents, "AggregatedLoadCurrents");
            SaveCheckReportInstancesToXml(xmlNode, circDistributor.CheckReportsInDistributor, "CheckReportsInDistributor");
            // Recursing here nests each downstream circuit inside this distributor's element, so
            // the XML depth follows the depth of the distribution tree.
            SaveCircuitsToXml(xmlNode, circDistributor.DbCircuits, "DbCircuits", highVoltageDistributionBoard);
        }

        private static void SaveJunctionBoxToXml(XElement parentNode, JunctionBox junctionBox, string tagName)
        {
            if (junctionBox == null) return;

            XElement junctionBoxXmlNode =
                new XElement(tagName);
            // The distributor part, including its nested DbCircuits, is written first, so
            // JunctionBoxUsage comes after all of the box's circuits.
            SaveCircuitDistributor(junctionBoxXmlNode, junctionBox);
            SaveObjectToXml(junctionBoxXmlNode, junctionBox.JunctionBoxUsage, "JunctionBoxUsage");

            parentNode.Add(junctionBoxXmlNode);
        }

        private static void SaveBranchNodeToXml(XElement parentNode, BranchNode branchNode, string tagName)
        {
            if (branchNode == null) return;

            XElement branchNodeXmlNode =
                new XElement(tagName);
            SaveCircuitDistributor(branchNodeXmlNode, branchNode);
            // SumRatedInProtectiveDeviceDownstream is saved under the tag
            // SubProtectiveDeviceInDownstream, not under its property name.
            SaveDoubleArrayToXml(branchNodeXmlNode, branchNode.SumRatedInProtectiveDeviceDownstream, "SubProtectiveDeviceInDownstream");

            parentNode.Add(branchNodeXmlNode);
        }

        private static void SaveGroupNodeToXml(XElement parentNode, GroupNode groupNode, string tagName)
        {
            if (groupNode == null) return;
            
            XElement groupNodeXmlNode =
                new XElement(tagName);
            // Group nodes carry nothing beyond the shared distributor fields and circuits.
            SaveCircuitDistributor(groupNodeXmlNode, groupNode);

            parentNode.Add(groupNodeXmlNode);
        }

        private static void SaveCircuitBusbarTrunkingToXml(XElement parentNode, CircuitBusbarTrunking circuitBusbarTrunking, string tagName)
        {
            if (circuitBusbarTrunking == null) return;

            XElement circuitBusbarTrunkingXmlNode =
                new XElement(tagName);
            // The distributor part, with its DbCircuits, comes first, and the busbar's own fields
            // follow it.
            SaveCircuitDistributor(circuitBusbarTrunkingXmlNode, circuitBusbarTrunking);
            //saving slightly differently for BTD and BTS to then savely be able to restore in correct way
            if (circuitBusbarTrunking.BtsUsed == null)
                SaveObjectToXml(circuitBusbarTrunkingXmlNode, "", "BtsUsed");
            else
            {
                // When BtsUsed is set, only the Guid and LastModified of its inner BtsUsed are
                // saved, identifying it rather than storing the whole object. When it is null,
                // BtsUsed holds an empty string and BtsUsedLastModified is left out.
                SaveObjectToXml(circuitBusbarTrunkingXmlNode, circuitBusbarTrunking.BtsUsed.BtsUsed.Guid, "BtsUsed");
                SaveObjectToXml(circuitBusbarTrunkingXmlNode, circuitBusbarTrunking.BtsUsed.BtsUsed.LastModified, "BtsUsedLastModified");
            }
            SaveObjectToXml(circuitBusbarTrunkingXmlNode, circuitBusbarTrunking.EndPointFeeding, "EndPointFeeding");
            SaveObjectToXml(circuitBusbarTrunkingXmlNode, circuitBusbarTrunking.Length, "Length");
            SaveObjectToXml(circuitBusbarTrunkingXmlNode, circuitBusbarTrunking.LengthToLeft, "LengthToLeft");
            SaveObjectToXml(circuitBusbarTrunkingXmlNode, circuitBusbarTrunking.NoOfTapOffs, "NoOfTapOffs");
            // The tap-off distances are a list of doubles, written with the list helper.
            SaveDoubleListToXml(circuitBusbarTrunkingXmlNode, circuitBusbarTrunking.TapOffDistance, "TapOffDistance");

            parentNode.Add(circuitBusbarTrunkingXmlNode);
        }

        private static void SaveDistributionBoardToXml(XElement parentNode, DistributionBoard distributionBoard, string tagName, Boolean highVoltageDistributionBoard = false)
        {
            if (distributionBoard == null) return;

            XElement distributionBoardXmlNode =
                new XElement(tagName);

            // highVoltageDistributionBoard is forwarded to the board's DbCircuits, but the only
            // caller here leaves it at false.
            SaveCircuitDistributor(distributionBoardXmlNode, distributionBoard, highVoltageDistributionBoard);            
            // The board's SPD is nested under the tag ProtectedBySPD rather than its type name,
            // after the board's circuits, and a board without one gets no such child.
            SaveCircuitSPDToXml(distributionBoardXmlNode, distributionBoard.ProtectedBySPD, "ProtectedBySPD");
            
            parentNode.Add(distributionBoardXmlNode);
        }

        private static void SaveCircuitSingleLoadToXml(XElement xmlNode, CircuitSingleLoad circSingleLoad)
        {
            // Single loads add nothing beyond the termination fields; the variable, ring, control,
            // motor and fixed load savers build on this layer.
            SaveCircuitTerminationToXml(xmlNode, circSingleLoad);
        }

        private static void SaveCircuitVariableLoadToXml(XElement parentNode, CircuitVariableLoad circuitVariableLoad, string tagName)
        {
            if (circuitVariableLoad == null) return;

            XElement circuitVariableLoadXmlNode =
                new XElement(tagName);
            SaveCircuitSingleLoadToXml(circuitVariableLoadXmlNode, circuitVariableLoad);
            // HasSocketOutlets is the variable load's only field beyond the termination fields.
            SaveObjectToXml(circuitVariableLoadXmlNode, circuitVariableLoad.HasSocketOutlets, "HasSocketOutlets");

            parentNode.Add(circuitVariableLoadXmlNode);
        }

        private static void SaveCircuitRingLoadToXml(XElement parentNode, CircuitRingLoad circuitRingLoad, string tagName)
        {
            if (circuitRingLoad == null) return;

            XElement circuitRingLoadXmlNode =
                new XElement(tagName);
            // Ring loads carry only the termination fields.
            SaveCircuitSingleLoadToXml(circuitRingLoadXmlNode, circuitRingLoad);

            parentNode.Add(circuitRingLoadXmlNode);
        }


        private static void SaveCircuitSpareCircuitToXml(XElement parentNode, CircuitSpareCircuit circuitSpareCircuit, string tagName)
        {
            if (circuitSpareCircuit == null) return;

            XElement circuitSpareCircuitXmlNode =
                new XElement(tagName);
            // This calls the termination layer directly. Because the single-load layer adds
            // nothing, the output has the same fields as a ring load.
            SaveCircuitTerminationToXml(circuitSpareCircuitXmlNode, circuitSpareCircuit);

            parentNode.Add(circuitSpareCircuitXmlNode);
        }

        private static void SaveCircuitControlLoadToXml(XElement parentNode, CircuitControlLoad circuitControlLoad, string tagName)
        {
            if (circuitControlLoad == null) return;

            XElement circuitControlLoadXmlNode =
                new XElement(tagName);
            SaveCircuitSingleLoadToXml(circuitControlLoadXmlNode, circuitControlLoad);
            // NoOfCores is the control load's only extra field.
            SaveObjectToXml(circuitControlLoadXmlNode, circuitControlLoad.NoOfCores, "NoOfCores");

            parentNode.Add(circuitControlLoadXmlNode);
        }

        private static void SaveCircuitMotorLoadToXml(XElement parentNode, CircuitMotorLoad circuitMotorLoad, string tagName)
        {
            if (circuitMotorLoad == null) return;

            XElement circuitMotorLoadXmlNode =
                new XElement(tagName);
            SaveCircuitSingleLoadToXml(circuitMotorLoadXmlNode, circuitMotorLoad);
            // The motor fields follow the termination fields in this fixed order: efficiency,
            // start current ratio, starting time, then TeTime.
            SaveObjectToXml(circuitMotorLoadXmlNode, circuitMotorLoad.Efficiency, "Efficiency");
            SaveObjectToXml(circuitMotorLoadXmlNode, circuitMotorLoad.StartCurrentRatio, "StartCurrentRatio");
            SaveObjectToXml(circuitMotorLoadXmlNode, circuitMotorLoad.StartingTime, "StartingTime");
            SaveObjectToXml(circuitMotorLoadXmlNode, circuitMotorLoad.TeTime, "TeTime");

            parentNode.Add(circuitMotorLoadXmlNode);
        }

        private static void SaveCircuitFixedLoadToXml(XElement parentNode, CircuitFixedLoad circuitFixedLoad, string tagName)
        {
            if (circuitFixedLoad == null) return;

            XElement circuitFixedLoadXmlNode =
                new XElement(tagName);
            SaveCircuitSingleLoadToXml(circuitFixedLoadXmlNode, circuitFixedLoad);
            // FixedLoadType is the fixed load's only extra field.
            SaveObjectToXml(circuitFixedLoadXmlNode, circuitFixedLoad.FixedLoadType, "FixedLoadType");

            parentNode.Add(circuitFixedLoadXmlNode);
        }
    }
}
