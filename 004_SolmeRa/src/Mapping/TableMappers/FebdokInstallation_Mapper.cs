/*
 * Maps one database table between its rows and installation entities, keyed throughout by the
 * FE_FebdokInstallation enum. GetPropertyMapping supplies the enum-to-column-name table that the
 * other methods read through PropertyMapping. MapEntityFromReader and GetPropertyFromReader turn
 * reader columns into typed values, and MapEntityToProperties turns an entity into the values to
 * write. GetCriteria builds query filters from the same keys. The reads, the writes, the criteria
 * and the column names must agree key by key, so adding a column means touching every method here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using SolmeRa.DbUtils.Helpers;

namespace SolmeRa.Mapping.TableMappers
{
	// Table: FebdokInstallation
	public class FebdokInstallation_Mapper : MapperBase<FebdokInstallation, IFebdokInstallation, FE_FebdokInstallation>
	{
		/// <summary>
		/// Supplies the table name used alongside the column names from GetPropertyMapping.
		/// </summary>
		protected override string GetTableName()
		{
			return "FebdokInstallation";
		}

        /// <summary>
        /// Builds an AND filter from the optional arguments. Each argument left null adds no
        /// condition, and each non-null one adds exactly one. The parameter names follow the column
        /// names rather than the enum names: InstallationName filters FE_FebdokInstallation.Name
        /// and ModifiedDate filters LastModified. For example, GetCriteria(InstallationName: "A",
        /// ProjectId: 7) yields And(Equals(Name, "A"), Equals(ProjectId, 7)). Conditions are added
        /// in parameter order.
        /// </summary>
        public static CriteriaBase<FE_FebdokInstallation> GetCriteria(
            int? ID = null, string InstallationName = null, string InstallationNumber = null, string OrderNumber = null, string FileName = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, string SystemEarthingArrangement = null, bool? InstallationStartAtTransformer = null, float? SystemVoltage = null, DateTime? CreationDate = null, DateTime? ModifiedDate = null, DateTime? InstallationSupplyApplicationFormSentDate = null, DateTime? DeclarationOfConformanceSentDate = null, string MainUser = null, string ModifyingUsersList = null, string ReadingUsersList = null, string InstallationHistory = null, int? InstallationEdition = null, string DesignBasis = null, string OpenedByUser = null, string GUID = null, bool? InstallationFileAsBlob = null, string InstallationCheckedOutBy = null, DateTime? InstallationCheckedOutDate = null, int? ProjectId = null, string ProjectName = null, string InstallationLicenseNumber = null, string InstallationLicenseDepartmentId = null, string LoginInModifyList = null, string LoginInReadList = null, int? InstallationLicenseOption = null, string InstallationVersionSaved = null, NetworkDefinitionEnum? InstallationStart = null)
        {
			// Collects the individual conditions before they are combined with And at the end.
			List<CriteriaBase<FE_FebdokInstallation>> crit = new List<CriteriaBase<FE_FebdokInstallation>>();
            // Nullable value-type arguments are tested with HasValue and reference arguments with
            // a null check. An empty string therefore still adds an equality condition.
            if (ID.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, ID));
            if (InstallationName != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Name, InstallationName));
            if (InstallationNumber != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Number, InstallationNumber));
            if (OrderNumber != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OrderNumber, OrderNumber));
            if (FileName != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.FileName, FileName));
            if (ClientAddress.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ClientAddress, ClientAddress));
            if (ClientContactPerson.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ClientContactPerson, ClientContactPerson));
            if (InstallationAddress.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Address, InstallationAddress));
            if (SystemEarthingArrangement != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.SystemEarthingArrangement, SystemEarthingArrangement));
            if (InstallationStartAtTransformer.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.InstallationStartAtTransformer, InstallationStartAtTransformer));
            if (SystemVoltage.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.SystemVoltage, SystemVoltage));
            // Date filters pass through TimeConverter.ToTheSecond, the same conversion
            // MapEntityToProperties applies before writing. A filter date is thus compared in the
            // same form as the stored value, not as the raw DateTime the caller passed.
            if (CreationDate.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.CreationDate, TimeConverter.ToTheSecond(CreationDate)));
            if (ModifiedDate.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.LastModified, TimeConverter.ToTheSecond(ModifiedDate)));
            if (InstallationSupplyApplicationFormSentDate.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.SupplyApplicationFormSentDate, TimeConverter.ToTheSecond(InstallationSupplyApplicationFormSentDate)));
            if (DeclarationOfConformanceSentDate.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.DeclarationOfConformanceSentDate, TimeConverter.ToTheSecond(DeclarationOfConformanceSentDate)));
            if (MainUser != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.MainUser, MainUser));
            // ModifyingUsersList and ReadingUsersList here compare the whole stored text for
            // equality. LoginInModifyList and LoginInReadList below search the same columns with
            // Contains instead.
            if (ModifyingUsersList != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ModifyingUsersList, ModifyingUsersList));
            if (ReadingUsersList != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ReadingUsersList, ReadingUsersList));
            if (InstallationHistory != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.History, InstallationHistory));
            if (InstallationEdition.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Edition, InstallationEdition));
            if (DesignBasis != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.DesignBasis, DesignBasis));
            if (OpenedByUser != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OpenedByUser, OpenedByUser));
            if (GUID != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Guid, GUID));
            if (InstallationFileAsBlob.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.InstallationFileAsBlob, InstallationFileAsBlob));
            if (InstallationCheckedOutBy != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.CheckedOutBy, InstallationCheckedOutBy));
            if (InstallationCheckedOutDate.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.CheckedOutDate, TimeConverter.ToTheSecond(InstallationCheckedOutDate)));
            if (ProjectId.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ProjectId, ProjectId));
            if (ProjectName != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ProjectName, ProjectName));
            if (InstallationLicenseNumber != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.LicenseNumber, InstallationLicenseNumber));
            if (InstallationLicenseDepartmentId != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.LicenseDepartmentId, InstallationLicenseDepartmentId));
            // These two arguments do not match their own columns. They use Contains on the
            // users-list columns, so a single login can be looked up inside the stored list text.
            if (LoginInModifyList != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Contains(FE_FebdokInstallation.ModifyingUsersList, LoginInModifyList));
            if (LoginInReadList != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Contains(FE_FebdokInstallation.ReadingUsersList, LoginInReadList));
            // InstallationLicenseOption and InstallationVersionSaved are matched with Contains
            // rather than Equals, unlike the other scalar filters above.
            if (InstallationLicenseOption.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Contains(FE_FebdokInstallation.InstallationLicenseOption, InstallationLicenseOption));
            if (InstallationVersionSaved != null) crit.Add(CriteriaBase<FE_FebdokInstallation>.Contains(FE_FebdokInstallation.InstallationVersionSaved, InstallationVersionSaved));
            // The enum is compared as its int value, matching how MapEntityToProperties stores it.
            if (InstallationStart.HasValue) crit.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.InstallationStart, (int)InstallationStart));
            // The conditions are combined in the order they were added.
            return CriteriaBase<FE_FebdokInstallation>.And(crit.ToArray());
		}


		/// <summary>
		/// Reads the current reader row into an entity. The instance is obtained from
		/// createInstanceFromId using the row's ID before any other column is read, and the
		/// remaining columns are then assigned onto it. Each column name is looked up through
		/// PropertyMapping, so the reader must expose columns named as in GetPropertyMapping.
		/// </summary>
		public override FebdokInstallation MapEntityFromReader(IDataReader reader, Func<int, FebdokInstallation> createInstanceFromId)
		{
            // The ID column is read first because the callback needs it to create or obtain the
            // instance. Every later assignment lands on whatever object the callback returns.
            FebdokInstallation _result = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_FebdokInstallation.ID]));
            _result.Name = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.Name]);
            _result.Number = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.Number]);
            _result.OrderNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.OrderNumber]);
            _result.FileName = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.FileName]);
            _result.ClientAddress = DataReaderReader.GetInt(reader, PropertyMapping[FE_FebdokInstallation.ClientAddress]);
            _result.ClientContactPerson = DataReaderReader.GetInt(reader, PropertyMapping[FE_FebdokInstallation.ClientContactPerson]);
            _result.Address = DataReaderReader.GetInt(reader, PropertyMapping[FE_FebdokInstallation.Address]);
            _result.SystemEarthingArrangement = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.SystemEarthingArrangement]);
            // The entity property is StartAtTransformer, while the key and column are
            // InstallationStartAtTransformer.
            _result.StartAtTransformer = DataReaderReader.GetBool(reader, PropertyMapping[FE_FebdokInstallation.InstallationStartAtTransformer]);
            _result.SystemVoltage = DataReaderReader.GetFloat(reader, PropertyMapping[FE_FebdokInstallation.SystemVoltage]);
            // CreationDate and LastModified use the non-nullable date read. The two sent dates and
            // CheckedOutDate below use GetNullableDateTime.
            _result.CreationDate = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_FebdokInstallation.CreationDate]);
            _result.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_FebdokInstallation.LastModified]);
            _result.SupplyApplicationFormSentDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_FebdokInstallation.SupplyApplicationFormSentDate]);
            _result.DeclarationOfConformanceSentDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_FebdokInstallation.DeclarationOfConformanceSentDate]);
            _result.MainUser = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.MainUser]);
            // Both user lists are stored as text and wrapped in a new UsersList on every read. On
            // write, MapEntityToProperties turns a null or empty list back into a null value.
            _result.ModifyingUsersList = new UsersList(DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.ModifyingUsersList]));
            _result.ReadingUsersList = new UsersList(DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.ReadingUsersList]));
            _result.History = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.History]);
            _result.Edition = DataReaderReader.GetInt(reader, PropertyMapping[FE_FebdokInstallation.Edition]);
            _result.DesignBasis = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.DesignBasis]);
            _result.OpenedByUser = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.OpenedByUser]);
            _result.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.Guid]);
            _result.InstallationFileAsBlob = DataReaderReader.GetBool(reader, PropertyMapping[FE_FebdokInstallation.InstallationFileAsBlob]);
            _result.CheckedOutBy = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.CheckedOutBy]);
            _result.CheckedOutDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_FebdokInstallation.CheckedOutDate]);
            _result.ProjectId = DataReaderReader.GetInt(reader, PropertyMapping[FE_FebdokInstallation.ProjectId]);
            _result.ProjectName = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.ProjectName]);
            _result.LicenseNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.LicenseNumber]);
            _result.LicenseDepartmentId = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.LicenseDepartmentId]);
            _result.InstallationLicenseOption = DataReaderReader.GetInt(reader, PropertyMapping[FE_FebdokInstallation.InstallationLicenseOption]);
            _result.InstallationVersionSaved = DataReaderReader.GetString(reader, PropertyMapping[FE_FebdokInstallation.InstallationVersionSaved]);
            // The column holds an int that is cast straight to NetworkDefinitionEnum. The cast
            // does not check that the value is a defined member.
            _result.InstallationStart = (NetworkDefinitionEnum)DataReaderReader.GetInt(reader, PropertyMapping[FE_FebdokInstallation.InstallationStart]);
			return _result;
		}

		/// <summary>
		/// Reads one column for the given key, using the same typed read as MapEntityFromReader for
		/// that key. Its result should match the corresponding entity property after a full map. A
		/// key with no case here reaches the exception at the end.
		/// </summary>
		public override object GetPropertyFromReader(FE_FebdokInstallation prop, IDataReader reader)
		{
			// The column name is resolved before the switch, so the key has to be present in
			// PropertyMapping even to reach the exception below.
			var mapName = PropertyMapping[prop];
			// Keys are grouped by the DataReaderReader getter they need. A new key added to the
			// enum and the mapping also needs a case here, or single-column reads for it throw.
			switch (prop)
			{
					case FE_FebdokInstallation.Name:
					case FE_FebdokInstallation.Number:
					case FE_FebdokInstallation.OrderNumber:
					case FE_FebdokInstallation.FileName:
					case FE_FebdokInstallation.SystemEarthingArrangement:
					case FE_FebdokInstallation.MainUser:
					case FE_FebdokInstallation.History:
					case FE_FebdokInstallation.DesignBasis:
					case FE_FebdokInstallation.OpenedByUser:
					case FE_FebdokInstallation.Guid:
					case FE_FebdokInstallation.CheckedOutBy:
					case FE_FebdokInstallation.ProjectName:
					case FE_FebdokInstallation.LicenseNumber:
					case FE_FebdokInstallation.LicenseDepartmentId:
					case FE_FebdokInstallation.InstallationVersionSaved:
						return DataReaderReader.GetString(reader, mapName);
					case FE_FebdokInstallation.ModifyingUsersList:
					case FE_FebdokInstallation.ReadingUsersList:
						// The user lists come back as UsersList objects, not raw strings, just as
						// in MapEntityFromReader.
						return new UsersList(DataReaderReader.GetString(reader, mapName));
					case FE_FebdokInstallation.InstallationStartAtTransformer:
					case FE_FebdokInstallation.InstallationFileAsBlob:
						// Both boolean columns are read with GetBool. These are the same two keys
						// that MapEntityFromReader reads as bool.
						return DataReaderReader.GetBool(reader, mapName);
					case FE_FebdokInstallation.ID:
					case FE_FebdokInstallation.ClientAddress:
					case FE_FebdokInstallation.ClientContactPerson:
					case FE_FebdokInstallation.Address:
					case FE_FebdokInstallation.Edition:
					case FE_FebdokInstallation.ProjectId:
					case FE_FebdokInstallation.InstallationLicenseOption:
						// All seven int-typed keys, including ID, go through GetInt.
						// InstallationStart also uses GetInt but is handled separately below
						// because it must be cast.
						return DataReaderReader.GetInt(reader, mapName);
					case FE_FebdokInstallation.SystemVoltage:
						return DataReaderReader.GetFloat(reader, mapName);
					case FE_FebdokInstallation.CreationDate:
					case FE_FebdokInstallation.LastModified:
						// The two non-nullable dates; the three nullable ones follow.
						return DataReaderReader.GetDateTime(reader, mapName);
					case FE_FebdokInstallation.SupplyApplicationFormSentDate:
					case FE_FebdokInstallation.DeclarationOfConformanceSentDate:
					case FE_FebdokInstallation.CheckedOutDate:
						return DataReaderReader.GetNullableDateTime(reader, mapName);
					case FE_FebdokInstallation.InstallationStart:
						// Returns the enum rather than the raw int, so the boxed result's type
						// differs from what MapEntityToProperties stores for this key.
						return (NetworkDefinitionEnum)DataReaderReader.GetInt(reader, mapName);
			}
			// Reached only for a key that has an entry in PropertyMapping but no case in the
			// switch above.
			throw new NotImplementedException();
		}

		/// <summary>
		/// Builds the key-to-value dictionary to write for an entity, with one entry per key in
		/// GetPropertyMapping. Values are converted to their stored forms: dates pass through
		/// TimeConverter.ToTheSecond, user lists become strings or null, and InstallationStart
		/// becomes an int.
		/// </summary>
		protected override Dictionary<FE_FebdokInstallation, object> MapEntityToProperties(IFebdokInstallation entity)
		{
			// Dictionary initializer syntax throws on a duplicate key, so each key may appear only
			// once here.
			return new Dictionary<FE_FebdokInstallation, object>
			{
					{ FE_FebdokInstallation.ID, entity.ID },
					{ FE_FebdokInstallation.Name, entity.Name },
					{ FE_FebdokInstallation.Number, entity.Number },
					{ FE_FebdokInstallation.OrderNumber, entity.OrderNumber },
					{ FE_FebdokInstallation.FileName, entity.FileName },
					{ FE_FebdokInstallation.ClientAddress, entity.ClientAddress },
					{ FE_FebdokInstallation.ClientContactPerson, entity.ClientContactPerson },
					{ FE_FebdokInstallation.Address, entity.Address },
					{ FE_FebdokInstallation.SystemEarthingArrangement, entity.SystemEarthingArrangement },
					{ FE_FebdokInstallation.InstallationStartAtTransformer, entity.StartAtTransformer },
					{ FE_FebdokInstallation.SystemVoltage, entity.SystemVoltage },
					{ FE_FebdokInstallation.CreationDate, TimeConverter.ToTheSecond(entity.CreationDate) },
					{ FE_FebdokInstallation.LastModified, TimeConverter.ToTheSecond(entity.LastModified) },
					{ FE_FebdokInstallation.SupplyApplicationFormSentDate, TimeConverter.ToTheSecond(entity.SupplyApplicationFormSentDate) },
					{ FE_FebdokInstallation.DeclarationOfConformanceSentDate, TimeConverter.ToTheSecond(entity.DeclarationOfConformanceSentDate) },
					{ FE_FebdokInstallation.MainUser, entity.MainUser },
					{ FE_FebdokInstallation.ModifyingUsersList, entity.ModifyingUsersList == null || entity.ModifyingUsersList.Count == 0 ? null : entity.ModifyingUsersList.ToString() },
					{ FE_FebdokInstallation.ReadingUsersList, entity.ReadingUsersList == null || entity.ReadingUsersList.Count == 0 ? null : entity.ReadingUsersList.ToString() },
					{ FE_FebdokInstallation.History, entity.History },
					{ FE_FebdokInstallation.Edition, entity.Edition },
					{ FE_FebdokInstallation.DesignBasis, entity.DesignBasis },
					{ FE_FebdokInstallation.OpenedByUser, entity.OpenedByUser },
					{ FE_FebdokInstallation.Guid, entity.Guid },
					{ FE_FebdokInstallation.InstallationFileAsBlob, entity.InstallationFileAsBlob },
					{ FE_FebdokInstallation.CheckedOutBy, entity.CheckedOutBy },
					{ FE_FebdokInstallation.CheckedOutDate, TimeConverter.ToTheSecond(entity.CheckedOutDate) },
					{ FE_FebdokInstallation.ProjectId, entity.ProjectId },
					{ FE_FebdokInstallation.ProjectName, entity.ProjectName },
					{ FE_FebdokInstallation.LicenseNumber, entity.LicenseNumber },
					{ FE_FebdokInstallation.LicenseDepartmentId, entity.LicenseDepartmentId },
					{ FE_FebdokInstallation.InstallationLicenseOption, entity.InstallationLicenseOption },
					{ FE_FebdokInstallation.InstallationVersionSaved, entity.InstallationVersionSaved },
					{ FE_FebdokInstallation.InstallationStart, (int)entity.InstallationStart }
			};
		}

		/// <summary>
		/// Defines the enum-to-column-name table that PropertyMapping exposes to the reading
		/// methods. Several keys use different column names, for example Name to InstallationName,
		/// Address to InstallationAddress, LastModified to ModifiedDate, Guid to GUID and
		/// CheckedOutBy to InstallationCheckedOutBy.
		/// </summary>
		protected override Dictionary<FE_FebdokInstallation, string> GetPropertyMapping()
		{
			// Any key missing here makes the PropertyMapping lookups in MapEntityFromReader and
			// GetPropertyFromReader fail for that key.
			return new Dictionary<FE_FebdokInstallation, string>
			{
					{ FE_FebdokInstallation.ID, "ID" },
					{ FE_FebdokInstallation.Name, "InstallationName" },
					{ FE_FebdokInstallation.Number, "InstallationNumber" },
					{ FE_FebdokInstallation.OrderNumber, "OrderNumber" },
					{ FE_FebdokInstallation.FileName, "FileName" },
					{ FE_FebdokInstallation.ClientAddress, "ClientAddress" },
					{ FE_FebdokInstallation.ClientContactPerson, "ClientContactPerson" },
					{ FE_FebdokInstallation.Address, "InstallationAddress" },
					{ FE_FebdokInstallation.SystemEarthingArrangement, "SystemEarthingArrangement" },
					{ FE_FebdokInstallation.InstallationStartAtTransformer, "InstallationStartAtTransformer" },
					{ FE_FebdokInstallation.SystemVoltage, "SystemVoltage" },
					{ FE_FebdokInstallation.CreationDate, "CreationDate" },
					{ FE_FebdokInstallation.LastModified, "ModifiedDate" },
					{ FE_FebdokInstallation.SupplyApplicationFormSentDate, "InstallationSupplyApplicationFormSentDate" },
					{ FE_FebdokInstallation.DeclarationOfConformanceSentDate, "DeclarationOfConformanceSentDate" },
					{ FE_FebdokInstallation.MainUser, "MainUser" },
					{ FE_FebdokInstallation.ModifyingUsersList, "ModifyingUsersList" },
					{ FE_FebdokInstallation.ReadingUsersList, "ReadingUsersList" },
					{ FE_FebdokInstallation.History, "InstallationHistory" },
					{ FE_FebdokInstallation.Edition, "InstallationEdition" },
					{ FE_FebdokInstallation.DesignBasis, "DesignBasis" },
					{ FE_FebdokInstallation.OpenedByUser, "OpenedByUser" },
					{ FE_FebdokInstallation.Guid, "GUID" },
					{ FE_FebdokInstallation.InstallationFileAsBlob, "InstallationFileAsBlob" },
					{ FE_FebdokInstallation.CheckedOutBy, "InstallationCheckedOutBy" },
					{ FE_FebdokInstallation.CheckedOutDate, "InstallationCheckedOutDate" },
					{ FE_FebdokInstallation.ProjectId, "ProjectId" },
					{ FE_FebdokInstallation.ProjectName, "ProjectName" },
					{ FE_FebdokInstallation.LicenseNumber, "InstallationLicenseNumber" },
					{ FE_FebdokInstallation.LicenseDepartmentId, "InstallationLicenseDepartmentId" },
					{ FE_FebdokInstallation.InstallationLicenseOption, "InstallationLicenseOption" },
					{ FE_FebdokInstallation.InstallationVersionSaved, "InstallationVersionSaved" },
					{ FE_FebdokInstallation.InstallationStart, "InstallationStart" }
			};
		}

		/// <summary>
		/// Names ID as the identifying key. ID is also the column MapEntityFromReader reads first
		/// to create the instance.
		/// </summary>
		public override FE_FebdokInstallation GetIdProperty()
		{
			return FE_FebdokInstallation.ID;
		}
	}
}
