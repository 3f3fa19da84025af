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
  
  public class InstallationSupplyApplicationFormPartInstallations_Mapper : MapperBase<InstallationSupplyApplicationFormPartInstallation, IInstallationSupplyApplicationFormPartInstallation, FE_InstallationSupplyApplicationFormPartInstallation>
  {
    /// <summary>
    /// Name of the table that every row of this mapper is read from and written to.
    /// </summary>
    protected override string GetTableName()
    {
      return "InstallationSupplyApplicationFormPartInstallations";
    }

    /// <summary>
    /// Builds an AND of equality tests, one per filter argument that has a value. A null argument
    /// adds no test, so it means "any value", not "column is null"; rows whose column is null
    /// cannot be selected with this method. Every filter given must match at once. Some argument
    /// names differ from the column they filter: Owner filters PartInstallationOwner, FebDokId
    /// filters PartInstallationFebDokId, Name filters PartInstallationName, and OlpdKindeToBe
    /// filters PartInstallationOlpdKindToBe.
    /// </summary>
    public static CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation> GetCriteria(int? ID = null, int? IsafId = null, string PartInstallationId = null, string FebDokId = null, DateTime? ModifiedDate = null, string Name = null, string Application = null, int? Owner = null, int? OwnerContactPerson = null, string PartInstalationAddressPostalCode = null, string AddressMunicipalityNumber = null, string AddressStreetNumber = null, string AddressStreetName = null, string AddressHouseNumber = null, string AddressCadastralUnitNumber = null, string AddressPropertyUnitNumber = null, string AddressLeaseholdSectionUnitNumber = null, string AddressStaircaseNumber = null, string AddressFloorNumber = null, string AddressApartmentNumber = null, string AddressSsbNumber = null, int? UtilityCustomer = null, int? UtilityCustomerOwner = null, int? OlpdKindExisting = null, int? OlpdNoOfLiveConductorsExisting = null, float? OlpdRatedCurrentExisting = null, int? OlpdKindeToBe = null, int? OlpdNoOfLiveConductorsToBe = null, float? OlpdRatedCurrentToBe = null, float? ExpectedPowerDemand = null, float? ExpectedEnergyDemand = null, string ApplicationMeterId = null, string ApplicationMeterLocation = null, DateTime? ExpectedWorkClosingDate = null, DateTime? ExpectedConnectingDate = null, string ApplicationComments = null, string UtilityReplyComments = null, string MeterId = null, string MeterLocation = null, bool? MeterIntegratedWithOtherMeter = null, string MeterIntegratedWithMeterId = null, bool? MeterNew = null, bool? MeterMounted = null, bool? MeterSealBroken = null, bool? MeterTestConnected = null, bool? MeterDemounted = null, bool? MeterCurrentTransformerModified = null, float? MeterCurrentTransformerFrom = null, float? MeterCurrentTransformerTo = null, int? MeterReconstruction = null, int? BranchFeederWork = null, string ConnectionComments = null, DateTime? WantedConnectingDate = null, string ConnectingAgreedWith = null, DateTime? ConnectionApplicationSentDate = null, string ConnectionApplicationSentSignature = null, string ConnectionFinishedVersion = null, string ConnectionFinishedVersionOld = null)
    {
      var exprs = new List<CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>>();
      if (ID.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ID, ID));
      }

      if (IsafId.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.IsafId, IsafId));
      }

      if (PartInstallationId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId, PartInstallationId));
      }

      if (FebDokId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationFebDokId, FebDokId));
      }

      if (ModifiedDate.HasValue)
      {
        // The filter date is cut to whole seconds, as MapEntityToProperties does before writing.
        // Without this, a value such as 10:15:30.250 would never equal the stored 10:15:30.
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.ModifiedDate, TimeConverter.ToTheSecond(ModifiedDate)));
      }

      if (Name != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationName, Name));
      }

      if (Application != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplication, Application));
      }

      if (Owner.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwner, Owner));
      }

      if (OwnerContactPerson.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwnerContactPerson, OwnerContactPerson));
      }

      if (PartInstalationAddressPostalCode != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPostalCode, PartInstalationAddressPostalCode));
      }

      if (AddressMunicipalityNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressMunicipalityNumber, AddressMunicipalityNumber));
      }

      if (AddressStreetNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetNumber, AddressStreetNumber));
      }

      if (AddressStreetName != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetName, AddressStreetName));
      }

      if (AddressHouseNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressHouseNumber, AddressHouseNumber));
      }

      if (AddressCadastralUnitNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressCadastralUnitNumber, AddressCadastralUnitNumber));
      }

      if (AddressPropertyUnitNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPropertyUnitNumber, AddressPropertyUnitNumber));
      }

      if (AddressLeaseholdSectionUnitNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressLeaseholdSectionUnitNumber, AddressLeaseholdSectionUnitNumber));
      }

      if (AddressStaircaseNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStaircaseNumber, AddressStaircaseNumber));
      }

      if (AddressFloorNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressFloorNumber, AddressFloorNumber));
      }

      if (AddressApartmentNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressApartmentNumber, AddressApartmentNumber));
      }

      if (AddressSsbNumber != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressSsbNumber, AddressSsbNumber));
      }

      if (UtilityCustomer.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomer, UtilityCustomer));
      }

      if (UtilityCustomerOwner.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerOwner, UtilityCustomerOwner));
      }

      if (OlpdKindExisting.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindExisting, OlpdKindExisting));
      }

      if (OlpdNoOfLiveConductorsExisting.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsExisting, OlpdNoOfLiveConductorsExisting));
      }

      // The float filters are exact equality tests, so a value must match the stored float exactly
      // to select the row. For example, 16.0 matches a stored 16, but a value computed as 15.999
      // does not.
      if (OlpdRatedCurrentExisting.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentExisting, OlpdRatedCurrentExisting));
      }

      if (OlpdKindeToBe.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindToBe, OlpdKindeToBe));
      }

      if (OlpdNoOfLiveConductorsToBe.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsToBe, OlpdNoOfLiveConductorsToBe));
      }

      if (OlpdRatedCurrentToBe.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentToBe, OlpdRatedCurrentToBe));
      }

      if (ExpectedPowerDemand.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedPowerDemand, ExpectedPowerDemand));
      }

      if (ExpectedEnergyDemand.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedEnergyDemand, ExpectedEnergyDemand));
      }

      if (ApplicationMeterId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterId, ApplicationMeterId));
      }

      if (ApplicationMeterLocation != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterLocation, ApplicationMeterLocation));
      }

      if (ExpectedWorkClosingDate.HasValue)
      {
        // Cut to whole seconds for the same reason as ModifiedDate, so that an in-memory date
        // still matches the value that was saved.
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedWorkClosingDate, TimeConverter.ToTheSecond(ExpectedWorkClosingDate)));
      }

      if (ExpectedConnectingDate.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedConnectingDate, TimeConverter.ToTheSecond(ExpectedConnectingDate)));
      }

      if (ApplicationComments != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationComments, ApplicationComments));
      }

      if (UtilityReplyComments != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationUtilityReplyComments, UtilityReplyComments));
      }

      if (MeterId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterId, MeterId));
      }

      if (MeterLocation != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterLocation, MeterLocation));
      }

      if (MeterIntegratedWithOtherMeter.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithOtherMeter, MeterIntegratedWithOtherMeter));
      }

      if (MeterIntegratedWithMeterId != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithMeterId, MeterIntegratedWithMeterId));
      }

      if (MeterNew.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterNew, MeterNew));
      }

      if (MeterMounted.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterMounted, MeterMounted));
      }

      if (MeterSealBroken.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterSealBroken, MeterSealBroken));
      }

      if (MeterTestConnected.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterTestConnected, MeterTestConnected));
      }

      if (MeterDemounted.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterDemounted, MeterDemounted));
      }

      if (MeterCurrentTransformerModified.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerModified, MeterCurrentTransformerModified));
      }

      if (MeterCurrentTransformerFrom.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerFrom, MeterCurrentTransformerFrom));
      }

      if (MeterCurrentTransformerTo.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerTo, MeterCurrentTransformerTo));
      }

      if (MeterReconstruction.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterReconstruction, MeterReconstruction));
      }

      if (BranchFeederWork.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationBranchFeederWork, BranchFeederWork));
      }

      if (ConnectionComments != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionComments, ConnectionComments));
      }

      if (WantedConnectingDate.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationWantedConnectingDate, TimeConverter.ToTheSecond(WantedConnectingDate)));
      }

      if (ConnectingAgreedWith != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectingAgreedWith, ConnectingAgreedWith));
      }

      if (ConnectionApplicationSentDate.HasValue)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentDate, TimeConverter.ToTheSecond(ConnectionApplicationSentDate)));
      }

      if (ConnectionApplicationSentSignature != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentSignature, ConnectionApplicationSentSignature));
      }

      if (ConnectionFinishedVersion != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersion, ConnectionFinishedVersion));
      }

      if (ConnectionFinishedVersionOld != null)
      {
        exprs.Add(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.Equals(FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersionOld, ConnectionFinishedVersionOld));
      }

      // The tests are combined in the order the arguments are checked. That order does not change
      // which rows match.
      return CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.And(exprs.ToArray());
    }

    /// <summary>
    /// Rebuilds one entity from the current reader row. The ID is read first because the caller's
    /// createInstanceFromId factory needs it to produce the instance, which is then filled in.
    /// Every column name comes from PropertyMapping, so a property missing there makes the
    /// Dictionary indexer throw KeyNotFoundException.
    /// </summary>
    public override InstallationSupplyApplicationFormPartInstallation MapEntityFromReader(IDataReader reader, Func<int, InstallationSupplyApplicationFormPartInstallation> createInstanceFromId)
    {
      var entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ID]));

      entity.IsafId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.IsafId]);
      entity.PartInstallationId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId]);
      entity.FebDokId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationFebDokId]);
      // ModifiedDate is read with the non-nullable getter here, while the other date columns are
      // read as nullable.
      entity.LastModified = SolmeRa.DbUtils.Helpers.DataReaderReader.GetDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.ModifiedDate]);
      entity.Name = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationName]);
      entity.Application = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplication]);
      // The entity names differ from the columns here. PartInstallationOwner fills OwnerAddressId,
      // and PartInstallationOwnerContactPerson fills OwnerContactId. MapEntityToProperties writes
      // them back under the same pairing.
      entity.OwnerAddressId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwner]);
      entity.OwnerContactId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwnerContactPerson]);
      entity.AddressPostalCode = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPostalCode]);
      entity.AddressMunicipalityNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressMunicipalityNumber]);
      entity.AddressStreetNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetNumber]);
      entity.AddressStreetName = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetName]);
      entity.AddressHouseNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressHouseNumber]);
      entity.AddressCadastralUnitNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressCadastralUnitNumber]);
      entity.AddressPropertyUnitNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPropertyUnitNumber]);
      entity.AddressLeaseholdSectionUnitNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressLeaseholdSectionUnitNumber]);
      entity.AddressStaircaseNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStaircaseNumber]);
      entity.AddressFloorNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressFloorNumber]);
      entity.AddressApartmentNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressApartmentNumber]);
      entity.AddressSsbNumber = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressSsbNumber]);
      // UtilityCustomer fills UtilityCustomerAddressId and UtilityCustomerOwner fills
      // UtilityCustomerContactId. This mirrors the pairing used when writing the entity.
      entity.UtilityCustomerAddressId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomer]);
      entity.UtilityCustomerContactId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerOwner]);
      entity.OlpdKindExisting = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindExisting]);
      entity.OlpdNoOfLiveConductorsExisting = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsExisting]);
      entity.OlpdRatedCurrentExisting = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentExisting]);
      entity.OlpdKindToBe = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindToBe]);
      entity.OlpdNoOfLiveConductorsToBe = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsToBe]);
      entity.OlpdRatedCurrentToBe = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentToBe]);
      entity.ExpectedPowerDemand = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedPowerDemand]);
      entity.ExpectedEnergyDemand = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedEnergyDemand]);
      entity.ApplicationMeterId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterId]);
      entity.ApplicationMeterLocation = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterLocation]);
      // These planning dates are read as nullable, so an empty column stays null instead of taking
      // a default date.
      entity.ExpectedWorkClosingDate = SolmeRa.DbUtils.Helpers.DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedWorkClosingDate]);
      entity.ExpectedConnectingDate = SolmeRa.DbUtils.Helpers.DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedConnectingDate]);
      entity.ApplicationComments = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationComments]);
      entity.UtilityReplyComments = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationUtilityReplyComments]);
      entity.MeterId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterId]);
      entity.MeterLocation = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterLocation]);
      entity.MeterIntegratedWithOtherMeter = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithOtherMeter]);
      entity.MeterIntegratedWithMeterId = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithMeterId]);
      entity.MeterNew = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterNew]);
      entity.MeterMounted = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterMounted]);
      entity.MeterSealBroken = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterSealBroken]);
      entity.MeterTestConnected = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterTestConnected]);
      entity.MeterDemounted = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterDemounted]);
      entity.MeterCurrentTransformerModified = SolmeRa.DbUtils.Helpers.DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerModified]);
      entity.MeterCurrentTransformerFrom = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerFrom]);
      entity.MeterCurrentTransformerTo = SolmeRa.DbUtils.Helpers.DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerTo]);
      entity.MeterReconstruction = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterReconstruction]);
      entity.BranchFeederWork = SolmeRa.DbUtils.Helpers.DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationBranchFeederWork]);
      entity.ConnectionComments = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionComments]);
      entity.WantedConnectingDate = SolmeRa.DbUtils.Helpers.DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationWantedConnectingDate]);
      entity.ConnectingAgreedWith = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectingAgreedWith]);
      entity.ConnectionApplicationSentDate = SolmeRa.DbUtils.Helpers.DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentDate]);
      entity.ConnectionApplicationSentSignature = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentSignature]);
      entity.ConnectionFinishedVersion = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersion]);
      entity.ConnectionFinishedVersionOld = SolmeRa.DbUtils.Helpers.DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersionOld]);
      return entity;
    }

    /// <summary>
    /// Reads a single column by property, choosing the reader getter by the column's type. Each
    /// group has to use the same getter that MapEntityFromReader uses for that property, so that a
    /// single-column read and a full-row read give the same type. A property not listed in any case
    /// reaches the default branch and throws, so a new property needs its own case here.
    /// </summary>
    public override object GetPropertyFromReader(FE_InstallationSupplyApplicationFormPartInstallation prop, IDataReader reader)
    {
      var fieldName = PropertyMapping[prop];
      switch (prop)
      {
        case FE_InstallationSupplyApplicationFormPartInstallation.ID:
        case FE_InstallationSupplyApplicationFormPartInstallation.IsafId:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwner:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwnerContactPerson:
        case FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomer:
        case FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerOwner:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindExisting:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsExisting:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindToBe:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsToBe:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterReconstruction:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationBranchFeederWork:
          // These are integer columns, including key and reference columns such as ID, IsafId,
          // owner and utility customer references, and the coded values.
          return DataReaderReader.GetInt(reader, fieldName);

        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentExisting:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentToBe:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedPowerDemand:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedEnergyDemand:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerFrom:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerTo:
          // These are float columns: rated currents, expected demand and current transformer
          // values.
          return DataReaderReader.GetFloat(reader, fieldName);

        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationFebDokId:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationName:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplication:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPostalCode:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressMunicipalityNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetName:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressHouseNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressCadastralUnitNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPropertyUnitNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressLeaseholdSectionUnitNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStaircaseNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressFloorNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressApartmentNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressSsbNumber:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterId:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterLocation:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationComments:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationUtilityReplyComments:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterId:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterLocation:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithMeterId:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionComments:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectingAgreedWith:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentSignature:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersion:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersionOld:
          return DataReaderReader.GetString(reader, fieldName);

        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithOtherMeter:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterNew:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterMounted:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterSealBroken:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterTestConnected:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterDemounted:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerModified:
          // These are the meter flags, returned as bool.
          return DataReaderReader.GetBool(reader, fieldName);

        case FE_InstallationSupplyApplicationFormPartInstallation.ModifiedDate:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedWorkClosingDate:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedConnectingDate:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationWantedConnectingDate:
        case FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentDate:
          // All date columns, including ModifiedDate, are returned through the nullable getter.
          return DataReaderReader.GetNullableDateTime(reader, fieldName);

        default:
          // This is reached only by a property that has no case above.
          throw new NotImplementedException();
      }
    }

    /// <summary>
    /// Flattens the entity into property/value pairs for writing. The keys need to agree with
    /// GetPropertyMapping so that each value finds its column.
    /// </summary>
    protected override Dictionary<FE_InstallationSupplyApplicationFormPartInstallation, object> MapEntityToProperties(IInstallationSupplyApplicationFormPartInstallation entity)
    {
      // All dates are cut to whole seconds before storing. GetCriteria applies the same cut to its
      // date filters, so that a saved entity can be found again by its own dates.
      return new Dictionary<FE_InstallationSupplyApplicationFormPartInstallation, object> {
        {FE_InstallationSupplyApplicationFormPartInstallation.ID, entity.ID},
        {FE_InstallationSupplyApplicationFormPartInstallation.IsafId, entity.IsafId},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId, entity.PartInstallationId},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationFebDokId, entity.FebDokId},
        {FE_InstallationSupplyApplicationFormPartInstallation.ModifiedDate, TimeConverter.ToTheSecond(entity.LastModified)},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationName, entity.Name},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplication, entity.Application},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwner, entity.OwnerAddressId},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwnerContactPerson, entity.OwnerContactId},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPostalCode, entity.AddressPostalCode},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressMunicipalityNumber, entity.AddressMunicipalityNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetNumber, entity.AddressStreetNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetName, entity.AddressStreetName},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressHouseNumber, entity.AddressHouseNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressCadastralUnitNumber, entity.AddressCadastralUnitNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPropertyUnitNumber, entity.AddressPropertyUnitNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressLeaseholdSectionUnitNumber, entity.AddressLeaseholdSectionUnitNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStaircaseNumber, entity.AddressStaircaseNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressFloorNumber, entity.AddressFloorNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressApartmentNumber, entity.AddressApartmentNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressSsbNumber, entity.AddressSsbNumber},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomer, entity.UtilityCustomerAddressId},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerOwner, entity.UtilityCustomerContactId},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindExisting, entity.OlpdKindExisting},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsExisting, entity.OlpdNoOfLiveConductorsExisting},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentExisting, entity.OlpdRatedCurrentExisting},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindToBe, entity.OlpdKindToBe},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsToBe, entity.OlpdNoOfLiveConductorsToBe},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentToBe, entity.OlpdRatedCurrentToBe},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedPowerDemand, entity.ExpectedPowerDemand},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedEnergyDemand, entity.ExpectedEnergyDemand},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterId, entity.ApplicationMeterId},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterLocation, entity.ApplicationMeterLocation},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedWorkClosingDate, TimeConverter.ToTheSecond(entity.ExpectedWorkClosingDate)},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedConnectingDate, TimeConverter.ToTheSecond(entity.ExpectedConnectingDate)},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationComments, entity.ApplicationComments},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationUtilityReplyComments, entity.UtilityReplyComments},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterId, entity.MeterId},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterLocation, entity.MeterLocation},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithOtherMeter, entity.MeterIntegratedWithOtherMeter},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithMeterId, entity.MeterIntegratedWithMeterId},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterNew, entity.MeterNew},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterMounted, entity.MeterMounted},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterSealBroken, entity.MeterSealBroken},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterTestConnected, entity.MeterTestConnected},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterDemounted, entity.MeterDemounted},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerModified, entity.MeterCurrentTransformerModified},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerFrom, entity.MeterCurrentTransformerFrom},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerTo, entity.MeterCurrentTransformerTo},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterReconstruction, entity.MeterReconstruction},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationBranchFeederWork, entity.BranchFeederWork},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionComments, entity.ConnectionComments},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationWantedConnectingDate, TimeConverter.ToTheSecond(entity.WantedConnectingDate)},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectingAgreedWith, entity.ConnectingAgreedWith},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentDate, TimeConverter.ToTheSecond(entity.ConnectionApplicationSentDate)},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentSignature, entity.ConnectionApplicationSentSignature},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersion, entity.ConnectionFinishedVersion},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersionOld, entity.ConnectionFinishedVersionOld},
      };
    }

    /// <summary>
    /// Maps each property to its database column name. MapEntityFromReader and
    /// GetPropertyFromReader look columns up here, so renaming a column in the database means
    /// changing only its string here. Removing an entry makes those lookups throw.
    /// </summary>
    protected override Dictionary<FE_InstallationSupplyApplicationFormPartInstallation, string> GetPropertyMapping()
    {
      return new Dictionary<FE_InstallationSupplyApplicationFormPartInstallation, string> {
        {FE_InstallationSupplyApplicationFormPartInstallation.ID, "ID"},
        {FE_InstallationSupplyApplicationFormPartInstallation.IsafId, "IsafId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationId, "PartInstallationId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationFebDokId, "PartInstallationFebDokId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.ModifiedDate, "ModifiedDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationName, "PartInstallationName"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplication, "PartInstallationApplication"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwner, "PartInstallationOwner"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOwnerContactPerson, "PartInstallationOwnerContactPerson"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPostalCode, "PartInstallationAddressPostalCode"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressMunicipalityNumber, "PartInstallationAddressMunicipalityNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetNumber, "PartInstallationAddressStreetNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStreetName, "PartInstallationAddressStreetName"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressHouseNumber, "PartInstallationAddressHouseNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressCadastralUnitNumber, "PartInstallationAddressCadastralUnitNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressPropertyUnitNumber, "PartInstallationAddressPropertyUnitNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressLeaseholdSectionUnitNumber, "PartInstallationAddressLeaseholdSectionUnitNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressStaircaseNumber, "PartInstallationAddressStaircaseNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressFloorNumber, "PartInstallationAddressFloorNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressApartmentNumber, "PartInstallationAddressApartmentNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationAddressSsbNumber, "PartInstallationAddressSsbNumber"},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomer, "UtilityCustomer"},
        {FE_InstallationSupplyApplicationFormPartInstallation.UtilityCustomerOwner, "UtilityCustomerOwner"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindExisting, "PartInstallationOlpdKindExisting"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsExisting, "PartInstallationOlpdNoOfLiveConductorsExisting"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentExisting, "PartInstallationOlpdRatedCurrentExisting"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdKindToBe, "PartInstallationOlpdKindToBe"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdNoOfLiveConductorsToBe, "PartInstallationOlpdNoOfLiveConductorsToBe"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationOlpdRatedCurrentToBe, "PartInstallationOlpdRatedCurrentToBe"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedPowerDemand, "PartInstallationExpectedPowerDemand"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedEnergyDemand, "PartInstallationExpectedEnergyDemand"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterId, "PartInstallationApplicationMeterId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationMeterLocation, "PartInstallationApplicationMeterLocation"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedWorkClosingDate, "PartInstallationExpectedWorkClosingDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationExpectedConnectingDate, "PartInstallationExpectedConnectingDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationApplicationComments, "PartInstallationApplicationComments"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationUtilityReplyComments, "PartInstallationUtilityReplyComments"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterId, "PartInstallationMeterId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterLocation, "PartInstallationMeterLocation"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithOtherMeter, "PartInstallationMeterIntegratedWithOtherMeter"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterIntegratedWithMeterId, "PartInstallationMeterIntegratedWithMeterId"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterNew, "PartInstallationMeterNew"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterMounted, "PartInstallationMeterMounted"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterSealBroken, "PartInstallationMeterSealBroken"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterTestConnected, "PartInstallationMeterTestConnected"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterDemounted, "PartInstallationMeterDemounted"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerModified, "PartInstallationMeterCurrentTransformerModified"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerFrom, "PartInstallationMeterCurrentTransformerFrom"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterCurrentTransformerTo, "PartInstallationMeterCurrentTransformerTo"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationMeterReconstruction, "PartInstallationMeterReconstruction"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationBranchFeederWork, "PartInstallationBranchFeederWork"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionComments, "PartInstallationConnectionComments"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationWantedConnectingDate, "PartInstallationWantedConnectingDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectingAgreedWith, "PartInstallationConnectingAgreedWith"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentDate, "PartInstallationConnectionApplicationSentDate"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionApplicationSentSignature, "PartInstallationConnectionApplicationSentSignature"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersion, "PartInstallationConnectionFinishedVersion"},
        {FE_InstallationSupplyApplicationFormPartInstallation.PartInstallationConnectionFinishedVersionOld, "PartInstallationConnectionFinishedVersionOld"},
      };
    }

    /// <summary>
    /// ID is the key property. It is the same property MapEntityFromReader reads first to create
    /// the instance.
    /// </summary>
    public override FE_InstallationSupplyApplicationFormPartInstallation GetIdProperty()
    {
      return FE_InstallationSupplyApplicationFormPartInstallation.ID;
    }
  }
}
