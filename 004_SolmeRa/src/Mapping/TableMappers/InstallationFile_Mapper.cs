using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.Mapping.TableMappers {
    /// <summary>
    /// Represents the mapper for the InstallationFile entity.
    /// </summary>
    public class InstallationFile_Mapper : MapperBase<InstallationFile, IInstallationFile,FE_InstallationFile> {
        /// <summary>
        /// Gets the name of the database table associated with the InstallationFile entity.
        /// </summary>
        /// <returns>The name of the database table.</returns>
        protected override string GetTableName() {
            return "InstallationFiles";
        }

        /// <summary>
        /// Constructs a criteria object for querying InstallationFile entities based on the provided properties.
        /// </summary>
        /// <param name="ID">The ID of the InstallationFile.</param>
        /// <param name="InstallationId">The ID of the Installation associated with the InstallationFile.</param>
        /// <param name="InstallationGuid">The GUID of the Installation associated with the InstallationFile.</param>
        /// <param name="InstallationFileLength">The length of the InstallationFile.</param>
        /// <param name="InstallationFileBinary">The binary data of the InstallationFile.</param>
        /// <returns>The criteria object for querying InstallationFile entities.</returns>
        public static CriteriaBase<FE_InstallationFile> GetCriteria(
            int? ID = null,
            int? InstallationId = null,
            string InstallationGuid=null,
            int? InstallationFileLength = null,
            string InstallationFileBinary = null) {
            // Each filter is added only when its argument is given, so a null argument leaves that
            // field unfiltered rather than matching null.
            var crit = new List<CriteriaBase<FE_InstallationFile>>();
            if(ID.HasValue) crit.Add(CriteriaBase<FE_InstallationFile>.Equals(FE_InstallationFile.ID, ID));
            if(InstallationId.HasValue) crit.Add(CriteriaBase<FE_InstallationFile>.Equals(FE_InstallationFile.InstallationId, InstallationId));
            // The GUID is checked against null rather than HasValue because it is a reference
            // type.
            if(InstallationGuid!=null) crit.Add(CriteriaBase<FE_InstallationFile>.Equals(FE_InstallationFile.InstallationGuid, InstallationGuid));
            if(InstallationFileLength.HasValue) crit.Add(CriteriaBase<FE_InstallationFile>.Equals(FE_InstallationFile.InstallationFileLength, InstallationFileLength));
            if(InstallationFileBinary != null) crit.Add(CriteriaBase<FE_InstallationFile>.Equals(FE_InstallationFile.InstallationFileBinary, InstallationFileBinary));
            // Every supplied filter must hold at once, since they are combined with And.
            return CriteriaBase<FE_InstallationFile>.And(crit.ToArray());
        }

        /// <summary>
        /// Maps the properties of an InstallationFile entity from a data reader.
        /// </summary>
        /// <param name="reader">The data reader containing the InstallationFile data.</param>
        /// <param name="createInstanceFromId">
        /// The function to create an instance of InstallationFile from the ID property.
        /// </param>
        /// <returns>The mapped InstallationFile entity.</returns>
        public override InstallationFile MapEntityFromReader(IDataReader reader, Func<int, InstallationFile> createInstanceFromId) {
            // The ID is read first because the entity is built from it, and the other fields are
            // set on that instance afterwards.
            var entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationFile.ID]));
            entity.InstallationId = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationFile.InstallationId]);
            entity.InstallationFileLength = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationFile.InstallationFileLength]);
            entity.InstallationFileBinary = DataReaderReader.GetBytes(reader, PropertyMapping[FE_InstallationFile.InstallationFileBinary]);
            entity.InstallationGuid = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationFile.InstallationGuid]);
            return entity;
        }

        public override object GetPropertyFromReader(
            FE_InstallationFile prop,
            IDataReader reader) {
            var str = PropertyMapping[prop];

            // Each case must use the reader call that fits the stored type: bytes for the file
            // content, int for the ID, installation ID and length, and string for the GUID.
            switch(prop) {
            case FE_InstallationFile.InstallationFileBinary:
                return DataReaderReader.GetBytes(reader, str);
            case FE_InstallationFile.ID:
            case FE_InstallationFile.InstallationId:
            case FE_InstallationFile.InstallationFileLength:
                return DataReaderReader.GetInt(reader, str);
            case FE_InstallationFile.InstallationGuid:
                return DataReaderReader.GetString(reader, str);

            default:
                // Any field not listed above ends up here, so a new FE_InstallationFile member
                // needs its own case.
                throw new NotImplementedException();
            }
        }


        // this is a required method which explains how to map the 
        // properties of the object to its database columns
        protected override Dictionary<FE_InstallationFile, object> MapEntityToProperties(IInstallationFile entity) {
            // These keys should match those in GetPropertyMapping, since each value is written to
            // the column mapped to its key.
            var dict = new Dictionary<FE_InstallationFile,object>
            {
                { FE_InstallationFile.ID, ((IEntityWithId)entity).ID },
                { FE_InstallationFile.InstallationId, entity.InstallationId },
                { FE_InstallationFile.InstallationFileLength, entity.InstallationFileLength },
                { FE_InstallationFile.InstallationFileBinary, entity.InstallationFileBinary },
                { FE_InstallationFile.InstallationGuid, entity.InstallationGuid }
            };
            return dict;
        }

        // This is a required method which ties together
        // the name of the properties in the object and the database column names
        protected override Dictionary<FE_InstallationFile, string> GetPropertyMapping() {
            var dictionary = new Dictionary<FE_InstallationFile,string>{
                { FE_InstallationFile.ID, "ID" },
                { FE_InstallationFile.InstallationId, "InstallationId" },
                { FE_InstallationFile.InstallationFileLength, "InstallationFileLength" },
                { FE_InstallationFile.InstallationFileBinary, "InstallationFile" },
                { FE_InstallationFile.InstallationGuid, "Installation_GUID" }
            };
            return dictionary;
        }

        // Another required method
        public override FE_InstallationFile GetIdProperty() {
            // This names which field holds the row key, and it is the same ID that
            // MapEntityFromReader passes to createInstanceFromId.
            return FE_InstallationFile.ID;
        }
    }
}
