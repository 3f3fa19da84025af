/*
 * Translates between rows of the DeclarationOfConformance table, the DeclarationOfConformance
 * entity and the FE_DeclarationOfConformance enum, whose values name the entity's fields.
 * GetPropertyMapping pairs each enum key with a column name. Both reader methods find their
 * columns through PropertyMapping, using those same keys. MapEntityFromReader and
 * GetPropertyFromReader pull a whole row or a single field out of an IDataReader,
 * MapEntityToProperties flattens an entity into key/value pairs for writing, and GetCriteria turns
 * optional arguments into an AND of equality filters. GetCriteria, both readers,
 * MapEntityToProperties and GetPropertyMapping each list the same 44 keys, so a new field must be
 * added in all five places.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using SolmeRa.DbUtils.Helpers;
using FebUtil.Entities;
using System.Data.SqlClient;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// The three type arguments are the concrete entity that reads produce, the interface that
    /// MapEntityToProperties accepts, and the enum that keys every column; the overrides below
    /// supply the table-specific parts to MapperBase.
    /// </summary>
    public class DeclarationOfConformance_Mapper : MapperBase<DeclarationOfConformance, IDeclarationOfConformance, FE_DeclarationOfConformance>
    {
       
       /// <summary>
       /// Returns the bare table name as a constant literal, with no schema prefix or quoting added
       /// here; it is kept apart from the column names, which all live in GetPropertyMapping.
       /// </summary>
       protected override string GetTableName()
       {
               return "DeclarationOfConformance";
       }

        /// <summary>
        /// Creates a "CriteriaBase" object by which you can query the db for objects
        /// </summary>
        public static CriteriaBase<FE_DeclarationOfConformance> GetCriteria(int? ID = null, string GUID = null, string InstallationName = null, string FebdokGuid = null, string OrderNumber = null,
		int? InstallerAddress = null, int? InstallerContactPerson = null, int? ClientAddress = null, int? ClientContactPerson = null, 
		int? InstallationAddress = null, int? InspectorateAddress = null, bool? ForeignLicense = null, bool? SharedContract = null, 
		string SharedContractComments = null, bool? SpecialConditions = null, string SpecialConditionsComments = null, 
		string IwafUtilization = null, bool? IwafNewInstallation = null, bool? IwafExtension = null, bool? IwafModifications = null, 
		float? IwafCurrentDemand = null, float? IwafPowerDemand = null, string IwafComments = null, DateTime? IwafExpectedStartDate = null, 
		DateTime? IwafExpectedEndDate = null, DateTime? IwafSentInspectorateDate = null, DateTime? IwafSentClientDate = null, 
		bool? DocNewInstallation = null, bool? DocExtension = null, bool? DocModifications = null, bool? DocNek400 = null, bool? DocOtherStandards = null, 
		string DocOtherStandardComments = null, bool? DocAnnex = null, string DocAnnexComments = null, string DocTechnicalSpecification = null, 
		string DocDescription = null, DateTime? DocSentClientDate = null, DateTime? ModifiedDate = null, string IwafReferenceNumber = null, bool? RecordDeleted = null, string DocLicense = null, bool? DocLicenseMember = null, int? DocNek400Edition = null)
        {
            // Every parameter defaults to null, and null means "do not filter on this field", so a
            // caller names only the fields it cares about. For example, GetCriteria(ClientAddress:
            // 5, RecordDeleted: false) adds two Equals criteria, one on ClientAddressId with 5 and
            // one on RecordDeleted with false, and joins them with And. As a consequence, this
            // method cannot express a test for a column being NULL. When no argument is set, the
            // list stays empty and And receives an empty array.
            List<CriteriaBase<FE_DeclarationOfConformance>> criteria = new List<CriteriaBase<FE_DeclarationOfConformance>>();

			// Each line ties one optional argument to one enum key: value types are tested with
			// HasValue, reference types with != null, and the argument is added only when that
			// test passes.
			if (ID.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.ID, ID));
			// The parameter GUID maps to the enum key Guid, whose column is "GUID". Only null
			// skips the filter; any other string becomes an equality criterion as given.
			if (GUID != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.Guid, GUID));
			if (InstallationName != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.InstallationName, InstallationName));
			if (FebdokGuid != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.FebdokGuid, FebdokGuid));
			if (OrderNumber != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.OrderNumber, OrderNumber));
			
			// From here on, the parameter names follow the column names rather than the enum keys.
			// InstallerAddress filters the InstallerAddressId key, which GetPropertyMapping maps
			// back to the "InstallerAddress" column, and the five other address and contact-person
			// filters follow the same pattern.
			if (InstallerAddress.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.InstallerAddressId, InstallerAddress));
			if (InstallerContactPerson.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.InstallerContactPersonId, InstallerContactPerson));
			if (ClientAddress.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.ClientAddressId, ClientAddress));
			if (ClientContactPerson.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.ClientContactPersonId, ClientContactPerson));
			if (InstallationAddress.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.InstallationAddressId, InstallationAddress));
			if (InspectorateAddress.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.InspectorateAddressId, InspectorateAddress));
			if (ForeignLicense.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.ForeignLicense, ForeignLicense));
			if (SharedContract.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.SharedContract, SharedContract));
			if (SharedContractComments != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.SharedContractComments, SharedContractComments));
			if (SpecialConditions.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.SpecialConditions, SpecialConditions));
			if (SpecialConditionsComments != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.SpecialConditionsComments, SpecialConditionsComments));
			if (IwafUtilization != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafUtilization, IwafUtilization));
			if (IwafNewInstallation.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafNewInstallation, IwafNewInstallation));
			if (IwafExtension.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafExtension, IwafExtension));
			if (IwafModifications.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafModifications, IwafModifications));
			// Float values are handed to Equals as they stand, with no tolerance applied here, so
			// a match depends on the caller passing the same float that is stored.
			if (IwafCurrentDemand.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafCurrentDemand, IwafCurrentDemand));
			if (IwafPowerDemand.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafPowerDemand, IwafPowerDemand));
			if (IwafComments != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafComments, IwafComments));
			// Dates pass through TimeConverter.ToTheSecond before comparison, the same call
			// MapEntityToProperties applies when writing. A filter built from the DateTime that
			// was saved is therefore converted in the same way as the stored value.
			if (IwafExpectedStartDate.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafExpectedStartDate, TimeConverter.ToTheSecond(IwafExpectedStartDate)));
			if (IwafExpectedEndDate.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafExpectedEndDate, TimeConverter.ToTheSecond(IwafExpectedEndDate)));
			if (IwafSentInspectorateDate.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafSentInspectorateDate, TimeConverter.ToTheSecond(IwafSentInspectorateDate)));
			if (IwafSentClientDate.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafSentClientDate, TimeConverter.ToTheSecond(IwafSentClientDate)));
			if (DocNewInstallation.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocNewInstallation, DocNewInstallation));
			if (DocExtension.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocExtension, DocExtension));
			if (DocModifications.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocModifications, DocModifications));
			if (DocNek400.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocNek400, DocNek400));
			if (DocOtherStandards.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocOtherStandards, DocOtherStandards));
			if (DocOtherStandardComments != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocOtherStandardComments, DocOtherStandardComments));
			if (DocAnnex.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocAnnex, DocAnnex));
			if (DocAnnexComments != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocAnnexComments, DocAnnexComments));
			if (DocTechnicalSpecification != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocTechnicalSpecification, DocTechnicalSpecification));
			if (DocDescription != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocDescription, DocDescription));
			if (DocSentClientDate.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocSentClientDate, TimeConverter.ToTheSecond(DocSentClientDate)));
			// The parameter ModifiedDate filters the LastModified key, whose column is named
			// "ModifiedDate" in GetPropertyMapping.
			if (ModifiedDate.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.LastModified, TimeConverter.ToTheSecond(ModifiedDate)));
			if (IwafReferenceNumber != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.IwafReferenceNumber, IwafReferenceNumber));
			// Deleted rows are not excluded by default: RecordDeleted is filtered only when the
			// caller passes true or false explicitly.
			if (RecordDeleted.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.RecordDeleted, RecordDeleted));
			if (DocLicense != null) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocLicense, DocLicense));
			if (DocLicenseMember.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocLicenseMember, DocLicenseMember));
			// This is the last of the 44 filters. A new field needs a line here with a parameter
			// of matching type, alongside its entries in the other four lists.
			if (DocNek400Edition.HasValue) criteria.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.DocNek400Edition, DocNek400Edition));
            
            // All collected criteria are joined with And, so a row must satisfy every supplied
            // argument; this method offers no way to combine them with Or.
            return CriteriaBase<FE_DeclarationOfConformance>.And(criteria.ToArray());
        }

		#region IMapper Members

		/// <summary>
		/// The ID column is read first and handed to createInstanceFromId, so the caller decides
		/// which DeclarationOfConformance instance receives the row. Every other field of that
		/// instance is then overwritten from the current row. The reader must already be positioned
		/// on a row, as IDataReader requires before values are read, and the result set must
		/// contain the column name that PropertyMapping gives for each key.
		/// </summary>
		public override DeclarationOfConformance MapEntityFromReader(IDataReader reader, Func<int, DeclarationOfConformance> createInstanceFromId)
		{
			// ID must be read before anything else, because the factory needs it to produce the
			// instance that the following assignments fill.
			DeclarationOfConformance entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_DeclarationOfConformance.ID]));

			// Each read names its column through PropertyMapping rather than relying on position,
			// so these assignments do not depend on the column order of the query.
			entity.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.Guid]);
			entity.InstallationName = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.InstallationName]);
			entity.FebdokGuid = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.FebdokGuid]);
			entity.OrderNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.OrderNumber]);
			// The six foreign-key fields end in Id on the entity, but their columns do not; going
			// through PropertyMapping hides that difference from this method.
			entity.InstallerAddressId = DataReaderReader.GetInt(reader, PropertyMapping[FE_DeclarationOfConformance.InstallerAddressId]);
			entity.InstallerContactPersonId = DataReaderReader.GetInt(reader, PropertyMapping[FE_DeclarationOfConformance.InstallerContactPersonId]);
			entity.ClientAddressId = DataReaderReader.GetInt(reader, PropertyMapping[FE_DeclarationOfConformance.ClientAddressId]);
			entity.ClientContactPersonId = DataReaderReader.GetInt(reader, PropertyMapping[FE_DeclarationOfConformance.ClientContactPersonId]);
			entity.InstallationAddressId = DataReaderReader.GetInt(reader, PropertyMapping[FE_DeclarationOfConformance.InstallationAddressId]);
			entity.InspectorateAddressId = DataReaderReader.GetInt(reader, PropertyMapping[FE_DeclarationOfConformance.InspectorateAddressId]);
			entity.ForeignLicense = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.ForeignLicense]);
			entity.SharedContract = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.SharedContract]);
			entity.SharedContractComments = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.SharedContractComments]);
			entity.SpecialConditions = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.SpecialConditions]);
			entity.SpecialConditionsComments = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.SpecialConditionsComments]);
			entity.IwafUtilization = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.IwafUtilization]);
			entity.IwafNewInstallation = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.IwafNewInstallation]);
			entity.IwafExtension = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.IwafExtension]);
			entity.IwafModifications = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.IwafModifications]);
			// The two demand values are read with GetFloat, matching the float? parameters used
			// for them in GetCriteria and the float group in GetPropertyFromReader.
			entity.IwafCurrentDemand = DataReaderReader.GetFloat(reader, PropertyMapping[FE_DeclarationOfConformance.IwafCurrentDemand]);
			entity.IwafPowerDemand = DataReaderReader.GetFloat(reader, PropertyMapping[FE_DeclarationOfConformance.IwafPowerDemand]);
			entity.IwafComments = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.IwafComments]);
			// The four Iwaf dates and DocSentClientDate use GetNullableDateTime, whereas
			// LastModified below is read with GetDateTime.
			entity.IwafExpectedStartDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_DeclarationOfConformance.IwafExpectedStartDate]);
			entity.IwafExpectedEndDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_DeclarationOfConformance.IwafExpectedEndDate]);
			entity.IwafSentInspectorateDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_DeclarationOfConformance.IwafSentInspectorateDate]);
			entity.IwafSentClientDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_DeclarationOfConformance.IwafSentClientDate]);
			entity.DocNewInstallation = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.DocNewInstallation]);
			entity.DocExtension = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.DocExtension]);
			entity.DocModifications = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.DocModifications]);
			entity.DocNek400 = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.DocNek400]);
			entity.DocOtherStandards = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.DocOtherStandards]);
			entity.DocOtherStandardComments = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.DocOtherStandardComments]);
			entity.DocAnnex = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.DocAnnex]);
			entity.DocAnnexComments = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.DocAnnexComments]);
			entity.DocTechnicalSpecification = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.DocTechnicalSpecification]);
			entity.DocDescription = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.DocDescription]);
			entity.DocSentClientDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_DeclarationOfConformance.DocSentClientDate]);
			// LastModified is read with GetDateTime here, while GetPropertyFromReader reads the
			// same column with GetNullableDateTime, so the two readers use different helpers for
			// this one field.
			entity.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_DeclarationOfConformance.LastModified]);
			entity.IwafReferenceNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.IwafReferenceNumber]);
			entity.RecordDeleted = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.RecordDeleted]);
			entity.DocLicense = DataReaderReader.GetString(reader, PropertyMapping[FE_DeclarationOfConformance.DocLicense]);
			entity.DocLicenseMember = DataReaderReader.GetBool(reader, PropertyMapping[FE_DeclarationOfConformance.DocLicenseMember]);
			// DocNek400Edition is read with GetInt, matching its int? filter in GetCriteria and
			// the int group in GetPropertyFromReader.
			entity.DocNek400Edition = DataReaderReader.GetInt(reader, PropertyMapping[FE_DeclarationOfConformance.DocNek400Edition]);


            return entity;
		}

        /// <summary>
        /// Reads one field from the current row and returns it boxed as object. It picks the typed
        /// helper by grouping the enum keys into string, bool, int, float and date cases. Every key
        /// set in GetPropertyMapping has a case below, so the default branch is reached only by an
        /// enum value that this mapper does not map.
        /// </summary>
        public override object GetPropertyFromReader(FE_DeclarationOfConformance prop, IDataReader reader)
        {
            // The column name is looked up once, before the switch, and shared by every case; this
            // lookup runs even for a key that later falls through to the default branch.
            string dbColumn = PropertyMapping[prop];
            switch (prop)
            {
                                // Fourteen text fields share the string helper, including Guid and
                                // FebdokGuid, which are read as strings rather than as System.Guid
                                // values.
                                case FE_DeclarationOfConformance.Guid:
				case FE_DeclarationOfConformance.InstallationName:
				case FE_DeclarationOfConformance.FebdokGuid:
				case FE_DeclarationOfConformance.OrderNumber:
				case FE_DeclarationOfConformance.SharedContractComments:
				case FE_DeclarationOfConformance.SpecialConditionsComments:
				case FE_DeclarationOfConformance.IwafUtilization:
				case FE_DeclarationOfConformance.IwafComments:
				case FE_DeclarationOfConformance.DocOtherStandardComments:
				case FE_DeclarationOfConformance.DocAnnexComments:
				case FE_DeclarationOfConformance.DocTechnicalSpecification:
				case FE_DeclarationOfConformance.DocDescription:
				case FE_DeclarationOfConformance.IwafReferenceNumber:
				case FE_DeclarationOfConformance.DocLicense:
					return DataReaderReader.GetString(reader, dbColumn);


				// Fourteen flag fields, RecordDeleted among them, share the bool helper.
				case FE_DeclarationOfConformance.ForeignLicense:
				case FE_DeclarationOfConformance.SharedContract:
				case FE_DeclarationOfConformance.SpecialConditions:
				case FE_DeclarationOfConformance.IwafNewInstallation:
				case FE_DeclarationOfConformance.IwafExtension:
				case FE_DeclarationOfConformance.IwafModifications:
				case FE_DeclarationOfConformance.DocNewInstallation:
				case FE_DeclarationOfConformance.DocExtension:
				case FE_DeclarationOfConformance.DocModifications:
				case FE_DeclarationOfConformance.DocNek400:
				case FE_DeclarationOfConformance.DocOtherStandards:
				case FE_DeclarationOfConformance.DocAnnex:
				case FE_DeclarationOfConformance.RecordDeleted:
				case FE_DeclarationOfConformance.DocLicenseMember:
					return DataReaderReader.GetBool(reader, dbColumn);


				// ID sits in the int group here. In MapEntityFromReader it is instead read on its
				// own to create the instance.
				case FE_DeclarationOfConformance.ID:
				case FE_DeclarationOfConformance.InstallerAddressId:
				case FE_DeclarationOfConformance.InstallerContactPersonId:
				case FE_DeclarationOfConformance.ClientAddressId:
				case FE_DeclarationOfConformance.ClientContactPersonId:
				case FE_DeclarationOfConformance.InstallationAddressId:
				case FE_DeclarationOfConformance.InspectorateAddressId:
				case FE_DeclarationOfConformance.DocNek400Edition:
					return DataReaderReader.GetInt(reader, dbColumn);


				// Only the two demand values are read as floats.
				case FE_DeclarationOfConformance.IwafCurrentDemand:
				case FE_DeclarationOfConformance.IwafPowerDemand:
					return DataReaderReader.GetFloat(reader, dbColumn);


				// All six date keys, LastModified included, use GetNullableDateTime in this
				// method.
				case FE_DeclarationOfConformance.IwafExpectedStartDate:
				case FE_DeclarationOfConformance.IwafExpectedEndDate:
				case FE_DeclarationOfConformance.IwafSentInspectorateDate:
				case FE_DeclarationOfConformance.IwafSentClientDate:
				case FE_DeclarationOfConformance.DocSentClientDate:
				case FE_DeclarationOfConformance.LastModified:
					return DataReaderReader.GetNullableDateTime(reader, dbColumn);

                // Any key not listed above throws NotImplementedException, so a new enum value
                // needs a case here as well as entries in the other lists.
                default: throw new NotImplementedException();
            }
        }

		/// <summary>
		/// Builds a fresh dictionary holding all 44 keys, including ID, from any
		/// IDeclarationOfConformance implementation, so writing is not tied to the concrete entity
		/// class. Non-date values are taken from the entity unchanged and boxed into the
		/// dictionary; the six date values go through TimeConverter.ToTheSecond first. A null
		/// entity throws NullReferenceException at the first property access.
		/// </summary>
		protected override Dictionary<FE_DeclarationOfConformance, object> MapEntityToProperties(IDeclarationOfConformance entity)
		{
			Dictionary<FE_DeclarationOfConformance, object> propertyValues = new Dictionary<FE_DeclarationOfConformance, object>();

			propertyValues[FE_DeclarationOfConformance.ID] = entity.ID;
			propertyValues[FE_DeclarationOfConformance.Guid] = entity.Guid;
			propertyValues[FE_DeclarationOfConformance.InstallationName] = entity.InstallationName;
			propertyValues[FE_DeclarationOfConformance.FebdokGuid] = entity.FebdokGuid;
			propertyValues[FE_DeclarationOfConformance.OrderNumber] = entity.OrderNumber;
			propertyValues[FE_DeclarationOfConformance.InstallerAddressId] = entity.InstallerAddressId;
			propertyValues[FE_DeclarationOfConformance.InstallerContactPersonId] = entity.InstallerContactPersonId;
			propertyValues[FE_DeclarationOfConformance.ClientAddressId] = entity.ClientAddressId;
			propertyValues[FE_DeclarationOfConformance.ClientContactPersonId] = entity.ClientContactPersonId;
			propertyValues[FE_DeclarationOfConformance.InstallationAddressId] = entity.InstallationAddressId;
			propertyValues[FE_DeclarationOfConformance.InspectorateAddressId] = entity.InspectorateAddressId;
			propertyValues[FE_DeclarationOfConformance.ForeignLicense] = entity.ForeignLicense;
			propertyValues[FE_DeclarationOfConformance.SharedContract] = entity.SharedContract;
			propertyValues[FE_DeclarationOfConformance.SharedContractComments] = entity.SharedContractComments;
			propertyValues[FE_DeclarationOfConformance.SpecialConditions] = entity.SpecialConditions;
			propertyValues[FE_DeclarationOfConformance.SpecialConditionsComments] = entity.SpecialConditionsComments;
			propertyValues[FE_DeclarationOfConformance.IwafUtilization] = entity.IwafUtilization;
			propertyValues[FE_DeclarationOfConformance.IwafNewInstallation] = entity.IwafNewInstallation;
			propertyValues[FE_DeclarationOfConformance.IwafExtension] = entity.IwafExtension;
			propertyValues[FE_DeclarationOfConformance.IwafModifications] = entity.IwafModifications;
			propertyValues[FE_DeclarationOfConformance.IwafCurrentDemand] = entity.IwafCurrentDemand;
			propertyValues[FE_DeclarationOfConformance.IwafPowerDemand] = entity.IwafPowerDemand;
			propertyValues[FE_DeclarationOfConformance.IwafComments] = entity.IwafComments;
			// Dates are converted here with the same TimeConverter.ToTheSecond call that
			// GetCriteria uses, so stored values and filter values pass through one conversion.
			propertyValues[FE_DeclarationOfConformance.IwafExpectedStartDate] = TimeConverter.ToTheSecond(entity.IwafExpectedStartDate);
			propertyValues[FE_DeclarationOfConformance.IwafExpectedEndDate] = TimeConverter.ToTheSecond(entity.IwafExpectedEndDate);
			propertyValues[FE_DeclarationOfConformance.IwafSentInspectorateDate] = TimeConverter.ToTheSecond(entity.IwafSentInspectorateDate);
			propertyValues[FE_DeclarationOfConformance.IwafSentClientDate] = TimeConverter.ToTheSecond(entity.IwafSentClientDate);
			propertyValues[FE_DeclarationOfConformance.DocNewInstallation] = entity.DocNewInstallation;
			propertyValues[FE_DeclarationOfConformance.DocExtension] = entity.DocExtension;
			propertyValues[FE_DeclarationOfConformance.DocModifications] = entity.DocModifications;
			propertyValues[FE_DeclarationOfConformance.DocNek400] = entity.DocNek400;
			propertyValues[FE_DeclarationOfConformance.DocOtherStandards] = entity.DocOtherStandards;
			propertyValues[FE_DeclarationOfConformance.DocOtherStandardComments] = entity.DocOtherStandardComments;
			propertyValues[FE_DeclarationOfConformance.DocAnnex] = entity.DocAnnex;
			propertyValues[FE_DeclarationOfConformance.DocAnnexComments] = entity.DocAnnexComments;
			propertyValues[FE_DeclarationOfConformance.DocTechnicalSpecification] = entity.DocTechnicalSpecification;
			propertyValues[FE_DeclarationOfConformance.DocDescription] = entity.DocDescription;
			propertyValues[FE_DeclarationOfConformance.DocSentClientDate] = TimeConverter.ToTheSecond(entity.DocSentClientDate);
			// LastModified gets the same conversion as the nullable dates, although
			// MapEntityFromReader reads it back with GetDateTime.
			propertyValues[FE_DeclarationOfConformance.LastModified] = TimeConverter.ToTheSecond(entity.LastModified);
			propertyValues[FE_DeclarationOfConformance.IwafReferenceNumber] = entity.IwafReferenceNumber;
			propertyValues[FE_DeclarationOfConformance.RecordDeleted] = entity.RecordDeleted;
			propertyValues[FE_DeclarationOfConformance.DocLicense] = entity.DocLicense;
			propertyValues[FE_DeclarationOfConformance.DocLicenseMember] = entity.DocLicenseMember;
			propertyValues[FE_DeclarationOfConformance.DocNek400Edition] = entity.DocNek400Edition;

			return propertyValues;
		}

		/// <summary>
		/// Pairs each enum key with its column name. Most names equal the key, with three kinds of
		/// exceptions: Guid maps to "GUID", the six ...Id keys map to columns without the Id
		/// suffix, and LastModified maps to "ModifiedDate". Both reader methods resolve columns
		/// only through PropertyMapping, so for reading, renaming a column means changing just the
		/// string here.
		/// </summary>
		protected override Dictionary<FE_DeclarationOfConformance, string> GetPropertyMapping()
		{
			// Entries are set through the indexer, so a duplicated key line would quietly keep the
			// later column name instead of throwing as Dictionary.Add does.
			Dictionary<FE_DeclarationOfConformance, string> mapping = new Dictionary<FE_DeclarationOfConformance, string>();

			mapping[FE_DeclarationOfConformance.ID] = "ID";
			mapping[FE_DeclarationOfConformance.Guid] = "GUID";
			mapping[FE_DeclarationOfConformance.InstallationName] = "InstallationName";
			mapping[FE_DeclarationOfConformance.FebdokGuid] = "FebdokGuid";
			mapping[FE_DeclarationOfConformance.OrderNumber] = "OrderNumber";
			// InstallerAddressId maps to "InstallerAddress", the same name GetCriteria uses for
			// this parameter; the next five lines follow that pattern.
			mapping[FE_DeclarationOfConformance.InstallerAddressId] = "InstallerAddress";
			mapping[FE_DeclarationOfConformance.InstallerContactPersonId] = "InstallerContactPerson";
			mapping[FE_DeclarationOfConformance.ClientAddressId] = "ClientAddress";
			mapping[FE_DeclarationOfConformance.ClientContactPersonId] = "ClientContactPerson";
			mapping[FE_DeclarationOfConformance.InstallationAddressId] = "InstallationAddress";
			mapping[FE_DeclarationOfConformance.InspectorateAddressId] = "InspectorateAddress";
			mapping[FE_DeclarationOfConformance.ForeignLicense] = "ForeignLicense";
			mapping[FE_DeclarationOfConformance.SharedContract] = "SharedContract";
			mapping[FE_DeclarationOfConformance.SharedContractComments] = "SharedContractComments";
			mapping[FE_DeclarationOfConformance.SpecialConditions] = "SpecialConditions";
			mapping[FE_DeclarationOfConformance.SpecialConditionsComments] = "SpecialConditionsComments";
			mapping[FE_DeclarationOfConformance.IwafUtilization] = "IwafUtilization";
			mapping[FE_DeclarationOfConformance.IwafNewInstallation] = "IwafNewInstallation";
			mapping[FE_DeclarationOfConformance.IwafExtension] = "IwafExtension";
			mapping[FE_DeclarationOfConformance.IwafModifications] = "IwafModifications";
			mapping[FE_DeclarationOfConformance.IwafCurrentDemand] = "IwafCurrentDemand";
			mapping[FE_DeclarationOfConformance.IwafPowerDemand] = "IwafPowerDemand";
			mapping[FE_DeclarationOfConformance.IwafComments] = "IwafComments";
			mapping[FE_DeclarationOfConformance.IwafExpectedStartDate] = "IwafExpectedStartDate";
			mapping[FE_DeclarationOfConformance.IwafExpectedEndDate] = "IwafExpectedEndDate";
			mapping[FE_DeclarationOfConformance.IwafSentInspectorateDate] = "IwafSentInspectorateDate";
			mapping[FE_DeclarationOfConformance.IwafSentClientDate] = "IwafSentClientDate";
			mapping[FE_DeclarationOfConformance.DocNewInstallation] = "DocNewInstallation";
			mapping[FE_DeclarationOfConformance.DocExtension] = "DocExtension";
			mapping[FE_DeclarationOfConformance.DocModifications] = "DocModifications";
			mapping[FE_DeclarationOfConformance.DocNek400] = "DocNek400";
			mapping[FE_DeclarationOfConformance.DocOtherStandards] = "DocOtherStandards";
			mapping[FE_DeclarationOfConformance.DocOtherStandardComments] = "DocOtherStandardComments";
			mapping[FE_DeclarationOfConformance.DocAnnex] = "DocAnnex";
			mapping[FE_DeclarationOfConformance.DocAnnexComments] = "DocAnnexComments";
			mapping[FE_DeclarationOfConformance.DocTechnicalSpecification] = "DocTechnicalSpecification";
			mapping[FE_DeclarationOfConformance.DocDescription] = "DocDescription";
			mapping[FE_DeclarationOfConformance.DocSentClientDate] = "DocSentClientDate";
			// This is the one key whose column name uses different wording, matching the
			// ModifiedDate parameter in GetCriteria.
			mapping[FE_DeclarationOfConformance.LastModified] = "ModifiedDate";
			mapping[FE_DeclarationOfConformance.IwafReferenceNumber] = "IwafReferenceNumber";
			mapping[FE_DeclarationOfConformance.RecordDeleted] = "RecordDeleted";
			mapping[FE_DeclarationOfConformance.DocLicense] = "DocLicense";
			mapping[FE_DeclarationOfConformance.DocLicenseMember] = "DocLicenseMember";
			mapping[FE_DeclarationOfConformance.DocNek400Edition] = "DocNek400Edition";

			return mapping;
		}

		/// <summary>
		/// Returns the key of the identity column, the same ID key that MapEntityFromReader reads
		/// first and passes to the instance factory.
		/// </summary>
		public override FE_DeclarationOfConformance GetIdProperty()
		{
			return FE_DeclarationOfConformance.ID;
		}
		#endregion
	}
}
