using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using FebUtil;
using FebUtil.DbInterface.IManager;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using Version = System.Version;

namespace MelmeVik
{
  public class FebDokPlant
  {
    private FebDokPlantMetadata _PlantMetadata;
    /// <summary>
    /// Created on first read if unset; the setter accepts null, which makes the next read create a
    /// fresh, empty instance again.
    /// </summary>
    public FebDokPlantMetadata PlantMetadata
    {
      get
      {
        if (_PlantMetadata == null)
        {
          _PlantMetadata = new FebDokPlantMetadata();
        }
        return _PlantMetadata;
      }
       set
      {
        _PlantMetadata = value;
      }
    }


    private FebDokPlantDesignCriteriaData _PlantDesignCriteriaData;
    /// <summary>
    /// Created on first read like PlantMetadata; RetrieveDefaultData writes the voltage drop
    /// settings here and CheckForTransformerCalculationMethod writes the calculation method.
    /// </summary>
    public FebDokPlantDesignCriteriaData PlantDesignCriteriaData
    {
      get
      {
        if (_PlantDesignCriteriaData == null)
        {
          _PlantDesignCriteriaData = new FebDokPlantDesignCriteriaData();
        }
        return _PlantDesignCriteriaData;
      }
       set
      {
        _PlantDesignCriteriaData = value;
      }
    }
    
    // A list of check reports which are in use in this doc file.
    // (Read from and written to database when doc file opened or closed.)
    public List<CheckReportInstance> CheckReportsInPlant = new List<CheckReportInstance>();
    // A list of check reports indicated in this doc file.
    // (Read from and written to database when doc file opened or closed.)
    public List<CheckReportGuidAndVersion> CheckReportGuidAndVersionsInPlant = new List<CheckReportGuidAndVersion>();

    private NetworkDefinition _NetworkDefinition;
    /// <summary>
    /// On first read a LowVoltageNetwork is created with its FebPlant pointing back here; the
    /// setter also sets that back-reference, but only for non-null values, so assigning null leaves
    /// the next read to create a new low-voltage network.
    /// </summary>
    public NetworkDefinition NetworkDefinition
    {
      get
      {
        if (_NetworkDefinition == null)
        {
          _NetworkDefinition = new LowVoltageNetwork();
          _NetworkDefinition.FebPlant = this;
        }
        return _NetworkDefinition;
      }
       set
      {
        _NetworkDefinition = value;
        if (value != null) _NetworkDefinition.FebPlant = this;
      }
    }

    private DistributionBoard _StartDistributionBoard;
    /// <summary>
    /// Created on first read, copying the network's design basis at that moment; later changes to
    /// NetworkDefinition.DesignBasis are not carried over, which is why RetrieveDefaultData copies
    /// the basis across at its end. Reading this before NetworkDefinition also creates the network.
    /// </summary>
    public DistributionBoard StartDistributionBoard
    {
      get
      {
        if (_StartDistributionBoard == null)
        {
          _StartDistributionBoard = new DistributionBoard();
          _StartDistributionBoard.FebPlant = this;
          _StartDistributionBoard.DesignBasis = NetworkDefinition.DesignBasis;
        }
        return _StartDistributionBoard;
      }
       set
      {
        _StartDistributionBoard = value;
        if (value != null) _StartDistributionBoard.FebPlant = this;
      }
    }

    private DistributionBoard _HighVoltageDistributionBoard;
    /// <summary>
    /// Unlike the start board this is never created here; null means the plant has no high-voltage
    /// part, and the walks in EnsureUnambiguousGuids, CheckForTransformerCalculationMethod and
    /// EnumerateComponents test for it.
    /// </summary>
    public DistributionBoard HighVoltageDistributionBoard
    {
      get
      {
        return _HighVoltageDistributionBoard;
      }
       set
      {
        _HighVoltageDistributionBoard = value;
        if (value != null) _HighVoltageDistributionBoard.FebPlant = this;
      }
    }

    /// <summary>
    /// Filled from the database by GetDeclarationOfConformancesFromDatabase and written back by
    /// SendDeclarationOfConformancesToDatabase; EnsureDoCAdressesIsInPlant registers the parties of
    /// each entry.
    /// </summary>
    public List<IDeclarationOfConformance> DeclarationOfConformancesInPlant = new List<IDeclarationOfConformance>();

    /// <summary>
    /// Each of these three maps pairs an entity with a usage count. Lookups match by Guid with a
    /// linear First search, not by key equality, so two distinct objects with the same Guid share
    /// one entry and the first object stored stays the key.
    /// </summary>
    public Dictionary<FebUtil.Entities.IAddress, int> OrganizationsInPlant { get; set; } = new Dictionary<FebUtil.Entities.IAddress, int>();

    public Dictionary<FebUtil.Entities.IContactPerson, int> ContactPersonsInPlant = new Dictionary<FebUtil.Entities.IContactPerson, int>();

    public Dictionary<OrganizationAndPerson, int> OrganizationAndPersonsInPlant = new Dictionary<OrganizationAndPerson, int>();

    public FebUtil.Entities.IInstallationSupplyApplicationForm IsafForPlant { get; set; }

    private FebOverviewLists _OverviewLists;
    /// <summary>
    /// The getter reassigns FebPlant on every read, so an instance supplied through the setter is
    /// tied to this plant the first time it is read, not when it is set.
    /// </summary>
    public FebOverviewLists OverviewLists
    {
      get
      {
        if (_OverviewLists == null)
        {
          _OverviewLists = new FebOverviewLists();
        }
        _OverviewLists.FebPlant = this;
        return _OverviewLists;
      }
       set
      {
        _OverviewLists = value;
      }
    }

    /// <summary>
    /// Reads StartDistributionBoard, so calling it on a fresh plant creates an empty start board.
    /// </summary>
    public virtual double TotalPowerLosses
    {
      get
      {
         return StartDistributionBoard.Losses;
      }
    }

    public int TotalNumberOfCircuits
    {
      get
      {
         return StartDistributionBoard.TotalNumberOfCircuits;
      }
    }

    /// <summary>
    /// These five read the backing field directly, so unlike the members that go through
    /// StartDistributionBoard they do not create the board when none exists.
    /// </summary>
    public bool IsDanishDesignbasis
    {
      get
      {
        return DesignBasis.IsDenmark(_StartDistributionBoard.DesignBasis);
      }
    }

    public bool IsFinnishDesignbasis
    {
      get
      {
        return DesignBasis.IsFinland(_StartDistributionBoard.DesignBasis);
      }
    }

    public bool IsNorwegianDesignbasis
    {
      get
      {
        return DesignBasis.IsNorway(_StartDistributionBoard.DesignBasis);
      }
    }

    public bool IsSwedishDesignbasis
    {
      get
      {
        return DesignBasis.IsSweden(_StartDistributionBoard.DesignBasis);
      }
    }

    public bool IsUKDesignbasis
    {
      get
      {
        return DesignBasis.IsUK(_StartDistributionBoard.DesignBasis);
      }
    }

    private bool _CheckedOut;
    public bool CheckedOut
    {
      get
      {
        return _CheckedOut;
      }
       set
      {
        _CheckedOut = value;
      }
    }

    private bool? _MissingLicenseOption;
    /// <summary>
    /// Computed once on first read and cached in the nullable field; nothing resets it, so later
    /// changes to the design basis, network type or generators are not reflected. Evaluating it
    /// reads StartDistributionBoard and NetworkDefinition, creating them if unset.
    /// </summary>
    public bool MissingLicenseOption
    {
      get
      {
        if ((_MissingLicenseOption == null))
        {
          _MissingLicenseOption = false;
          // Each country's design basis needs its matching license flag; e.g. a Finnish basis with
          // DesignBasisFI false makes the result true.
          if (DesignBasis.IsDenmark(StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisDK ||
            DesignBasis.IsFinland(StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisFI ||
            DesignBasis.IsNorway(StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisNO ||
            DesignBasis.IsSweden(StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisSE ||
            DesignBasis.IsUK(StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisUK)
          {
            _MissingLicenseOption = true;
          }
          // Generator use is checked twice: once for the network being a GeneratorSupplyNetwork,
          // and again for a generator reported by the start board; either one without
          // OptionGenerator sets the flag.
          if (NetworkDefinition is GeneratorSupplyNetwork && !FebLicenseInfo.OptionGenerator)
          {
            _MissingLicenseOption = true;
          }
          if (NetworkDefinition.SystemEarthingArrangement == EarthingArrangementEnum.IT && !FebLicenseInfo.OptionImpedanceEarthedNet)
          {
            _MissingLicenseOption = true;
          }          
          if (StartDistributionBoard.IsGeneratorInNet(true) && !FebLicenseInfo.OptionGenerator)
          {
            _MissingLicenseOption = true;
          }
        }
        return (bool)_MissingLicenseOption;
      }
    }

    private bool _ViewPlantOnly;
    /// <summary>
    /// True when any of three causes holds, so setting it to false only clears the explicit flag; a
    /// checked-out plant or one with a missing license option still reads as view-only.
    /// </summary>
    public bool ViewPlantOnly
    {
      get
      {
        return _ViewPlantOnly || CheckedOut || MissingLicenseOption;
      }
       set
      {
        _ViewPlantOnly = value;
      }
    }

    public bool IntermediateVersion { get; set; }

    /// <summary>
    /// Adds count to the usage count of the person with the same Guid, removing the entry when the
    /// total reaches zero or below; e.g. stored 2 with count -1 gives 1, stored 1 with count -1
    /// removes it. Persons without a Guid are ignored.
    /// </summary>
    public void AddContactPersonInPlant(FebUtil.Entities.IContactPerson person, int count = 1)
    {
      if ((person == null) || string.IsNullOrWhiteSpace(person.Guid)) return;
      try
      {
        // First throws InvalidOperationException when nothing matches, which is how the not-found
        // branch below is reached.
        KeyValuePair<FebUtil.Entities.IContactPerson, int> entryInList = ContactPersonsInPlant.First(e => e.Key.Guid == person.Guid);
        count += entryInList.Value;
        // Removing and re-adding under the stored key keeps the first-stored object as the key
        // while its count changes.
        ContactPersonsInPlant.Remove(entryInList.Key);
        // One new object cannot decrease count to 0 or lower.
        if (count > 0)
        {
          ContactPersonsInPlant.Add(entryInList.Key, count);
        }
      }
      catch (InvalidOperationException)
      {
        if (count > 0)
        {
          // A new entry always starts at 1, whatever positive count was passed; a non-positive
          // count for an unknown person adds nothing.
          ContactPersonsInPlant.Add(person, 1);
        }
      }
    }

    /// <summary>
    /// Returns the stored object for a Guid, or null for a blank Guid or when no entry matches.
    /// </summary>
    public FebUtil.Entities.IContactPerson GetContactPersonInPlant(string guid)
    {
      if (String.IsNullOrWhiteSpace(guid)) return null;
      try
      {
        KeyValuePair<FebUtil.Entities.IContactPerson, int> entryInList = ContactPersonsInPlant.First(e => e.Key.Guid == guid);
        return entryInList.Key;
      }
      catch (InvalidOperationException)
      {
        // Not in list (yet)
        // Guid may refere to contact person in database...
      }
      return null;
    }

    /// <summary>
    /// Same counting rules as AddContactPersonInPlant, except that only a null organization is
    /// rejected; an organization with a blank Guid is counted like any other.
    /// </summary>
    public void AddOrganizationInPlant(FebUtil.Entities.IAddress organization, int count = 1)
    {
      if (organization == null) return;
      try
      {
        KeyValuePair<FebUtil.Entities.IAddress, int> entryInList = OrganizationsInPlant.First(e => e.Key.Guid == organization.Guid);
        count += entryInList.Value;
        OrganizationsInPlant.Remove(entryInList.Key);
        // One new object cannot decrease count to 0 or lower.
        if (count > 0)
        {
          OrganizationsInPlant.Add(entryInList.Key, count);
        }
      }
      catch (InvalidOperationException)
      {
        if (count > 0)
        {
          OrganizationsInPlant.Add(organization, 1);
        }
      }
    }

    /// <summary>
    /// There is no blank-Guid guard here; a null or blank guid is compared like any other value and
    /// returns null only when no stored organization has that same Guid.
    /// </summary>
    public FebUtil.Entities.IAddress GetOrganizationInPlant(string guid)
    {
      try
      {
        KeyValuePair<FebUtil.Entities.IAddress, int> entryInList = OrganizationsInPlant.First(e => e.Key.Guid == guid);
        return entryInList.Key;
      }
      catch (InvalidOperationException)
      {
        // Not in list (yet)
        // Guid may refere to organization in database...
      }
      return null;
    }

    /// <summary>
    /// Counts pairs of organization and person. Only the first addition of a pair and its final
    /// removal touch the separate organization and person counts, so those counts rise by one per
    /// distinct pair, not per use; e.g. adding the same pair three times gives the pair count 3 but
    /// the organization count 1. Pairs where both Guids are blank are ignored.
    /// </summary>
    public void AddOrganizationAndPersonInPlant(OrganizationAndPerson organizationAndPerson, int count = 1)
    {
      if (organizationAndPerson == null) return;
      if (string.IsNullOrWhiteSpace(organizationAndPerson.Organization?.Guid) && string.IsNullOrWhiteSpace(organizationAndPerson.Person?.Guid)) return;
      try
      {
        // Organization and Person are both compared null-safely, so a pair with a person but no
        // organization is matched like any other pair.
        KeyValuePair<OrganizationAndPerson, int> entryInList = OrganizationAndPersonsInPlant.First(e => e.Key.Organization?.Guid == organizationAndPerson.Organization?.Guid && e.Key.Person?.Guid == organizationAndPerson.Person?.Guid);
        count += entryInList.Value;
        OrganizationAndPersonsInPlant.Remove(entryInList.Key);
        // One new object cannot decrease count to 0 or lower.
        // Since associated organization and person is no more used, decrement both counts
        if (count > 0)
        {
          OrganizationAndPersonsInPlant.Add(entryInList.Key, count);
        }
        else
        {
          // Passing -1 lowers the organization and person counts; either call returns at once if
          // that part is null, and the person call also if its Guid is blank.
          AddOrganizationInPlant(organizationAndPerson.Organization, -1);
          AddContactPersonInPlant(organizationAndPerson.Person, -1);
        }
      }
      catch (InvalidOperationException)
      {
        if (count > 0)
        {
          // The pair entry starts at 1 even if a larger count was passed.
          OrganizationAndPersonsInPlant.Add(organizationAndPerson, 1);
          // Also increase counts for the organization and the person.
          AddOrganizationInPlant(organizationAndPerson.Organization, 1);
          AddContactPersonInPlant(organizationAndPerson.Person, 1);
        }
      }
    }

    /// <summary>
    /// The person side is compared null-safely, so a null person finds a pair whose person is null
    /// or has a null Guid.
    /// </summary>
    public OrganizationAndPerson GetOrganizationAndPersonInPlant(FebUtil.Entities.IAddress organization, FebUtil.Entities.IContactPerson person)
    {
      try
      {
        KeyValuePair<OrganizationAndPerson, int> entryInList = OrganizationAndPersonsInPlant.First(e => e.Key.Organization.Guid == organization.Guid && e.Key.Person?.Guid == person?.Guid);
        return entryInList.Key;
      }
      catch (InvalidOperationException)
      {
        // Not in list (yet)
      }
      return null;
    }

    /// <summary>
    /// For each declaration the four parties are added through AddOrganizationAndPersonInPlant, so
    /// calling this again over the same list raises the pair counts again rather than leaving them
    /// unchanged.
    /// </summary>
    public void EnsureDoCAdressesIsInPlant()
    {
      // Ensure that all parties that are in use in signed declarations of conformity are correctly added in doc.
      foreach (IDeclarationOfConformance doc in DeclarationOfConformancesInPlant)
      {
        // In original connection, if the only contact information of the installer company is in the DoC, organization guid and organization id and address guid are missing.
        // The missing guids are therefore created here.
        if (string.IsNullOrWhiteSpace(doc.Installation.Organization.Guid))
        {
          if (!string.IsNullOrWhiteSpace(doc.Installation.Organization.StreetAddress) || !string.IsNullOrWhiteSpace(doc.Installation.Organization.MunicipalityNumber) ||
            !string.IsNullOrWhiteSpace(doc.Installation.Organization.CadastralUnitNumber) || !string.IsNullOrWhiteSpace(doc.Installation.Organization.PropertyUnitNumber) ||
            !string.IsNullOrWhiteSpace(doc.Installation.Organization.SectionUnitNumber))
          {
            // A new guid is given only when at least one of these location fields has text, so an
            // installation with no address data stays unregistered.
            doc.Installation.Organization.Guid = FebGuid.CreateIfcGuid();
          }
        }

        // Only parties whose organization already has a Guid are registered; the pair add also
        // ignores pairs without any Guid.
        if (!string.IsNullOrWhiteSpace(doc.Licensee.Organization.Guid))
        {
          AddOrganizationAndPersonInPlant(doc.Licensee);
        }
        if (!string.IsNullOrWhiteSpace(doc.Client.Organization.Guid))
        {
          AddOrganizationAndPersonInPlant(doc.Client);
        }
        if (!string.IsNullOrWhiteSpace(doc.Utility.Organization.Guid))
        {
          AddOrganizationAndPersonInPlant(doc.Utility);
        }
        if (!string.IsNullOrWhiteSpace(doc.Installation.Organization.Guid))
        {
          AddOrganizationAndPersonInPlant(doc.Installation);
        }
      }
    }


    /// <summary>
    /// A manufacturer starting with '!' selects the user register; any other goes to FebTorletraReg
    /// with an extra criterion that keeps only cables available, not obsolete, for the start
    /// board's design basis. Returns a new CableApplied holding just the found cable, or null when
    /// either argument is blank or no cable matches all criteria.
    /// </summary>
    public CableApplied FindCableApplied(string manufacturer, string cableId)
    {
      if (string.IsNullOrWhiteSpace(manufacturer) || string.IsNullOrWhiteSpace(cableId)) return null;

      FebUtil.Entities.ICable CableUsed;
      List<CriteriaBase<FE_Cable>> criteria = new List<CriteriaBase<FE_Cable>>();
      criteria.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, manufacturer));
      criteria.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ID, cableId));
      ICable_Manager manAccCable;
      // The blank check above guarantees that a first character exists.
      if (manufacturer[0] == '!')
      {
        manAccCable = FebDa_tabases.FebUserReg.Cables;
      }
      else
      {
        manAccCable = FebDa_tabases.FebTorletraReg.Cables;
        criteria.Add(manAccCable.AvailableByDesign(StartDistributionBoard.DesignBasis, AvailableVsObsolete.AvailableOnly));
      }

      CableUsed = manAccCable.FindFirst(CriteriaBase<FE_Cable>.And(criteria.ToArray()));

      if (CableUsed == null) return null;

      CableApplied cableApplied = new CableApplied()
      {
        CableUsed = CableUsed,
      };

      return cableApplied;
    }

    /// <summary>
    /// Same register choice by a leading '!' as FindCableApplied, but no availability criterion is
    /// added for the non-user register, so obsolete busbar trunkings can also be found.
    /// </summary>
    public BtsApplied FindBtsApplied(string btsManufacturer, string busbarTrunkingId)
    {
      if (string.IsNullOrWhiteSpace(btsManufacturer) || string.IsNullOrWhiteSpace(busbarTrunkingId)) return null;

      FebUtil.Entities.IBusbarTrunking btsUsed;
      List<CriteriaBase<FE_BusbarTrunking>> criteria = new List<CriteriaBase<FE_BusbarTrunking>>();
      criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.Manufacturer, btsManufacturer));
      criteria.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.ID, busbarTrunkingId));
      IBusbarTrunking_Manager manAccBts;
      if (btsManufacturer[0] == '!')
      {
        manAccBts = FebDa_tabases.FebUserReg.BusbarTrunkings;
      }
      else
      {
        manAccBts = FebDa_tabases.FebTorletraReg.BusbarTrunkings;
      }
      btsUsed = manAccBts.FindFirst(CriteriaBase<FE_BusbarTrunking>.And(criteria.ToArray()));


      if (btsUsed == null) return null;

      BtsApplied btsApplied = new BtsApplied()
      {
        BtsUsed = btsUsed,
      };

      return btsApplied;
    }

    /// <summary>
    /// Adds count to the entry with the same guid and version and returns the report it holds,
    /// filling that report from checkReport only if the entry has none yet. When the total reaches
    /// zero or below the entry is removed and null returned; e.g. count 1 plus -1 removes it. An
    /// unknown pair with a positive count is stored with that full count, not 1, and checkReport is
    /// returned.
    /// </summary>
    public ICheckReport AddCheckReportGuidAndVersionToList(string checkReportGuid, string checkReportVersion, ICheckReport checkReport = null, int count = 1)
    {
      try
      {
        CheckReportGuidAndVersion entryInList = CheckReportGuidAndVersionsInPlant.First(e => (e.CheckReportGuid == checkReportGuid && e.CheckReportVersion == checkReportVersion));
        entryInList.CountInUse += count;
        if (entryInList.CountInUse <= 0)
        {
          // One new object cannot decrease count to 0 or lower.
          CheckReportGuidAndVersionsInPlant.Remove(entryInList);
          return null;
        }
        else
        {
          if (entryInList.CheckReport == null)
          {
            entryInList.CheckReport = checkReport;
          }
          return entryInList.CheckReport;
        }
      }
      catch (InvalidOperationException)
      {
        if (count <= 0) return null;
        CheckReportGuidAndVersion entryInList = new CheckReportGuidAndVersion();
        entryInList.CheckReportGuid = checkReportGuid;
        entryInList.CheckReportVersion = checkReportVersion;
        entryInList.CheckReport = checkReport;
        entryInList.CountInUse = count;
        CheckReportGuidAndVersionsInPlant.Add(entryInList);
      }
      return checkReport;
    }

    /// <summary>
    /// Returns the report stored for the guid and version, or null when no entry matches; an entry
    /// whose report was never filled also gives null.
    /// </summary>
    public ICheckReport GetCheckReportFromList(string checkReportGuid, string checkReportVersion)
    {
      try
      {
        CheckReportGuidAndVersion entryInList = CheckReportGuidAndVersionsInPlant.First(e => (e.CheckReportGuid == checkReportGuid && e.CheckReportVersion == checkReportVersion));
        return entryInList.CheckReport;
      }
      catch (InvalidOperationException)
      {
        return null;
      }
    }

    /// <summary>
    /// Loads the declarations of conformity of this plant from the user database into
    /// DeclarationOfConformancesInPlant, replacing in-memory ones with the same Guid and dropping
    /// those marked deleted. With removeDocs true, the in-memory list is cleared first, but only if
    /// the database holds at least one declaration for this plant; otherwise it returns with the
    /// list untouched.
    /// </summary>
    public void GetDeclarationOfConformancesFromDatabase(bool removeDocs)
    {
      List<IDeclarationOfConformance> docsReadFromDatabase = null;
      List<int> curlyWordDocGuids = new List<int>();
      if (removeDocs)
      {
        docsReadFromDatabase = FebDa_tabases.FebUserReg.DeclarationOfConformances
          .FullFindAll(null, null, null, PlantMetadata.Guid,
            null, null, null, null, null, null, null, null, null, null, null, null,
            null, null, null, null, null, null, null, null, null, null, null, null,
            null, null, null, null, null, null, null, null, null, null, null, null,
            false);
        if (docsReadFromDatabase.Count > 0)
        {
          // There are doc sheets for this plant in database
          // Remove the ones in objects in doc, because the ones in database are not deleted.
          DeclarationOfConformancesInPlant.Clear();
        }
        else
        {
          return;
        }
      }
      else
      {
        docsReadFromDatabase = FebDa_tabases.FebUserReg.DeclarationOfConformances
          .FullFindAll(null, null, null, PlantMetadata.Guid);
      }
      // The ID of every row read, deleted or not, is collected for the possible DeleteAll below.
      foreach (IDeclarationOfConformance doc in docsReadFromDatabase)
      {
        curlyWordDocGuids.Add(doc.ID);
        // Only the first in-memory declaration with the same Guid is removed before the database
        // copy is added, so the database version wins.
        for (int i = 0; i < DeclarationOfConformancesInPlant.Count; i++)
        {
          if (doc.Guid == DeclarationOfConformancesInPlant[i].Guid)
          {
            DeclarationOfConformancesInPlant.RemoveAt(i);
            break;
          }
        }
        if (!doc.RecordDeleted)
        {
          DeclarationOfConformancesInPlant.Add(doc);
          if (removeDocs)
          {
            // Keeps the latest client-sent date: a stored date A and a declaration sent at a later
            // date B gives B, while an earlier one leaves A. This applies only in the removeDocs
            // path.
            if (doc.DocSentClientDate != null)
            {
              if (PlantMetadata.DocSentDateTime != null)
              {
                if (doc.DocSentClientDate > PlantMetadata.DocSentDateTime)
                {
                  PlantMetadata.DocSentDateTime = doc.DocSentClientDate;
                }
              }
              else
              {
                PlantMetadata.DocSentDateTime = doc.DocSentClientDate;
              }
            }
          }
        }
      }
      // Runs after the rows are already in the in-memory list, so they stay in the document while
      // being removed from the database. The test uses the plant licensee's license number, not a
      // number on each declaration.
      if ((PlantMetadata.PlantLicensee.Organization.LicenseNumber != FebLicenseInfo.LicenseNumber) && curlyWordDocGuids.Count > 0)
      {
        // None of the declaration of conformaties are signed with own license number - delete'em.
        FebDa_tabases.FebUserReg.DeclarationOfConformances.DeleteAll(curlyWordDocGuids);
      }
    }

    /// <summary>
    /// Writes every in-memory declaration to the user database: each one gets ForeignLicense set,
    /// its addresses and persons are inserted if missing and resolved to database IDs, and it is
    /// then inserted when its Guid is new or updated under the existing ID.
    /// </summary>
    public void SendDeclarationOfConformancesToDatabase(bool foregnLicense)
    {
      List<IDeclarationOfConformance> docCreateListToDatabase = new List<IDeclarationOfConformance>();
      List<IDeclarationOfConformance> docUpdateListToDatabase = new List<IDeclarationOfConformance>();
      Dictionary<string, IDeclarationOfConformance> curlyWordDocsByGuid;

      // ToDictionary throws if the database returns two rows with the same Guid.
      if (DeclarationOfConformancesInPlant.Count > 400)
      {
        // For "large" number of doc guids, get the entire doc table for checking if this doc is already in database.
        curlyWordDocsByGuid = FebDa_tabases.FebUserReg.DeclarationOfConformances.FindAll()
            .ToDictionary(doc => doc.Guid);
      }
      else
      {
        // Read the relevant docs from database.
        curlyWordDocsByGuid = FebDa_tabases.FebUserReg.DeclarationOfConformances
            .FindAll(CriteriaBase<FE_DeclarationOfConformance>.IsIn(FE_DeclarationOfConformance.Guid, DeclarationOfConformancesInPlant.Select(doc => doc.Guid)))
            .ToDictionary(doc => doc.Guid);
      }

      // Full guid-to-ID maps of addresses and contact persons; the helper below adds each row it
      // inserts, so a later declaration sharing an address or person reuses the new ID instead of
      // inserting again.
      Dictionary<string, int> curlyWordAddrsByGuid = FebDa_tabases.FebUserReg.Addresses.FindAll()
          .ToDictionary(a => a.Guid, b => b.ID);

      Dictionary<string, int> curlyWordPersonsByGuid = FebDa_tabases.FebUserReg.ContactPersons.FindAll()
          .ToDictionary(a => a.Guid, b => b.ID);


      foreach (IDeclarationOfConformance doc in DeclarationOfConformancesInPlant)
      {
        doc.ForeignLicense = foregnLicense;
        // Address check
        SendDeclarationOfConformancesToDatabaseCheckAddress(doc.InstallerAddress, doc.InstallerContactPerson, curlyWordAddrsByGuid, curlyWordPersonsByGuid);
        SendDeclarationOfConformancesToDatabaseCheckAddress(doc.ClientAddress, doc.ClientContactPerson, curlyWordAddrsByGuid, curlyWordPersonsByGuid);
        SendDeclarationOfConformancesToDatabaseCheckAddress(doc.InstallationAddress, null, curlyWordAddrsByGuid, curlyWordPersonsByGuid);
        SendDeclarationOfConformancesToDatabaseCheckAddress(doc.InspectorateAddress, null, curlyWordAddrsByGuid, curlyWordPersonsByGuid);

        // An ID of 0 is stored when the party still has no database row, e.g. an address with a
        // blank Guid, which the helper does not insert.
        doc.InstallerAddressId = curlyWordAddrsByGuid.ContainsKey(doc.InstallerAddress.Guid) ? curlyWordAddrsByGuid[doc.InstallerAddress.Guid] : 0;
        doc.ClientAddressId = curlyWordAddrsByGuid.ContainsKey(doc.ClientAddress.Guid) ? curlyWordAddrsByGuid[doc.ClientAddress.Guid] : 0;
        doc.InstallationAddressId = curlyWordAddrsByGuid.ContainsKey(doc.InstallationAddress.Guid) ? curlyWordAddrsByGuid[doc.InstallationAddress.Guid] : 0;
        doc.InspectorateAddressId = curlyWordAddrsByGuid.ContainsKey(doc.InspectorateAddress.Guid) ? curlyWordAddrsByGuid[doc.InspectorateAddress.Guid] : 0;
        doc.InstallerContactPersonId = curlyWordPersonsByGuid.ContainsKey(doc.InstallerContactPerson.Guid) ? curlyWordPersonsByGuid[doc.InstallerContactPerson.Guid] : 0;
        doc.ClientContactPersonId = curlyWordPersonsByGuid.ContainsKey(doc.ClientContactPerson.Guid) ? curlyWordPersonsByGuid[doc.ClientContactPerson.Guid] : 0;

        if (foregnLicense)
        {
          //To have the possibility to search on the original febdok guid when importing the doc sheet guids from database to febdok
          doc.FebdokGuid = PlantMetadata.Guid;
        }

        // A declaration is new when its Guid is not among the rows read above; a blank Guid gets a
        // fresh one before insertion.
        IDeclarationOfConformance curlyWordDoc = curlyWordDocsByGuid.ContainsKey(doc.Guid) ? curlyWordDocsByGuid[doc.Guid] : null;
        if (curlyWordDoc == null)
        {
          // new doc memo - insert in database
          if (string.IsNullOrWhiteSpace(doc.Guid))
          {
            doc.Guid = FebGuid.CreateIfcGuid();
          }
          docCreateListToDatabase.Add(doc);
        }
        else
        {
          // doc memo exists in database - update memo
          doc.ID = curlyWordDoc.ID;
          docUpdateListToDatabase.Add(doc);
        }
      }
      // Inserts run as one batch before updates, and both lists are sent even when empty.
      FebDa_tabases.FebUserReg.DeclarationOfConformances.InsertMultiple(docCreateListToDatabase);
      FebDa_tabases.FebUserReg.DeclarationOfConformances.UpdateMultiple(docUpdateListToDatabase);
    }

    /// <summary>
    /// Resolves adr to its database ID from adrIdByGuid, inserting it when unknown and its Guid is
    /// non-blank, then does the same for prs if given. The ID read back after Insert is what is
    /// added to the map, so the maps passed in are changed by this method.
    /// </summary>
    public void SendDeclarationOfConformancesToDatabaseCheckAddress(FebUtil.Entities.IAddress adr, FebUtil.Entities.IContactPerson prs, Dictionary<string, int> adrIdByGuid, Dictionary<string, int> prsIdByGuid)
    {
      adr.ID = adrIdByGuid.ContainsKey(adr.Guid) ? adrIdByGuid[adr.Guid] : 0;
      if (adr.ID == 0)
      {
        // DoC memo has address which is not in database
        if (!string.IsNullOrWhiteSpace(adr.Guid))
        {
          FebDa_tabases.FebUserReg.Addresses.Insert(adr, true, true);
          adrIdByGuid.Add(adr.Guid, adr.ID);
        }
      }
      if (prs != null)
      {
        prs.ID = prsIdByGuid.ContainsKey(prs.Guid) ? prsIdByGuid[prs.Guid] : 0;
        if (prs.ID == 0)
        {
          // person is not in database - insert it
          if (!string.IsNullOrWhiteSpace(prs.Guid))
          {
            // The person is linked to the address resolved just above; with an uninserted address
            // this is 0.
            prs.AddressId = adr.ID;
            FebDa_tabases.FebUserReg.ContactPersons.Insert(prs, true, true);
            prsIdByGuid.Add(prs.Guid, prs.ID);
          }
        }
      }
    }


    /// <summary>
    /// Resets network and start board settings from the current user's "Setting" registry subkey,
    /// and a fresh LowVoltageNetwork replaces any existing network definition. If the subkey is
    /// missing, OpenSubKey returns null and the first GetValue call throws.
    /// </summary>
    public void RetrieveDefaultData()
    {
      RegistryKey KeySetting = FebDokKeys.KeyFebDokCurrentUser.OpenSubKey("Setting");

      //Earthing system
      _NetworkDefinition = new LowVoltageNetwork();
      _NetworkDefinition.FebPlant = this;
      // A missing value defaults to 2, the TN-C branch; the cast needs an integer registry value,
      // and a string value would throw InvalidCastException.
      int TNValue = (int)KeySetting.GetValue("Fordsys", 2);
      switch (TNValue)
      {
        case 0:  // IT
          _NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.IT;
          StartDistributionBoard.EarthingArrangement = EarthingArrangementEnum.IT;
          StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
          StartDistributionBoard.NoOfLineConductors = 3;
          break;
        case 4: // TNC-S
          _NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.TN_C_S;
          StartDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_C_S;
          // Only this branch uses two line conductors with L1_L2.
          StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
          StartDistributionBoard.NoOfLineConductors = 2;
          break;
        case 2: // TNC
          _NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.TN_C;
          StartDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_C;
          StartDistributionBoard.NoOfLineConductors = 3;
          StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
          break;
        case 3: // TT
          _NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.TT;
          StartDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TT;
          StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
          StartDistributionBoard.NoOfLineConductors = 3;
          break;
        case 1: // TNS
          _NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.TN_S;
          StartDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_S;
          StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
          StartDistributionBoard.NoOfLineConductors = 3;
          break;
        // Values outside 0 to 4 fall here, which differs from case 4 in using L1_L2_L3_N with
        // three conductors.
        default: // TN default
          _NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.TN_C_S;
          StartDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_C_S;
          StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
          StartDistributionBoard.NoOfLineConductors = 3;
          break;
      }

      // Always true at this point since the network was just created as LowVoltageNetwork; the
      // board's arrangement is mirrored onto it.
      if (_NetworkDefinition is LowVoltageNetwork)
      {
        (_NetworkDefinition as LowVoltageNetwork).LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;
      }

      //Systemvoltage
      _NetworkDefinition.SystemVoltage = Convert.ToDouble(KeySetting.GetValue("Usys"));
      // The voltage read just above has no registry default, so a missing value converts from null
      // to 0 and that 0 is copied to the board's reference and nominal voltage.
      NetworkDefinition.SystemEarthingLocation = SystemEarthingLocationEnum.AtTransformer;
      StartDistributionBoard.SystemReferenceVoltage = _NetworkDefinition.SystemVoltage;
      StartDistributionBoard.Un = _NetworkDefinition.SystemVoltage;

      //Frequency
      _NetworkDefinition.SystemFrequency = Convert.ToDouble(KeySetting.GetValue("Freq", 500)) / 10;

      //Voltage drop warning levels
      PlantDesignCriteriaData.VoltageDropWarningLevelTotal = Convert.ToDouble(KeySetting.GetValue("Uspft", 40)) / 10;
      // These values are stored in tenths: e.g. the default "Freq" of 500 gives 50, "Uspft" 40
      // gives 4.0 and the default here of 20 gives 2.0.
      PlantDesignCriteriaData.VoltageDropWarningLevelDistributor = Convert.ToDouble(KeySetting.GetValue("Uspff", 20)) / 10;
      // A missing value converts to 0, so the option is off unless the stored value is positive.
      PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents = Convert.ToInt32(KeySetting.GetValue("Spff")) > 0;

      //Design basis
      switch (FebLicenseInfo.LicenseCountry)
      {
        // Countries outside these five leave the board's design basis as it was.
        case CountryEnum.dk:
          StartDistributionBoard.DesignBasis = DesignBasisEnum.DK_REG_2017;
          break;
        case CountryEnum.fi:
          StartDistributionBoard.DesignBasis = DesignBasisEnum.SFS6000_2017;
          break;
        case CountryEnum.no:
          StartDistributionBoard.DesignBasis = DesignBasisEnum.NEK400_2018;
          break;
        case CountryEnum.se:
          StartDistributionBoard.DesignBasis = DesignBasisEnum.SS4364000_2017;
          break;
        case CountryEnum.uk:
          StartDistributionBoard.DesignBasis = DesignBasisEnum.BS7671_AMD3_2015;
          break;
      }
      // Copies the chosen basis to the network so both agree.
      NetworkDefinition.DesignBasis = StartDistributionBoard.DesignBasis;
    }

    /// <summary>
    /// Makes every object Guid in the board tree unique, seeded with the plant Guid so no object
    /// can share it. The first object seen keeps its Guid and later duplicates get new ones, so the
    /// walk order matters: start board, then high-voltage board and its own circuits, then the
    /// low-voltage circuits downward.
    /// </summary>
    public void EnsureUnambiguousGuids()
    {
      Dictionary<string, int> dictOfGuids = new Dictionary<string, int>();

      // Ensure that the doc memo and old febdok(3.6)-feeder plant guid is not included in the object guids
      dictOfGuids.Add(PlantMetadata.Guid, 0);

      // Start object
      CheckUnambiguousGuid(dictOfGuids, StartDistributionBoard);

      if (HighVoltageDistributionBoard != null)
      { // High voltage objects
        CheckUnambiguousGuid(dictOfGuids, HighVoltageDistributionBoard);
        // false keeps this walk to the high-voltage board's own circuits and their elements.
        CheckUnambiguousGuidsInCircuits(dictOfGuids, HighVoltageDistributionBoard, false);
      }

      CheckUnambiguousGuidsInCircuits(dictOfGuids, StartDistributionBoard, true);
    }

    /// <summary>
    /// Uses the dictionary as a set. Add throws if the key is already there, so a regenerated Guid
    /// must not already have been seen; a null Guid also throws.
    /// </summary>
    private void CheckUnambiguousGuid(Dictionary<string, int> dictOfGuids, FebObject febObj)
    {
      if (dictOfGuids.ContainsKey(febObj.Guid))
      {
        febObj.Guid = FebGuid.CreateIfcGuid();
      }
      dictOfGuids.Add(febObj.Guid, 0);
    }

    /// <summary>
    /// For each circuit, checks the circuit, then each element along ConnectedDownstreamInCircuit
    /// until null, and, when continueDownStream is true, recurses into the circuit's terminator if
    /// that is a distributor.
    /// </summary>
    private void CheckUnambiguousGuidsInCircuits(Dictionary<string, int> dictOfGuids, CircuitDistributor distributor, bool continueDownStream)
    {
      FebObject tmpObj = null;
      foreach (FebCircuit circuit in distributor.DbCircuits)
      {
        CheckUnambiguousGuid(dictOfGuids, circuit);
        tmpObj = circuit.FirstConnectedElement;
        while (tmpObj != null)
        {
          CheckUnambiguousGuid(dictOfGuids, tmpObj);
          tmpObj = tmpObj.ConnectedDownstreamInCircuit;
        }
        // Any downstream distributors
        if (continueDownStream)
        {
          if ((circuit.CircuitTerminator is CircuitDistributor))
          {
            CheckUnambiguousGuidsInCircuits(dictOfGuids, (CircuitDistributor) circuit.CircuitTerminator, true);
          }
        }
      }
    }

    /// <summary>
    /// Gives each circuit in the distributor a reference designation not used by an earlier circuit
    /// of the same distributor; the first holder keeps it and later ones get one from
    /// GenerateCircuitId. Designations are unique only within one distributor; after the whole
    /// level is done, each child distributor is processed the same way with its own list.
    /// </summary>
    public void EnsureUnambiguousCircuitIdsInDistributor(CircuitDistributor distributor)
    {
      List<string> circuitReferenceDesignations = new List<string>();
      circuitReferenceDesignations.Clear();
      foreach (FebCircuit circuit in distributor.DbCircuits)
      {
        if (circuitReferenceDesignations.Contains(circuit.ReferenceDesignation))
        {
          circuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(distributor, true, 1, circuit.ReferenceDesignation);
        }
        circuitReferenceDesignations.Add(circuit.ReferenceDesignation);
      }
      circuitReferenceDesignations = null;
      GC.Collect();

      foreach (FebCircuit circuit in distributor.DbCircuits)
      {
        if (circuit.CircuitTerminator is CircuitDistributor)
        {
          EnsureUnambiguousCircuitIdsInDistributor((CircuitDistributor)circuit.CircuitTerminator);
        }
      }
    }

    /// <summary>
    /// Switches the plant to the new transformer calculation method only when the start board, and
    /// the high-voltage board if present, both report true; the high-voltage board is not asked
    /// once the start board reports false. The switch is one-way, since the method returns at once
    /// when NewMethod is already set.
    /// </summary>
    public void CheckForTransformerCalculationMethod()
    {
      if (PlantDesignCriteriaData.TransformerCalculationMethod == TransformerCalculationMethodEnum.NewMethod)
        return;
      bool allUsed = false;
      allUsed = StartDistributionBoard.CheckForTransformerCalculationMethod(false);
      if ((HighVoltageDistributionBoard != null) && (allUsed))
      {
        allUsed = HighVoltageDistributionBoard.CheckForTransformerCalculationMethod(false);
      }
      if (allUsed)
      {
        PlantDesignCriteriaData.TransformerCalculationMethod = TransformerCalculationMethodEnum.NewMethod;
      }
    }

    /// <summary>
    /// Starts with the current compatible version, then adds each previous version for which
    /// IsVersionCompatible returns true. EnumerateComponents fills _InternalListOfObjects first so
    /// the checks reuse one list, and the field is cleared afterwards so the next read of
    /// InternalListOfObjects walks the tree again.
    /// </summary>
    public List<Version> CompatibleVersions
    {
      get
      {
        List<Version> cmpVersions = new List<Version>();
        cmpVersions.Add(FebDokVersionInfo.FebDokCompatibleVersion);

        // Populate _InternalListOfObjects - and check for incompatible parts within the plant...
        EnumerateComponents();

        foreach (Version tmpVs2 in FebDokVersionInfo.FebDokPreviousVersions.Where(v => IsVersionCompatible(v)))
        {
          cmpVersions.Add(tmpVs2);
        }

        _InternalListOfObjects = null;
        return cmpVersions;
      }
    }

    /// <summary>
    /// Compares only the first three version parts, and ToString(3) throws for a version with fewer
    /// parts. "6.0.79" fails if any listed object's circuit has a Danish basis, "6.0.0" if Danish
    /// or Finnish; every other version is accepted.
    /// </summary>
    public bool IsVersionCompatible(Version vs)
    {
      switch (vs.ToString(3))
      {
        case "6.0.79":
          foreach (FebObjectInCircuit tmpObjInCircuit in InternalListOfObjects)
          {
            if (tmpObjInCircuit.Circuit.DesignBasis.IsDenmark())
            {
              return false;
            }
          }
          break;
        case "6.0.0":
          foreach (FebObjectInCircuit tmpObjInCircuit in InternalListOfObjects)
          {
            if (tmpObjInCircuit.Circuit.DesignBasis.IsDenmark() | tmpObjInCircuit.Circuit.DesignBasis.IsFinland())
            {
              return false;
            }
          }
          break;
      }
      return true;
    }


    private List<FebObjectInCircuit> _InternalListOfObjects = null;

    /// <summary>
    /// Walks the tree on first read and keeps the result until CompatibleVersions clears it or
    /// EnumerateComponents runs again.
    /// </summary>
    public List<FebObjectInCircuit> InternalListOfObjects
    {
      get
      {
        if (_InternalListOfObjects == null)
        {
          _InternalListOfObjects = EnumerateComponents();
        }
        return _InternalListOfObjects;
      }
    }

    /// <summary>
    /// Always replaces the stored list. When a high-voltage board exists the walk starts there
    /// only, and the start board is not walked separately.
    /// </summary>
    public List<FebObjectInCircuit> EnumerateComponents()
    {
      _InternalListOfObjects = new List<FebObjectInCircuit>();

        if (HighVoltageDistributionBoard != null)
        {
          // HV part
          RecursivelyParseInstallation(HighVoltageDistributionBoard, "HighVoltageDistributionBoard", 0);
        }
        else
        {
          // LV part
          RecursivelyParseInstallation(StartDistributionBoard, "StartDistributionBoard", 0);
        }

      return _InternalListOfObjects;
    }

    /// <summary>
    /// Adds one entry per element of each circuit, with Depth counting distributor levels below the
    /// root. Position builds a path: e.g. circuit "1" of the start board with two elements gives
    /// StartDistributionBoard_Circuit[1]_Object0 and _Object1, and an element of circuit "2" in a
    /// distributor ending circuit "1" gives StartDistributionBoard_Circuit[1]_Circuit[2]_Object0 at
    /// depth 1. A circuit without elements adds nothing but is still followed into its terminator.
    /// </summary>
    private void RecursivelyParseInstallation(CircuitDistributor distributor, string position, int depth)
    {
      foreach (FebCircuit circuit in distributor.DbCircuits)
      {
        string circuitPosition = position + "_Circuit[" + circuit.ReferenceDesignation + "]";
        int i = 0;
        for (FebObject tmpObj = circuit.FirstConnectedElement; tmpObj != null; tmpObj = tmpObj.ConnectedDownstreamInCircuit)
        {
          _InternalListOfObjects.Add(new FebObjectInCircuit()
          {
            FebObject = tmpObj,
            Source = distributor,
            Circuit = circuit,
            Target = circuit.CircuitTerminator,
            Depth = depth,
            Position = string.Format("{0}_Object{1}", circuitPosition, i++)
          });
        }
        if (circuit.CircuitTerminator is CircuitDistributor)
        {
          RecursivelyParseInstallation(circuit.CircuitTerminator as CircuitDistributor, circuitPosition, depth + 1);
        }
      }
    }
  }
}
