/*
 * Rebuilds plant objects from XML: addresses, contact persons, organisation–person pairs,
 * distribution boards with their circuits, and check report definitions, filled-in instances and
 * usage links. Most loaders look up one child element by tag name, create a fresh object, and fill
 * each property through a LoadObjectFromXml overload that takes the property's current value as
 * the fallback, so an absent element normally keeps the constructor's default. Organisation–person
 * pairs are resolved against objects already registered in FebPlant, then FebUserReg, and the pair
 * loader also registers its parts in FebPlant, so those lookups depend on what was loaded earlier.
 * Circuit distributors are filled in place in a fixed order: scalar fields, then circuits, then
 * earthing and live-conductor corrections that read those circuits, and finally the FedFrom
 * back-links.
 */
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;
using static FebUtil.Operations.FebDa_tabases;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Version = System.Version;


namespace MelmeVik {
  public static partial class FebDokPlantXml {


    #region Block Load*FromXml(...)

#pragma warning disable
    /// <summary>
    /// Reads a Version from the child element tagname, falling back to the passed value, and to
    /// FebDokVersionInfo.FebDokVersion when the result would be null.
    /// </summary>
    public static Version LoadObjectFromXml(XElement parentNode, Version febVar, string tagname) {
      XElement node = parentNode.Element(tagname);

      if (node != null) {
        // TryParse writes its out argument even on failure, so an element such as "abc" sets
        // febVar to null and the final result is FebDokVersion, not the passed value; "6.1.2"
        // yields Version 6.1.2.
        Version.TryParse(node.Value, out febVar);
      }

      // Also covers a missing element when the caller passed a null Version.
      if (febVar is null) {
        febVar = FebDokVersionInfo.FebDokVersion;
      }

      return febVar;
    }


    /// <summary>
    /// Maps the element text to a member of febvar's own enum type, so febvar must be non-null
    /// because its runtime type selects the value list; callers cast the boxed result back to the
    /// concrete enum.
    /// </summary>
    public static Enum LoadObjectFromXml(XElement parentNode, Enum febvar, string tagname) {
      XElement node = parentNode.Element(tagname);

      if (node != null) {
        // Matching is by exact, case-sensitive member name, so numeric text or a different casing
        // matches nothing and the passed value is returned unchanged.
        foreach (Enum value in Enum.GetValues(febvar.GetType())) {
          if (value.ToString() == node.Value) {
            febvar = value;
          }
        }
      }

      return febvar;
    }


    /// <summary>
    /// Returns an empty dictionary, not null, when the container element is absent; each
    /// AddressInstance child becomes one key.
    /// </summary>
    static Dictionary<IAddress, int> LoadOrganizationsInPlantFromXml(XElement parentNode, string tagName) {
      Dictionary<IAddress, int> AllOrganizationsInPlant = new();
      XElement child = parentNode.Element(tagName);

      if (child == null) {
        return AllOrganizationsInPlant;
      }

      foreach (XElement node in child.Elements("AddressInstance")) {
        IAddress address = LoadAddressFromXml(node);

        if (address != null) {
          // Every key starts with a count of 0; Dictionary.Add throws if an equal key is already
          // present.
          AllOrganizationsInPlant.Add(address, 0);
        }
      }

      return AllOrganizationsInPlant;
    }


    /// <summary>
    /// Each property is read from the child element of the same name; a missing element leaves the
    /// value the new Address was constructed with.
    /// </summary>
    public static IAddress LoadAddressFromXml(XElement xmlAddress) {
      IAddress febAddress = new Address();

      febAddress.AccountNumber1 = LoadObjectFromXml(xmlAddress, febAddress.AccountNumber1, "AccountNumber1");
      febAddress.AccountNumber2 = LoadObjectFromXml(xmlAddress, febAddress.AccountNumber2, "AccountNumber2");
      // The Enum overload returns a boxed Enum, so the result is cast back to AddressUsageEnum;
      // the current value supplies both the enum type and the fallback.
      febAddress.AddressUsage = (AddressUsageEnum) LoadObjectFromXml(xmlAddress, febAddress.AddressUsage, "AddressUsage");
      febAddress.AppartmentUnitNumber = LoadObjectFromXml(xmlAddress, febAddress.AppartmentUnitNumber, "AppartmentUnitNumber");
      febAddress.CadastralUnitNumber = LoadObjectFromXml(xmlAddress, febAddress.CadastralUnitNumber, "CadastralUnitNumber");
      febAddress.City = LoadObjectFromXml(xmlAddress, febAddress.City, "City");
      febAddress.ClientNumber = LoadObjectFromXml(xmlAddress, febAddress.ClientNumber, "ClientNumber");
      febAddress.Comments = LoadObjectFromXml(xmlAddress, febAddress.Comments, "Comments");
      febAddress.CompanyLogo = LoadObjectFromXml(xmlAddress, febAddress.CompanyLogo, "CompanyLogo");
      febAddress.CompanyLogoType = LoadObjectFromXml(xmlAddress, febAddress.CompanyLogoType, "CompanyLogoType");
      febAddress.ConsultantNumber = LoadObjectFromXml(xmlAddress, febAddress.ConsultantNumber, "ConsultantNumber");
      febAddress.Country = LoadObjectFromXml(xmlAddress, febAddress.Country, "Country");
      febAddress.CustomerNumber = LoadObjectFromXml(xmlAddress, febAddress.CustomerNumber, "CustomerNumber");
      febAddress.Department = LoadObjectFromXml(xmlAddress, febAddress.Department, "Department");
      febAddress.DwellingUnitId = LoadObjectFromXml(xmlAddress, febAddress.DwellingUnitId, "DwellingUnitId");
      febAddress.EdokNumber = LoadObjectFromXml(xmlAddress, febAddress.EdokNumber, "EdokNumber");
      febAddress.EdokPlantId = LoadObjectFromXml(xmlAddress, febAddress.EdokPlantId, "EdokPlantId");
      febAddress.Email = LoadObjectFromXml(xmlAddress, febAddress.Email, "Email");
      febAddress.Fax = LoadObjectFromXml(xmlAddress, febAddress.Fax, "Fax");

      febAddress.Guid = LoadObjectFromXml(xmlAddress, febAddress.Guid, "Guid");

      febAddress.IsClient = LoadObjectFromXml(xmlAddress, febAddress.IsClient, "IsClient");
      febAddress.IsConsultant = LoadObjectFromXml(xmlAddress, febAddress.IsConsultant, "IsConsultant");
      febAddress.IsCustomer = LoadObjectFromXml(xmlAddress, febAddress.IsCustomer, "IsCustomer");
      febAddress.IsInspectorate = LoadObjectFromXml(xmlAddress, febAddress.IsInspectorate, "IsInspectorate");
      febAddress.IsLicenseAddress = LoadObjectFromXml(xmlAddress, febAddress.IsLicenseAddress, "IsLicenseAddress");
      febAddress.IsLicenseDepartment = LoadObjectFromXml(xmlAddress, febAddress.IsLicenseDepartment, "IsLicenseDepartment");
      febAddress.IsLicenseDepartmentDummy = LoadObjectFromXml(xmlAddress, febAddress.IsLicenseDepartmentDummy, "IsLicenseDepartmentDummy");
      febAddress.IsManufacturer = LoadObjectFromXml(xmlAddress, febAddress.IsManufacturer, "IsManufacturer");
      febAddress.IsTenderer = LoadObjectFromXml(xmlAddress, febAddress.IsTenderer, "IsTenderer");
      febAddress.IsUtility = LoadObjectFromXml(xmlAddress, febAddress.IsUtility, "IsUtility");
      febAddress.IsWholesaler = LoadObjectFromXml(xmlAddress, febAddress.IsWholesaler, "IsWholesaler");

      febAddress.LastModified = LoadObjectFromXml(xmlAddress, febAddress.LastModified, "LastModified");

      febAddress.LeaseholdUnitNumber = LoadObjectFromXml(xmlAddress, febAddress.LeaseholdUnitNumber, "LeaseholdUnitNumber");
      febAddress.LicenseDepartmentId = LoadObjectFromXml(xmlAddress, febAddress.LicenseDepartmentId, "LicenseDepartmentId");
      febAddress.LicenseNumber = LoadObjectFromXml(xmlAddress, febAddress.LicenseNumber, "LicenseNumber");
      febAddress.ManufacturerCode = LoadObjectFromXml(xmlAddress, febAddress.ManufacturerCode, "ManufacturerCode");
      febAddress.ManufacturerNumber = LoadObjectFromXml(xmlAddress, febAddress.ManufacturerNumber, "ManufacturerNumber");
      febAddress.Mobile = LoadObjectFromXml(xmlAddress, febAddress.Mobile, "Mobile");
      febAddress.MunicipalityNumber = LoadObjectFromXml(xmlAddress, febAddress.MunicipalityNumber, "MunicipalityNumber");
      febAddress.Name = LoadObjectFromXml(xmlAddress, febAddress.Name, "Name");
      febAddress.Phone = LoadObjectFromXml(xmlAddress, febAddress.Phone, "Phone");
      febAddress.PostBox = LoadObjectFromXml(xmlAddress, febAddress.PostBox, "PostBox");
      febAddress.PriceBookDate = LoadObjectFromXml(xmlAddress, febAddress.PriceBookDate, "PriceBookDate");
      febAddress.PropertyName = LoadObjectFromXml(xmlAddress, febAddress.PropertyName, "PropertyName");
      febAddress.PropertyUnitNumber = LoadObjectFromXml(xmlAddress, febAddress.PropertyUnitNumber, "PropertyUnitNumber");
      febAddress.RegistrationNumber = LoadObjectFromXml(xmlAddress, febAddress.RegistrationNumber, "RegistrationNumber");
      febAddress.RegistrationNumberSec = LoadObjectFromXml(xmlAddress, febAddress.RegistrationNumberSec, "RegistrationNumberSec");
      febAddress.SectionUnitNumber = LoadObjectFromXml(xmlAddress, febAddress.SectionUnitNumber, "SectionUnitNumber");
      febAddress.StreetAddress = LoadObjectFromXml(xmlAddress, febAddress.StreetAddress, "StreetAddress");
      febAddress.TendererNumber = LoadObjectFromXml(xmlAddress, febAddress.TendererNumber, "TendererNumber");
      febAddress.WebPage = LoadObjectFromXml(xmlAddress, febAddress.WebPage, "WebPage");
      febAddress.WholesalerNumber = LoadObjectFromXml(xmlAddress, febAddress.WholesalerNumber, "WholesalerNumber");
      febAddress.ZipCode = LoadObjectFromXml(xmlAddress, febAddress.ZipCode, "ZipCode");

      return febAddress;
    }


    /// <summary>
    /// Same shape as the organisation loader: empty dictionary when the container is missing, one
    /// key with count 0 per ContactPersonInstance.
    /// </summary>
    static Dictionary<IContactPerson, int> LoadContactPersonsInPlantFromXml(XElement parentNode, string tagName) {
      Dictionary<IContactPerson, int> AllPersonsInPlant = new();
      XElement child = parentNode.Element(tagName);

      if (child == null) {
        return AllPersonsInPlant;
      }

      foreach (XElement node in child.Elements("ContactPersonInstance")) {
        IContactPerson person = LoadContactPersonFromXml(node);

        if (person != null) {
          AllPersonsInPlant.Add(person, 0);
        }
      }

      return AllPersonsInPlant;
    }


    /// <summary>
    /// Builds a new ContactPerson and overwrites each property from the same-named child element,
    /// keeping the constructor default when an element is absent.
    /// </summary>
    public static IContactPerson LoadContactPersonFromXml(XElement xmlPerson) {
      IContactPerson febPerson = new ContactPerson();

      febPerson.ClientAdministrator = LoadObjectFromXml(xmlPerson, febPerson.ClientAdministrator, "ClientAdministrator");
      febPerson.DateOfBirth = LoadObjectFromXml(xmlPerson, febPerson.DateOfBirth, "DateOfBirth");
      febPerson.Department = LoadObjectFromXml(xmlPerson, febPerson.Department, "Department");
      febPerson.DirectFax = LoadObjectFromXml(xmlPerson, febPerson.DirectFax, "DirectFax");
      febPerson.DirectPhone = LoadObjectFromXml(xmlPerson, febPerson.DirectPhone, "DirectPhone");
      febPerson.EmailAddress = LoadObjectFromXml(xmlPerson, febPerson.EmailAddress, "EmailAddress");

      febPerson.Guid = LoadObjectFromXml(xmlPerson, febPerson.Guid, "Guid");

      febPerson.JobTitle = LoadObjectFromXml(xmlPerson, febPerson.JobTitle, "JobTitle");

      febPerson.LastModified = LoadObjectFromXml(xmlPerson, febPerson.LastModified, "LastModified");

      febPerson.MobilePhone = LoadObjectFromXml(xmlPerson, febPerson.MobilePhone, "MobilePhone");
      febPerson.Name = LoadObjectFromXml(xmlPerson, febPerson.Name, "Name");
      febPerson.SignatureBitmap = LoadObjectFromXml(xmlPerson, febPerson.SignatureBitmap, "SignatureBitmap");
      febPerson.SignatureBitmapType = LoadObjectFromXml(xmlPerson, febPerson.SignatureBitmapType, "SignatureBitmapType");
      febPerson.UserLogin = LoadObjectFromXml(xmlPerson, febPerson.UserLogin, "UserLogin");

      return febPerson;
    }


    static Dictionary<OrganizationAndPerson, int> LoadOrganizationAndPersonsInPlantFromXml(XElement parentNode, string tagName) {
      Dictionary<OrganizationAndPerson, int> AllOrganizationAndPersonsInPlant = new();
      XElement child = parentNode.Element(tagName);

      if (child == null) {
        return AllOrganizationAndPersonsInPlant;
      }

      // Each instance element is passed as the node itself (no tagName), so the pair loader skips
      // its final lookup of an existing pair in FebPlant and always returns the pair it built.
      foreach (XElement node in child.Elements("OrganizationAndPersonInstance")) {
        OrganizationAndPerson organizationPerson = LoadOrganizationPersonFromXml(node);

        // A null here means the instance had no usable Organization id, so such elements are
        // skipped silently.
        if (organizationPerson != null) {
          AllOrganizationAndPersonsInPlant.Add(organizationPerson, 0);
          // Besides collecting the pair, both of its parts are registered in FebPlant with a count
          // of 1, so later lookups through GetOrganizationInPlant and GetContactPersonInPlant can
          // find them.
          FebPlant.AddOrganizationInPlant(organizationPerson.Organization, 1);
          FebPlant.AddContactPersonInPlant(organizationPerson.Person, 1);
        }
      }

      return AllOrganizationAndPersonsInPlant;
    }


    /// <summary>
    /// With tagName, reads the named child and returns null if it is missing; without tagName,
    /// parentNode itself is the pair element. febdokRegisterFile keeps fresh objects carrying only
    /// the GUIDs instead of resolving them against FebPlant and FebUserReg.
    /// </summary>
    static OrganizationAndPerson LoadOrganizationPersonFromXml(XElement parentNode, string tagName = null, bool febdokRegisterFile = false) {
      XElement child;

      if (tagName != null) {
        child = parentNode.Element(tagName);
        if (child == null) {
          return null;
        }
      }
      else {
        child = parentNode;
      }

      // Fresh objects give the register-file path something to hold the GUIDs and give the
      // Organization read below a fallback GUID.
      OrganizationAndPerson febOrganizationPerson = new() { Organization = new Address(), Person = new ContactPerson() };
      string id = null;

      // A null fallback means a missing Person element leaves id null and takes the blank branch
      // below.
      id = LoadObjectFromXml(child, id, "Person");

      if (!string.IsNullOrWhiteSpace(id)) {

        if (febdokRegisterFile) {
          febOrganizationPerson.Person.Guid = id;
        }
        else {
          // Outside register-file mode the fresh person is replaced by the instance already
          // registered in the plant, or by the FebUserReg entry with that GUID when the plant has
          // none.
          febOrganizationPerson.Person = FebPlant.GetContactPersonInPlant(id);
          if (febOrganizationPerson.Person == null) {
            febOrganizationPerson.Person = FebUserReg.ContactPersons.FindByGuid(id);
          }
        }
      }
      else {
        // A pair without a person is still valid: it keeps the fresh ContactPerson with an empty
        // GUID.
        febOrganizationPerson.Person.Guid = "";
      }

      id = null;
      // The new organisation's GUID is the fallback when the element is missing.
      id = LoadObjectFromXml(child, febOrganizationPerson.Organization.Guid, "Organization");

      if (!string.IsNullOrWhiteSpace(id)) {

        if (febdokRegisterFile) {
          febOrganizationPerson.Organization.Guid = id;
        }
        else {
          febOrganizationPerson.Organization = FebPlant.GetOrganizationInPlant(id);
          if (febOrganizationPerson.Organization == null) {
            febOrganizationPerson.Organization = FebUserReg.Addresses.FindByGuid(id);
          }
        }
      }
      else {
        // Unlike the person, the organisation is required; a blank or whitespace id makes the
        // whole pair load return null.
        return null;
      }

      // Only a lookup by tag outside register-file mode tries to return the pair object FebPlant
      // already holds for this organisation and person, so references share that instance.
      if (tagName != null && !febdokRegisterFile) {
        OrganizationAndPerson persOrg = FebPlant.GetOrganizationAndPersonInPlant(febOrganizationPerson.Organization, febOrganizationPerson.Person);
        if (persOrg != null) {
          return persOrg;
        }
        else {
          return febOrganizationPerson;	// Index-reference object not found in FDPAllPersonsInPlant
        }
      }
      else {
        return febOrganizationPerson;
      }
    }


    /// <summary>
    /// Returns null when distributor is null or the tag is absent. Otherwise distributor is cast to
    /// DistributionBoard, and that explicit cast throws for any other runtime type.
    /// </summary>
    static DistributionBoard LoadDistributionBoardFromXml(XElement parentNode, CircuitDistributor distributor, string tagName, bool highVoltageDistributionBoard = false) {
      if (distributor == null) {
        return null;
      }

      XElement child = parentNode.Element(tagName);
      if (child == null) {
        return null;
      }

      ((DistributionBoard) distributor).ProtectedBySPD = LoadCircuitSPDFromXml(child, ((DistributionBoard) distributor).ProtectedBySPD, "ProtectedBySPD");

      // The same instance is filled in place and returned.
      return (DistributionBoard) LoadCircuitDistributorFromXml(child, distributor, highVoltageDistributionBoard);
    }


    /// <summary>
    /// Fills circDistributor in place and returns it; the highVoltageDistributionBoard flag is
    /// passed on to the circuit loader as well.
    /// </summary>
    static CircuitDistributor LoadCircuitDistributorFromXml(XElement xmlNode, CircuitDistributor circDistributor, bool highVoltageDistributionBoard = false) {

      // Termination properties are loaded first, before the distributor-specific fields.
      LoadCircuitTerminationFromXml(xmlNode, circDistributor);


      // High-voltage boards ignore any EarthingArrangement element and are always set to TN_S.
      if (highVoltageDistributionBoard) {
        circDistributor.EarthingArrangementOriginal = EarthingArrangementEnum.TN_S;
      }
      else {
        // The fallback is read from EarthingArrangement while the result is written to
        // EarthingArrangementOriginal.
        circDistributor.EarthingArrangementOriginal = (EarthingArrangementEnum) LoadObjectFromXml(xmlNode, circDistributor.EarthingArrangement, "EarthingArrangement");
      }

      circDistributor.DistributionBoardOperation = (DistributionBoardOperationEnum) LoadObjectFromXml(xmlNode, circDistributor.DistributionBoardOperation, "DistributionBoardOperation");
      circDistributor.AmbientTemperature = LoadObjectFromXml(xmlNode, circDistributor.AmbientTemperature, "AmbientTemperature");
      circDistributor.IncomingCircuitId = LoadObjectFromXml(xmlNode, circDistributor.IncomingCircuitId, "IncomingCircuitId");
      circDistributor.AggregatedLoadCurrents = LoadComplexArrayFromXml(xmlNode, "AggregatedLoadCurrents");
      // Stays null when the CheckReportsInDistributor element is absent, because that loader
      // returns null rather than an empty list.
      circDistributor.CheckReportsInDistributor = LoadCheckReportInstancesFromXml(xmlNode, "CheckReportsInDistributor");
      // Vers. 6 - Because of FebDokIZ database we most read these parts at last (Nothing usable comes with XML-file from FebDokIZ)
      //==================================
      circDistributor.DbCircuits = LoadCircuitsFromXml(xmlNode, "DbCircuits", circDistributor, highVoltageDistributionBoard);

      #region Block Live-conductor-arrangement

      // Check for wrong setup:
      // If distributor is setup with TN-C-S and Lc without N, then change the distributor Lc
      if (circDistributor.EarthingArrangement.IsTN_C_S() && !circDistributor.LiveConductorArrangement.IsWithN()) {
        switch (circDistributor.LiveConductorArrangement) {

          case LiveConductorArrangementEnum.L1_L2_L3_N:
            circDistributor.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3;
            break;
        }
      }

      // Check for wrong setup:
      // If distributor is setup with Lc with N and earthing with TN-C, then set Earthing to TN-C-S
      if (circDistributor.EarthingArrangement.IsTN_C() && circDistributor.LiveConductorArrangement.IsWithN()) {
        // Example: a distributor stored as TN-C with a live-conductor arrangement that includes N
        // ends up as TN-C-S.
        circDistributor.EarthingArrangementOriginal = EarthingArrangementEnum.TN_C_S;
      }
      // Check for wrong setup:
      // If a distributor is setup with Earthing TN-C, check circuits if any has Lc with N. Then set distributor Earthing to TN_C-S
      if (circDistributor.EarthingArrangement.IsTN_C()) {
        foreach (FebCircuit circuit in circDistributor.DbCircuits) {
          if (circuit.LiveConductorArrangement.IsWithN()) {
            circDistributor.EarthingArrangementOriginal = EarthingArrangementEnum.TN_C_S;
            // One circuit with N is enough; the scan stops at the first match.
            break;
          }
        }
      }
      // Check for wrong setup:
      // For all circuits in distributor with a distributor as terminator, check if the found distributor is TN-C-S and the circuit Lc is with N.
      // Then change the Lc of this circuit
      foreach (FebCircuit circuit in circDistributor.DbCircuits) {
        // Only circuits that end in another distributor are considered, and the terminator's
        // earthing has already been settled while that distributor was loaded as part of the
        // circuits.
        if (circuit.CircuitTerminator is CircuitDistributor terminator) {
          if (terminator.EarthingArrangement.IsTN_C_S() && circuit.LiveConductorArrangement.IsWithN()) {
            // The cases listed are arrangements without N, while the guard requires IsWithN();
            // each maps a plain arrangement to its counterpart with N, e.g. L1_L2_L3 becomes
            // L1_L2_L3_N.
            switch (circuit.LiveConductorArrangement) {

              case LiveConductorArrangementEnum.L1_L2_L3:
                circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3_N;
                break;
            }
          }
        }
      }

      #endregion Block Live-conductor-arrangement

      // The back-links are set after all corrections so that each circuit, and a UPS switch
      // circuit when present, can reach the distributor that feeds it.
      foreach (FebCircuit circuit in circDistributor.DbCircuits) {
        circuit.FedFrom = circDistributor;
        // Both the UPS and its switch circuit are optional; either being null simply skips the
        // back-link.
        if (circuit.UpsInCircuit != null && circuit.UpsInCircuit.SwitchCircuit != null) {
          circuit.UpsInCircuit.SwitchCircuit.FedFrom = circDistributor;
        }
      }


      return circDistributor;
    }


    /// <summary>
    /// Returns null, not an empty list, when the container element is missing; an element with no
    /// RptItem children gives an empty list.
    /// </summary>
    static List<CheckReportInstance> LoadCheckReportInstancesFromXml(XElement parentNode, string tagName) {
      XElement child = parentNode.Element(tagName);

      if (child == null) {
        return null;
      }

      List<CheckReportInstance> instances = new List<CheckReportInstance>();

      foreach (XElement item in child.Elements("RptItem")) {
        CheckReportInstance checkReportIstance = new CheckReportInstance();

        checkReportIstance.CheckReportGuid = LoadObjectFromXml(item, checkReportIstance.CheckReportGuid, "CheckReportGuid");
        checkReportIstance.CheckReportInstanceGuid = LoadObjectFromXml(item, checkReportIstance.CheckReportInstanceGuid, "CheckReportInstanceGuid");
        checkReportIstance.CheckReportVersion = LoadObjectFromXml(item, checkReportIstance.CheckReportVersion, "CheckReportVersion");
        checkReportIstance.CheckReportSignature = LoadObjectFromXml(item, checkReportIstance.CheckReportSignature, "CheckReportSignature");
        checkReportIstance.CheckReportDate = LoadObjectFromXml(item, checkReportIstance.CheckReportDate, "CheckReportDate");
        // The group list may be null when the item has no CheckReportGroupInstances element.
        checkReportIstance.CheckReportGroups = LoadCheckReportGroupInstances(item, "CheckReportGroupInstances");

        // Instances keep the order of the RptItem elements in the XML.
        instances.Add(checkReportIstance);
      }

      return instances;
    }


    /// <summary>
    /// Second level of a check report instance: each group holds its GUID and its item answers;
    /// returns null when the container element is missing.
    /// </summary>
    static List<CheckReportGroupInstance> LoadCheckReportGroupInstances(XElement parentNode, string tagName) {
      XElement child = parentNode.Element(tagName);

      if (child == null) {
        return null;
      }

      List<CheckReportGroupInstance> instances = new List<CheckReportGroupInstance>();

      foreach (XElement item in child.Elements("CheckReportGroupInstanceItem")) {
        CheckReportGroupInstance groupInstance = new CheckReportGroupInstance();

        groupInstance.CheckReportGroupGuid = LoadObjectFromXml(item, groupInstance.CheckReportGroupGuid, "CheckReportGroupGuid");
        // The items are the third level; like the levels above, this is null when its container
        // element is absent.
        groupInstance.CheckReportItems = LoadCheckReportGroupItemInstances(item, "CheckReportGroupItemInstances");

        instances.Add(groupInstance);
      }

      return instances;
    }


    /// <summary>
    /// Loads the recorded answers for one group: done flag, comment and measured value with its
    /// unit, one entry per CheckReportGroupItemInstance element.
    /// </summary>
    static List<CheckReportItemInstance> LoadCheckReportGroupItemInstances(XElement parentNode, string tagName) {
      XElement child = parentNode.Element(tagName);

      if (child == null) {
        return null;
      }

      List<CheckReportItemInstance> instances = new List<CheckReportItemInstance>();

      foreach (XElement item in child.Elements("CheckReportGroupItemInstance")) {
        CheckReportItemInstance itemInstance = new CheckReportItemInstance();

        itemInstance.CheckReportItemGuid = LoadObjectFromXml(item, itemInstance.CheckReportItemGuid, "CheckReportItemGuid");
        itemInstance.CheckReportItemDone = LoadObjectFromXml(item, itemInstance.CheckReportItemDone, "CheckReportItemDone");
        itemInstance.CheckReportItemComment = LoadObjectFromXml(item, itemInstance.CheckReportItemComment, "CheckReportItemComment");
        itemInstance.CheckReportItemMeasuredValue = LoadObjectFromXml(item, itemInstance.CheckReportItemMeasuredValue, "CheckReportItemMeasuredValue");
        itemInstance.CheckReportItemMeasuredValueUnit = LoadObjectFromXml(item, itemInstance.CheckReportItemMeasuredValueUnit, "CheckReportItemMeasuredValueUnit");

        instances.Add(itemInstance);
      }

      return instances;
    }


    /// <summary>
    /// Builds one check report item definition from the tagName element, or returns null when it is
    /// absent; each property keeps the new CheckReportItem's default when its element is missing.
    /// </summary>
    static ICheckReportItem LoadChkRptItem(XElement parentNode, string tagName) {
      XElement child = parentNode.Element(tagName);

      if (child == null) {
        return null;
      }

      CheckReportItem chkRptItem = new CheckReportItem();

      chkRptItem.CheckLabel1 = LoadObjectFromXml(child, chkRptItem.CheckLabel1, "CheckLabel1");
      chkRptItem.CheckLabel2 = LoadObjectFromXml(child, chkRptItem.CheckLabel2, "CheckLabel2");
      chkRptItem.CheckReportGroup = LoadObjectFromXml(child, chkRptItem.CheckReportGroup, "CheckReportGroup");
      chkRptItem.CheckReportGroupDependent = LoadObjectFromXml(child, chkRptItem.CheckReportGroupDependent, "CheckReportGroupDependent");
      chkRptItem.CheckReportGroupDependentActivate = LoadObjectFromXml(child, chkRptItem.CheckReportGroupDependentActivate, "CheckReportGroupDependentActivate");
      chkRptItem.CheckReportGroupHeaderText1 = LoadObjectFromXml(child, chkRptItem.CheckReportGroupHeaderText1, "CheckReportGroupHeaderText1");
      chkRptItem.CheckReportGroupHeaderText2 = LoadObjectFromXml(child, chkRptItem.CheckReportGroupHeaderText2, "CheckReportGroupHeaderText2");
      chkRptItem.CheckReportGroupHeaderText3 = LoadObjectFromXml(child, chkRptItem.CheckReportGroupHeaderText3, "CheckReportGroupHeaderText3");
      chkRptItem.CheckReportGroupHeaderText4 = LoadObjectFromXml(child, chkRptItem.CheckReportGroupHeaderText4, "CheckReportGroupHeaderText4");
      chkRptItem.CheckReportGroupHeaderText5 = LoadObjectFromXml(child, chkRptItem.CheckReportGroupHeaderText5, "CheckReportGroupHeaderText5");
      chkRptItem.CheckReportGroupHeaderText6 = LoadObjectFromXml(child, chkRptItem.CheckReportGroupHeaderText6, "CheckReportGroupHeaderText6");
      chkRptItem.CheckReportGroupHeaderText7 = LoadObjectFromXml(child, chkRptItem.CheckReportGroupHeaderText7, "CheckReportGroupHeaderText7");
      chkRptItem.CommentMandatory = LoadObjectFromXml(child, chkRptItem.CommentMandatory, "CommentMandatory");
      chkRptItem.Description = LoadObjectFromXml(child, chkRptItem.Description, "Description");
      chkRptItem.DesignBasis = LoadObjectFromXml(child, chkRptItem.DesignBasis, "DesignBasis");
      chkRptItem.EditLock = LoadObjectFromXml(child, chkRptItem.EditLock, "EditLock");
      chkRptItem.Guid = LoadObjectFromXml(child, chkRptItem.Guid, "Guid");
      chkRptItem.ID = LoadObjectFromXml(child, chkRptItem.ID, "ID");
      chkRptItem.ImageId = LoadObjectFromXml(child, chkRptItem.ImageId, "ImageId");
      chkRptItem.Instruction = LoadObjectFromXml(child, chkRptItem.Instruction, "Instruction");
      chkRptItem.Language = LoadObjectFromXml(child, chkRptItem.Language, "Language");
      chkRptItem.Mandatory = LoadObjectFromXml(child, chkRptItem.Mandatory, "Mandatory");
      chkRptItem.MeasuredValue = LoadObjectFromXml(child, chkRptItem.MeasuredValue, "MeasuredValue");
      chkRptItem.MeasuredValueUnit = LoadObjectFromXml(child, chkRptItem.MeasuredValueUnit, "MeasuredValueUnit");
      chkRptItem.MeasuredValueUnitSymbol = LoadObjectFromXml(child, chkRptItem.MeasuredValueUnitSymbol, "MeasuredValueUnitSymbol");
      chkRptItem.MeasureValueRequired = LoadObjectFromXml(child, chkRptItem.MeasureValueRequired, "MeasureValueRequired");
      chkRptItem.Name = LoadObjectFromXml(child, chkRptItem.Name, "Name");
      // The property and element names must match exactly, including case, because elements are
      // looked up by name.
      chkRptItem.TORLETRA = LoadObjectFromXml(child, chkRptItem.TORLETRA, "TORLETRA");
      chkRptItem.NotRelevant = LoadObjectFromXml(child, chkRptItem.NotRelevant, "NotRelevant");
      chkRptItem.PreVerification = LoadObjectFromXml(child, chkRptItem.PreVerification, "PreVerification");
      chkRptItem.Reporting = LoadObjectFromXml(child, chkRptItem.Reporting, "Reporting");
      chkRptItem.SubItem = LoadObjectFromXml(child, chkRptItem.SubItem, "SubItem");
      chkRptItem.Type = LoadObjectFromXml(child, chkRptItem.Type, "Type");
      chkRptItem.Version = LoadObjectFromXml(child, chkRptItem.Version, "Version");

      return chkRptItem;
    }


    /// <summary>
    /// Builds a check report definition (titles, footers, signatures, language, version) from the
    /// tagName element, or returns null when it is absent.
    /// </summary>
    static ICheckReport LoadCheckRpt(XElement parentNode, string tagName) {
      XElement child = parentNode.Element(tagName);

      if (child == null) {
        return null;
      }

      CheckReport chkRpt = new CheckReport();

      chkRpt.Copyright = LoadObjectFromXml(child, chkRpt.Copyright, "Copyright");
      chkRpt.Description = LoadObjectFromXml(child, chkRpt.Description, "Description");
      chkRpt.DesignBasis = LoadObjectFromXml(child, chkRpt.DesignBasis, "DesignBasis");
      chkRpt.Domain = LoadObjectFromXml(child, chkRpt.Domain, "Domain");
      chkRpt.Footer = LoadObjectFromXml(child, chkRpt.Footer, "Footer");
      chkRpt.Footer2 = LoadObjectFromXml(child, chkRpt.Footer2, "Footer2");
      chkRpt.Guid = LoadObjectFromXml(child, chkRpt.Guid, "Guid");
      chkRpt.ID = LoadObjectFromXml(child, chkRpt.ID, "ID");
      chkRpt.IsTorletra = LoadObjectFromXml(child, chkRpt.IsTorletra, "IsTorletra");
      chkRpt.IsOldVersion = LoadObjectFromXml(child, chkRpt.IsOldVersion, "IsOldVersion");
      chkRpt.Language = LoadObjectFromXml(child, chkRpt.Language, "Language");
      chkRpt.Name = LoadObjectFromXml(child, chkRpt.Name, "Name");
      chkRpt.PrefixDescription = LoadObjectFromXml(child, chkRpt.PrefixDescription, "PrefixDescription");
      chkRpt.Sign1 = LoadObjectFromXml(child, chkRpt.Sign1, "Sign1");
      chkRpt.Sign2 = LoadObjectFromXml(child, chkRpt.Sign2, "Sign2");
      chkRpt.SignHeader = LoadObjectFromXml(child, chkRpt.SignHeader, "SignHeader");
      chkRpt.SubTitle = LoadObjectFromXml(child, chkRpt.SubTitle, "SubTitle");
      chkRpt.SubTitle2 = LoadObjectFromXml(child, chkRpt.SubTitle2, "SubTitle2");
      chkRpt.Title = LoadObjectFromXml(child, chkRpt.Title, "Title");
      chkRpt.Type = LoadObjectFromXml(child, chkRpt.Type, "Type");
      chkRpt.Version = LoadObjectFromXml(child, chkRpt.Version, "Version");

      return chkRpt;
    }


    /// <summary>
    /// Reads check report links (GUID, version, use count) from the RptItem children of tagName;
    /// the result is empty when there are none.
    /// </summary>
    static List<CheckReportGuidAndVersion> LoadChkRptGuidAndVersionFromXml(XElement parentNode, string tagName) {
      XElement DbNode = parentNode.Element(tagName);

      // Unlike the other loaders this one has no early return, so the tagName element must exist:
      // calling Elements on a null DbNode throws.
      List<CheckReportGuidAndVersion> resultList = new List<CheckReportGuidAndVersion>();

      foreach (XElement child in DbNode.Elements("RptItem")) {
        CheckReportGuidAndVersion febCheckRptLinkXml = new CheckReportGuidAndVersion();

        febCheckRptLinkXml.CheckReportGuid = LoadObjectFromXml(child, febCheckRptLinkXml.CheckReportGuid, "CheckReportGuid");
        febCheckRptLinkXml.CheckReportVersion = LoadObjectFromXml(child, febCheckRptLinkXml.CheckReportVersion, "CheckReportVersion");
        // Each link records its use count as stored in the XML; nothing here merges entries with
        // the same GUID and version.
        febCheckRptLinkXml.CountInUse = LoadObjectFromXml(child, febCheckRptLinkXml.CountInUse, "CountInUse");

        resultList.Add(febCheckRptLinkXml);
      }

      return resultList;
    }

    #endregion Block Load*FromXml(...)
  }
}
