/*
 * Maps rows of the InstallationSupplyApplicationFormPartInstallations table to and from
 * part-installation entities by filling in the hooks that MapperBase declares. Every column is
 * named through a member of the FE_InstallationSupplyApplicationFormPartInstallation enum, and
 * GetPropertyMapping pairs each of its 58 listed members with a column name. MapEntityFromReader
 * builds a whole entity from the reader's current row. GetPropertyFromReader reads one column with
 * the helper that suits its type, and MapEntityToProperties turns an entity back into values keyed
 * by member. GetCriteria builds a condition from whichever optional arguments are given, and
 * GetIdProperty names ID as the key member.
 */
namespace SolmeRa.Mapping.TableMappers
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  
  using SolmeRa.DbUtils;
  using SolmeRa.DbUtils.Helpers;
  using SolmeRa.GenericMapping.DbTables;
  
  using FebUtil.DbInterface;
  using FebUtil.Entities.BaseClasses;
  
  using FebUtil.Entities;
  
  /// <summary>
  /// Binds three types: the concrete entity that reads return, the interface that writes accept,
  /// and the enum whose members stand for columns. The class holds no fields of its own. Every
  /// override either returns newly built data or reads through members of MapperBase. Five lists of
  /// members run through this class: the criteria parameters, the reader assignments, the
  /// single-property switch, the value dictionary and the column names. They are kept in step by
  /// hand, so adding or renaming a column means touching all five.
  /// </summary>
  public class InstallationSupplyApplicationFormPartInstallations_Mapper : MapperBase<InstallationSupplyApplicationFormPartInstallation, IInstallationSupplyApplicationFormPartInstallation, FE_InstallationSupplyApplicationFormPartInstallation>
  {
    /// <summary>
    /// Supplies MapperBase with the table name as a literal. The name is separate from the column
    /// names in GetPropertyMapping, so renaming the table only touches this string, and renaming a
    /// column never touches it.
    /// </summary>
    protected override string GetTableName()
    {
      return "InstallationSupplyApplicationFormPartInstallations";
    }

    /// <summary>
    /// Builds a condition from optional named arguments, one for each mapped member, so callers
    /// write, for example, GetCriteria(IsafId: 7, MeterNew: true). Any argument left at its null
    /// default is skipped, and each argument that is given adds one Equals term on its member. Some
    /// parameter names follow column names rather than enum members: Owner, OwnerContactPerson,
    /// UtilityCustomer, UtilityCustomerOwner and ModifiedDate. PartInstalationAddressPostalCode and
    /// OlpdKindeToBe keep their own spelling, which callers using named arguments must match
    /// exactly.
    /// </summary>
    public static CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation> GetCriteria(int? ID = null, int? IsafId = null, string PartInstallationId = null, string FebDokId = null, DateTime? ModifiedDate = null, string Name = null, string Application = null, int? Owner = null, int? OwnerContactPerson = null, string PartInstalationAddressPostalCode = null, string AddressMunicipalityNumber = null, string AddressStreetNumber = null, string AddressStreetName = null, string AddressHouseNumber = null, string AddressCadastralUnitNumber = null, string AddressPropertyUnitNumber = null, string AddressLeaseholdSectionUnitNumber = null, string AddressStaircaseNumber = null, string AddressFloorNumber = null, string AddressApartmentNumber = null, string AddressSsbNumber = null, int? UtilityCustomer = null, int? UtilityCustomerOwner = null, int? OlpdKindExisting = null, int? OlpdNoOfLiveConductorsExisting = null, float? OlpdRatedCurrentExisting = null, int? OlpdKindeToBe = null, int? OlpdNoOfLiveConductorsToBe = null, float? OlpdRatedCurrentToBe = null, float? ExpectedPowerDemand = null, float? ExpectedEnergyDemand = null, string ApplicationMeterId = null, string ApplicationMeterLocation = null, DateTime? ExpectedWorkClosingDate = null, DateTime? ExpectedConnectingDate = null, string ApplicationComments = null, string UtilityReplyComments = null, string MeterId = null, string MeterLocation = null, bool? MeterIntegratedWithOtherMeter = null, string MeterIntegratedWithMeterId = null, bool? MeterNew = null, bool? MeterMounted = null, bool? MeterSealBroken = null, bool? MeterTestConnected = null, bool? MeterDemounted = null, bool? MeterCurrentTransformerModified = null, float? MeterCurrentTransformerFrom = null, float? MeterCurrentTransformerTo = null, int? MeterReconstruction = null, int? BranchFeederWork = null, string ConnectionComments = null, DateTime? WantedConnectingDate = null, string ConnectingAgreedWith = null, DateTime? ConnectionApplicationSentDate = null, string ConnectionApplicationSentSignature = null, string ConnectionFinishedVersion = null, string ConnectionFinishedVersionOld = null)
    {
      // Collects one term for each supplied argument, in parameter order. For the call
      // GetCriteria(IsafId: 7, MeterNew: true), the list ends with two entries, the IsafId term
      // first and the MeterNew term second, and every other branch adds nothing.
      var exprs = new List<CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>>();
      // Value-type arguments are tested with HasValue, and then the nullable itself is passed to
      // Equals rather than ID.Value. Since HasValue was just checked, the value handed on is never
      // null inside this branch.
      if (ID.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ID, ID));
      }

      if (IsafId.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.IsafId, IsafId));
      }

      // Reference-type arguments are only checked against null. An empty string is not null, so it
      // still adds an Equals term on PartInstallationId with that empty value instead of being
      // skipped. Callers who want no filter on a string column must pass null or leave the
      // argument out.
      if (PartInstallationId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId, PartInstallationId));
      }

      if (FebDokId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.FebDokId, FebDokId));
      }

      // The ModifiedDate filter goes through TimeConverter.ToTheSecond. MapEntityToProperties
      // applies the same call to LastModified before values are written, so the value compared
      // here is prepared the same way as the stored one. The parameter carries the column's name,
      // ModifiedDate, while the term targets the LastModified member.
      if (ModifiedDate.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.LastModified, TimeConverter.ToTheSecond(ModifiedDate)));
      }

      if (Name != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.Name, Name));
      }

      if (Application != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.Application, Application));
      }

      // Owner filters the OwnerAddressId member, whose column in GetPropertyMapping is
      // PartInstallationOwner. For example, Owner: 12 yields a single Equals term on
      // OwnerAddressId with 12.
      if (Owner.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.OwnerAddressId, Owner));
      }

      // OwnerContactPerson filters the OwnerContactId member. Its column,
      // PartInstallationOwnerContactPerson, is the one whose ending gives this parameter its name.
      if (OwnerContactPerson.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.OwnerContactId, OwnerContactPerson));
      }

      // The parameter is spelled PartInstalationAddressPostalCode and targets the
      // AddressPostalCode member. Callers that name this argument have to use this exact spelling,
      // or the call does not compile.
      if (PartInstalationAddressPostalCode != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressPostalCode, PartInstalationAddressPostalCode));
      }

      if (AddressMunicipalityNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressMunicipalityNumber, AddressMunicipalityNumber));
      }

      if (AddressStreetNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetNumber, AddressStreetNumber));
      }

      if (AddressStreetName != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetName, AddressStreetName));
      }

      if (AddressHouseNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressHouseNumber, AddressHouseNumber));
      }

      if (AddressCadastralUnitNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressCadastralUnitNumber, AddressCadastralUnitNumber));
      }

      if (AddressPropertyUnitNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressPropertyUnitNumber, AddressPropertyUnitNumber));
      }

      if (AddressLeaseholdSectionUnitNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressLeaseholdSectionUnitNumber, AddressLeaseholdSectionUnitNumber));
      }

      if (AddressStaircaseNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressStaircaseNumber, AddressStaircaseNumber));
      }

      if (AddressFloorNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressFloorNumber, AddressFloorNumber));
      }

      if (AddressApartmentNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressApartmentNumber, AddressApartmentNumber));
      }

      if (AddressSsbNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.AddressSsbNumber, AddressSsbNumber));
      }

      // UtilityCustomer filters the UtilityCustomerAddressId member. In GetPropertyMapping that
      // member maps to the column UtilityCustomer, which matches the parameter name.
      if (UtilityCustomer.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerAddressId, UtilityCustomer));
      }

      // UtilityCustomerOwner filters the UtilityCustomerContactId member. That member maps to the
      // column UtilityCustomerOwner, one of the few columns without the PartInstallation prefix.
      if (UtilityCustomerOwner.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerContactId, UtilityCustomerOwner));
      }

      if (OlpdKindExisting.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindExisting, OlpdKindExisting));
      }

      if (OlpdNoOfLiveConductorsExisting.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsExisting, OlpdNoOfLiveConductorsExisting));
      }

      // Float arguments go to Equals exactly as they were passed. This method applies no rounding
      // or tolerance, so any comparison rule beyond that belongs to CriteriaBase.
      if (OlpdRatedCurrentExisting.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentExisting, OlpdRatedCurrentExisting));
      }

      // The parameter is spelled OlpdKindeToBe, but the term is built on the OlpdKindToBe member,
      // so the spelling difference stops at the parameter name.
      if (OlpdKindeToBe.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindToBe, OlpdKindeToBe));
      }

      if (OlpdNoOfLiveConductorsToBe.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsToBe, OlpdNoOfLiveConductorsToBe));
      }

      if (OlpdRatedCurrentToBe.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentToBe, OlpdRatedCurrentToBe));
      }

      if (ExpectedPowerDemand.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ExpectedPowerDemand, ExpectedPowerDemand));
      }

      if (ExpectedEnergyDemand.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ExpectedEnergyDemand, ExpectedEnergyDemand));
      }

      if (ApplicationMeterId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterId, ApplicationMeterId));
      }

      if (ApplicationMeterLocation != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterLocation, ApplicationMeterLocation));
      }

      // Like ModifiedDate, each date filter here passes through TimeConverter.ToTheSecond before
      // it becomes a term. The four others are ExpectedWorkClosingDate, ExpectedConnectingDate,
      // WantedConnectingDate and ConnectionApplicationSentDate.
      if (ExpectedWorkClosingDate.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ExpectedWorkClosingDate, TimeConverter.ToTheSecond(ExpectedWorkClosingDate)));
      }

      if (ExpectedConnectingDate.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ExpectedConnectingDate, TimeConverter.ToTheSecond(ExpectedConnectingDate)));
      }

      if (ApplicationComments != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ApplicationComments, ApplicationComments));
      }

      if (UtilityReplyComments != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.UtilityReplyComments, UtilityReplyComments));
      }

      if (MeterId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterId, MeterId));
      }

      if (MeterLocation != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterLocation, MeterLocation));
      }

      // HasValue tests whether the flag is present, not whether it is true.
      // MeterIntegratedWithOtherMeter: false therefore adds an Equals term on false, where leaving
      // it out means no filter on that column. The same holds for the other six bool? parameters
      // below.
      if (MeterIntegratedWithOtherMeter.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithOtherMeter, MeterIntegratedWithOtherMeter));
      }

      if (MeterIntegratedWithMeterId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithMeterId, MeterIntegratedWithMeterId));
      }

      if (MeterNew.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterNew, MeterNew));
      }

      if (MeterMounted.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterMounted, MeterMounted));
      }

      if (MeterSealBroken.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterSealBroken, MeterSealBroken));
      }

      if (MeterTestConnected.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterTestConnected, MeterTestConnected));
      }

      if (MeterDemounted.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterDemounted, MeterDemounted));
      }

      if (MeterCurrentTransformerModified.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerModified, MeterCurrentTransformerModified));
      }

      if (MeterCurrentTransformerFrom.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerFrom, MeterCurrentTransformerFrom));
      }

      if (MeterCurrentTransformerTo.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerTo, MeterCurrentTransformerTo));
      }

      if (MeterReconstruction.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.MeterReconstruction, MeterReconstruction));
      }

      if (BranchFeederWork.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.BranchFeederWork, BranchFeederWork));
      }

      if (ConnectionComments != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ConnectionComments, ConnectionComments));
      }

      if (WantedConnectingDate.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.WantedConnectingDate, TimeConverter.ToTheSecond(WantedConnectingDate)));
      }

      if (ConnectingAgreedWith != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ConnectingAgreedWith, ConnectingAgreedWith));
      }

      if (ConnectionApplicationSentDate.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentDate, TimeConverter.ToTheSecond(ConnectionApplicationSentDate)));
      }

      if (ConnectionApplicationSentSignature != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentSignature, ConnectionApplicationSentSignature));
      }

      if (ConnectionFinishedVersion != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersion, ConnectionFinishedVersion));
      }

      if (ConnectionFinishedVersionOld != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersionOld, ConnectionFinishedVersionOld));
      }

      // Passes every collected term to And as an array. When no argument was supplied the array is
      // empty, and the result is then whatever CriteriaBase.And returns for zero terms; this
      // method adds no special case for it.
      return CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.And(exprs.ToArray());
    }

    /// <summary>
    /// Builds one entity from the reader's current row. It never calls Read, so the caller must
    /// position the reader on a row first. The ID column is read first because createInstanceFromId
    /// turns that id into the instance to fill, which lets the caller decide how an instance is
    /// obtained. The other 57 members are then assigned one by one from their columns.
    /// </summary>
    public override InstallationSupplyApplicationFormPartInstallation MapEntityFromReader(IDataReader reader, Func<int, InstallationSupplyApplicationFormPartInstallation> createInstanceFromId)
    {
      // Every read in this method looks up its column name through PropertyMapping by enum member,
      // so no column literal appears here. GetPropertyMapping in this class is where each member
      // is paired with its column name.
      var entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ID]));

      // Each member is read with the same helper its type group uses in GetPropertyFromReader.
      // IsafId, for example, sits in the GetInt group there and is read with GetInt here, so a
      // type change must be made in both places.
      entity.IsafId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.IsafId]);
      entity.PartInstallationId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId]);
      entity.FebDokId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.FebDokId]);
      // LastModified is read with GetDateTime. The four other date members below use
      // GetNullableDateTime, and GetPropertyFromReader reads LastModified with GetNullableDateTime
      // too. Whichever helper is used must produce a value assignable to the entity property it
      // fills.
      entity.LastModified = SolmeRa.DbUtils.Helpers.DataReaderReader.GetDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.LastModified]);
      entity.Name = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.Name]);
      entity.Application = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.Application]);
      // The owner address and contact ids are filled from the columns PartInstallationOwner and
      // PartInstallationOwnerContactPerson, the pairs listed for these members in
      // GetPropertyMapping.
      entity.OwnerAddressId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.OwnerAddressId]);
      entity.OwnerContactId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.OwnerContactId]);
      // The twelve address fields are read as strings, each from its own named column. Every read
      // looks its column up by name rather than by position, so the order of these assignments
      // does not change the result.
      entity.AddressPostalCode = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressPostalCode]);
      entity.AddressMunicipalityNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressMunicipalityNumber]);
      entity.AddressStreetNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetNumber]);
      entity.AddressStreetName = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetName]);
      entity.AddressHouseNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressHouseNumber]);
      entity.AddressCadastralUnitNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressCadastralUnitNumber]);
      entity.AddressPropertyUnitNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressPropertyUnitNumber]);
      entity.AddressLeaseholdSectionUnitNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressLeaseholdSectionUnitNumber]);
      entity.AddressStaircaseNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressStaircaseNumber]);
      entity.AddressFloorNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressFloorNumber]);
      entity.AddressApartmentNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressApartmentNumber]);
      entity.AddressSsbNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.AddressSsbNumber]);
      // The two utility-customer ids come from the columns UtilityCustomer and
      // UtilityCustomerOwner, which lack the PartInstallation prefix that most other columns
      // carry.
      entity.UtilityCustomerAddressId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerAddressId]);
      entity.UtilityCustomerContactId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerContactId]);
      entity.OlpdKindExisting = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindExisting]);
      entity.OlpdNoOfLiveConductorsExisting = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsExisting]);
      // Rated currents, expected demands and current-transformer values are read with GetFloat.
      // These are the same six members that make up the float group in GetPropertyFromReader.
      entity.OlpdRatedCurrentExisting = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentExisting]);
      entity.OlpdKindToBe = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindToBe]);
      entity.OlpdNoOfLiveConductorsToBe = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsToBe]);
      entity.OlpdRatedCurrentToBe = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentToBe]);
      entity.ExpectedPowerDemand = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ExpectedPowerDemand]);
      entity.ExpectedEnergyDemand = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ExpectedEnergyDemand]);
      entity.ApplicationMeterId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterId]);
      entity.ApplicationMeterLocation = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterLocation]);
      // This and the three other non-LastModified dates use GetNullableDateTime. The same four
      // members are grouped with LastModified under that helper in GetPropertyFromReader.
      entity.ExpectedWorkClosingDate = SolmeRa.DbUtils.Helpers.DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ExpectedWorkClosingDate]);
      entity.ExpectedConnectingDate = SolmeRa.DbUtils.Helpers.DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ExpectedConnectingDate]);
      entity.ApplicationComments = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ApplicationComments]);
      entity.UtilityReplyComments = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.UtilityReplyComments]);
      entity.MeterId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterId]);
      entity.MeterLocation = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterLocation]);
      // The seven meter flags are read with GetBool, matching the bool group in
      // GetPropertyFromReader and the bool? parameters of GetCriteria.
      entity.MeterIntegratedWithOtherMeter = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithOtherMeter]);
      entity.MeterIntegratedWithMeterId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithMeterId]);
      entity.MeterNew = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterNew]);
      entity.MeterMounted = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterMounted]);
      entity.MeterSealBroken = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterSealBroken]);
      entity.MeterTestConnected = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterTestConnected]);
      entity.MeterDemounted = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterDemounted]);
      entity.MeterCurrentTransformerModified = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerModified]);
      entity.MeterCurrentTransformerFrom = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerFrom]);
      entity.MeterCurrentTransformerTo = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerTo]);
      // MeterReconstruction and BranchFeederWork are read as ints. They belong to the int group in
      // GetPropertyFromReader and take int? parameters in GetCriteria.
      entity.MeterReconstruction = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.MeterReconstruction]);
      entity.BranchFeederWork = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.BranchFeederWork]);
      entity.ConnectionComments = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ConnectionComments]);
      entity.WantedConnectingDate = SolmeRa.DbUtils.Helpers.DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.WantedConnectingDate]);
      entity.ConnectingAgreedWith = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ConnectingAgreedWith]);
      entity.ConnectionApplicationSentDate = SolmeRa.DbUtils.Helpers.DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentDate]);
      entity.ConnectionApplicationSentSignature = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentSignature]);
      entity.ConnectionFinishedVersion = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersion]);
      entity.ConnectionFinishedVersionOld = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersionOld]);
      // Returns the same object that createInstanceFromId supplied, with its 57 non-ID members
      // overwritten from the row. If the callback hands back an existing instance, that instance
      // is updated in place.
      return entity;
    }

    /// <summary>
    /// Reads the column of a single member from the current row and returns it as object, choosing
    /// the reading helper by the member's type group. For example, prop = MeterNew looks up its
    /// column, listed in GetPropertyMapping as PartInstallationMeterNew, and returns the result of
    /// GetBool through the bool branch.
    /// </summary>
    public override object GetPropertyFromReader(FE_InstallationSupplyApplicationFormPartInstallation prop, IDataReader reader)
    {
      // The column name is looked up once before the switch and shared by whichever branch runs,
      // so every group reads the same column for a given member.
      var fieldName = PropertyMapping[prop];
      switch (prop)
      {
        // The int group has twelve members: the row ID, IsafId, the four owner and
        // utility-customer ids, the four Olpd kind and conductor counts, MeterReconstruction and
        // BranchFeederWork.
        case FE_InstallationSupplyApplicationFormPartInstallation.ID:
        case FE_InstallationSupplyApplicationFormPartInstallation.IsafId:
        case FE_InstallationSupplyApplicationFormPartInstallation.OwnerAddressId:
        case FE_InstallationSupplyApplicationFormPartInstallation.OwnerContactId:
        case FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerAddressId:
        case FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerContactId:
        case FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindExisting:
        case FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsExisting:
        case FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindToBe:
        case FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsToBe:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterReconstruction:
        case FE_InstallationSupplyApplicationFormPartInstallation.BranchFeederWork:
          return DataReaderReader.GetInt(reader, fieldName);

        // The float group has six members, matching those read with GetFloat in
        // MapEntityFromReader and the float? parameters of GetCriteria.
        case FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentExisting:
        case FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentToBe:
        case FE_InstallationSupplyApplicationFormPartInstallation.ExpectedPowerDemand:
        case FE_InstallationSupplyApplicationFormPartInstallation.ExpectedEnergyDemand:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerFrom:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerTo:
          return DataReaderReader.GetFloat(reader, fieldName);

        // The string group has 28 members. Identifiers such as PartInstallationId, FebDokId,
        // MeterId and MeterIntegratedWithMeterId are strings, not ints, and so are all twelve
        // address fields.
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId:
        case FE_InstallationSupplyApplicationFormPartInstallation.FebDokId:
        case FE_InstallationSupplyApplicationFormPartInstallation.Name:
        case FE_InstallationSupplyApplicationFormPartInstallation.Application:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressPostalCode:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressMunicipalityNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetName:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressHouseNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressCadastralUnitNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressPropertyUnitNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressLeaseholdSectionUnitNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressStaircaseNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressFloorNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressApartmentNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.AddressSsbNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterId:
        case FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterLocation:
        case FE_InstallationSupplyApplicationFormPartInstallation.ApplicationComments:
        case FE_InstallationSupplyApplicationFormPartInstallation.UtilityReplyComments:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterId:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterLocation:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithMeterId:
        case FE_InstallationSupplyApplicationFormPartInstallation.ConnectionComments:
        case FE_InstallationSupplyApplicationFormPartInstallation.ConnectingAgreedWith:
        case FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentSignature:
        case FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersion:
        case FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersionOld:
          return DataReaderReader.GetString(reader, fieldName);

        // The bool group has seven members, the same meter flags that MapEntityFromReader reads
        // with GetBool.
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithOtherMeter:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterNew:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterMounted:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterSealBroken:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterTestConnected:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterDemounted:
        case FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerModified:
          return DataReaderReader.GetBool(reader, fieldName);

        // All five date members, LastModified included, are read here with GetNullableDateTime.
        // MapEntityFromReader reads LastModified with GetDateTime, so the two paths use different
        // helpers for that one column.
        case FE_InstallationSupplyApplicationFormPartInstallation.LastModified:
        case FE_InstallationSupplyApplicationFormPartInstallation.ExpectedWorkClosingDate:
        case FE_InstallationSupplyApplicationFormPartInstallation.ExpectedConnectingDate:
        case FE_InstallationSupplyApplicationFormPartInstallation.WantedConnectingDate:
        case FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentDate:
          return DataReaderReader.GetNullableDateTime(reader, fieldName);

        // The 58 cases above cover every member listed in GetPropertyMapping, so this branch is
        // reached only by an enum value outside that list. A newly added member needs its own case
        // here, or reading it alone throws NotImplementedException.
        default:
          throw new NotImplementedException();
      }
    }

    /// <summary>
    /// Turns an entity, received through its interface, into a dictionary of 58 values keyed by
    /// enum member, one for each member including ID. Keys are members, not column names, so naming
    /// columns is left to the mapping. Values are taken from the entity as they are, except the
    /// five dates, which pass through TimeConverter.ToTheSecond, the same call GetCriteria applies
    /// to date filters.
    /// </summary>
    protected override Dictionary<FE_InstallationSupplyApplicationFormPartInstallation, object> MapEntityToProperties(IInstallationSupplyApplicationFormPartInstallation entity)
    {
      // The collection initializer calls Add once per entry, so listing a member twice throws
      // ArgumentException when this method runs. Each call returns a new dictionary, so changing
      // it does not touch the entity.
      return new Dictionary<FE_InstallationSupplyApplicationFormPartInstallation, object> {
        {FE_InstallationSupplyApplicationFormPartInstallation.ID, entity.ID},
        {FE_InstallationSupplyApplicationFormPartInstallation.IsafId, entity.IsafId},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId, entity.PartInstallationId},
        {FE_InstallationSupplyApplicationFormPartInstallation.FebDokId, entity.FebDokId},
        {FE_InstallationSupplyApplicationFormPartInstallation.LastModified, TimeConverter.ToTheSecond(entity.LastModified)},
        {FE_InstallationSupplyApplicationFormPartInstallation.Name, entity.Name},
        {FE_InstallationSupplyApplicationFormPartInstallation.Application, entity.Application},
        {FE_InstallationSupplyApplicationFormPartInstallation.OwnerAddressId, entity.OwnerAddressId},
        {FE_InstallationSupplyApplicationFormPartInstallation.OwnerContactId, entity.OwnerContactId},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressPostalCode, entity.AddressPostalCode},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressMunicipalityNumber, entity.AddressMunicipalityNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetNumber, entity.AddressStreetNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetName, entity.AddressStreetName},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressHouseNumber, entity.AddressHouseNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressCadastralUnitNumber, entity.AddressCadastralUnitNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressPropertyUnitNumber, entity.AddressPropertyUnitNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressLeaseholdSectionUnitNumber, entity.AddressLeaseholdSectionUnitNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressStaircaseNumber, entity.AddressStaircaseNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressFloorNumber, entity.AddressFloorNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressApartmentNumber, entity.AddressApartmentNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressSsbNumber, entity.AddressSsbNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerAddressId, entity.UtilityCustomerAddressId},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerContactId, entity.UtilityCustomerContactId},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindExisting, entity.OlpdKindExisting},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsExisting, entity.OlpdNoOfLiveConductorsExisting},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentExisting, entity.OlpdRatedCurrentExisting},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindToBe, entity.OlpdKindToBe},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsToBe, entity.OlpdNoOfLiveConductorsToBe},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentToBe, entity.OlpdRatedCurrentToBe},
        {FE_InstallationSupplyApplicationFormPartInstallation.ExpectedPowerDemand, entity.ExpectedPowerDemand},
        {FE_InstallationSupplyApplicationFormPartInstallation.ExpectedEnergyDemand, entity.ExpectedEnergyDemand},
        {FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterId, entity.ApplicationMeterId},
        {FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterLocation, entity.ApplicationMeterLocation},
        {FE_InstallationSupplyApplicationFormPartInstallation.ExpectedWorkClosingDate, TimeConverter.ToTheSecond(entity.ExpectedWorkClosingDate)},
        {FE_InstallationSupplyApplicationFormPartInstallation.ExpectedConnectingDate, TimeConverter.ToTheSecond(entity.ExpectedConnectingDate)},
        {FE_InstallationSupplyApplicationFormPartInstallation.ApplicationComments, entity.ApplicationComments},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityReplyComments, entity.UtilityReplyComments},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterId, entity.MeterId},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterLocation, entity.MeterLocation},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithOtherMeter, entity.MeterIntegratedWithOtherMeter},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithMeterId, entity.MeterIntegratedWithMeterId},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterNew, entity.MeterNew},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterMounted, entity.MeterMounted},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterSealBroken, entity.MeterSealBroken},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterTestConnected, entity.MeterTestConnected},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterDemounted, entity.MeterDemounted},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerModified, entity.MeterCurrentTransformerModified},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerFrom, entity.MeterCurrentTransformerFrom},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerTo, entity.MeterCurrentTransformerTo},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterReconstruction, entity.MeterReconstruction},
        {FE_InstallationSupplyApplicationFormPartInstallation.BranchFeederWork, entity.BranchFeederWork},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionComments, entity.ConnectionComments},
        {FE_InstallationSupplyApplicationFormPartInstallation.WantedConnectingDate, TimeConverter.ToTheSecond(entity.WantedConnectingDate)},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectingAgreedWith, entity.ConnectingAgreedWith},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentDate, TimeConverter.ToTheSecond(entity.ConnectionApplicationSentDate)},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentSignature, entity.ConnectionApplicationSentSignature},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersion, entity.ConnectionFinishedVersion},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersionOld, entity.ConnectionFinishedVersionOld},
      };
    }

    /// <summary>
    /// Pairs each of the 58 members with its column name. All but five names start with
    /// PartInstallation; the exceptions are ID, IsafId, ModifiedDate, UtilityCustomer and
    /// UtilityCustomerOwner. Several members differ from their columns, such as LastModified with
    /// ModifiedDate, FebDokId with PartInstallationFebDokId and OwnerAddressId with
    /// PartInstallationOwner.
    /// </summary>
    protected override Dictionary<FE_InstallationSupplyApplicationFormPartInstallation, string> GetPropertyMapping()
    {
      // A new dictionary is built on every call. Besides the table name, these entries are the
      // only column names written in this class. A duplicate key here would throw
      // ArgumentException, because the collection initializer adds the entries one at a time.
      return new Dictionary<FE_InstallationSupplyApplicationFormPartInstallation, string> {
        {FE_InstallationSupplyApplicationFormPartInstallation.ID, "ID"},
        {FE_InstallationSupplyApplicationFormPartInstallation.IsafId, "IsafId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId, "PartInstallationId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.FebDokId, "PartInstallationFebDokId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.LastModified, "ModifiedDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.Name, "PartInstallationName"},
        {FE_InstallationSupplyApplicationFormPartInstallation.Application, "PartInstallationApplication"},
        {FE_InstallationSupplyApplicationFormPartInstallation.OwnerAddressId, "PartInstallationOwner"},
        {FE_InstallationSupplyApplicationFormPartInstallation.OwnerContactId, "PartInstallationOwnerContactPerson"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressPostalCode, "PartInstallationAddressPostalCode"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressMunicipalityNumber, "PartInstallationAddressMunicipalityNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetNumber, "PartInstallationAddressStreetNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressStreetName, "PartInstallationAddressStreetName"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressHouseNumber, "PartInstallationAddressHouseNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressCadastralUnitNumber, "PartInstallationAddressCadastralUnitNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressPropertyUnitNumber, "PartInstallationAddressPropertyUnitNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressLeaseholdSectionUnitNumber, "PartInstallationAddressLeaseholdSectionUnitNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressStaircaseNumber, "PartInstallationAddressStaircaseNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressFloorNumber, "PartInstallationAddressFloorNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressApartmentNumber, "PartInstallationAddressApartmentNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.AddressSsbNumber, "PartInstallationAddressSsbNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerAddressId, "UtilityCustomer"},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerContactId, "UtilityCustomerOwner"},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindExisting, "PartInstallationOlpdKindExisting"},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsExisting, "PartInstallationOlpdNoOfLiveConductorsExisting"},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentExisting, "PartInstallationOlpdRatedCurrentExisting"},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdKindToBe, "PartInstallationOlpdKindToBe"},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdNoOfLiveConductorsToBe, "PartInstallationOlpdNoOfLiveConductorsToBe"},
        {FE_InstallationSupplyApplicationFormPartInstallation.OlpdRatedCurrentToBe, "PartInstallationOlpdRatedCurrentToBe"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ExpectedPowerDemand, "PartInstallationExpectedPowerDemand"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ExpectedEnergyDemand, "PartInstallationExpectedEnergyDemand"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterId, "PartInstallationApplicationMeterId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ApplicationMeterLocation, "PartInstallationApplicationMeterLocation"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ExpectedWorkClosingDate, "PartInstallationExpectedWorkClosingDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ExpectedConnectingDate, "PartInstallationExpectedConnectingDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ApplicationComments, "PartInstallationApplicationComments"},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityReplyComments, "PartInstallationUtilityReplyComments"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterId, "PartInstallationMeterId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterLocation, "PartInstallationMeterLocation"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithOtherMeter, "PartInstallationMeterIntegratedWithOtherMeter"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterIntegratedWithMeterId, "PartInstallationMeterIntegratedWithMeterId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterNew, "PartInstallationMeterNew"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterMounted, "PartInstallationMeterMounted"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterSealBroken, "PartInstallationMeterSealBroken"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterTestConnected, "PartInstallationMeterTestConnected"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterDemounted, "PartInstallationMeterDemounted"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerModified, "PartInstallationMeterCurrentTransformerModified"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerFrom, "PartInstallationMeterCurrentTransformerFrom"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterCurrentTransformerTo, "PartInstallationMeterCurrentTransformerTo"},
        {FE_InstallationSupplyApplicationFormPartInstallation.MeterReconstruction, "PartInstallationMeterReconstruction"},
        {FE_InstallationSupplyApplicationFormPartInstallation.BranchFeederWork, "PartInstallationBranchFeederWork"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionComments, "PartInstallationConnectionComments"},
        {FE_InstallationSupplyApplicationFormPartInstallation.WantedConnectingDate, "PartInstallationWantedConnectingDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectingAgreedWith, "PartInstallationConnectingAgreedWith"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentDate, "PartInstallationConnectionApplicationSentDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionApplicationSentSignature, "PartInstallationConnectionApplicationSentSignature"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersion, "PartInstallationConnectionFinishedVersion"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ConnectionFinishedVersionOld, "PartInstallationConnectionFinishedVersionOld"},
      };
    }

    /// <summary>
    /// Names ID as the key member. ID is also the member that MapEntityFromReader reads first to
    /// obtain the instance through createInstanceFromId, and the first entry in
    /// MapEntityToProperties.
    /// </summary>
    public override FE_InstallationSupplyApplicationFormPartInstallation GetIdProperty()
    {
      return FE_InstallationSupplyApplicationFormPartInstallation.ID;
    }
  }
}
