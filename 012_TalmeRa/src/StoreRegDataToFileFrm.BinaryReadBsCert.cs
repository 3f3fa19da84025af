/*
 * Reads the BS 7671 certificate section of a registry binary file into certificate objects, each
 * with its distribution boards and their circuits, and then writes them to the certificate table.
 * The main reader walks the stream strictly in file order. For each certificate it calls one
 * helper six times to read a party block and turn it into address and contact-person ids from
 * caches the caller supplies. For each board it calls another helper four times to find a test
 * instrument by Guid. In backup mode the table is emptied and every certificate is inserted;
 * otherwise each one is inserted, updated or skipped by matching its Guid and LastModified against
 * rows already stored.
 */
using FebUtil.DbInterface;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;
using Version = System.Version;
using FebUtil.Operations;
using FebGui.WinForms;
using MelmeVik;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TalmeRa
{
  public partial class StoreRegDataToFileFrm : FebDokBaseForm
  {

    /// <summary>
    /// Reads the certificate count and then that many certificate records, in exactly the field
    /// order the file was written in. Every read consumes bytes, so adding, removing or reordering
    /// any read shifts every later field and corrupts the rest of the section. The address and
    /// contact-person caches are only searched here, never changed, so parties missing from them
    /// resolve to id 0.
    /// </summary>
    private void ReadBsCertFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, List<List<object>> addressCache, List<List<object>> contactPersonCache)
    {
      // These locals are shared out-targets, overwritten on each helper call and loop pass; they
      // carry no state from one certificate to the next.
      IBS7671CertificateDistributionBoard distributionBoard = null;
      IBS7671CertificateCircuit circuit = null;
      IBS7671CertificateTestInstrument testDevice = null;
      int addressId = 0;
      int personId = 0;
      DateTime? dateSigned = new DateTime?();
      // In backup mode every certificate from the file is inserted as new, so no Guid lookup is
      // built.
      List<IBS7671Certificate> notExistingItems = new List<IBS7671Certificate>();
      List<IBS7671Certificate> existingItems = new List<IBS7671Certificate>();
      // Each row holds the Guid at index 0, the database ID at index 1 and LastModified at index
      // 2, in the order of the requested columns.
      Dictionary<string, List<object>> dictionaryCertGuidIdDateModified = null;
      if (!Backup)
      {
        List<List<object>> selectedValues = _ureg.Certificates.FindSelectedValues(new List<FE_BS7671Certificate>()
        {
          FE_BS7671Certificate.Guid,
          FE_BS7671Certificate.ID,
          FE_BS7671Certificate.LastModified
        });
        // ToDictionary throws ArgumentException if two stored certificates share a Guid or a Guid
        // is null, which aborts the whole import before any record is read.
        dictionaryCertGuidIdDateModified = selectedValues.ToDictionary(a => (string) a.ElementAt(0));
      }
      // All stored test instruments keyed by Guid, so board records can be matched to existing
      // instruments; a duplicate Guid here also throws before reading starts.
      Dictionary<string, IBS7671CertificateTestInstrument> testInstrumentsByGuid = _ureg.CertificateTestInstruments.FindAll().ToDictionary(a => a.Guid);
      // Counter counts every certificate read, CounterNew those queued for insert and CounterMod
      // those queued for update; a certificate that is found but not newer appears only in
      // Counter.
      int Counter = 0;
      int CounterNew = 0;
      int CounterMod = 0;
      // A count of zero skips the loop, but in backup mode the table is still truncated below,
      // leaving it empty.
      int Count = reader.MfcIntRead();
      for (int certificateIndex = 0; certificateIndex < Count; ++certificateIndex)
      {
        ++Counter;
        // Control.Invoke runs the delegate on the thread that owns the text box and waits for it,
        // so the captured Counter shows the current value and the read loop pauses on every
        // update.
        txt15_3BsCert.Invoke((MethodInvoker) (() =>
        {
          txt15_3BsCert.IntegerValue = Counter;
        }));
        IBS7671Certificate instance = new BS7671Certificate();
        // The record stores two strings at this point; both must be read to keep the stream
        // aligned, and only the second ends up in Guid.
        instance.Guid = reader.MfcStringRead();
        instance.Guid = reader.MfcStringRead();
        instance.JobId = reader.MfcStringRead();
        instance.UsedInFebDokProject = reader.MfcBoolRead();
        instance.FebDokProjectGuid = reader.MfcStringRead();
        instance.Description = reader.MfcStringRead();
        instance.CertificateExtent = reader.MfcStringRead();
        instance.InstallationNew = reader.MfcBoolRead();
        instance.InstallationAddition = reader.MfcBoolRead();
        instance.InstallationAlteration = reader.MfcBoolRead();
        // ReadSingle reads a 4-byte float, unlike the Mfc-prefixed reads, so each numeric field
        // must use the same width it was written with.
        instance.ProposedIntervalToNextVerification = reader.ReadSingle();
        instance.EarthingArrangement = (short) reader.MfcIntRead();
        instance.AlternativeSupplySources = reader.MfcBoolRead();
        instance.LiveConductorArrangement = (short) reader.MfcIntRead();
        instance.NominalVoltageLineLine = reader.ReadSingle();
        instance.NominalVoltageLineNeutral = reader.ReadSingle();
        instance.NominalFrequency = reader.ReadSingle();
        instance.ProspectiveFaultCurrent = reader.ReadSingle();
        instance.ExternalLoopImpedance = reader.ReadSingle();
        instance.SupplyProtectiveDeviceType = reader.MfcStringRead();
        instance.SupplyProtectiveDeviceNominalCurrent = reader.ReadSingle();
        instance.DistributorsEarthing = reader.MfcBoolRead();
        instance.InstallationEarthing = reader.MfcBoolRead();
        instance.MaximumLoadDemand = reader.ReadSingle();
        instance.EarthElectrodeType = reader.MfcStringRead();
        instance.EarthElectrodeLocation = reader.MfcStringRead();
        instance.EarthElectrodeResistance = reader.ReadSingle();
        instance.EarthingConductorMaterial = (ConductorMaterialEnum) reader.MfcIntRead();
        instance.EarthingConductorCSA = reader.ReadSingle();
        instance.EquipotentialBondingConductorMaterial = (ConductorMaterialEnum) reader.MfcIntRead();
        instance.EquipotentialBondingConductorCSA = reader.ReadSingle();
        instance.EquipotentialBondingToWaterService = reader.MfcBoolRead();
        instance.EquipotentialBondingToGasService = reader.MfcBoolRead();
        instance.EquipotentialBondingToOilService = reader.MfcBoolRead();
        instance.EquipotentialBondingToStructuralSteel = reader.MfcBoolRead();
        instance.EquipotentialBondingToOther = reader.MfcBoolRead();
        instance.EquipotentialBondingToOtherDetails = reader.MfcStringRead();
        instance.MainSwitchType = reader.MfcStringRead();
        instance.MainSwitchNumberOfPoles = (short) reader.MfcIntRead();
        instance.MainSwitchRatedCurrent = reader.ReadSingle();
        instance.MainSwitchRatedVoltage = reader.ReadSingle();
        instance.MainSwitchFuseRatingSetting = reader.ReadSingle();
        instance.MainSwitchRatedTrippingCurrentRCD = reader.ReadSingle();
        instance.MainSwitchTrippingTimeRCD = reader.ReadSingle();
        instance.MainSwitchLocation = reader.MfcStringRead();
        instance.InstallationComments = reader.MfcStringRead();
        // The inspection results are stored as integers and narrowed to short before the enum
        // cast; a value outside the enum's defined members is kept as is without error.
        instance.BasicProtectionSELV = (InspectionResult) (short) reader.MfcIntRead();
        instance.BasicProtectionPELV = (InspectionResult) (short) reader.MfcIntRead();
        instance.BasicProtectionDoubleInsulation = (InspectionResult) (short) reader.MfcIntRead();
        instance.BasicProtectionReinforcedInsulation = (InspectionResult) (short) reader.MfcIntRead();
        instance.BasicProtectionInsulationLiveParts = (InspectionResult) (short) reader.MfcIntRead();
        instance.BasicProtectionBarriersEnclosures = (InspectionResult) (short) reader.MfcIntRead();
        instance.BasicProtectionObstacles = (InspectionResult) (short) reader.MfcIntRead();
        instance.BasicProtectionPlacingOutOfReach = (InspectionResult) (short) reader.MfcIntRead();
        instance.FaultProtectionPrecenseEarthingConductor = (InspectionResult) (short) reader.MfcIntRead();
        instance.FaultProtectionPrecenseCPC = (InspectionResult) (short) reader.MfcIntRead();
        instance.FaultProtectionPrecenseProtectiveBondingConductor = (InspectionResult) (short) reader.MfcIntRead();
        instance.FaultProtectionPrecenseEarthingArrangements = (InspectionResult) (short) reader.MfcIntRead();
        instance.FaultProtectionPresenceAdequateArrangements = (InspectionResult) (short) reader.MfcIntRead();
        instance.FaultProtectionFELV = (InspectionResult) (short) reader.MfcIntRead();
        instance.FaultProtectionSettingOfProtectiveDevices = (InspectionResult) (short) reader.MfcIntRead();
        instance.NonConductingLocations = (InspectionResult) (short) reader.MfcIntRead();
        instance.EarthFreeEquipotentialBonding = (InspectionResult) (short) reader.MfcIntRead();
        instance.ElectricalSeparationOneEquipment = (InspectionResult) (short) reader.MfcIntRead();
        instance.ElectricalSeparationManyEquipment = (InspectionResult) (short) reader.MfcIntRead();
        instance.AdditionalProtectionRCD = (InspectionResult) (short) reader.MfcIntRead();
        instance.AdditionalProtectionBondingConductors = (InspectionResult) (short) reader.MfcIntRead();
        instance.PreventionMutualProximity = (InspectionResult) (short) reader.MfcIntRead();
        instance.PreventionMutualSegregationBands = (InspectionResult) (short) reader.MfcIntRead();
        instance.PreventionMutualSegregationSafetyCircuits = (InspectionResult) (short) reader.MfcIntRead();
        instance.IdentificationDocumentation = (InspectionResult) (short) reader.MfcIntRead();
        instance.IdentificationWarningNotices = (InspectionResult) (short) reader.MfcIntRead();
        instance.IdentificationLabelling = (InspectionResult) (short) reader.MfcIntRead();
        instance.IdentificationConductors = (InspectionResult) (short) reader.MfcIntRead();
        instance.CablesConductorsCurrentCarryingCapacity = (InspectionResult) (short) reader.MfcIntRead();
        instance.CablesConductorsErectionMethods = (InspectionResult) (short) reader.MfcIntRead();
        instance.CablesConductorsRoutingPrescribedZones = (InspectionResult) (short) reader.MfcIntRead();
        instance.CablesConductorsArmourTrunking = (InspectionResult) (short) reader.MfcIntRead();
        instance.CablesConductorsAdditionalProtectedRCD = (InspectionResult) (short) reader.MfcIntRead();
        instance.CablesConductorsConnectionConductors = (InspectionResult) (short) reader.MfcIntRead();
        instance.CablesConductorsFireBarriers = (InspectionResult) (short) reader.MfcIntRead();
        instance.GeneralSwitchingDevices = (InspectionResult) (short) reader.MfcIntRead();
        instance.GeneralAccessEquipment = (InspectionResult) (short) reader.MfcIntRead();
        instance.GeneralParticularProtectiveMeasures = (InspectionResult) (short) reader.MfcIntRead();
        instance.GeneralSinglePoleDevices = (InspectionResult) (short) reader.MfcIntRead();
        instance.GeneralConnectionEquipment = (InspectionResult) (short) reader.MfcIntRead();
        instance.GeneralUndervoltageProtectiveDevices = (InspectionResult) (short) reader.MfcIntRead();
        instance.GeneralSelectionAppropriateExternalInfluences = (InspectionResult) (short) reader.MfcIntRead();
        instance.GeneralSelectionAppropriatFunctionalDevices = (InspectionResult) (short) reader.MfcIntRead();
        // These fields follow the whole inspection block in the stream, so they sit after it in
        // the file even though they describe the supply.
        instance.CertificateId = reader.MfcStringRead();
        instance.CertificateType = (short) reader.MfcIntRead();
        instance.RegistrationNumber = reader.MfcStringRead();
        instance.ProposedIntervalToNextVerificationMonths = reader.ReadSingle();
        instance.SupplyProtectiveDeviceStandard = reader.MfcStringRead();
        instance.SupplyProtectiveDeviceBreakingCapacity = reader.ReadSingle();
        instance.EarthElectrodeMeasurementMethod = reader.MfcStringRead();
        instance.EarthingConductorContinuityCheck = reader.MfcBoolRead();
        instance.SupplyConductorCSA = reader.ReadSingle();
        instance.SupplyConductorMaterial = (ConductorMaterialEnum) reader.MfcIntRead();
        // A blank Guid is replaced with a newly generated one, so the certificate can still be
        // keyed; in non-backup mode such a certificate normally finds no stored match and is
        // inserted as new.
        if (string.IsNullOrWhiteSpace(instance.Guid))
          instance.Guid = FebGuid.CreateIfcGuid();
        // Six party blocks follow in fixed order: client, installation address, first designer,
        // second designer, constructor, inspector. For the first two only the address id is kept;
        // the person id and signing date are read but dropped.
        this.ReadBsCertAddressAndPersonFromRegistryBinaryFile(reader, fileVersion, out addressId, out personId, out dateSigned, addressCache, contactPersonCache);
        instance.Client = addressId;
        this.ReadBsCertAddressAndPersonFromRegistryBinaryFile(reader, fileVersion, out addressId, out personId, out dateSigned, addressCache, contactPersonCache);
        instance.InstallationAddress = addressId;
        this.ReadBsCertAddressAndPersonFromRegistryBinaryFile(reader, fileVersion, out addressId, out personId, out dateSigned, addressCache, contactPersonCache);
        instance.Designer1Company = addressId;
        instance.Designer1Person = personId;
        instance.Designer1Date = dateSigned;
        this.ReadBsCertAddressAndPersonFromRegistryBinaryFile(reader, fileVersion, out addressId, out personId, out dateSigned, addressCache, contactPersonCache);
        instance.Designer2Company = addressId;
        instance.Designer2Person = personId;
        instance.Designer2Date = dateSigned;
        this.ReadBsCertAddressAndPersonFromRegistryBinaryFile(reader, fileVersion, out addressId, out personId, out dateSigned, addressCache, contactPersonCache);
        instance.ConstructorCompany = addressId;
        instance.ConstructorPerson = personId;
        instance.ConstructorDate = dateSigned;
        this.ReadBsCertAddressAndPersonFromRegistryBinaryFile(reader, fileVersion, out addressId, out personId, out dateSigned, addressCache, contactPersonCache);
        instance.InspectorCompany = addressId;
        instance.InspectorPerson = personId;
        instance.InspectorDate = dateSigned;
        // The boards come right after the six party blocks, each followed by its own circuits, so
        // this loop nests inside the certificate loop.
        int boardCount = reader.MfcIntRead();
        for (int boardIndex = 0; boardIndex < boardCount; ++boardIndex)
        {
          distributionBoard = new BS7671CertificateDistributionBoard();
          // The board is attached before its fields are read; if a read throws, the certificate is
          // discarded anyway because nothing is written until the section ends.
          instance.DistributionBoards.Add(distributionBoard);
          // As with the certificate Guid, two strings are stored here and the second one is kept
          // as CertificateGuid.
          distributionBoard.CertificateGuid = reader.MfcStringRead();
          distributionBoard.CertificateGuid = reader.MfcStringRead();
          distributionBoard.Guid = reader.MfcStringRead();
          distributionBoard.UsedInFebDokProject = reader.MfcBoolRead();
          distributionBoard.ReferenceDesignation = reader.MfcStringRead();
          distributionBoard.Location = reader.MfcStringRead();
          distributionBoard.EarthLoopImpedance = reader.ReadSingle();
          distributionBoard.ProspectiveFaultCurrent = reader.ReadSingle();
          distributionBoard.SubMainCableType = reader.MfcStringRead();
          distributionBoard.SubMainCSA = reader.ReadSingle();
          distributionBoard.ProtectiveDeviceRatedCurrent = reader.ReadSingle();
          distributionBoard.OvercurrentDeviceBreakingCapacity = reader.ReadSingle();
          distributionBoard.Comments = reader.MfcStringRead();
          // Four instrument Guids follow; addressId is reused as the out-target for the
          // instrument's database ID, which is 0 when the Guid matches no stored instrument.
          this.ReadBsCertUsedTestInstrumentFromRegistryBinaryFile(reader, fileVersion, out testDevice, out addressId, testInstrumentsByGuid);
          distributionBoard.TestInstrument1 = testDevice;
          distributionBoard.TestInstrument1_ID = addressId;
          this.ReadBsCertUsedTestInstrumentFromRegistryBinaryFile(reader, fileVersion, out testDevice, out addressId, testInstrumentsByGuid);
          distributionBoard.TestInstrument2 = testDevice;
          distributionBoard.TestInstrument2_ID = addressId;
          this.ReadBsCertUsedTestInstrumentFromRegistryBinaryFile(reader, fileVersion, out testDevice, out addressId, testInstrumentsByGuid);
          distributionBoard.TestInstrument3 = testDevice;
          distributionBoard.TestInstrument3_ID = addressId;
          this.ReadBsCertUsedTestInstrumentFromRegistryBinaryFile(reader, fileVersion, out testDevice, out addressId, testInstrumentsByGuid);
          distributionBoard.TestInstrument4 = testDevice;
          distributionBoard.TestInstrument4_ID = addressId;
          // Five measurement-type codes follow the four instrument references.
          distributionBoard.MeasurementType1 = (short) reader.MfcIntRead();
          distributionBoard.MeasurementType2 = (short) reader.MfcIntRead();
          distributionBoard.MeasurementType3 = (short) reader.MfcIntRead();
          distributionBoard.MeasurementType4 = (short) reader.MfcIntRead();
          distributionBoard.MeasurementType5 = (short) reader.MfcIntRead();
          // Board Guids are filled in only after all board fields are read, but before its
          // circuits, which have their own DBoardGuid read from the file rather than taken from
          // this value.
          if (string.IsNullOrWhiteSpace(distributionBoard.Guid))
            distributionBoard.Guid = FebGuid.CreateIfcGuid();
          // The circuit count is read after the board's fields, so a board with zero circuits
          // still costs one integer in the stream.
          int circuitCount = reader.MfcIntRead();
          for (int circuitIndex = 0; circuitIndex < circuitCount; ++circuitIndex)
          {
            circuit = new BS7671CertificateCircuit();
            distributionBoard.Circuits.Add(circuit);
            // The circuit Guid appears twice in the record, with DBoardGuid, SortingOrder and
            // UsedInFebDokProject between the two; the second value overwrites the first.
            circuit.Guid = reader.MfcStringRead();
            circuit.DBoardGuid = reader.MfcStringRead();
            circuit.SortingOrder = (short) reader.MfcIntRead();
            circuit.UsedInFebDokProject = reader.MfcBoolRead();
            circuit.Guid = reader.MfcStringRead();
            // The column fields mix strings, shorts and floats in a fixed pattern; each read must
            // match the written type or later fields are misread.
            circuit.Circ_Col1 = reader.MfcStringRead();
            circuit.Circ_Col2 = reader.MfcStringRead();
            circuit.Circ_Col3 = (short) reader.MfcIntRead();
            circuit.Circ_Col4 = reader.MfcStringRead();
            circuit.Circ_Col5 = reader.ReadSingle();
            circuit.Circ_Col6 = reader.ReadSingle();
            circuit.Circ_Col7 = reader.MfcStringRead();
            circuit.Circ_Col8 = reader.ReadSingle();
            circuit.Circ_Col9 = reader.ReadSingle();
            circuit.Test_Col10 = reader.ReadSingle();
            circuit.Test_Col11 = reader.ReadSingle();
            circuit.Test_Col12 = reader.ReadSingle();
            circuit.Test_Col13 = reader.ReadSingle();
            circuit.Test_Col14 = reader.ReadSingle();
            circuit.Test_Col15 = reader.ReadSingle();
            circuit.Test_Col16 = reader.MfcStringRead();
            circuit.Test_Col17 = reader.ReadSingle();
            circuit.Test_Col18 = reader.ReadSingle();
            circuit.Test_Col19 = reader.MfcStringRead();
            circuit.Test_Col20 = reader.MfcStringRead();
            circuit.Circ_Col21 = reader.MfcStringRead();
            circuit.Circ_Col22 = reader.ReadSingle();
            circuit.Circ_Col23 = reader.ReadSingle();
            circuit.Circ_Col24 = reader.ReadSingle();
            circuit.Test_Col25 = reader.ReadSingle();
            circuit.Test_Col26 = reader.ReadSingle();
            if (string.IsNullOrWhiteSpace(circuit.Guid))
              circuit.Guid = FebGuid.CreateIfcGuid();
          }
        }
        // Backup mode queues every certificate for insert. Otherwise a Guid found in the database
        // leads to an update or a skip, and an unknown Guid leads to an insert.
        if (Backup)
        {
          ++CounterNew;
          txt15_4BsCert.Invoke((MethodInvoker) (() =>
          {
            txt15_4BsCert.IntegerValue = CounterNew;
          }));
          notExistingItems.Add(instance);
        }
        else if (dictionaryCertGuidIdDateModified.ContainsKey(instance.Guid))
        {
          // The stored value at index 2 is the LastModified read at the start; the file copy
          // replaces it only when strictly later, so an equal or older copy is silently skipped.
          if (instance.LastModified > (DateTime) dictionaryCertGuidIdDateModified[instance.Guid][2])
          {
            ++CounterMod;
            txt15_5BsCert.Invoke((MethodInvoker) (() =>
            {
              txt15_5BsCert.IntegerValue = CounterMod;
            }));
            // The stored row's ID is copied onto the object so the update targets that row instead
            // of creating a new one.
            instance.ID = (int) dictionaryCertGuidIdDateModified[instance.Guid][1];
            existingItems.Add(instance);
          }
        }
        else
        {
          ++CounterNew;
          txt15_4BsCert.Invoke((MethodInvoker) (() =>
          {
            txt15_4BsCert.IntegerValue = CounterNew;
          }));
          notExistingItems.Add(instance);
        }
      }
      // Nothing is written to the database until the whole file section has been read, so a read
      // error partway leaves the database unchanged; backup mode empties the table only then.
      if (Backup)
        _ureg.Certificates.TruncateTable();
      // Inserts and updates run as two batches after all reads; if the insert throws, the updates
      // are never attempted.
      if (notExistingItems.Count > 0)
        _ureg.Certificates.InsertMultiple(notExistingItems, false);
      if (existingItems.Count <= 0)
        return;
      _ureg.Certificates.UpdateMultiple(existingItems, false);
    }

    /// <summary>
    /// Reads one party block of ten strings plus a signing date, always consuming all of them
    /// whatever the lookup finds. The address is resolved from five of the strings and the person
    /// from the name within that address.
    /// </summary>
    private void ReadBsCertAddressAndPersonFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, out int addressId, out int personId, out DateTime? dateSigned, List<List<object>> addressCache, List<List<object>> contactPersonCache)
    {
      string strName = reader.MfcStringRead();
      string strDepartment = reader.MfcStringRead();
      string strAddress = reader.MfcStringRead();
      string strPostOfficeBox = reader.MfcStringRead();
      // This string and the three skipped below are read only to advance the stream; they take no
      // part in the address match.
      reader.MfcStringRead();
      string strZipCode = reader.MfcStringRead();
      reader.MfcStringRead();
      reader.MfcStringRead();
      reader.MfcStringRead();
      string strPersonName = reader.MfcStringRead();
      // The signing date is read as an OLE automation date and is returned even when no address or
      // person matches.
      dateSigned = reader.MfcOleDateTimeRead();
      // An address missing from the cache gives 0, which in turn makes the person lookup return 0
      // without searching.
      addressId = this.FindAddressFromCache(strName, strDepartment, strAddress, strPostOfficeBox, strZipCode, addressCache);
      personId = this.FindContactPersonFromCache(strPersonName, addressId, contactPersonCache);
    }

    /// <summary>
    /// Reads one instrument Guid and looks it up among the stored instruments. A Guid with no match
    /// yields null and ID 0, and the stream stays aligned because the Guid string has already been
    /// consumed.
    /// </summary>
    private void ReadBsCertUsedTestInstrumentFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, out IBS7671CertificateTestInstrument bsCertTestInstrument, out int itemId, Dictionary<string, IBS7671CertificateTestInstrument> bs7671TestInstrumentsCache)
    {
      try
      {
        string strGuid = reader.MfcStringRead();
        // First throws InvalidOperationException when no instrument has this Guid, which the catch
        // below turns into the null result; an empty Guid string simply finds no match unless a
        // stored instrument has one.
        bsCertTestInstrument = bs7671TestInstrumentsCache.Values.First(a => a.Guid == strGuid);
        itemId = bsCertTestInstrument.ID;
      }
      catch (InvalidOperationException)
      {
        bsCertTestInstrument = null;
        itemId = 0;
      }
    }

    /// <summary>
    /// Returns the ID of the first cached address whose name, department, street, PO box and zip
    /// code all match exactly, or 0 when none does.
    /// </summary>
    private int FindAddressFromCache(string strName, string strDepartment, string strAddress, string strPostOfficeBox, string strZipCode, List<List<object>> addressCache)
    {
      try
      {
        // Each cache row holds the five strings at indexes 0 to 4 and the address ID at index 5;
        // string equality is exact, so a difference only in case or spacing gives no match.
        return (int) addressCache.First(a => (string) a.ElementAt(0) == strName && (string) a.ElementAt(1) == strDepartment && ((string) a.ElementAt(2) == strAddress && (string) a.ElementAt(3) == strPostOfficeBox) && (string) a.ElementAt(4) == strZipCode)[5];
      }
      catch (InvalidOperationException)
      {
      }
      // Reached only when First found no matching row; 0 is the marker every caller treats as no
      // address.
      return 0;
    }

    /// <summary>
    /// Returns the ID of the first cached contact person with this exact name at the given address,
    /// or 0. Because the match needs both values, two people with the same name at different
    /// addresses are kept apart.
    /// </summary>
    private int FindContactPersonFromCache(string strPersonName, int addressId, List<List<object>> contactPersonCache)
    {
      // An addressId of 0 means the address was not found, so no person can belong to it and the
      // search is skipped.
      if (addressId > 0)
      {
        try
        {
          // Each cache row holds the address ID at index 0, the person's name at index 1 and the
          // person ID at index 2. For example, with addressId 7 and name A, a row (7, A, 12)
          // returns 12, while a row (8, A, 13) is passed over.
          return (int) contactPersonCache.First(a =>
          {
                int rowAddressId = (int)a.ElementAt(0);
                if (rowAddressId ==  addressId)
                {
                   return (string)a.ElementAt(1) == strPersonName;
                }
                return false;
            }
          )[2];
        }
        catch (InvalidOperationException)
        {
        }
      }
      // Returned both when the address is unknown and when no cached person at that address has
      // the name.
      return 0;
    }
  }
}
