/*
 * Maps the Version table between database rows and IVersion entities, with fields named by
 * FE_Version. GetPropertyMapping supplies the column name for each field, and the reader methods
 * and writes look columns up through PropertyMapping. MapEntityFromReader and
 * GetPropertyFromReader read a whole row or a single field. MapEntityToProperties produces the
 * values to write, and GetCriteria builds filters. Date values go through ToTheSecond both when
 * filtering and when writing, so the dates in a filter and the dates written to the table get the
 * same treatment.
 */
using System.Collections.Generic;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Maps the single "Version" table row, which holds the program version, the backup path, date
    /// and period, and the TORLETRA registration fields.
    /// </summary>
    public class Version_Mapper : MapperBase<Version, IVersion, FE_Version>
    {
        /// <summary>
        /// Table name used for this mapper's queries; it must match the database table.
        /// </summary>
        protected override string GetTableName() => "Version";

        /// <summary>
        /// Each non-null argument adds one equality test, null ones are skipped, and the tests are
        /// joined with And, so a row must match every value given. The Version argument is tested
        /// against VersionString, the field stored in the "Version" column.
        /// </summary>
        public static CriteriaBase<FE_Version> GetCriteria(
            int? ID = null,
            string Version = null,
            System.DateTime? VersionDate = null,
            string OriginalPath = null,
            string BackupPath = null,
            System.DateTime? BackupDate = null,
            int? BackupTimePeriod = null,
            string RegisterVersionTORLETRA = null,
            System.DateTime? RegisterDateTORLETRA = null)
        {
            var critList = new List<CriteriaBase<FE_Version>>();
            if (ID != null) critList.Add(CriteriaBase<FE_Version>.Equals(FE_Version.ID, ID));
            if (Version != null) critList.Add(CriteriaBase<FE_Version>.Equals(FE_Version.VersionString, Version));
            // Filter dates get the same ToTheSecond treatment as dates written by
            // MapEntityToProperties, so an equality test compares values prepared the same way.
            if (VersionDate != null) critList.Add(CriteriaBase<FE_Version>.Equals(FE_Version.VersionDate, VersionDate.ToTheSecond()));
            if (OriginalPath != null) critList.Add(CriteriaBase<FE_Version>.Equals(FE_Version.OriginalPath, OriginalPath));
            if (BackupPath != null) critList.Add(CriteriaBase<FE_Version>.Equals(FE_Version.BackupPath, BackupPath));
            if (BackupDate != null) critList.Add(CriteriaBase<FE_Version>.Equals(FE_Version.BackupDate, BackupDate.ToTheSecond()));
            if (BackupTimePeriod != null) critList.Add(CriteriaBase<FE_Version>.Equals(FE_Version.BackupTimePeriod, BackupTimePeriod));
            if (RegisterVersionTORLETRA != null) critList.Add(CriteriaBase<FE_Version>.Equals(FE_Version.RegisterVersionTorletra, RegisterVersionTORLETRA));
            if (RegisterDateTORLETRA != null) critList.Add(CriteriaBase<FE_Version>.Equals(FE_Version.RegisterDateTorletra, RegisterDateTORLETRA.ToTheSecond()));

            return CriteriaBase<FE_Version>.And(critList.ToArray());
        }

        /// <summary>
        /// ID is read first because the factory needs it to create the instance, and the other
        /// columns are then filled into it. Each column is found by name through PropertyMapping,
        /// so the order of columns in the reader does not matter.
        /// </summary>
        public override Version MapEntityFromReader(System.Data.IDataReader reader, System.Func<int, Version> createInstanceFromId)
        {
            var entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_Version.ID]));
            entity.VersionString = DataReaderReader.GetString(reader, PropertyMapping[FE_Version.VersionString]);
            entity.VersionDate = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_Version.VersionDate]);
            entity.OriginalPath = DataReaderReader.GetString(reader, PropertyMapping[FE_Version.OriginalPath]);
            entity.BackupPath = DataReaderReader.GetString(reader, PropertyMapping[FE_Version.BackupPath]);
            entity.BackupDate = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_Version.BackupDate]);
            entity.BackupTimePeriod = DataReaderReader.GetInt(reader, PropertyMapping[FE_Version.BackupTimePeriod]);
            entity.RegisterVersionTorletra = DataReaderReader.GetString(reader, PropertyMapping[FE_Version.RegisterVersionTorletra]);
            entity.RegisterDateTorletra = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_Version.RegisterDateTorletra]);
            return entity;
        }

        /// <summary>
        /// Groups fields by reader type: the two integer fields, the three dates and the four
        /// strings. This covers all nine fields in GetPropertyMapping, so a new field needs both a
        /// mapping entry and a case here, or it reaches the default and throws.
        /// </summary>
        public override object GetPropertyFromReader(FE_Version prop, System.Data.IDataReader reader)
        {
            var dbFldName = PropertyMapping[prop];
            switch (prop)
            {
                case FE_Version.ID:
                case FE_Version.BackupTimePeriod:
                    return DataReaderReader.GetInt(reader, dbFldName);
                case FE_Version.VersionDate:
                case FE_Version.BackupDate:
                case FE_Version.RegisterDateTorletra:
                    return DataReaderReader.GetDateTime(reader, dbFldName);
                case FE_Version.VersionString:
                case FE_Version.OriginalPath:
                case FE_Version.BackupPath:
                case FE_Version.RegisterVersionTorletra:
                    return DataReaderReader.GetString(reader, dbFldName);
                default:
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// ID is included with the other values, and the three dates go through ToTheSecond before
        /// being handed on for writing.
        /// </summary>
        protected override Dictionary<FE_Version, object> MapEntityToProperties(IVersion entity)
        {
            return new Dictionary<FE_Version, object>
                        {
                            {FE_Version.ID,  entity.ID},
                            {FE_Version.VersionString,  entity.VersionString},
                            {FE_Version.VersionDate,  entity.VersionDate.ToTheSecond()},
                            {FE_Version.OriginalPath,  entity.OriginalPath},
                            {FE_Version.BackupPath,  entity.BackupPath},
                            {FE_Version.BackupDate,  entity.BackupDate.ToTheSecond()},
                            {FE_Version.BackupTimePeriod,  entity.BackupTimePeriod},
                            {FE_Version.RegisterVersionTorletra,  entity.RegisterVersionTorletra},
                            {FE_Version.RegisterDateTorletra,  entity.RegisterDateTorletra.ToTheSecond()}
                        };
        }

        /// <summary>
        /// FE_Version values mapped to column names. VersionString uses the column "Version", and
        /// the two registration fields use upper-case column names.
        /// </summary>
        protected override Dictionary<FE_Version, string> GetPropertyMapping()
        {
            return new Dictionary<FE_Version, string>
                       {
                           {FE_Version.ID,  "ID"},
                           {FE_Version.VersionString,  "Version"},
                           {FE_Version.VersionDate,  "VersionDate"},
                           {FE_Version.OriginalPath,  "OriginalPath"},
                           {FE_Version.BackupPath,  "BackupPath"},
                           {FE_Version.BackupDate,  "BackupDate"},
                           {FE_Version.BackupTimePeriod,  "BackupTimePeriod"},
                           {FE_Version.RegisterVersionTorletra,  "RegisterVersionTORLETRA"},
                           {FE_Version.RegisterDateTorletra,  "RegisterDateTORLETRA"},
                       };
        }

        public override FE_Version GetIdProperty()
        {
            return FE_Version.ID;
        }
    }
}
