/*
 * Writes the product, power-supply and document registers into the dump tree under parentnode.
 * Most device writers pass a register's list to a porter object, show its running total in a
 * textbox through its Progress event, and attach the element it returns when there is one. The
 * document writers turn stored address and contact-person IDs into Guids through the two caches,
 * either with OrganizationAndPersonFromCache or by direct lookup, and write a placeholder where a
 * link finds no address. Certificates then go down to their distribution boards, test instruments
 * and circuits through Guid queries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;

namespace TalmeRa
{
    /// <summary>
    /// The writers of the register dump that SaveDumpToXml calls for the product, power-supply and
    /// document registers. Each one writes the list element its loader (LoadCable, LoadIsaf,
    /// LoadConfStatements, LoadBsCert ...) reads, and links to addresses and contact persons as
    /// Guids, collecting the linked addresses into listOfAddress as SaveOrder does.
    /// </summary>
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Cables are read with FullFindAll, not the FindAll that the other device writers use.
        /// </summary>
        private void SaveCable(XElement parentnode)
        {
            var porter = new CableXmlPorter();
            // Each Progress event shows the porter's CountType.Total counter in txt6_3Cable. The
            // handler casts e to PortEventArgs, so args of any other type would throw
            // InvalidCastException inside the handler.
            porter.Progress += (sender, e) => UpdateFebEditIntFromThread(txt6_3Cable, ((PortEventArgs)e).Counters[CountType.Total]);
            var xel = porter.ListToXml(_ureg.Cables.FullFindAll());
            // ListToXml may return null. In that case nothing is added, and parentnode gets no
            // cable element at all.
            if (xel != null)
                parentnode.Add(xel);
        }

        /// <summary>
        /// Same pattern as SaveCable, for busbar trunkings: the porter's total drives txt7_3Busbar,
        /// and a null result adds nothing to parentnode.
        /// </summary>
        private void SaveBusbar(XElement parentnode)
        {
            var porter = new BbtXmlPorter();
            porter.Progress += (sender, e) => UpdateFebEditIntFromThread(txt7_3Busbar, ((PortEventArgs)e).Counters[CountType.Total]);
            var xel = porter.ListToXml(_ureg.BusbarTrunkings.FindAll());
            if (xel != null)
                parentnode.Add(xel);
        }

        /// <summary>
        /// The dump has no section for protective device tables (neither loader reads one), so
        /// only the number of tables in the register is shown.
        /// </summary>
        private void SavePdTable(XElement parentnode)
        {
            // Every table is loaded only so its Count can be shown. parentnode is not touched, so
            // no element for these tables ever appears in the dump.
            UpdateFebEditIntFromThread(txt9_3PdTable, _ureg.ProtectiveDeviceTables.FindAll().Count);
        }

        /// <summary>
        /// Same porter pattern for user transformers, with progress shown in txt10_3Trafo.
        /// </summary>
        private void SaveTrafo(XElement parentnode)
        {
            var porter = new TransformerXmlPorter();
            porter.Progress += (sender, e) => UpdateFebEditIntFromThread(txt10_3Trafo, ((PortEventArgs)e).Counters[CountType.Total]);
            var xel = porter.ListToXml(_ureg.UserTransformers.FindAll());
            if (xel != null)
                parentnode.Add(xel);
        }

        /// <summary>
        /// Same porter pattern for user generators, with progress shown in txt11_3Gen.
        /// </summary>
        private void SaveGen(XElement parentnode)
        {
            var porter = new GeneratorXmlPorter();
            porter.Progress += (sender, e) => UpdateFebEditIntFromThread(txt11_3Gen, ((PortEventArgs)e).Counters[CountType.Total]);
            var xel = porter.ListToXml(_ureg.UserGenerators.FindAll());
            if (xel != null)
                parentnode.Add(xel);
        }

        /// <summary>
        /// Same porter pattern for UPS units, with progress shown in txt12_3Ups.
        /// </summary>
        private void SaveUps(XElement parentnode)
        {
            var porter = new UpsXmlPorter();
            porter.Progress += (sender, e) => UpdateFebEditIntFromThread(txt12_3Ups, ((PortEventArgs)e).Counters[CountType.Total]);
            var xel = porter.ListToXml(_ureg.UserUps.FindAll());
            if (xel != null)
                parentnode.Add(xel);
        }

        /// <summary>
        /// The organisation and person of a link, taken from the caches by their IDs; null when the
        /// address is not in the register.
        /// </summary>
        private static OrganizationAndPerson OrganizationAndPersonFromCache(int addressId, int contactPersonId,
            Dictionary<int, IAddress> addressCache, Dictionary<int, IContactPerson> contactPersonCache)
        {
            // The address alone decides whether a link exists. For example, with addressId 12 not
            // in addressCache the result is null, even when contactPersonId is cached.
            if (!addressCache.ContainsKey(addressId))
                return null;
            // A cached address with an uncached contact ID still gives a link, with Person null.
            // For example, addressId 12 cached and contactPersonId 0 not cached gives Organization
            // set and Person null.
            return new OrganizationAndPerson
            {
                Organization = addressCache[addressId],
                Person = contactPersonCache.ContainsKey(contactPersonId) ? contactPersonCache[contactPersonId] : null
            };
        }

        /// <summary>
        /// Unlike the device writers, this method fills the link properties of each loaded notice
        /// before handing it to FebDokPlantXml. The entities themselves are changed in memory.
        /// </summary>
        private void SaveIsaf(XElement parentnode, List<IAddress> listOfAddress,
            Dictionary<int, IAddress> addressCache, Dictionary<int, IContactPerson> contactPersonCache)
        {
            var isafs = _ureg.InstallationSupplyApplicationForms.FullFindAll();
            // An empty or null result returns before IsafList is created, so the dump then has no
            // IsafList element.
            if (isafs == null || isafs.Count == 0)
                return;

            var isafList = new XElement("IsafList");
            parentnode.Add(isafList);
            int counter = 0;
            // The restore reads every link of a notice and its part installations: one to no address is written, as a
            // declaration's is, with a GUID that names no address (kept out of the address list), so it is read back as linking none.
            var none = new OrganizationAndPerson { Organization = new Address { Guid = FebGuid.CreateIfcGuid() } };
            // One placeholder object, and so one Guid, serves every unlinked slot of every notice
            // in this call. That is why one Remove after the loop is enough to take it back out of
            // listOfAddress.
            foreach (var isaf in isafs)
            {
                // The counter rises before the notice is written, so the textbox shows how many
                // notices have been started.
                UpdateFebEditIntFromThread(txt13_3Isaf, ++counter);
                // The cache lookup gives null when the stored address ID is not cached, and ??
                // replaces that null with the placeholder. The installer and utility slots are
                // never left null.
                isaf.InstallerOrganization = OrganizationAndPersonFromCache(isaf.InstallerAddressId, isaf.InstallerContactId, addressCache, contactPersonCache) ?? none;
                isaf.UtilityOrganization = OrganizationAndPersonFromCache(isaf.UtilityAddressId, isaf.UtilityContactId, addressCache, contactPersonCache) ?? none;
                // Each part installation's owner and utility-customer links are resolved the same
                // way, with the same placeholder as fallback.
                foreach (var pi in isaf.PartInstallations)
                {
                    pi.OwnerOrganization = OrganizationAndPersonFromCache(pi.OwnerAddressId, pi.OwnerContactId, addressCache, contactPersonCache) ?? none;
                    pi.UtilityCustomerOrganization = OrganizationAndPersonFromCache(pi.UtilityCustomerAddressId, pi.UtilityCustomerContactId, addressCache, contactPersonCache) ?? none;
                }
                // listOfAddress goes to the helper, which can add the linked organisations to it,
                // the placeholder among them. Those additions are what later decides which
                // addresses the dump contains.
                FebDokPlantXml.SaveIsafForPlantToXml(isafList, isaf, "Isaf", listOfAddress);
            }
            // The null-conditional call skips the Remove when no list was passed. List.Remove uses
            // Equals and removes only the first matching entry.
            listOfAddress?.Remove(none.Organization);
        }

        /// <summary>
        /// Declarations get their links from OrganizationAndPersonFromCache without a fallback.
        /// Null links are left for the helper, and missing tags are patched on the written node
        /// afterwards.
        /// </summary>
        private void SaveConfStatements(XElement parentnode, List<IAddress> listOfAddress,
            Dictionary<int, IAddress> addressCache, Dictionary<int, IContactPerson> contactPersonCache)
        {
            var docs = _ureg.DeclarationOfConformances.FindAll();
            // Returns without a DeclarationOfConformanceList element when the register is empty or
            // FindAll gives null.
            if (docs == null || docs.Count == 0)
                return;

            var docList = new XElement("DeclarationOfConformanceList");
            parentnode.Add(docList);
            int counter = 0;
            foreach (var doc in docs)
            {
                UpdateFebEditIntFromThread(txt14_3ConfSt, ++counter);
                // The XML tag names differ from the ID fields they come from: Licensee is built
                // from the installer IDs, and Utility from InspectorateAddressId.
                doc.Licensee = OrganizationAndPersonFromCache(doc.InstallerAddressId, doc.InstallerContactPersonId, addressCache, contactPersonCache);
                doc.Client = OrganizationAndPersonFromCache(doc.ClientAddressId, doc.ClientContactPersonId, addressCache, contactPersonCache);
                // Installation and Utility pass contact ID 0. Their Person is therefore null
                // unless contactPersonCache holds key 0.
                doc.Installation = OrganizationAndPersonFromCache(doc.InstallationAddressId, 0, addressCache, contactPersonCache);
                doc.Utility = OrganizationAndPersonFromCache(doc.InspectorateAddressId, 0, addressCache, contactPersonCache);
                // The node returned by the helper is checked afterwards. Any of the four tags it
                // did not write gets an Organization child with a fresh Guid, so unlike in
                // SaveIsaf each missing link has its own Guid.
                var docNode = FebDokPlantXml.SaveDeclarationOfConformanceToXml(docList, doc, "DeclarationOfConformance", listOfAddress);
                // The restore reads all four links: one to no address is written with a GUID that names no address
                // (and is kept out of the address list), so it is read back as linking none.
                foreach (var tag in new[] { "Licensee", "Client", "Installation", "Utility" })
                    if (docNode.Element(tag) == null)
                        docNode.Add(new XElement(tag, new XElement("Organization", FebGuid.CreateIfcGuid())));
            }
        }

        /// <summary>
        /// Certificates are written field by field here rather than through a porter. Each node
        /// ends with its distribution boards, written by SaveBsDbBoards.
        /// </summary>
        private void SaveBsCert(XElement parentnode, List<IAddress> listOfAddress,
            Dictionary<int, IAddress> addressCache, Dictionary<int, IContactPerson> contactPersonCache)
        {
            var certificates = _ureg.Certificates.FullFindAll();
            // With no certificates, no Bs7671CertificateList element is written and no boards are
            // queried.
            if (certificates == null || certificates.Count == 0)
                return;

            var certificateList = new XElement("Bs7671CertificateList");
            parentnode.Add(certificateList);
            int counter = 0;
            foreach (var certificate in certificates)
            {
                // The textbox shows the number of the certificate now being written, counting from
                // 1.
                UpdateFebEditIntFromThread(txt15_3BsCert, ++counter);
                var node = new XElement("Bs7671Certificate");
                certificateList.Add(node);
                node.SaveObjectToXml(certificate.AdditionalProtectionBondingConductors, "AdditionalProtectionBondingConductors");
                node.SaveObjectToXml(certificate.AdditionalProtectionRCD, "AdditionalProtectionRCD");
                node.SaveObjectToXml(certificate.AlternativeSupplySources, "AlternativeSupplySources");
                node.SaveObjectToXml(certificate.BasicProtectionBarriersEnclosures, "BasicProtectionBarriersEnclosures");
                node.SaveObjectToXml(certificate.BasicProtectionDoubleInsulation, "BasicProtectionDoubleInsulation");
                node.SaveObjectToXml(certificate.BasicProtectionInsulationLiveParts, "BasicProtectionInsulationLiveParts");
                node.SaveObjectToXml(certificate.BasicProtectionObstacles, "BasicProtectionObstacles");
                node.SaveObjectToXml(certificate.BasicProtectionPELV, "BasicProtectionPELV");
                node.SaveObjectToXml(certificate.BasicProtectionPlacingOutOfReach, "BasicProtectionPlacingOutOfReach");
                node.SaveObjectToXml(certificate.BasicProtectionReinforcedInsulation, "BasicProtectionReinforcedInsulation");
                node.SaveObjectToXml(certificate.BasicProtectionSELV, "BasicProtectionSELV");
                node.SaveObjectToXml(certificate.CablesConductorsAdditionalProtectedRCD, "CablesConductorsAdditionalProtectedRCD");
                node.SaveObjectToXml(certificate.CablesConductorsArmourTrunking, "CablesConductorsArmourTrunking");
                node.SaveObjectToXml(certificate.CablesConductorsConnectionConductors, "CablesConductorsConnectionConductors");
                node.SaveObjectToXml(certificate.CablesConductorsCurrentCarryingCapacity, "CablesConductorsCurrentCarryingCapacity");
                node.SaveObjectToXml(certificate.CablesConductorsErectionMethods, "CablesConductorsErectionMethods");
                node.SaveObjectToXml(certificate.CablesConductorsFireBarriers, "CablesConductorsFireBarriers");
                node.SaveObjectToXml(certificate.CablesConductorsRoutingPrescribedZones, "CablesConductorsRoutingPrescribedZones");
                node.SaveObjectToXml(certificate.CertificateBrandLogo, "CertificateBrandLogo");
                node.SaveObjectToXml(certificate.CertificateBrandLogoType, "CertificateBrandLogoType");
                node.SaveObjectToXml(certificate.CertificateExtent, "CertificateExtent");
                node.SaveObjectToXml(certificate.CertificateId, "CertificateId");
                node.SaveObjectToXml(certificate.CertificateType, "CertificateType");
                // Each company link is written as the cached address Guid, or as an empty string
                // when the ID is not cached, the same rule SaveOrder uses. Only a cached address
                // is added to listOfAddress.
                node.SaveObjectToXml(addressCache.ContainsKey(certificate.Client) ? addressCache[certificate.Client].Guid : "", "ClientGuid");
                if (addressCache.ContainsKey(certificate.Client)) listOfAddress.AddToListOfAddresses(addressCache[certificate.Client]);
                node.SaveObjectToXml(addressCache.ContainsKey(certificate.ConstructorCompany) ? addressCache[certificate.ConstructorCompany].Guid : "", "ConstructorCompanyGuid");
                if (addressCache.ContainsKey(certificate.ConstructorCompany)) listOfAddress.AddToListOfAddresses(addressCache[certificate.ConstructorCompany]);
                // Person links are written as Guids only. Contact persons are never added to
                // listOfAddress, because SaveAddress nests them inside the address that owns them.
                node.SaveObjectToXml(contactPersonCache.ContainsKey(certificate.ConstructorPerson) ? contactPersonCache[certificate.ConstructorPerson].Guid : "", "ConstructorPersonGuid");
                node.SaveObjectToXml(certificate.Description, "Description");
                node.SaveObjectToXml(addressCache.ContainsKey(certificate.Designer1Company) ? addressCache[certificate.Designer1Company].Guid : "", "Designer1CompanyGuid");
                if (addressCache.ContainsKey(certificate.Designer1Company)) listOfAddress.AddToListOfAddresses(addressCache[certificate.Designer1Company]);
                node.SaveObjectToXml(contactPersonCache.ContainsKey(certificate.Designer1Person) ? contactPersonCache[certificate.Designer1Person].Guid : "", "Designer1PersonGuid");
                node.SaveObjectToXml(certificate.Designer1Date, "Designer1Date");
                node.SaveObjectToXml(addressCache.ContainsKey(certificate.Designer2Company) ? addressCache[certificate.Designer2Company].Guid : "", "Designer2CompanyGuid");
                if (addressCache.ContainsKey(certificate.Designer2Company)) listOfAddress.AddToListOfAddresses(addressCache[certificate.Designer2Company]);
                node.SaveObjectToXml(contactPersonCache.ContainsKey(certificate.Designer2Person) ? contactPersonCache[certificate.Designer2Person].Guid : "", "Designer2PersonGuid");
                node.SaveObjectToXml(certificate.Designer2Date, "Designer2Date");
                node.SaveObjectToXml(addressCache.ContainsKey(certificate.InspectorCompany) ? addressCache[certificate.InspectorCompany].Guid : "", "InspectorCompanyGuid");
                if (addressCache.ContainsKey(certificate.InspectorCompany)) listOfAddress.AddToListOfAddresses(addressCache[certificate.InspectorCompany]);
                node.SaveObjectToXml(contactPersonCache.ContainsKey(certificate.InspectorPerson) ? contactPersonCache[certificate.InspectorPerson].Guid : "", "InspectorPersonGuid");
                node.SaveObjectToXml(certificate.InspectorDate, "InspectorDate");
                node.SaveObjectToXml(certificate.DistributorsEarthing, "DistributorsEarthing");
                node.SaveObjectToXml(certificate.EarthElectrodeLocation, "EarthElectrodeLocation");
                node.SaveObjectToXml(certificate.EarthElectrodeMeasurementMethod, "EarthElectrodeMeasurementMethod");
                node.SaveObjectToXml(certificate.EarthElectrodeResistance, "EarthElectrodeResistance");
                node.SaveObjectToXml(certificate.EarthElectrodeType, "EarthElectrodeType");
                node.SaveObjectToXml(certificate.EarthFreeEquipotentialBonding, "EarthFreeEquipotentialBonding");
                node.SaveObjectToXml(certificate.EarthingArrangement, "EarthingArrangement");
                node.SaveObjectToXml(certificate.EarthingConductorContinuityCheck, "EarthingConductorContinuityCheck");
                node.SaveObjectToXml(certificate.EarthingConductorCSA, "EarthingConductorCSA");
                node.SaveObjectToXml(certificate.EarthingConductorMaterial, "EarthingConductorMaterial");
                node.SaveObjectToXml(certificate.ElectricalSeparationManyEquipment, "ElectricalSeparationManyEquipment");
                node.SaveObjectToXml(certificate.ElectricalSeparationOneEquipment, "ElectricalSeparationOneEquipment");
                node.SaveObjectToXml(certificate.EquipotentialBondingConductorCSA, "EquipotentialBondingConductorCSA");
                node.SaveObjectToXml(certificate.EquipotentialBondingConductorMaterial, "EquipotentialBondingConductorMaterial");
                node.SaveObjectToXml(certificate.EquipotentialBondingToGasService, "EquipotentialBondingToGasService");
                node.SaveObjectToXml(certificate.EquipotentialBondingToOilService, "EquipotentialBondingToOilService");
                node.SaveObjectToXml(certificate.EquipotentialBondingToOther, "EquipotentialBondingToOther");
                node.SaveObjectToXml(certificate.EquipotentialBondingToOtherDetails, "EquipotentialBondingToOtherDetails");
                node.SaveObjectToXml(certificate.EquipotentialBondingToStructuralSteel, "EquipotentialBondingToStructuralSteel");
                node.SaveObjectToXml(certificate.EquipotentialBondingToWaterService, "EquipotentialBondingToWaterService");
                node.SaveObjectToXml(certificate.ExternalLoopImpedance, "ExternalLoopImpedance");
                node.SaveObjectToXml(certificate.FaultProtectionFELV, "FaultProtectionFELV");
                node.SaveObjectToXml(certificate.FaultProtectionPrecenseCPC, "FaultProtectionPrecenseCPC");
                node.SaveObjectToXml(certificate.FaultProtectionPrecenseEarthingArrangements, "FaultProtectionPrecenseEarthingArrangements");
                node.SaveObjectToXml(certificate.FaultProtectionPrecenseEarthingConductor, "FaultProtectionPrecenseEarthingConductor");
                node.SaveObjectToXml(certificate.FaultProtectionPrecenseProtectiveBondingConductor, "FaultProtectionPrecenseProtectiveBondingConductor");
                node.SaveObjectToXml(certificate.FaultProtectionPresenceAdequateArrangements, "FaultProtectionPresenceAdequateArrangements");
                node.SaveObjectToXml(certificate.FaultProtectionSettingOfProtectiveDevices, "FaultProtectionSettingOfProtectiveDevices");
                // FebDokProjectGuid is written as stored, since it is already a Guid and needs no
                // cache lookup.
                node.SaveObjectToXml(certificate.FebDokProjectGuid, "FebDokProjectGuid");
                node.SaveObjectToXml(certificate.GeneralAccessEquipment, "GeneralAccessEquipment");
                node.SaveObjectToXml(certificate.GeneralConnectionEquipment, "GeneralConnectionEquipment");
                node.SaveObjectToXml(certificate.GeneralParticularProtectiveMeasures, "GeneralParticularProtectiveMeasures");
                node.SaveObjectToXml(certificate.GeneralSelectionAppropriateExternalInfluences, "GeneralSelectionAppropriateExternalInfluences");
                node.SaveObjectToXml(certificate.GeneralSelectionAppropriatFunctionalDevices, "GeneralSelectionAppropriatFunctionalDevices");
                node.SaveObjectToXml(certificate.GeneralSinglePoleDevices, "GeneralSinglePoleDevices");
                node.SaveObjectToXml(certificate.GeneralSwitchingDevices, "GeneralSwitchingDevices");
                node.SaveObjectToXml(certificate.GeneralUndervoltageProtectiveDevices, "GeneralUndervoltageProtectiveDevices");
                node.SaveObjectToXml(certificate.Guid, "Guid");
                node.SaveObjectToXml(certificate.IdentificationConductors, "IdentificationConductors");
                node.SaveObjectToXml(certificate.IdentificationDocumentation, "IdentificationDocumentation");
                node.SaveObjectToXml(certificate.IdentificationLabelling, "IdentificationLabelling");
                node.SaveObjectToXml(certificate.IdentificationWarningNotices, "IdentificationWarningNotices");
                node.SaveObjectToXml(certificate.LastModified, "LastModified");
                // The certificate Guid, not its database ID, links the boards, so the nested
                // elements can be read back on another database.
                SaveBsDbBoards(node, certificate.Guid);
            }
        }

        /// <summary>
        /// The distribution boards of one certificate, each with its circuits and test instruments,
        /// as LoadBSDbBoards, LoadBsCircuits and LoadBsTestInstrument read them.
        /// </summary>
        private void SaveBsDbBoards(XElement parentnode, string certificateGuid)
        {
            // One query per certificate fetches the boards whose CertificateGuid equals the given
            // Guid.
            var boards = _ureg.CertificateDistributionBoards.FindAll(CriteriaBase<FE_BS7671CertificateDistributionBoard>.Equals(FE_BS7671CertificateDistributionBoard.CertificateGuid, certificateGuid));
            // A certificate without boards gets no BsDboardList child.
            if (boards == null || boards.Count == 0)
                return;

            var boardList = new XElement("BsDboardList");
            parentnode.Add(boardList);
            foreach (var bs in boards)
            {
                var boardNode = new XElement("BsDboard");
                boardList.Add(boardNode);
                    boardNode.SaveObjectToXml(bs.CertificateGuid, "CertificateGuid");
                    boardNode.SaveObjectToXml(bs.CertificateId, "CertificateId");
                    boardNode.SaveObjectToXml(bs.Guid, "Guid");
                    boardNode.SaveObjectToXml(bs.Comments, "Comments");
                    boardNode.SaveObjectToXml(bs.EarthLoopImpedance, "EarthLoopImpedance");
                    boardNode.SaveObjectToXml(bs.Location, "Location");
                    boardNode.SaveObjectToXml(bs.MeasurementType1, "MeasurementType1");
                    boardNode.SaveObjectToXml(bs.MeasurementType2, "MeasurementType2");
                    boardNode.SaveObjectToXml(bs.MeasurementType3, "MeasurementType3");
                    boardNode.SaveObjectToXml(bs.MeasurementType4, "MeasurementType4");
                    boardNode.SaveObjectToXml(bs.MeasurementType5, "MeasurementType5");
                    boardNode.SaveObjectToXml(bs.OvercurrentDeviceBreakingCapacity, "OvercurrentDeviceBreakingCapacity");
                    boardNode.SaveObjectToXml(bs.ProspectiveFaultCurrent, "ProspectiveFaultCurrent");
                    boardNode.SaveObjectToXml(bs.ProtectiveDeviceRatedCurrent, "ProtectiveDeviceRatedCurrent");
                    boardNode.SaveObjectToXml(bs.ReferenceDesignation, "ReferenceDesignation");
                    boardNode.SaveObjectToXml(bs.SubMainCableType, "SubMainCableType");
                    boardNode.SaveObjectToXml(bs.SubMainCSA, "SubMainCSA");
                    boardNode.SaveObjectToXml(bs.UsedInFebDokProject, "UsedInFebDokProject");
                // The five instrument ID fields are walked in order, so slot position i becomes
                // element name TestInstrument(i + 1).
                int[] instrumentIds = { bs.TestInstrument1_ID, bs.TestInstrument2_ID, bs.TestInstrument3_ID, bs.TestInstrument4_ID, bs.TestInstrument5_ID };
                for (int i = 0; i < instrumentIds.Length; i++)
                {
                    // IDs of 0 or less are skipped without a query. An ID whose FindById returns
                    // null is skipped too. The same instrument is fetched again for every board
                    // that references it.
                    var instrument = instrumentIds[i] > 0 ? _ureg.CertificateTestInstruments.FindById(instrumentIds[i]) : null;
                    if (instrument == null)
                        continue;
                    // Skipped slots leave gaps rather than shifting the names. For example, with
                    // only TestInstrument3_ID = 7 found, the board gets just a TestInstrument3
                    // element.
                    var instrumentNode = new XElement("TestInstrument" + (i + 1));
                    boardNode.Add(instrumentNode);
                        instrumentNode.SaveObjectToXml(instrument.AccuracyVerified, "AccuracyVerified");
                        instrumentNode.SaveObjectToXml(instrument.Guid, "Guid");
                        instrumentNode.SaveObjectToXml(instrument.Name, "Name");
                        instrumentNode.SaveObjectToXml(instrument.SerialNumber, "SerialNumber");
                        instrumentNode.SaveObjectToXml(instrument.Type, "Type");
                }

                // Circuits are matched to the board by its Guid through DBoardGuid, with one query
                // per board.
                var circuits = _ureg.CertificateCircuits.FindAll(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.DBoardGuid, bs.Guid));
                if (circuits != null && circuits.Count > 0)
                {
                    // The BsCircuits wrapper is created only when at least one circuit exists, so
                    // a board without circuits has no BsCircuits element.
                    var circuitList = new XElement("BsCircuits");
                    boardNode.Add(circuitList);
                    foreach (var bscirc in circuits)
                    {
                        var circuitNode = new XElement("BsCircuit");
                        circuitList.Add(circuitNode);
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col1, "Circ_Col1");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col2, "Circ_Col2");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col21, "Circ_Col21");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col22, "Circ_Col22");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col23, "Circ_Col23");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col24, "Circ_Col24");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col3, "Circ_Col3");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col4, "Circ_Col4");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col5, "Circ_Col5");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col6, "Circ_Col6");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col7, "Circ_Col7");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col8, "Circ_Col8");
                        circuitNode.SaveObjectToXml(bscirc.Circ_Col9, "Circ_Col9");
                        circuitNode.SaveObjectToXml(bscirc.DBoardGuid, "DBoardGuid");
                        circuitNode.SaveObjectToXml(bscirc.Guid, "Guid");
                        circuitNode.SaveObjectToXml(bscirc.SortingOrder, "SortingOrder");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col10, "Test_Col10");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col11, "Test_Col11");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col12, "Test_Col12");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col13, "Test_Col13");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col14, "Test_Col14");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col15, "Test_Col15");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col16, "Test_Col16");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col17, "Test_Col17");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col18, "Test_Col18");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col19, "Test_Col19");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col20, "Test_Col20");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col25, "Test_Col25");
                        circuitNode.SaveObjectToXml(bscirc.Test_Col26, "Test_Col26");
                        circuitNode.SaveObjectToXml(bscirc.UsedInFebDokProject, "UsedInFebDokProject");
                    }
                }
            }
        }
    }
}
