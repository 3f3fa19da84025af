/*
 * Translates between CheckReport entities and rows of the CheckReport table, using the
 * FE_CheckReport enum as the shared key for every field. GetPropertyMapping pairs each enum value
 * with a column name. The reader methods look columns up by those keys, MapEntityToProperties
 * produces enum-keyed values for writing, and GetCriteria builds enum-keyed equality filters. The
 * same set of fields appears in all five places, so a new column needs five entries: a filter
 * parameter, a reader assignment, a switch case, a property entry and a column name. Time values
 * pass through TimeConverter.ToTheSecond both when written and when used as a filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.DbInterface;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Specializes MapperBase with the concrete entity CheckReport, the interface ICheckReport that
    /// MapEntityToProperties accepts, and FE_CheckReport as the field key.
    /// </summary>
    public class CheckReport_Mapper : MapperBase<CheckReport, ICheckReport, FE_CheckReport>
    {
        /// <summary>
        /// The table name is a literal string, so renaming the table means editing it here, apart
        /// from the column names below.
        /// </summary>
        protected override string GetTableName() { return "CheckReport"; }

        /// <summary>
        /// Builds a filter from whichever arguments are non-null: each one adds an equality test on
        /// its field, and all the tests are combined with And. For example, GetCriteria(ID: 7,
        /// CheckReportLanguage: "en") yields two tests, ID equal to 7 and Language equal to "en",
        /// and leaves every other field unconstrained. Parameter names follow the column names, not
        /// the enum names: CheckReportTORLETRA filters IsTorletra, and LastModified filters the
        /// column named ModifiedDate.
        /// </summary>
        public static CriteriaBase<FE_CheckReport> GetCriteria(
            int? ID = null,
            string CheckReportGuid = null,
            string CheckReportName = null,
            string CheckReportDescription = null,
            string CheckReportType = null,
            string CheckReportCopyright = null,
            string CheckReportVersion = null,
            bool? CheckReportTORLETRA = null,
            string CheckReportDomain = null,
            string CheckReportTitle = null,
            string CheckReportSubTitle = null,
            string CheckReportSubTitle2 = null,
            string CheckReportFooter = null,
            string CheckReportFooter2 = null,
            string CheckReportSignHeader = null,
            string CheckReportSign1 = null,
            string CheckReportSign2 = null,
            string CheckReportPrefixDescription = null,
            bool? CheckReportOldVersion = null,
            string CheckReportDesignBasis = null,
            string CheckReportLanguage = null,
            DateTime? LastModified = null
            )
        {
            // Collects the individual tests in parameter order, and only the non-null ones reach
            // And.
            List<CriteriaBase<FE_CheckReport>> retList = new List<CriteriaBase<FE_CheckReport>>();

            if (ID != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.ID, ID));
            // Null means no filter, so this method cannot ask for rows where a field is null. An
            // empty string, by contrast, is non-null and adds a test.
            if (CheckReportGuid != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Guid, CheckReportGuid));
            if (CheckReportName != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Name, CheckReportName));
            if (CheckReportDescription != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Description, CheckReportDescription));
            if (CheckReportType != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Type, CheckReportType));
            if (CheckReportCopyright != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Copyright, CheckReportCopyright));
            if (CheckReportVersion != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Version, CheckReportVersion));
            // Nullable bools filter both ways: false adds a test for false, and only null leaves
            // the flag unfiltered.
            if (CheckReportTORLETRA != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.IsTorletra, CheckReportTORLETRA));
            if (CheckReportDomain != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Domain, CheckReportDomain));
            if (CheckReportTitle != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Title, CheckReportTitle));
            if (CheckReportSubTitle != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.SubTitle, CheckReportSubTitle));
            if (CheckReportSubTitle2 != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.SubTitle2, CheckReportSubTitle2));
            if (CheckReportFooter != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Footer, CheckReportFooter));
            if (CheckReportFooter2 != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Footer2, CheckReportFooter2));
            if (CheckReportSignHeader != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.SignHeader, CheckReportSignHeader));
            if (CheckReportSign1 != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Sign1, CheckReportSign1));
            if (CheckReportSign2 != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Sign2, CheckReportSign2));
            if (CheckReportPrefixDescription != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.PrefixDescription, CheckReportPrefixDescription));
            if (CheckReportOldVersion != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.OldVersion, CheckReportOldVersion));
            if (CheckReportDesignBasis != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.DesignBasis, CheckReportDesignBasis));
            if (CheckReportLanguage != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Language, CheckReportLanguage));
            // The filter value goes through the same ToTheSecond conversion that
            // MapEntityToProperties applies on write, so a timestamp taken from an entity is
            // compared in the same form it was stored in.
            if (LastModified != null) retList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.LastModified, TimeConverter.ToTheSecond(LastModified)));

            // When every argument is null, the array handed to And is empty.
            return CriteriaBase<FE_CheckReport>.And(retList.ToArray());
        }

        /// <summary>
        /// Rebuilds one entity from the reader's current row. The ID column is read first and
        /// handed to createInstanceFromId, so the caller decides how an instance for that ID is
        /// obtained. Every other field is then set on whatever instance it returns, with each
        /// column name taken from PropertyMapping by enum key.
        /// </summary>
        public override CheckReport MapEntityFromReader(IDataReader reader, Func<Int32, CheckReport> createInstanceFromId)
        {
            // The ID is never assigned as a property here; it reaches the entity only through the
            // factory callback, and that is why it must be read before the other fields.
            CheckReport entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_CheckReport.ID]));

            entity.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Guid]);
            entity.Name = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Name]);
            entity.Description = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Description]);
            entity.Type = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Type]);
            entity.Copyright = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Copyright]);
            entity.Version = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Version]);
            // The enum value is IsTorletra, while GetPropertyMapping names its column
            // CheckReportTORLETRA; the lookup goes through the enum, so that spelling does not
            // appear here.
            entity.IsTorletra = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReport.IsTorletra]);
            entity.Domain = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Domain]);
            entity.Title = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Title]);
            entity.SubTitle = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.SubTitle]);
            entity.SubTitle2 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.SubTitle2]);
            entity.Footer = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Footer]);
            entity.Footer2 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Footer2]);
            entity.SignHeader = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.SignHeader]);
            entity.Sign1 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Sign1]);
            entity.Sign2 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Sign2]);
            entity.PrefixDescription = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.PrefixDescription]);
            // The enum value OldVersion fills the entity property IsOldVersion; the names differ,
            // so a search for one will not find the other.
            entity.IsOldVersion = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReport.OldVersion]);
            entity.DesignBasis = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.DesignBasis]);
            entity.Language = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReport.Language]);
            // LastModified is read with the non-nullable GetDateTime, and GetPropertyMapping names
            // its column ModifiedDate.
            entity.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_CheckReport.LastModified]);

            return entity;
        }

        /// <summary>
        /// Reads a single field from the current row and returns it as object. It uses the same
        /// reader helper per field as MapEntityFromReader, so both paths give a field the same
        /// value type.
        /// </summary>
        public override object GetPropertyFromReader(FE_CheckReport prop, IDataReader reader)
        {
            // The column name is looked up once, before the switch, and shared by every case.
            String name = PropertyMapping[prop];
            switch (prop)
            {
                case FE_CheckReport.Guid:
                case FE_CheckReport.Name:
                case FE_CheckReport.Description:
                case FE_CheckReport.Type:
                case FE_CheckReport.Copyright:
                case FE_CheckReport.Version:
                case FE_CheckReport.Domain:
                case FE_CheckReport.Title:
                case FE_CheckReport.SubTitle:
                case FE_CheckReport.SubTitle2:
                case FE_CheckReport.Footer:
                case FE_CheckReport.Footer2:
                case FE_CheckReport.SignHeader:
                case FE_CheckReport.Sign1:
                case FE_CheckReport.Sign2:
                case FE_CheckReport.PrefixDescription:
                case FE_CheckReport.DesignBasis:
                case FE_CheckReport.Language:
                    // All the text columns share this one branch, so a new string field only needs
                    // its case label added here.
                    return DataReaderReader.GetString(reader, name);
                case FE_CheckReport.IsTorletra:
                case FE_CheckReport.OldVersion:
                    // Both flags are read as bool, matching the GetBool calls in
                    // MapEntityFromReader.
                    return DataReaderReader.GetBool(reader, name);
                case FE_CheckReport.LastModified:
                    return DataReaderReader.GetDateTime(reader, name);
                case FE_CheckReport.ID:
                    return DataReaderReader.GetInt(reader, name);
            }

            // Reached for any enum value with no case label above, so a field added to
            // FE_CheckReport but not to this switch fails here at run time, not at compile time.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Produces the values to write, keyed by enum, with one entry per field including ID. It
        /// is built from ICheckReport, so any implementation can be written. The OldVersion key
        /// takes entity.IsOldVersion. Keys must be unique, because the collection initializer calls
        /// Add, which throws on a duplicate key.
        /// </summary>
        protected override Dictionary<FE_CheckReport, object> MapEntityToProperties(ICheckReport entity)
        {
            return new Dictionary<FE_CheckReport, object>
               {
                   {FE_CheckReport.ID, entity.ID},
                   {FE_CheckReport.Guid, entity.Guid},
                   {FE_CheckReport.Name, entity.Name},
                   {FE_CheckReport.Description, entity.Description},
                   {FE_CheckReport.Type, entity.Type},
                   {FE_CheckReport.Copyright, entity.Copyright},
                   {FE_CheckReport.Version, entity.Version},
                   {FE_CheckReport.IsTorletra, entity.IsTorletra},
                   {FE_CheckReport.Domain, entity.Domain},
                   {FE_CheckReport.Title, entity.Title},
                   {FE_CheckReport.SubTitle, entity.SubTitle},
                   {FE_CheckReport.SubTitle2, entity.SubTitle2},
                   {FE_CheckReport.Footer, entity.Footer},
                   {FE_CheckReport.Footer2, entity.Footer2},
                   {FE_CheckReport.SignHeader, entity.SignHeader},
                   {FE_CheckReport.Sign1, entity.Sign1},
                   {FE_CheckReport.Sign2, entity.Sign2},
                   {FE_CheckReport.PrefixDescription, entity.PrefixDescription},
                   {FE_CheckReport.OldVersion, entity.IsOldVersion},
                   {FE_CheckReport.DesignBasis, entity.DesignBasis},
                   {FE_CheckReport.Language, entity.Language},
                   {FE_CheckReport.LastModified, TimeConverter.ToTheSecond(entity.LastModified)}
               };
        }

        /// <summary>
        /// Pairs each enum value with its database column name. Most names are the enum name with a
        /// CheckReport prefix. There are three exceptions: ID stays "ID", IsTorletra maps to
        /// CheckReportTORLETRA and LastModified maps to ModifiedDate. A duplicate key would make
        /// Add throw when this dictionary is built.
        /// </summary>
        protected override Dictionary<FE_CheckReport, String> GetPropertyMapping()
        {
            return new Dictionary<FE_CheckReport, string>
            {
                {FE_CheckReport.ID, "ID"},
                {FE_CheckReport.Guid, "CheckReportGuid"},
                {FE_CheckReport.Name, "CheckReportName"},
                {FE_CheckReport.Description, "CheckReportDescription"},
                {FE_CheckReport.Type, "CheckReportType"},
                {FE_CheckReport.Copyright, "CheckReportCopyright"},
                {FE_CheckReport.Version, "CheckReportVersion"},
                {FE_CheckReport.IsTorletra, "CheckReportTORLETRA"},
                {FE_CheckReport.Domain, "CheckReportDomain"},
                {FE_CheckReport.Title, "CheckReportTitle"},
                {FE_CheckReport.SubTitle, "CheckReportSubTitle"},
                {FE_CheckReport.SubTitle2, "CheckReportSubTitle2"},
                {FE_CheckReport.Footer, "CheckReportFooter"},
                {FE_CheckReport.Footer2, "CheckReportFooter2"},
                {FE_CheckReport.SignHeader, "CheckReportSignHeader"},
                {FE_CheckReport.Sign1, "CheckReportSign1"},
                {FE_CheckReport.Sign2, "CheckReportSign2"},
                {FE_CheckReport.PrefixDescription, "CheckReportPrefixDescription"},
                {FE_CheckReport.OldVersion, "CheckReportOldVersion"},
                {FE_CheckReport.DesignBasis, "CheckReportDesignBasis"},
                {FE_CheckReport.Language, "CheckReportLanguage"},
                {FE_CheckReport.LastModified, "ModifiedDate"}
            };
        }

        /// <summary>
        /// Names the key field; FE_CheckReport.ID is also the value MapEntityFromReader reads first
        /// to obtain the instance.
        /// </summary>
        public override FE_CheckReport GetIdProperty()
        {
            return FE_CheckReport.ID;
        }
    }
}
