/*
 * Builds LINQ to XML trees for plant data: contact persons, addresses, organization/person pairs,
 * check reports with their groups and items, and cable and busbar trunking usage. Each saver
 * creates an element named by the caller's tagName or by a fixed item name, fills it with one
 * child per property through SaveObjectToXml, and appends it to the given parent, so the output
 * nests as container, then item, then fields. Savers call one another for nested data: check
 * reports go to groups and then to items, and cable or busbar usage counts go to CableToXml or
 * BtsToXml. A null entity or list usually adds nothing, while an empty list usually adds an empty
 * container. SaveAddressToXml also shrinks an oversized company logo on the address object itself
 * before writing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {

        #region Contact, Address, Organization

        /// <summary>
        /// Writes one contact element with one child per field, in a fixed order. The element is
        /// attached to parentNode only after every child has been added.
        /// </summary>
        public static void SaveContactPersonToXml(XElement parentNode, IContactPerson contactPerson, string tagName)
        {
            // A null contact adds no element at all, not even an empty one, so readers of the XML
            // must treat this tag as optional.
            if (contactPerson == null)
            {
                return;
            }
            var contactPersonNode = new XElement(tagName);
            SaveObjectToXml(contactPersonNode, contactPerson.ClientAdministrator, "ClientAdministrator");
            SaveObjectToXml(contactPersonNode, contactPerson.DateOfBirth, "DateOfBirth");
            SaveObjectToXml(contactPersonNode, contactPerson.Department, "Department");
            SaveObjectToXml(contactPersonNode, contactPerson.DirectFax, "DirectFax");
            SaveObjectToXml(contactPersonNode, contactPerson.DirectPhone, "DirectPhone");
            SaveObjectToXml(contactPersonNode, contactPerson.EmailAddress, "EmailAddress");
            SaveObjectToXml(contactPersonNode, contactPerson.Guid, "Guid");
            SaveObjectToXml(contactPersonNode, contactPerson.JobTitle, "JobTitle");
            SaveObjectToXml(contactPersonNode, contactPerson.LastModified, "LastModified");
            SaveObjectToXml(contactPersonNode, contactPerson.MobilePhone, "MobilePhone");
            SaveObjectToXml(contactPersonNode, contactPerson.Name, "Name");
            SaveObjectToXml(contactPersonNode, contactPerson.SignatureBitmap, "SignatureBitmap");
            SaveObjectToXml(contactPersonNode, contactPerson.SignatureBitmapType, "SignatureBitmapType");
            SaveObjectToXml(contactPersonNode, contactPerson.UserLogin, "UserLogin");
            parentNode.Add(contactPersonNode);
        }

        /// <summary>
        /// Writes one address element with one child per field, in a fixed order. It is attached to
        /// parentNode at the end, and nothing is written when the address is null.
        /// </summary>
        public static void SaveAddressToXml(XElement parentNode, IAddress address, string tagName)
        {
            if (address == null)
            {
                return;
            }
            var addressNode = new XElement(tagName);
            SaveObjectToXml(addressNode, address.AccountNumber1, "AccountNumber1");
            SaveObjectToXml(addressNode, address.AccountNumber2, "AccountNumber2");
            SaveObjectToXml(addressNode, address.AddressUsage, "AddressUsage");
            SaveObjectToXml(addressNode, address.AppartmentUnitNumber, "AppartmentUnitNumber");
            SaveObjectToXml(addressNode, address.CadastralUnitNumber, "CadastralUnitNumber");
            SaveObjectToXml(addressNode, address.City, "City");
            SaveObjectToXml(addressNode, address.ClientNumber, "ClientNumber");
            SaveObjectToXml(addressNode, address.Comments, "Comments");
            // Reduce bitmap quality
            if (address.CompanyLogo != null && address.CompanyLogo.Length > 35000)
            {
                // The reduced string is assigned back to the address, so the caller's object is
                // changed as a side effect. A later save of the same address sees the already
                // reduced logo. A logo of 50000 characters is passed through with a limit of
                // 35000, while one of exactly 35000 characters is written unchanged.
                address.CompanyLogo = BitmapService.ReduceBitmapStringSize(address.CompanyLogo, 35000);
            }
            SaveObjectToXml(addressNode, address.CompanyLogo, "CompanyLogo");
            SaveObjectToXml(addressNode, address.CompanyLogoType, "CompanyLogoType");
            SaveObjectToXml(addressNode, address.ConsultantNumber, "ConsultantNumber");
            SaveObjectToXml(addressNode, address.Country, "Country");
            SaveObjectToXml(addressNode, address.CustomerNumber, "CustomerNumber");
            SaveObjectToXml(addressNode, address.Department, "Department");
            SaveObjectToXml(addressNode, address.DwellingUnitId, "DwellingUnitId");
            SaveObjectToXml(addressNode, address.EdokNumber, "EdokNumber");
            SaveObjectToXml(addressNode, address.EdokPlantId, "EdokPlantId");
            SaveObjectToXml(addressNode, address.Email, "Email");
            SaveObjectToXml(addressNode, address.Fax, "Fax");
            SaveObjectToXml(addressNode, address.Guid, "Guid");
            SaveObjectToXml(addressNode, address.IsClient, "IsClient");
            SaveObjectToXml(addressNode, address.IsConsultant, "IsConsultant");
            SaveObjectToXml(addressNode, address.IsCustomer, "IsCustomer");
            SaveObjectToXml(addressNode, address.IsInspectorate, "IsInspectorate");
            SaveObjectToXml(addressNode, address.IsLicenseAddress, "IsLicenseAddress");
            SaveObjectToXml(addressNode, address.IsLicenseDepartment, "IsLicenseDepartment");
            SaveObjectToXml(addressNode, address.IsLicenseDepartmentDummy, "IsLicenseDepartmentDummy");
            SaveObjectToXml(addressNode, address.IsManufacturer, "IsManufacturer");
            SaveObjectToXml(addressNode, address.IsTenderer, "IsTenderer");
            SaveObjectToXml(addressNode, address.IsUtility, "IsUtility");
            SaveObjectToXml(addressNode, address.IsWholesaler, "IsWholesaler");
            SaveObjectToXml(addressNode, address.LastModified, "LastModified");
            SaveObjectToXml(addressNode, address.LeaseholdUnitNumber, "LeaseholdUnitNumber");
            SaveObjectToXml(addressNode, address.LicenseDepartmentId, "LicenseDepartmentId");
            SaveObjectToXml(addressNode, address.LicenseNumber, "LicenseNumber");
            SaveObjectToXml(addressNode, address.ManufacturerCode, "ManufacturerCode");
            SaveObjectToXml(addressNode, address.ManufacturerNumber, "ManufacturerNumber");
            SaveObjectToXml(addressNode, address.Mobile, "Mobile");
            SaveObjectToXml(addressNode, address.MunicipalityNumber, "MunicipalityNumber");
            SaveObjectToXml(addressNode, address.Name, "Name");
            SaveObjectToXml(addressNode, address.Phone, "Phone");
            SaveObjectToXml(addressNode, address.PostBox, "PostBox");
            SaveObjectToXml(addressNode, address.PriceBookDate, "PriceBookDate");
            SaveObjectToXml(addressNode, address.PropertyName, "PropertyName");
            SaveObjectToXml(addressNode, address.PropertyUnitNumber, "PropertyUnitNumber");
            SaveObjectToXml(addressNode, address.RegistrationNumber, "RegistrationNumber");
            SaveObjectToXml(addressNode, address.RegistrationNumberSec, "RegistrationNumberSec");
            SaveObjectToXml(addressNode, address.SectionUnitNumber, "SectionUnitNumber");
            SaveObjectToXml(addressNode, address.StreetAddress, "StreetAddress");
            SaveObjectToXml(addressNode, address.TendererNumber, "TendererNumber");
            SaveObjectToXml(addressNode, address.WebPage, "WebPage");
            SaveObjectToXml(addressNode, address.WholesalerNumber, "WholesalerNumber");
            SaveObjectToXml(addressNode, address.ZipCode, "ZipCode");
            parentNode.Add(addressNode);
        }

        /// <summary>
        /// Keeps only entries whose count is above zero, in the dictionary's enumeration order, and
        /// writes each as "AddressInstance". A null dictionary adds nothing, but an empty one or
        /// one with only zero counts adds an empty container. For example, {A: 2, B: 0} gives a
        /// container that holds only A.
        /// </summary>
        private static void SaveOrganizationsInPlantToXml(XElement parentNode, Dictionary<IAddress, Int32> list, string tagName)
        {
            if (list == null)
            {
                return;
            }
            var container = new XElement(tagName);
            foreach (var organizationInPlant in list)
            {
                // A count of zero or a negative count leaves the organization out of the output.
                if (organizationInPlant.Value > 0)
                {
                    SaveAddressToXml(container, organizationInPlant.Key, "AddressInstance");
                }
            }
            parentNode.Add(container);
        }

        /// <summary>
        /// Works like the organization saver: only contacts with a count above zero are written,
        /// each as "ContactPersonInstance". A null dictionary adds nothing, and an empty one adds
        /// an empty container.
        /// </summary>
        private static void SaveContactPersonsInPlantToXml(XElement parentNode, Dictionary<IContactPerson, Int32> list, string tagName)
        {
            if (list == null)
            {
                return;
            }
            var container = new XElement(tagName);
            foreach (var contactPersonInPlant in list)
            {
                if (contactPersonInPlant.Value > 0)
                {
                    SaveContactPersonToXml(container, contactPersonInPlant.Key, "ContactPersonInstance");
                }
            }
            parentNode.Add(container);
        }

        /// <summary>
        /// Writes each pair whose count is above zero as "OrganizationAndPersonInstance". No
        /// address list is passed, so no addresses are collected on this path.
        /// </summary>
        private static void SaveOrganizationAndPersonsInPlantToXml(XElement parentNode, Dictionary<OrganizationAndPerson, Int32> list, string tagName)
        {
            if (list == null)
            {
                return;
            }

            var container = new XElement(tagName);
            foreach (var organizationAndPersonInPlant in list)
            {
                if (organizationAndPersonInPlant.Value > 0)
                {
                    SaveOrganizationPersonToXml(container, organizationAndPersonInPlant.Key, "OrganizationAndPersonInstance");
                }
            }
            parentNode.Add(container);
        }

        /// <summary>
        /// Writes a pair as references only: the person Guid and the organization Guid, not the
        /// full entities. When listOfAddresses is supplied, the organization is also collected into
        /// it, with duplicates removed by Guid, so the caller can gather every organization these
        /// pairs point to.
        /// </summary>
        private static void SaveOrganizationPersonToXml(XElement parentNode, OrganizationAndPerson organizationAndPerson, string tagName, 
            List<IAddress> listOfAddresses = null)
        {
            if (null == organizationAndPerson)
            {
                return;
            }
            var organizationAndPersonNode = new XElement(tagName);
            // The null-conditional check skips the Person child when either the person or its Guid
            // is null. The Organization child is always attempted.
            if (organizationAndPerson.Person?.Guid != null)
            {
                SaveObjectToXml(organizationAndPersonNode, organizationAndPerson.Person.Guid, "Person");
            }
            SaveObjectToXml(organizationAndPersonNode, organizationAndPerson.Organization.Guid, "Organization");
            // When listOfAddresses is null, AddToListOfAddresses returns without doing anything,
            // so this call is harmless for callers that don't collect addresses.
            AddToListOfAddresses(listOfAddresses, organizationAndPerson.Organization);
            parentNode.Add(organizationAndPersonNode);
        }

        /// <summary>
        /// Add distinct addresses to list
        /// </summary>
        public static void AddToListOfAddresses(List<IAddress> listOfAdresses, IAddress address)
        {
            // Each early return leaves the list unchanged. Addresses with a blank Guid are never
            // collected, because the Guid is the key used to remove duplicates.
            if (listOfAdresses == null)
            {
                return;
            }
            if (address == null)
            {
                return;
            }
            if (String.IsNullOrWhiteSpace(address.Guid))
            {
                return;
            }
            // First throws InvalidOperationException when no element matches, so the catch block
            // is the only place a new address is added. For example, if the list holds Guid "x",
            // adding another "x" finds a match and adds nothing, while adding "y" throws and is
            // appended. The == on strings compares ordinally and is case-sensitive.
            try
            {
                listOfAdresses.First(e => e.Guid == address.Guid);
            }
            catch (InvalidOperationException)
            {
                listOfAdresses.Add(address);
            }
        }
        #endregion
        #region Check reports
        /// <summary>
        /// Each report becomes an "RptItem" with its identifiers, version, signature and date, and
        /// then its nested group tree. A null list adds nothing, and an empty list adds an empty
        /// container.
        /// </summary>
        private static void SaveCheckReportInstancesToXml(XElement parentNode, List<CheckReportInstance> list, string tagName)
        {
            if (list == null)
            {
                return;
            }
            var container = new XElement(tagName);
            foreach (var checkReport in list)
            {
                var checkReportNode = new XElement("RptItem");
                SaveObjectToXml(checkReportNode, checkReport.CheckReportGuid, "CheckReportGuid");
                SaveObjectToXml(checkReportNode, checkReport.CheckReportInstanceGuid, "CheckReportInstanceGuid");
                SaveObjectToXml(checkReportNode, checkReport.CheckReportVersion, "CheckReportVersion");
                SaveObjectToXml(checkReportNode, checkReport.CheckReportSignature, "CheckReportSignature");
                SaveObjectToXml(checkReportNode, checkReport.CheckReportDate, "CheckReportDate");

                // The group tree is added after the scalar fields, so it is the last child of each
                // RptItem. When CheckReportGroups is null, that child is left out.
                SaveCheckReportGroupInstances(checkReportNode, checkReport.CheckReportGroups, "CheckReportGroupInstances");
                container.Add(checkReportNode);
            }
            parentNode.Add(container);
        }
        #endregion

        #region Check report groups
        /// <summary>
        /// Writes each group as "CheckReportGroupInstanceItem", holding its Guid and then its
        /// nested item list. A null list adds nothing, and an empty list adds an empty container.
        /// </summary>
        private static void SaveCheckReportGroupInstances(XElement parentNode, List<CheckReportGroupInstance> list, string tagName)
        {
            if (list == null)
            {
                return;
            }
            var container = new XElement(tagName);
            foreach (var checkReportGroup in list)
            {
                var checkReportGroupNode = new XElement("CheckReportGroupInstanceItem");
                SaveObjectToXml(checkReportGroupNode, checkReportGroup.CheckReportGroupGuid, "CheckReportGroupGuid");
                SaveCheckReportGroupItemInstances(checkReportGroupNode, checkReportGroup.CheckReportItems, "CheckReportGroupItemInstances");
                container.Add(checkReportGroupNode);
            }
            parentNode.Add(container);
        }
        #endregion

        #region Check report group items
        /// <summary>
        /// Writes each item as "CheckReportGroupItemInstance", holding its Guid, done flag,
        /// comment, measured value and the unit of that value. This is the deepest level of the
        /// check report tree.
        /// </summary>
        private static void SaveCheckReportGroupItemInstances(XElement parentNode, List<CheckReportItemInstance> list, string tagName)
        {
            if (list == null)
            {
                return;
            }
            var container = new XElement(tagName);
            foreach (var checkReportGroupItem in list)
            {
                var checkReportGroupItemNode = new XElement("CheckReportGroupItemInstance");
                SaveObjectToXml(checkReportGroupItemNode, checkReportGroupItem.CheckReportItemGuid, "CheckReportItemGuid");
                SaveObjectToXml(checkReportGroupItemNode, checkReportGroupItem.CheckReportItemDone, "CheckReportItemDone");
                SaveObjectToXml(checkReportGroupItemNode, checkReportGroupItem.CheckReportItemComment, "CheckReportItemComment");
                SaveObjectToXml(checkReportGroupItemNode, checkReportGroupItem.CheckReportItemMeasuredValue, "CheckReportItemMeasuredValue");
                SaveObjectToXml(checkReportGroupItemNode, checkReportGroupItem.CheckReportItemMeasuredValueUnit, "CheckReportItemMeasuredValueUnit");
                container.Add(checkReportGroupItemNode);
            }
            parentNode.Add(container);
        }
        #endregion

        /// <summary>
        /// Writes a lighter summary that uses the same "RptItem" name as
        /// SaveCheckReportInstancesToXml but holds only the Guid, version and usage count. The two
        /// shapes can be told apart only by the container tagName the caller picks.
        /// </summary>
        private static void SaveChkRptGuidAndVersionToXml(XElement parentNode, List<CheckReportGuidAndVersion> list, string tagName)
        {
            if (list == null)
            {
                return;
            }
            var container = new XElement(tagName);
            foreach (var checkReport in list)
            {
                var checkReportNode = new XElement("RptItem");
                SaveObjectToXml(checkReportNode, checkReport.CheckReportGuid, "CheckReportGuid");
                SaveObjectToXml(checkReportNode, checkReport.CheckReportVersion, "CheckReportVersion");
                SaveObjectToXml(checkReportNode, checkReport.CountInUse, "CountInUse");
                container.Add(checkReportNode);
            }
            parentNode.Add(container);
        }

        #region Cables in plant
        /// <summary>
        /// Unlike the check report savers, an empty list also adds no container. Each entry is
        /// written as "CableApplied", holding the full cable definition, the instance count, the
        /// single-core unit and the total length.
        /// </summary>
        private static void SaveCablesInPlantToXml(XElement parentNode, List<CableAppliedCount> list, string tagName)
        {
            if (list == null || list.Count == 0)
            {
                return;
            }
            var container = new XElement(tagName);
            foreach (var cableInPlant in list)
            {
                var cableInPlantNode = new XElement("CableApplied");
                // When the cable is null, CableToXml returns null and this CableApplied has no
                // CableUsed child. The count and the length are still written.
                SaveCableUsedToXml(cableInPlantNode, cableInPlant.CableAppliedInstance.CableUsed, "CableUsed");
                SaveObjectToXml(cableInPlantNode, cableInPlant.NoOfInstances, "NoOfInstances");
                SaveObjectToXml(cableInPlantNode, cableInPlant.CableAppliedInstance.SingleCoreUnit, "SingleCoreUnit");
                SaveObjectToXml(cableInPlantNode, cableInPlant.TotalLength, "TotalLength");
                container.Add(cableInPlantNode);
            }
            parentNode.Add(container);
        }
        #endregion

        /// <summary>
        /// Returns a detached element and does not attach it to a parent; SaveCableUsedToXml is the
        /// wrapper that attaches it. A null cable returns null.
        /// </summary>
        public static XElement CableToXml(ICable cable, string tagName)
        {
            if (cable == null)
            {
                return null;
            }
            var cableNode = new XElement(tagName);

            SaveObjectToXml(cableNode, cable.ArticleNumber, "ArticleNumber");

            // Break down availability into 1) one property indicating availability in any country, and 2) several that tells exactly which country
            foreach (CountryEnum c in Enum.GetValues(typeof(CountryEnum)))
            {
                // Writes one boolean per CountryEnum value, named "AvailableIn" plus the
                // upper-cased enum name. Obsolete counts as available here, so a cable that is
                // obsolete in a country gets true both here and in the matching ObsoleteIn flag
                // further down.
                SaveObjectToXml(
                    cableNode,
                    (cable.Availability[c] == Availability.Available || cable.Availability[c] == Availability.Obsolete),
                    "AvailableIn" + c.ToString().ToUpper()
                );
            }

            SaveObjectToXml(cableNode, cable.CableArmourArea, "CableArmourArea");
            SaveObjectToXml(cableNode, cable.CableArmourDiameter, "CableArmourDiameter");
            SaveObjectToXml(cableNode, cable.CableCapasitance, "CableCapasitance");
            // The description is nested as its own element, and nothing is added when it is null.
            SaveCableDescriptionToXml(cableNode, cable.CableDescription, "CableDescription");
            SaveObjectToXml(cableNode, cable.CableDescriptionID, "CableDescriptionID");
            SaveObjectToXml(cableNode, cable.CableId, "CableId");
            SaveObjectToXml(cableNode, cable.CableKind, "CableKind");
            SaveObjectToXml(cableNode, cable.CableOuterDiameter, "CableOuterDiameter");
            // TypeDesignation is written under the tag "CableType", so here the XML name and the
            // property name differ.
            SaveObjectToXml(cableNode, cable.TypeDesignation, "CableType");
            SaveObjectToXml(cableNode, cable.CableWeight, "CableWeight");
            SaveObjectToXml(cableNode, cable.CenelecCode, "CenelecCode");
            SaveObjectToXml(cableNode, cable.ConductorEquivalentDiameter, "ConductorEquivalentDiameter");
            SaveObjectToXml(cableNode, cable.ConductorInsulationThickness, "ConductorInsulationThickness");
            SaveObjectToXml(cableNode, cable.ConductorNumberOfStrands, "ConductorNumberOfStrands");
            SaveObjectToXml(cableNode, cable.ConductorShape, "ConductorShape");
            SaveObjectToXml(cableNode, cable.ExternalPEConductorCsa, "ExternalPEConductorCsa");
            SaveObjectToXml(cableNode, cable.ExternalPEConductorDistance, "ExternalPEConductorDistance");
            SaveObjectToXml(cableNode, cable.ExternalPEConductorMaterial, "ExternalPEConductorMaterial");
            SaveObjectToXml(cableNode, cable.GmdLineConductor, "GmdLineConductor");
            SaveObjectToXml(cableNode, cable.GmdLineLineConductors, "GmdLineLineConductors");
            SaveObjectToXml(cableNode, cable.GmdLineLineConductorsGroup, "GmdLineLineConductorsGroup");
            SaveObjectToXml(cableNode, cable.GmdLineNConductors, "GmdLineNConductors");
            SaveObjectToXml(cableNode, cable.GmdLinePEConductors, "GmdLinePEConductors");
            SaveObjectToXml(cableNode, cable.GmdNConductor, "GmdNConductor");
            SaveObjectToXml(cableNode, cable.GmdPEConductor, "GmdPEConductor");
            SaveObjectToXml(cableNode, cable.Guid, "Guid");
            SaveObjectToXml(cableNode, cable.InsulationMaterial, "InsulationMaterial");
            SaveObjectToXml(cableNode, cable.L0N, "L0N");
            SaveObjectToXml(cableNode, cable.L0PEN, "L0PEN");
            SaveObjectToXml(cableNode, cable.LastModified, "LastModified");
            SaveObjectToXml(cableNode, cable.LineConductorCsa, "LineConductorCsa");
            SaveObjectToXml(cableNode, cable.LineConductorMaterial, "LineConductorMaterial");
            SaveObjectToXml(cableNode, cable.LiveConductorsCentreDistance, "LiveConductorsCentreDistance");
            SaveObjectToXml(cableNode, cable.LLineLineConductors, "LLineLineConductors");
            SaveObjectToXml(cableNode, cable.LLineNConductors, "LLineNConductors");
            SaveObjectToXml(cableNode, cable.LLinePEConductors, "LLinePEConductors");
            SaveObjectToXml(cableNode, cable.LPE, "LPE");
            SaveObjectToXml(cableNode, cable.Lpos, "Lpos");
            SaveObjectToXml(cableNode, cable.Manufacturer, "Manufacturer");
            SaveObjectToXml(cableNode, cable.MaxOperationalTemperature, "MaxOperationalTemperature");
            SaveObjectToXml(cableNode, cable.MaxShortCircuitTemperature, "MaxShortCircuitTemperature");
            SaveObjectToXml(cableNode, cable.MaxVoltageLevel, "MaxVoltageLevel");
            SaveObjectToXml(cableNode, cable.NConductorCsa, "NConductorCsa");
            SaveObjectToXml(cableNode, cable.NConductorMaterial, "NConductorMaterial");
            SaveObjectToXml(cableNode, cable.NoOfLiveConductors, "NoOfLiveConductors");
            SaveObjectToXml(cableNode, cable.NoOfLiveCoresInCable, "NoOfLiveCoresInCable");

            // Cable is obsolete if any of its country/availability combinations is obsolete
            SaveObjectToXml(
                cableNode,
                ((cable.Availability == null) || (cable.Availability.Count(a => (a.Value == Availability.Obsolete)) != 0)),
                "Obsolete"
            );

            // Break down obsoleteness into several entities indicating which country it is obsolete in
            foreach (CountryEnum c in Enum.GetValues(typeof(CountryEnum)))
            {
                // The per-country flag is true only for Obsolete, while AvailableIn also counts
                // Obsolete. The combined Obsolete element written just before is also true when
                // Availability is null. For example, a cable that is Available in country A and
                // Obsolete in country B gives AvailableIn true for both, ObsoleteIn false for A
                // and true for B, and Obsolete true.
                SaveObjectToXml(
                    cableNode,
                    (cable.Availability[c] == Availability.Obsolete),
                    "ObsoleteIn" + c.ToString().ToUpper()
                );
            }

            SaveObjectToXml(cableNode, cable.PEConductorCsa, "PEConductorCsa");
            SaveObjectToXml(cableNode, cable.PEConductorMaterial, "PEConductorMaterial");
            SaveObjectToXml(cableNode, cable.R0N, "R0N");
            SaveObjectToXml(cableNode, cable.R0PEN, "R0PEN");
            SaveObjectToXml(cableNode, cable.RLineLineConductors, "RLineLineConductors");
            SaveObjectToXml(cableNode, cable.RLineNConductors, "RLineNConductors");
            SaveObjectToXml(cableNode, cable.RLinePEConductors, "RLinePEConductors");
            SaveObjectToXml(cableNode, cable.RPE, "RPE");
            SaveObjectToXml(cableNode, cable.Rpos, "Rpos");
            SaveObjectToXml(cableNode, cable.ScreenAvailable, "ScreenAvailable");
            SaveObjectToXml(cableNode, cable.ScreenDiameter, "ScreenDiameter");
            SaveObjectToXml(cableNode, cable.DefinitionType, "DefinitionType");
            SaveObjectToXml(cableNode, cable.UseTablePVC, "UseTablePVC");
            SaveObjectToXml(cableNode, cable.ImpedanceManuallyCalculated, "ImpedanceManuallyCalculated");
            // The element is returned still unattached, and the caller decides where to place it.
            return cableNode;
        }

        /// <summary>
        /// Attaches the cable element only when CableToXml produced one, so a null cable leaves
        /// parentNode unchanged.
        /// </summary>
        public static void SaveCableUsedToXml(XElement parentNode, ICable cable, string tagName)
        {
            var cableNode = CableToXml(cable, tagName);
            if (cableNode != null)
            {
                parentNode.Add(cableNode);
            }
        }

        /// <summary>
        /// Writes the usage flags for every usage kind and the availability flags for every
        /// country, whether or not the dictionaries hold them. Descriptions and web sites appear
        /// only when they have text. These tags use an underscore and the enum name as it stands,
        /// unlike the upper-cased "AvailableIn" tags in CableToXml.
        /// </summary>
        private static void SaveCableDescriptionToXml(XElement parentNode, ICableDescription cableDescription, string tagName)
        {
            if (null == cableDescription)
            {
                return;
            }
            var cableDescriptionNode = new XElement(tagName);
            foreach (CableUsageEnum cableUsage in Enum.GetValues(typeof(CableUsageEnum)))
            {
                // A usage kind missing from CableUsage is written as false, so each CableUsageEnum
                // value always gets a "<name>_Usage" element.
                SaveObjectToXml(cableDescriptionNode, (cableDescription.CableUsage.ContainsKey(cableUsage) ? cableDescription.CableUsage[cableUsage] : false), String.Format("{0}_Usage", cableUsage));
            }
            foreach (CountryEnum country in Enum.GetValues(typeof(CountryEnum)))
            {
                // A missing key or an empty string writes no Description element for that country,
                // so the set of description tags can vary from one cable to another.
                if (cableDescription.Descriptions.ContainsKey(country) && !String.IsNullOrEmpty(cableDescription.Descriptions[country]))
                {
                    SaveObjectToXml(cableDescriptionNode, cableDescription.Descriptions[country], String.Format("Description_{0}", country));
                }
                if (cableDescription.WebSites.ContainsKey(country) && !String.IsNullOrEmpty(cableDescription.WebSites[country]))
                {
                    SaveObjectToXml(cableDescriptionNode, cableDescription.WebSites[country], String.Format("WebSite_{0}", country));
                }
                // As with usages, a country missing from AvailableIn is written as false and never
                // left out.
                SaveObjectToXml(cableDescriptionNode, (cableDescription.AvailableIn.ContainsKey(country)? cableDescription.AvailableIn[country] : false), String.Format("AvailableIn_{0}", country));
            }
            SaveObjectToXml(cableDescriptionNode, cableDescription.Originator, "Originator");
            SaveObjectToXml(cableDescriptionNode, cableDescription.Manufacturer, "Manufacturer");
            SaveObjectToXml(cableDescriptionNode, cableDescription.TypeDesignation, "TypeDesignation");
            // No images saved here, because they come from images link list.
            parentNode.Add(cableDescriptionNode);
        }

        #region Btss in plant
        /// <summary>
        /// Mirrors SaveCablesInPlantToXml: a null or empty list adds nothing. Each entry is written
        /// as "BtsApplied", holding the maximum operational temperature taken from the applied
        /// instance, then the busbar definition, count, single-core unit and total length.
        /// </summary>
        private static void SaveBtsInPlantToXml(XElement parentNode, List<BtsAppliedCount> list, string tagName)
        {
            if (list == null || list.Count == 0)
            {
                return;
            }
            var container = new XElement(tagName);
            foreach (var BtsInPlant in list)
            {
                var BtsInPlantNode = new XElement("BtsApplied");
                SaveObjectToXml(BtsInPlantNode, BtsInPlant.BtsAppliedInstance.MaxOperationalTemperature, "MaxOperationalTemperature");
                // A null busbar gives no BtsUsed child, and the other fields of this entry are
                // still written.
                SaveBtsUsedToXml(BtsInPlantNode, BtsInPlant.BtsAppliedInstance.BtsUsed, "BtsUsed");
                SaveObjectToXml(BtsInPlantNode, BtsInPlant.NoOfInstances, "NoOfInstances");
                SaveObjectToXml(BtsInPlantNode, BtsInPlant.BtsAppliedInstance.SingleCoreUnit, "SingleCoreUnit");
                SaveObjectToXml(BtsInPlantNode, BtsInPlant.TotalLength, "TotalLength");
                container.Add(BtsInPlantNode);
            }
            parentNode.Add(container);
        }

        #endregion Btss in plant

        /// <summary>
        /// Returns a detached, flat element with one child per busbar property, and returns null
        /// for null input. Unlike CableToXml, it has no per-country breakdown: Obsolete is written
        /// straight from the property. Each temperature correction factor, from 10 to 65 in steps
        /// of 5, gets its own element.
        /// </summary>
        public static XElement BtsToXml(IBusbarTrunking input, string tagName)
        {
            if (input == null)
            {
                return null;
            }
            var node = new XElement(tagName);

            SaveObjectToXml(node, input.ArticleNumber, "ArticleNumber");
            SaveObjectToXml(node, input.BusbarTrunkingId, "BusbarTrunkingId");
            SaveObjectToXml(node, input.BusbarTrunkingWeight, "BusbarTrunkingWeight");
            SaveObjectToXml(node, input.ConductorMaterial, "ConductorMaterial");
            SaveObjectToXml(node, input.CorrectionFactorLandscape, "CorrectionFactorLandscape");
            SaveObjectToXml(node, input.CorrectionFactorPortrait, "CorrectionFactorPortrait");
            SaveObjectToXml(node, input.CorrectionFactorTemperature10, "CorrectionFactorTemperature10");
            SaveObjectToXml(node, input.CorrectionFactorTemperature15, "CorrectionFactorTemperature15");
            SaveObjectToXml(node, input.CorrectionFactorTemperature20, "CorrectionFactorTemperature20");
            SaveObjectToXml(node, input.CorrectionFactorTemperature25, "CorrectionFactorTemperature25");
            SaveObjectToXml(node, input.CorrectionFactorTemperature30, "CorrectionFactorTemperature30");
            SaveObjectToXml(node, input.CorrectionFactorTemperature35, "CorrectionFactorTemperature35");
            SaveObjectToXml(node, input.CorrectionFactorTemperature40, "CorrectionFactorTemperature40");
            SaveObjectToXml(node, input.CorrectionFactorTemperature45, "CorrectionFactorTemperature45");
            SaveObjectToXml(node, input.CorrectionFactorTemperature50, "CorrectionFactorTemperature50");
            SaveObjectToXml(node, input.CorrectionFactorTemperature55, "CorrectionFactorTemperature55");
            SaveObjectToXml(node, input.CorrectionFactorTemperature60, "CorrectionFactorTemperature60");
            SaveObjectToXml(node, input.CorrectionFactorTemperature65, "CorrectionFactorTemperature65");
            SaveObjectToXml(node, input.CorrectionFactorVertical, "CorrectionFactorVertical");
            SaveObjectToXml(node, input.CurrentCarryingCapacity, "CurrentCarryingCapacity");
            SaveObjectToXml(node, input.Guid, "Guid");
            SaveObjectToXml(node, input.IPClass, "IPClass");
            SaveObjectToXml(node, input.L0N, "L0N");
            SaveObjectToXml(node, input.L0PEN, "L0PEN");
            SaveObjectToXml(node, input.LastModified, "LastModified");
            SaveObjectToXml(node, input.LineConductorCsa, "LineConductorCsa");
            SaveObjectToXml(node, input.LLivePEConductors, "LLivePEConductors");
            SaveObjectToXml(node, input.Lpos, "Lpos");
            SaveObjectToXml(node, input.Manufacturer, "Manufacturer");
            SaveObjectToXml(node, input.MaxLetThroughEnergy, "MaxLetThroughEnergy");
            SaveObjectToXml(node, input.MaxShortCircuitPeakCurrent, "MaxShortCircuitPeakCurrent");
            SaveObjectToXml(node, input.MaxVoltageLevel, "MaxVoltageLevel");
            SaveObjectToXml(node, input.NConductorCsa, "NConductorCsa");
            SaveObjectToXml(node, input.NoOfLiveConductors, "NoOfLiveConductors");
            SaveObjectToXml(node, input.NPENConductorRatio, "NPENConductorRatio");
            SaveObjectToXml(node, input.Obsolete, "Obsolete");
            SaveObjectToXml(node, input.PEConductorCsa, "PEConductorCsa");
            SaveObjectToXml(node, input.R0N, "R0N");
            SaveObjectToXml(node, input.R0PEN, "R0PEN");
            SaveObjectToXml(node, input.RLivePEConductors, "RLivePEConductors");
            SaveObjectToXml(node, input.Rpos, "Rpos");
            SaveObjectToXml(node, input.DefinitionType, "DefinitionType");

            return node;
        }

        /// <summary>
        /// Attaches the busbar element only when BtsToXml produced one, so a null busbar leaves
        /// parentNode unchanged.
        /// </summary>
        public static void SaveBtsUsedToXml(XElement parentNode, IBusbarTrunking busbarTrunking, string tagName)
        {
            var node = BtsToXml(busbarTrunking, tagName);
            if (node != null)
            {
                parentNode.Add(node);
            }
        }
    }
}
