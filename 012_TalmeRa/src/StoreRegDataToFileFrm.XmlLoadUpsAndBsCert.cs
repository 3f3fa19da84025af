/*
 * Imports UPS data and BS 7671 certificates from an XML element into the form's registry object
 * `_ureg`. UPS import is handed whole to an `UpsXmlPorter`; certificates are read field by field
 * here. In `Backup` mode the certificate tables are emptied and every certificate read is
 * inserted. Otherwise stored rows are matched by Guid, and a file record replaces a stored one
 * only when its `LastModified` is later; unknown Guids are inserted. Company and person references
 * travel as Guids and become integer IDs through caller-supplied remap dictionaries and caches.
 * New and changed certificates are gathered in two lists and written in one insert and one update
 * call at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Subscribes the form's progress handler before either porter call, so progress raised
        /// while parsing and while writing both reach the form. The list produced by `XmlToList`
        /// goes straight to `XmlToReg`, which writes into `_ureg.UserUps` and also receives the
        /// `Backup` flag.
        /// </summary>
        private void LoadUps(System.Xml.Linq.XElement parentnode)
        {
            UpsXmlPorter ups = new UpsXmlPorter();
            ups.Progress += UpsImporter_Progress;

            var list = ups.XmlToList(parentnode);
            ups.XmlToReg(list, _ureg.UserUps, this.Backup);
        }

        /// <summary>
        /// The two caches map a company or person Guid to its integer ID in the registry. The two
        /// converted dictionaries map a Guid found in the file to the Guid it was replaced by, and
        /// are applied before the cache lookup. A caller must fill them first, or every reference
        /// in the certificates resolves to 0.
        /// </summary>
        private void LoadBsCert(System.Xml.Linq.XElement parentnode, Dictionary<string, int> addressCache, Dictionary<string, int> contactPersonCache, Dictionary<string, string> convertedAddressGuids, Dictionary<string, string> convertedContactPersonGuids)
        {
            // Declared outside the loop but replaced by a fresh object for every XML node, so no
            // property value carries over from one certificate to the next.
            IBS7671Certificate certificate = null;
            var loadcertelement = parentnode.Element("Bs7671CertificateList");
            // Returning here comes before the truncation below, so a file with no certificate list
            // leaves the stored certificates untouched, even in backup mode.
            if (loadcertelement == null)
            {
                return;
            }
            if (Backup)
            {
                // This runs before anything is read, so a backup file whose list element is
                // present but empty still leaves the table empty. Because the table is cleared,
                // every record in the file is treated as new below. The boards, their circuits
                // and test instruments are emptied here once, as every certificate adds its own.
                _ureg.Certificates.TruncateTable();
                _ureg.CertificateTestInstruments.TruncateTable();
                _ureg.CertificateCircuits.TruncateTable();
                _ureg.CertificateDistributionBoards.TruncateTable();
            }
            
            // Certificates are only collected during the loop; nothing is written to the database
            // until the whole list has been read.
            List<IBS7671Certificate> listnew = new List<IBS7671Certificate>();
            List<IBS7671Certificate> listmod = new List<IBS7671Certificate>();
            // Stays null in backup mode, which is safe because the `Backup` test at the
            // classification step comes before any lookup in it.
            Dictionary<string, List<object>> listold = null;
            if (!Backup)
            {
                // Fetches only three columns per stored certificate, and each row comes back as a
                // list of objects in the order requested. Index 0 is the Guid, 1 is the ID and 2
                // is `LastModified`; the later casts to `int` and `DateTime` rely on this order.
                var listoldraw = _ureg.Certificates.FindSelectedValues(
                    new List<FE_BS7671Certificate>
                    {
                        FE_BS7671Certificate.Guid, FE_BS7671Certificate.ID, FE_BS7671Certificate.LastModified
                    });
                // Keys the stored rows by their Guid. `ToDictionary` throws on a duplicate or null
                // key, so this needs every stored certificate to have a distinct, non-null Guid.
                listold = listoldraw.ToDictionary(a=>(string)a.ElementAt(0));
            }

            var certlist = loadcertelement.Elements("Bs7671Certificate");
            // `Counter` counts every node read. `CounterNew` and `CounterMod` count only inserts
            // and updates, so a record that is skipped as not newer shows only in the total.
            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;
            foreach (var node in certlist)
            {
                // `Control.Invoke` runs the lambda on the control's thread and waits for it, so
                // each increment finishes before the next node is read.
                txt15_3BsCert.Invoke(new MethodInvoker(() => { this.txt15_3BsCert.IntegerValue = ++Counter; }));
                // Each property load passes the property's current value together with the element
                // name. The `InspectionResult` and `ConductorMaterialEnum` properties need a cast
                // on the returned value; the others take it directly.
                certificate = new BS7671Certificate();
                certificate.AdditionalProtectionBondingConductors = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.AdditionalProtectionBondingConductors, "AdditionalProtectionBondingConductors");
                certificate.AdditionalProtectionRCD = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.AdditionalProtectionRCD, "AdditionalProtectionRCD");
                certificate.AlternativeSupplySources = FebDokPlantXml.LoadObjectFromXml(node, certificate.AlternativeSupplySources, "AlternativeSupplySources");
                certificate.BasicProtectionBarriersEnclosures = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.BasicProtectionBarriersEnclosures, "BasicProtectionBarriersEnclosures");
                certificate.BasicProtectionDoubleInsulation = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.BasicProtectionDoubleInsulation, "BasicProtectionDoubleInsulation");
                certificate.BasicProtectionInsulationLiveParts = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.BasicProtectionInsulationLiveParts, "BasicProtectionInsulationLiveParts");
                certificate.BasicProtectionObstacles = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.BasicProtectionObstacles, "BasicProtectionObstacles");
                certificate.BasicProtectionPELV = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.BasicProtectionPELV, "BasicProtectionPELV");
                certificate.BasicProtectionPlacingOutOfReach = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.BasicProtectionPlacingOutOfReach, "BasicProtectionPlacingOutOfReach");
                certificate.BasicProtectionReinforcedInsulation = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.BasicProtectionReinforcedInsulation, "BasicProtectionReinforcedInsulation");
                certificate.BasicProtectionSELV = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.BasicProtectionSELV, "BasicProtectionSELV");
                certificate.CablesConductorsAdditionalProtectedRCD = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.CablesConductorsAdditionalProtectedRCD, "CablesConductorsAdditionalProtectedRCD");
                certificate.CablesConductorsArmourTrunking = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.CablesConductorsArmourTrunking, "CablesConductorsArmourTrunking");
                certificate.CablesConductorsConnectionConductors = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.CablesConductorsConnectionConductors, "CablesConductorsConnectionConductors");
                certificate.CablesConductorsCurrentCarryingCapacity = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.CablesConductorsCurrentCarryingCapacity, "CablesConductorsCurrentCarryingCapacity");
                certificate.CablesConductorsErectionMethods = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.CablesConductorsErectionMethods, "CablesConductorsErectionMethods");
                certificate.CablesConductorsFireBarriers = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.CablesConductorsFireBarriers, "CablesConductorsFireBarriers");
                certificate.CablesConductorsRoutingPrescribedZones = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.CablesConductorsRoutingPrescribedZones, "CablesConductorsRoutingPrescribedZones");
                certificate.CertificateBrandLogo = FebDokPlantXml.LoadObjectFromXml(node, certificate.CertificateBrandLogo, "CertificateBrandLogo");
                certificate.CertificateBrandLogoType = FebDokPlantXml.LoadObjectFromXml(node, certificate.CertificateBrandLogoType, "CertificateBrandLogoType");
                certificate.CertificateExtent = FebDokPlantXml.LoadObjectFromXml(node, certificate.CertificateExtent, "CertificateExtent");
                certificate.CertificateId = FebDokPlantXml.LoadObjectFromXml(node, certificate.CertificateId, "CertificateId");
                certificate.CertificateType = FebDokPlantXml.LoadObjectFromXml(node, certificate.CertificateType, "CertificateType");

                // Client reference: read the Guid, swap it for its replacement if the address
                // dictionary has one, then look up the ID. For example, if the file holds Guid A,
                // `convertedAddressGuids` maps A to B and `addressCache` maps B to 17, then
                // `Client` becomes 17. A Guid found in neither leaves 0 and does not stop the
                // import.
                string tmpguid = "";
                tmpguid = FebDokPlantXml.LoadObjectFromXml(node, tmpguid, "ClientGuid");
                if (convertedAddressGuids.ContainsKey(tmpguid))
                {
                    tmpguid = convertedAddressGuids[tmpguid];
                }
                if (addressCache.ContainsKey(tmpguid))
                {
                    certificate.Client = addressCache[tmpguid];
                }
                else
                {
                    certificate.Client = 0;
                }
                tmpguid = "";
                // The constructor company is resolved like the client, using the address
                // dictionaries.
                tmpguid = FebDokPlantXml.LoadObjectFromXml(node, tmpguid, "ConstructorCompanyGuid");
                if (convertedAddressGuids.ContainsKey(tmpguid))
                {
                    tmpguid = convertedAddressGuids[tmpguid];
                }
                if (addressCache.ContainsKey(tmpguid))
                {
                    certificate.ConstructorCompany = addressCache[tmpguid];
                }
                else
                {
                    certificate.ConstructorCompany = 0;
                }
                tmpguid = "";
                // Person references use the contact-person dictionaries, not the address ones,
                // because the two sets of IDs are kept in separate caches.
                tmpguid = FebDokPlantXml.LoadObjectFromXml(node, tmpguid, "ConstructorPersonGuid");
                if (convertedContactPersonGuids.ContainsKey(tmpguid))
                {
                    tmpguid = convertedContactPersonGuids[tmpguid];
                }
                if (contactPersonCache.ContainsKey(tmpguid))
                {
                    certificate.ConstructorPerson = contactPersonCache[tmpguid];
                }
                else
                {
                    certificate.ConstructorPerson = 0;
                }
                // `Description` is a plain value and needs no lookup.
                certificate.Description = FebDokPlantXml.LoadObjectFromXml(node, certificate.Description, "Description");
                tmpguid = "";
                // Each designer and inspector has a company reference, which goes through the
                // address dictionaries, and a person reference, which goes through the
                // contact-person dictionaries.
                tmpguid = FebDokPlantXml.LoadObjectFromXml(node, tmpguid, "Designer1CompanyGuid");
                if (convertedAddressGuids.ContainsKey(tmpguid))
                {
                    tmpguid = convertedAddressGuids[tmpguid];
                }
                if (addressCache.ContainsKey(tmpguid))
                {
                    certificate.Designer1Company = addressCache[tmpguid];
                }
                else
                {
                    certificate.Designer1Company = 0;
                }
                tmpguid = "";
                // Designer 1's person is resolved like the constructor person; an unknown Guid
                // gives 0.
                tmpguid = FebDokPlantXml.LoadObjectFromXml(node, tmpguid, "Designer1PersonGuid");
                if (convertedContactPersonGuids.ContainsKey(tmpguid))
                {
                    tmpguid = convertedContactPersonGuids[tmpguid];
                }
                if (contactPersonCache.ContainsKey(tmpguid))
                {
                    certificate.Designer1Person = contactPersonCache[tmpguid];
                }
                else
                {
                    certificate.Designer1Person = 0;
                }
                // The designer dates are plain values read straight from their elements.
                certificate.Designer1Date = FebDokPlantXml.LoadObjectFromXml(node, certificate.Designer1Date, "Designer1Date");
                tmpguid = "";
                // Designer 2's company is resolved the same way as designer 1's.
                tmpguid = FebDokPlantXml.LoadObjectFromXml(node, tmpguid, "Designer2CompanyGuid");
                if (convertedAddressGuids.ContainsKey(tmpguid))
                {
                    tmpguid = convertedAddressGuids[tmpguid];
                }
                if (addressCache.ContainsKey(tmpguid))
                {
                    certificate.Designer2Company = addressCache[tmpguid];
                }
                else
                {
                    certificate.Designer2Company = 0;
                }
                tmpguid = "";
                // Designer 2's person goes through the contact-person dictionaries.
                tmpguid = FebDokPlantXml.LoadObjectFromXml(node, tmpguid, "Designer2PersonGuid");
                if (convertedContactPersonGuids.ContainsKey(tmpguid))
                {
                    tmpguid = convertedContactPersonGuids[tmpguid];
                }
                if (contactPersonCache.ContainsKey(tmpguid))
                {
                    certificate.Designer2Person = contactPersonCache[tmpguid];
                }
                else
                {
                    certificate.Designer2Person = 0;
                }
                certificate.Designer2Date = FebDokPlantXml.LoadObjectFromXml(node, certificate.Designer2Date, "Designer2Date");
                tmpguid = "";
                // Inspector company: address remap first, then the address cache.
                tmpguid = FebDokPlantXml.LoadObjectFromXml(node, tmpguid, "InspectorCompanyGuid");
                if (convertedAddressGuids.ContainsKey(tmpguid))
                {
                    tmpguid = convertedAddressGuids[tmpguid];
                }
                if (addressCache.ContainsKey(tmpguid))
                {
                    certificate.InspectorCompany = addressCache[tmpguid];
                }
                else
                {
                    certificate.InspectorCompany = 0;
                }
                tmpguid = "";
                // Inspector person: contact-person remap first, then the contact-person cache.
                tmpguid = FebDokPlantXml.LoadObjectFromXml(node, tmpguid, "InspectorPersonGuid");
                if (convertedContactPersonGuids.ContainsKey(tmpguid))
                {
                    tmpguid = convertedContactPersonGuids[tmpguid];
                }
                if (contactPersonCache.ContainsKey(tmpguid))
                {
                    certificate.InspectorPerson = contactPersonCache[tmpguid];
                }
                else
                {
                    certificate.InspectorPerson = 0;
                }
                certificate.InspectorDate = FebDokPlantXml.LoadObjectFromXml(node, certificate.InspectorDate, "InspectorDate");
                // From here the fields are plain values or enums, with no Guid resolution.
                certificate.DistributorsEarthing = FebDokPlantXml.LoadObjectFromXml(node, certificate.DistributorsEarthing, "DistributorsEarthing");
                certificate.EarthElectrodeLocation = FebDokPlantXml.LoadObjectFromXml(node, certificate.EarthElectrodeLocation, "EarthElectrodeLocation");
                certificate.EarthElectrodeMeasurementMethod = FebDokPlantXml.LoadObjectFromXml(node, certificate.EarthElectrodeMeasurementMethod, "EarthElectrodeMeasurementMethod");
                certificate.EarthElectrodeResistance = FebDokPlantXml.LoadObjectFromXml(node, certificate.EarthElectrodeResistance, "EarthElectrodeResistance");
                certificate.EarthElectrodeType = FebDokPlantXml.LoadObjectFromXml(node, certificate.EarthElectrodeType, "EarthElectrodeType");
                certificate.EarthFreeEquipotentialBonding = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.EarthFreeEquipotentialBonding, "EarthFreeEquipotentialBonding");
                certificate.EarthingArrangement = FebDokPlantXml.LoadObjectFromXml(node, certificate.EarthingArrangement, "EarthingArrangement");
                certificate.EarthingConductorContinuityCheck = FebDokPlantXml.LoadObjectFromXml(node, certificate.EarthingConductorContinuityCheck, "EarthingConductorContinuityCheck");
                certificate.EarthingConductorCSA = FebDokPlantXml.LoadObjectFromXml(node, certificate.EarthingConductorCSA, "EarthingConductorCSA");
                // Conductor materials are read as `ConductorMaterialEnum` and need a cast, like
                // the inspection results.
                certificate.EarthingConductorMaterial = (ConductorMaterialEnum)FebDokPlantXml.LoadObjectFromXml(node, certificate.EarthingConductorMaterial, "EarthingConductorMaterial");
                certificate.ElectricalSeparationManyEquipment = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.ElectricalSeparationManyEquipment, "ElectricalSeparationManyEquipment");
                certificate.ElectricalSeparationOneEquipment = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.ElectricalSeparationOneEquipment, "ElectricalSeparationOneEquipment");
                certificate.EquipotentialBondingConductorCSA = FebDokPlantXml.LoadObjectFromXml(node, certificate.EquipotentialBondingConductorCSA, "EquipotentialBondingConductorCSA");
                certificate.EquipotentialBondingConductorMaterial = (ConductorMaterialEnum)FebDokPlantXml.LoadObjectFromXml(node, certificate.EquipotentialBondingConductorMaterial, "EquipotentialBondingConductorMaterial");
                certificate.EquipotentialBondingToGasService = FebDokPlantXml.LoadObjectFromXml(node, certificate.EquipotentialBondingToGasService, "EquipotentialBondingToGasService");
                certificate.EquipotentialBondingToOilService = FebDokPlantXml.LoadObjectFromXml(node, certificate.EquipotentialBondingToOilService, "EquipotentialBondingToOilService");
                certificate.EquipotentialBondingToOther = FebDokPlantXml.LoadObjectFromXml(node, certificate.EquipotentialBondingToOther, "EquipotentialBondingToOther");
                certificate.EquipotentialBondingToOtherDetails = FebDokPlantXml.LoadObjectFromXml(node, certificate.EquipotentialBondingToOtherDetails, "EquipotentialBondingToOtherDetails");
                certificate.EquipotentialBondingToStructuralSteel = FebDokPlantXml.LoadObjectFromXml(node, certificate.EquipotentialBondingToStructuralSteel, "EquipotentialBondingToStructuralSteel");
                certificate.EquipotentialBondingToWaterService = FebDokPlantXml.LoadObjectFromXml(node, certificate.EquipotentialBondingToWaterService, "EquipotentialBondingToWaterService");
                certificate.ExternalLoopImpedance = FebDokPlantXml.LoadObjectFromXml(node, certificate.ExternalLoopImpedance, "ExternalLoopImpedance");
                certificate.FaultProtectionFELV = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.FaultProtectionFELV, "FaultProtectionFELV");
                certificate.FaultProtectionPrecenseCPC = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.FaultProtectionPrecenseCPC, "FaultProtectionPrecenseCPC");
                certificate.FaultProtectionPrecenseEarthingArrangements = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.FaultProtectionPrecenseEarthingArrangements, "FaultProtectionPrecenseEarthingArrangements");
                certificate.FaultProtectionPrecenseEarthingConductor = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.FaultProtectionPrecenseEarthingConductor, "FaultProtectionPrecenseEarthingConductor");
                certificate.FaultProtectionPrecenseProtectiveBondingConductor = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.FaultProtectionPrecenseProtectiveBondingConductor, "FaultProtectionPrecenseProtectiveBondingConductor");
                certificate.FaultProtectionPresenceAdequateArrangements = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.FaultProtectionPresenceAdequateArrangements, "FaultProtectionPresenceAdequateArrangements");
                certificate.FaultProtectionSettingOfProtectiveDevices = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.FaultProtectionSettingOfProtectiveDevices, "FaultProtectionSettingOfProtectiveDevices");
                certificate.FebDokProjectGuid = FebDokPlantXml.LoadObjectFromXml(node, certificate.FebDokProjectGuid, "FebDokProjectGuid");
                certificate.GeneralAccessEquipment = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.GeneralAccessEquipment, "GeneralAccessEquipment");
                certificate.GeneralConnectionEquipment = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.GeneralConnectionEquipment, "GeneralConnectionEquipment");
                certificate.GeneralParticularProtectiveMeasures = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.GeneralParticularProtectiveMeasures, "GeneralParticularProtectiveMeasures");
                certificate.GeneralSelectionAppropriateExternalInfluences = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.GeneralSelectionAppropriateExternalInfluences, "GeneralSelectionAppropriateExternalInfluences");
                certificate.GeneralSelectionAppropriatFunctionalDevices = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.GeneralSelectionAppropriatFunctionalDevices, "GeneralSelectionAppropriatFunctionalDevices");
                certificate.GeneralSinglePoleDevices = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.GeneralSinglePoleDevices, "GeneralSinglePoleDevices");
                certificate.GeneralSwitchingDevices = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.GeneralSwitchingDevices, "GeneralSwitchingDevices");
                certificate.GeneralUndervoltageProtectiveDevices = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.GeneralUndervoltageProtectiveDevices, "GeneralUndervoltageProtectiveDevices");
                // This Guid drives the rest of the iteration: the board load just below, the check
                // against stored rows, and the ID lookup for updates.
                certificate.Guid = FebDokPlantXml.LoadObjectFromXml(node, certificate.Guid, "Guid");
                certificate.IdentificationConductors = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.IdentificationConductors, "IdentificationConductors");
                certificate.IdentificationDocumentation = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.IdentificationDocumentation, "IdentificationDocumentation");
                certificate.IdentificationLabelling = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.IdentificationLabelling, "IdentificationLabelling");
                certificate.IdentificationWarningNotices = (InspectionResult)FebDokPlantXml.LoadObjectFromXml(node, certificate.IdentificationWarningNotices, "IdentificationWarningNotices");
                // This timestamp is compared with the stored one to decide whether a matching
                // record replaces it.
                certificate.LastModified = FebDokPlantXml.LoadObjectFromXml(node, certificate.LastModified, "LastModified");
                // Boards are loaded with the Guid exactly as read from the file, before the
                // generated replacement below.
                this.LoadBSDbBoards(node, certificate.Guid);

                // A certificate with a blank Guid gets a newly created one. That Guid cannot be
                // among the stored rows, so such a record is always classed as new and inserted.
                if (string.IsNullOrWhiteSpace(certificate.Guid))
                {
                    certificate.Guid = FebGuid.CreateIfcGuid(null);
                }

                // In backup mode the tables were emptied above, so every record is inserted
                // without looking for a stored match.
                if (Backup)
                {
                    txt15_4BsCert.Invoke(new MethodInvoker(() => { this.txt15_4BsCert.IntegerValue = ++CounterNew; }));
                    listnew.Add(certificate);
                }
                else if (listold.ContainsKey(certificate.Guid))
                {
                    // Only a strictly later timestamp counts as a change. A file record whose
                    // `LastModified` equals or is older than the stored value is dropped and
                    // counted only in the total. For example, a record one second newer than the
                    // stored row is updated; an identical one is skipped.
                    if (certificate.LastModified > (DateTime) listold[certificate.Guid][2])
                    {
                        txt15_5BsCert.Invoke(new MethodInvoker(() => { this.txt15_5BsCert.IntegerValue = ++CounterMod; }));
                        // The stored row's ID is copied onto the certificate so that
                        // `UpdateMultiple` changes that row rather than adding a new one.
                        certificate.ID = (int) listold[certificate.Guid][1];
                        listmod.Add(certificate);
                    }
                }
                else
                {
                    // A Guid not among the stored rows is a certificate new to this registry.
                    txt15_4BsCert.Invoke(new MethodInvoker(() => { this.txt15_4BsCert.IntegerValue = ++CounterNew; }));
                    listnew.Add(certificate);
                }
            }
            // The count checks avoid calling the batch methods with an empty list, so a file whose
            // records were all skipped writes nothing.
            if (listnew.Count > 0)
            {
                // All new certificates are written in one batch call, after the loop has finished.
                _ureg.Certificates.InsertMultiple(listnew, false);
            }
            if (listmod.Count > 0)
            {
                // All changed certificates are written in one batch call; each carries the ID
                // assigned from the stored row during classification.
                _ureg.Certificates.UpdateMultiple(listmod, false);
            }
        }
    }
}
