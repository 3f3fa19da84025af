/*
 * Maps protective-device records between rows of the ProtectiveDevice table and ProtectiveDevice
 * entities, and builds query filters over the same columns. Reading goes row to entity through
 * MapEntityFromReader, or one column at a time through GetPropertyFromReader. Writing goes entity
 * to a property-to-value dictionary through MapEntityToProperties. Every method keys columns by
 * the FE_ProtectiveDevice property enum, and GetPropertyMapping pairs each property with its
 * column name. The three enum-typed properties pass through a short both when read and when
 * written, and the modification time passes through ToTheSecond both when written and when used as
 * a filter.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.DbInterface;
using System.Data;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.DbUtils.Helpers;
  
namespace SolmeRa.Mapping.TableMappers
{  
    /// <summary>
    /// Supplies the ProtectiveDevice-specific pieces that MapperBase declares as overridable: the
    /// table name, the column names, row-to-entity and entity-to-values conversion, and the ID
    /// property. Reads yield the concrete ProtectiveDevice, while writes accept any
    /// IProtectiveDevice.
    /// </summary>
    public class ProtectiveDevice_Mapper : MapperBase<ProtectiveDevice, IProtectiveDevice, FE_ProtectiveDevice>
    {
        /// <summary>
        /// Table name handed to the base mapper; the column names in GetPropertyMapping have to
        /// exist in this table.
        /// </summary>
        protected override string GetTableName() { return "ProtectiveDevice"; }

        /// <summary>
        /// Builds a filter that ANDs one equality condition per non-null argument, so a parameter
        /// left at its default null is dropped from the filter rather than matching NULL columns.
        /// Each argument compares against the property of the same name, except that GUID compares
        /// against Guid and ModifiedDate against LastModified. For example,
        /// GetCriteria(Manufacturer: "X", AvailableInSE: true) yields And(Manufacturer == "X",
        /// AvailableInSE == true). Because null means absent, this method cannot filter for a NULL
        /// column, while an empty string is a real filter value.
        /// </summary>
        public static FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDevice> GetCriteria (int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, BreakerClassEnum? BreakerClass = null, TrippingClassEnum? TrippingClass = null, DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? DataVerified = null, bool? ExistAs1p = null, bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null, bool? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null)
        {
            // Collects the conditions in a fixed order that does not follow the parameter list
            // (ArtNo before ExistAs); since all of them are combined with And at the end, the
            // order does not change which rows match.
            var and = new List<CriteriaBase<FE_ProtectiveDevice>>();
            // Supplying ID alongside other arguments narrows further; every condition must hold,
            // not any one of them.
            if (ID != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ID, ID)); }
            // The parameter is spelled GUID, while the property is Guid, whose column name is also
            // "GUID" in GetPropertyMapping.
            if (GUID != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Guid, GUID)); }
            if (TrippingUnitID != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.TrippingUnitID, TrippingUnitID)); }
            if (BreakerUnitID != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerUnitID, BreakerUnitID)); }
            if (PerformanceClass != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.PerformanceClass, PerformanceClass)); }
            // Float values are compared by equality, with no tolerance applied here.
            if (RatedInProtection != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.RatedInProtection, RatedInProtection)); }
            if (InRCD != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.InRCD, InRCD)); }
            // Passed as the enum value itself, unlike DefinitionType further down, which is cast
            // to int first; MapEntityToProperties writes this column as a short.
            if (BreakerClass != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerClass, BreakerClass)); }
            // Same handling as BreakerClass: the enum goes in uncast, while the written value is a
            // short.
            if (TrippingClass != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.TrippingClass, TrippingClass)); }
            // Filters the LastModified property, whose column is "ModifiedDate", after running the
            // value through ToTheSecond, the same conversion MapEntityToProperties applies when
            // writing, so filter and stored values pass through the same step.
            if (ModifiedDate != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.LastModified, ModifiedDate.ToTheSecond())); }
            // The AvailableIn flags, like the other bool? filters, match only the given value:
            // passing false selects rows where the flag is false, not rows regardless of it.
            if (AvailableInDK != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInDK, AvailableInDK)); }
            if (AvailableInFI != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInFI, AvailableInFI)); }
            if (AvailableInNO != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInNO, AvailableInNO)); }
            if (AvailableInSE != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInSE, AvailableInSE)); }
            if (AvailableInUK != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInUK, AvailableInUK)); }
            if (DataVerified != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.DataVerified, DataVerified)); }
            // Article numbers are matched exactly as given; no trimming or case handling happens
            // here.
            if (ArtNo1p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ArtNo1p, ArtNo1p)); }
            if (ArtNo2p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ArtNo2p, ArtNo2p)); }
            if (ArtNo3p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ArtNo3p, ArtNo3p)); }
            if (ArtNo4p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ArtNo4p, ArtNo4p)); }
            if (ArtNo1pN != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ArtNo1pN, ArtNo1pN)); }
            if (ArtNo3pN != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ArtNo3pN, ArtNo3pN)); }
            // ExistAs conditions follow the ArtNo ones even though they come first in the
            // parameter list.
            if (ExistAs1p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ExistAs1p, ExistAs1p)); }
            if (ExistAs2p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ExistAs2p, ExistAs2p)); }
            if (ExistAs3p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ExistAs3p, ExistAs3p)); }
            if (ExistAs4p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ExistAs4p, ExistAs4p)); }
            if (ExistAs1pN != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ExistAs1pN, ExistAs1pN)); }
            if (ExistAs3pN != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ExistAs3pN, ExistAs3pN)); }
            // EAN strings are matched exactly, like the article numbers.
            if (EanNo1p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.EanNo1p, EanNo1p)); }
            if (EanNo2p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.EanNo2p, EanNo2p)); }
            if (EanNo3p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.EanNo3p, EanNo3p)); }
            if (EanNo4p != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.EanNo4p, EanNo4p)); }
            if (EanNo1pN != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.EanNo1pN, EanNo1pN)); }
            if (EanNo3pN != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.EanNo3pN, EanNo3pN)); }
            // SelfDefined has no column of its own: it becomes a condition on DefinitionType
            // against the literal 1, giving DefinitionType != 1 for true and DefinitionType == 1
            // for false.
            if (SelfDefined != null) {
                // If DefinitionType is also given, both conditions are ANDed: SelfDefined true
                // together with a DefinitionType whose int value is 1 yields DefinitionType != 1
                // AND DefinitionType == 1, which no row can satisfy.
                if (SelfDefined.Value) { and.Add(CriteriaBase<FE_ProtectiveDevice>.NotEqual(FE_ProtectiveDevice.DefinitionType, 1)); }
                else { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.DefinitionType, 1)); }
            }
            // Cast to int for the comparison, while MapEntityToProperties writes DefinitionType as
            // a short and MapEntityFromReader reads it through GetInt.
            if (DefinitionType != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.DefinitionType, (int)DefinitionType)); }
            // Manufacturer and the three type strings below are matched exactly.
            if (Manufacturer != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, Manufacturer)); }
            if (BreakerUnitType != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerUnitType, BreakerUnitType)); }
            if (TrippingUnitType != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.TrippingUnitType, TrippingUnitType)); }
            if (TrippingCurveDesignation != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.TrippingCurveDesignation, TrippingCurveDesignation)); }
            // Same exact float comparison as RatedInProtection and InRCD.
            if (BreakerUnitRatedIn != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerUnitRatedIn, BreakerUnitRatedIn)); }
            // Obsolete flags are checked per country, each independently of the matching
            // AvailableIn flag.
            if (ObsoleteDK != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteDK, ObsoleteDK)); }
            if (ObsoleteFI != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteFI, ObsoleteFI)); }
            if (ObsoleteNO != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteNO, ObsoleteNO)); }
            if (ObsoleteSE != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteSE, ObsoleteSE)); }
            if (ObsoleteUK != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteUK, ObsoleteUK)); }
            // Web page strings are compared whole; there is no partial or pattern match.
            if (WebPageDK != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.WebPageDK, WebPageDK)); }
            if (WebPageFI != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.WebPageFI, WebPageFI)); }
            if (WebPageNO != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.WebPageNO, WebPageNO)); }
            if (WebPageSE != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.WebPageSE, WebPageSE)); }
            if (WebPageUK != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.WebPageUK, WebPageUK)); }
            // Originator and ModifiedBy are plain text columns; ModifiedBy is independent of the
            // ModifiedDate filter above.
            if (Originator != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Originator, Originator)); }
            if (ModifiedBy != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ModifiedBy, ModifiedBy)); }
            // Both publication flags are separate conditions, so asking for one says nothing about
            // the other.
            if (ReleasedForPublication != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ReleasedForPublication, ReleasedForPublication)); }
            if (PublishedForUse != null) { and.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.PublishedForUse, PublishedForUse)); }
            // Every collected condition is passed to And; with all arguments null the array is
            // empty, and what an empty And matches is decided by CriteriaBase.
            return CriteriaBase<FE_ProtectiveDevice>.And(and.ToArray());
        }

        /// <summary>
        /// Turns the current row of reader into an entity. The ID column is read first and handed
        /// to createInstanceFromId, which supplies the instance, and then every other column is
        /// copied into its property. Nothing here advances the reader, so the caller must already
        /// have it positioned on a row. If createInstanceFromId returns an existing object for a
        /// repeated ID, that object's properties are overwritten with this row's values.
        /// </summary>
        public override ProtectiveDevice MapEntityFromReader(IDataReader reader, Func<int, ProtectiveDevice> createInstanceFromId)
        {
			// ID must be read before anything else because the instance does not exist until
			// createInstanceFromId returns it.
			var entity = createInstanceFromId(reader.GetInt(PropertyMapping[FE_ProtectiveDevice.ID]));
			entity.Guid = reader.GetString(PropertyMapping[FE_ProtectiveDevice.Guid]);
			// Both unit IDs are read as plain ints.
			entity.TrippingUnitID = reader.GetInt(PropertyMapping[FE_ProtectiveDevice.TrippingUnitID]);
			entity.BreakerUnitID = reader.GetInt(PropertyMapping[FE_ProtectiveDevice.BreakerUnitID]);
			entity.PerformanceClass = reader.GetString(PropertyMapping[FE_ProtectiveDevice.PerformanceClass]);
			// Ratings are read as float, matching the float? types GetCriteria accepts for them.
			entity.RatedInProtection = reader.GetFloat(PropertyMapping[FE_ProtectiveDevice.RatedInProtection]);
			entity.InRCD = reader.GetFloat(PropertyMapping[FE_ProtectiveDevice.InRCD]);
			// The code column is read as int, narrowed to short and then cast to the enum,
			// mirroring the (short) cast used when writing. In an unchecked context a stored value
			// outside the short range wraps, for example 65537 becomes 1, and a value with no
			// named enum member still casts without error.
			entity.BreakerClass = (BreakerClassEnum) (short) reader.GetInt(PropertyMapping[FE_ProtectiveDevice.BreakerClass]);
			// Same int-to-short-to-enum path as BreakerClass, reading the TrippingClassCode
			// column.
			entity.TrippingClass = (TrippingClassEnum) (short) reader.GetInt(PropertyMapping[FE_ProtectiveDevice.TrippingClass]);
			// Read as stored; ToTheSecond is applied only on the write and filter paths.
			entity.LastModified = reader.GetDateTime(PropertyMapping[FE_ProtectiveDevice.LastModified]);
			// Country flags are read one column each, in the same order as the write dictionary.
			entity.AvailableInDK = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.AvailableInDK]);
			entity.AvailableInFI = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.AvailableInFI]);
			entity.AvailableInNO = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.AvailableInNO]);
			entity.AvailableInSE = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.AvailableInSE]);
			entity.AvailableInUK = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.AvailableInUK]);
			entity.DataVerified = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.DataVerified]);
			// Article numbers for each pole variant are read as strings alongside the matching
			// ExistAs flags below.
			entity.ArtNo1p = reader.GetString(PropertyMapping[FE_ProtectiveDevice.ArtNo1p]);
			entity.ArtNo2p = reader.GetString(PropertyMapping[FE_ProtectiveDevice.ArtNo2p]);
			entity.ArtNo3p = reader.GetString(PropertyMapping[FE_ProtectiveDevice.ArtNo3p]);
			entity.ArtNo4p = reader.GetString(PropertyMapping[FE_ProtectiveDevice.ArtNo4p]);
			entity.ArtNo1pN = reader.GetString(PropertyMapping[FE_ProtectiveDevice.ArtNo1pN]);
			entity.ArtNo3pN = reader.GetString(PropertyMapping[FE_ProtectiveDevice.ArtNo3pN]);
			entity.ExistAs1p = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ExistAs1p]);
			entity.ExistAs2p = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ExistAs2p]);
			entity.ExistAs3p = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ExistAs3p]);
			entity.ExistAs4p = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ExistAs4p]);
			entity.ExistAs1pN = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ExistAs1pN]);
			entity.ExistAs3pN = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ExistAs3pN]);
			entity.EanNo1p = reader.GetString(PropertyMapping[FE_ProtectiveDevice.EanNo1p]);
			entity.EanNo2p = reader.GetString(PropertyMapping[FE_ProtectiveDevice.EanNo2p]);
			entity.EanNo3p = reader.GetString(PropertyMapping[FE_ProtectiveDevice.EanNo3p]);
			entity.EanNo4p = reader.GetString(PropertyMapping[FE_ProtectiveDevice.EanNo4p]);
			entity.EanNo1pN = reader.GetString(PropertyMapping[FE_ProtectiveDevice.EanNo1pN]);
			entity.EanNo3pN = reader.GetString(PropertyMapping[FE_ProtectiveDevice.EanNo3pN]);
			// DefinitionType follows the same int-to-short-to-enum path, so the value that
			// SelfDefined filtering compares against 1 lands here as an enum.
			entity.DefinitionType = (DefinitionEnum) (short) reader.GetInt(PropertyMapping[FE_ProtectiveDevice.DefinitionType]);
			entity.Manufacturer = reader.GetString(PropertyMapping[FE_ProtectiveDevice.Manufacturer]);
			entity.BreakerUnitType = reader.GetString(PropertyMapping[FE_ProtectiveDevice.BreakerUnitType]);
			entity.TrippingUnitType = reader.GetString(PropertyMapping[FE_ProtectiveDevice.TrippingUnitType]);
			entity.TrippingCurveDesignation = reader.GetString(PropertyMapping[FE_ProtectiveDevice.TrippingCurveDesignation]);
			// Read as float like the other two ratings.
			entity.BreakerUnitRatedIn = reader.GetFloat(PropertyMapping[FE_ProtectiveDevice.BreakerUnitRatedIn]);
			entity.ObsoleteDK = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ObsoleteDK]);
			entity.ObsoleteFI = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ObsoleteFI]);
			entity.ObsoleteNO = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ObsoleteNO]);
			entity.ObsoleteSE = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ObsoleteSE]);
			entity.ObsoleteUK = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ObsoleteUK]);
			entity.WebPageDK = reader.GetString(PropertyMapping[FE_ProtectiveDevice.WebPageDK]);
			entity.WebPageFI = reader.GetString(PropertyMapping[FE_ProtectiveDevice.WebPageFI]);
			entity.WebPageNO = reader.GetString(PropertyMapping[FE_ProtectiveDevice.WebPageNO]);
			entity.WebPageSE = reader.GetString(PropertyMapping[FE_ProtectiveDevice.WebPageSE]);
			entity.WebPageUK = reader.GetString(PropertyMapping[FE_ProtectiveDevice.WebPageUK]);
			entity.Originator = reader.GetString(PropertyMapping[FE_ProtectiveDevice.Originator]);
			entity.ModifiedBy = reader.GetString(PropertyMapping[FE_ProtectiveDevice.ModifiedBy]);
			entity.ReleasedForPublication = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.ReleasedForPublication]);
			// With this line every one of the 54 mapped properties has been set, ID through the
			// instance creation and the rest by assignment.
			entity.PublishedForUse = reader.GetBool(PropertyMapping[FE_ProtectiveDevice.PublishedForUse]);
            // Adding a column means adding a line here, a case in GetPropertyFromReader, an entry
            // in MapEntityToProperties and a name in GetPropertyMapping.
            return entity;
        }

		/// <summary>
		/// Reads a single column of the current row and returns it boxed as the property's .NET
		/// type, choosing the reader call by grouping properties by type. The three enum-backed
		/// properties come back as their enum, not as the short that MapEntityToProperties stores,
		/// so values from here and values in the write dictionary differ in type for those
		/// properties.
		/// </summary>
		public override object GetPropertyFromReader(FE_ProtectiveDevice prop, IDataReader reader)
        {
            // Resolved once before the switch and shared by every branch.
            var propColumnName = PropertyMapping[prop];
            switch (prop)
            {
                // Enum columns use the same int-to-short-to-enum conversion as
                // MapEntityFromReader.
                case FE_ProtectiveDevice.TrippingClass:
                    return (TrippingClassEnum) (short) reader.GetInt(propColumnName);
                case FE_ProtectiveDevice.BreakerClass:
                    return (BreakerClassEnum) (short) reader.GetInt(propColumnName);
                // Text columns, returned as string; this list has to stay in step with the
                // GetString lines in MapEntityFromReader.
                case FE_ProtectiveDevice.Guid:
                case FE_ProtectiveDevice.PerformanceClass:
                case FE_ProtectiveDevice.ArtNo1p:
                case FE_ProtectiveDevice.ArtNo2p:
                case FE_ProtectiveDevice.ArtNo3p:
                case FE_ProtectiveDevice.ArtNo4p:
                case FE_ProtectiveDevice.ArtNo1pN:
                case FE_ProtectiveDevice.ArtNo3pN:
                case FE_ProtectiveDevice.EanNo1p:
                case FE_ProtectiveDevice.EanNo2p:
                case FE_ProtectiveDevice.EanNo3p:
                case FE_ProtectiveDevice.EanNo4p:
                case FE_ProtectiveDevice.EanNo1pN:
                case FE_ProtectiveDevice.EanNo3pN:
                case FE_ProtectiveDevice.Manufacturer:
                case FE_ProtectiveDevice.BreakerUnitType:
                case FE_ProtectiveDevice.TrippingUnitType:
                case FE_ProtectiveDevice.TrippingCurveDesignation:
                case FE_ProtectiveDevice.WebPageDK:
                case FE_ProtectiveDevice.WebPageFI:
                case FE_ProtectiveDevice.WebPageNO:
                case FE_ProtectiveDevice.WebPageSE:
                case FE_ProtectiveDevice.WebPageUK:
                case FE_ProtectiveDevice.Originator:
                case FE_ProtectiveDevice.ModifiedBy:
                    return reader.GetString(propColumnName);
                // Flag columns, returned as bool.
                case FE_ProtectiveDevice.AvailableInDK:
                case FE_ProtectiveDevice.AvailableInFI:
                case FE_ProtectiveDevice.AvailableInNO:
                case FE_ProtectiveDevice.AvailableInSE:
                case FE_ProtectiveDevice.AvailableInUK:
                case FE_ProtectiveDevice.DataVerified:
                case FE_ProtectiveDevice.ObsoleteDK:
                case FE_ProtectiveDevice.ObsoleteFI:
                case FE_ProtectiveDevice.ObsoleteNO:
                case FE_ProtectiveDevice.ObsoleteSE:
                case FE_ProtectiveDevice.ObsoleteUK:
                case FE_ProtectiveDevice.ExistAs1p:
                case FE_ProtectiveDevice.ExistAs2p:
                case FE_ProtectiveDevice.ExistAs3p:
                case FE_ProtectiveDevice.ExistAs4p:
                case FE_ProtectiveDevice.ExistAs1pN:
                case FE_ProtectiveDevice.ExistAs3pN:
                case FE_ProtectiveDevice.ReleasedForPublication:
                case FE_ProtectiveDevice.PublishedForUse:
                    return reader.GetBool(propColumnName);
                // DefinitionType gets its own branch because it converts to a different enum than
                // the two class codes.
                case FE_ProtectiveDevice.DefinitionType:
                    return (DefinitionEnum) (short) reader.GetInt(propColumnName);
                // The three integer ID columns, returned as int.
                case FE_ProtectiveDevice.ID:
                case FE_ProtectiveDevice.TrippingUnitID:
                case FE_ProtectiveDevice.BreakerUnitID:
                    return reader.GetInt(propColumnName);
                // The three rating columns, returned as float.
                case FE_ProtectiveDevice.RatedInProtection:
                case FE_ProtectiveDevice.InRCD:
                case FE_ProtectiveDevice.BreakerUnitRatedIn:
                    return reader.GetFloat(propColumnName);
                // Returned as read, without ToTheSecond.
                case FE_ProtectiveDevice.LastModified:
                    return reader.GetDateTime(propColumnName);
                // Every property that the other methods map has a case above, so this is reached
                // only by an FE_ProtectiveDevice value outside that set, such as a new member
                // added without a case here.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Produces the property-to-value pairs for writing an entity, one entry per property
        /// including ID. Enums are converted to short and LastModified is passed through
        /// ToTheSecond; all other values go in unchanged, so a null string stays null. For example,
        /// an entity whose BreakerClass has underlying value 3 yields the entry BreakerClass with
        /// (short)3.
        /// </summary>
        protected override Dictionary<FE_ProtectiveDevice, object> MapEntityToProperties(IProtectiveDevice entity)
        {
            // The collection initializer calls Add for each entry, so a duplicated key would throw
            // an ArgumentException when the dictionary is built.
            return new Dictionary<FE_ProtectiveDevice, object> { 
            { FE_ProtectiveDevice.ID, entity.ID },
            { FE_ProtectiveDevice.Guid, entity.Guid },
            { FE_ProtectiveDevice.TrippingUnitID, entity.TrippingUnitID },
            { FE_ProtectiveDevice.BreakerUnitID, entity.BreakerUnitID },
            { FE_ProtectiveDevice.PerformanceClass, entity.PerformanceClass },
            { FE_ProtectiveDevice.RatedInProtection, entity.RatedInProtection },
            { FE_ProtectiveDevice.InRCD, entity.InRCD },
            { FE_ProtectiveDevice.BreakerClass, (short)entity.BreakerClass },
            { FE_ProtectiveDevice.TrippingClass, (short)entity.TrippingClass },
            { FE_ProtectiveDevice.LastModified, entity.LastModified.ToTheSecond() },
            { FE_ProtectiveDevice.AvailableInDK, entity.AvailableInDK },
            { FE_ProtectiveDevice.AvailableInFI, entity.AvailableInFI },
            { FE_ProtectiveDevice.AvailableInNO, entity.AvailableInNO },
            { FE_ProtectiveDevice.AvailableInSE, entity.AvailableInSE },
            { FE_ProtectiveDevice.AvailableInUK, entity.AvailableInUK },
            { FE_ProtectiveDevice.DataVerified, entity.DataVerified },
            { FE_ProtectiveDevice.ArtNo1p, entity.ArtNo1p },
            { FE_ProtectiveDevice.ArtNo2p, entity.ArtNo2p },
            { FE_ProtectiveDevice.ArtNo3p, entity.ArtNo3p },
            { FE_ProtectiveDevice.ArtNo4p, entity.ArtNo4p },
            { FE_ProtectiveDevice.ArtNo1pN, entity.ArtNo1pN },
            { FE_ProtectiveDevice.ArtNo3pN, entity.ArtNo3pN },
            { FE_ProtectiveDevice.ExistAs1p, entity.ExistAs1p },
            { FE_ProtectiveDevice.ExistAs2p, entity.ExistAs2p },
            { FE_ProtectiveDevice.ExistAs3p, entity.ExistAs3p },
            { FE_ProtectiveDevice.ExistAs4p, entity.ExistAs4p },
            { FE_ProtectiveDevice.ExistAs1pN, entity.ExistAs1pN },
            { FE_ProtectiveDevice.ExistAs3pN, entity.ExistAs3pN },
            { FE_ProtectiveDevice.EanNo1p, entity.EanNo1p },
            { FE_ProtectiveDevice.EanNo2p, entity.EanNo2p },
            { FE_ProtectiveDevice.EanNo3p, entity.EanNo3p },
            { FE_ProtectiveDevice.EanNo4p, entity.EanNo4p },
            { FE_ProtectiveDevice.EanNo1pN, entity.EanNo1pN },
            { FE_ProtectiveDevice.EanNo3pN, entity.EanNo3pN },
            { FE_ProtectiveDevice.DefinitionType, (short)entity.DefinitionType },
            { FE_ProtectiveDevice.Manufacturer, entity.Manufacturer },
            { FE_ProtectiveDevice.BreakerUnitType, entity.BreakerUnitType },
            { FE_ProtectiveDevice.TrippingUnitType, entity.TrippingUnitType },
            { FE_ProtectiveDevice.TrippingCurveDesignation, entity.TrippingCurveDesignation },
            { FE_ProtectiveDevice.BreakerUnitRatedIn, entity.BreakerUnitRatedIn },
            { FE_ProtectiveDevice.ObsoleteDK, entity.ObsoleteDK },
            { FE_ProtectiveDevice.ObsoleteFI, entity.ObsoleteFI },
            { FE_ProtectiveDevice.ObsoleteNO, entity.ObsoleteNO },
            { FE_ProtectiveDevice.ObsoleteSE, entity.ObsoleteSE },
            { FE_ProtectiveDevice.ObsoleteUK, entity.ObsoleteUK },
            { FE_ProtectiveDevice.WebPageDK, entity.WebPageDK },
            { FE_ProtectiveDevice.WebPageFI, entity.WebPageFI },
            { FE_ProtectiveDevice.WebPageNO, entity.WebPageNO },
            { FE_ProtectiveDevice.WebPageSE, entity.WebPageSE },
            { FE_ProtectiveDevice.WebPageUK, entity.WebPageUK },
            { FE_ProtectiveDevice.Originator, entity.Originator },
            { FE_ProtectiveDevice.ModifiedBy, entity.ModifiedBy },
            { FE_ProtectiveDevice.ReleasedForPublication, entity.ReleasedForPublication },
            { FE_ProtectiveDevice.PublishedForUse, entity.PublishedForUse } 
            };
        }

        /// <summary>
        /// Pairs each property with its column name. Most names equal the property name; the
        /// exceptions are Guid to "GUID", BreakerClass to "BreakerClassCode", TrippingClass to
        /// "TrippingClassCode" and LastModified to "ModifiedDate".
        /// </summary>
        protected override Dictionary<FE_ProtectiveDevice, string> GetPropertyMapping()
        {
            // A new dictionary is built on each call, with the same keys as the one returned by
            // MapEntityToProperties.
            return new Dictionary<FE_ProtectiveDevice, string> { 
            { FE_ProtectiveDevice.ID, "ID" },
            { FE_ProtectiveDevice.Guid, "GUID" },
            { FE_ProtectiveDevice.TrippingUnitID, "TrippingUnitID" },
            { FE_ProtectiveDevice.BreakerUnitID, "BreakerUnitID" },
            { FE_ProtectiveDevice.PerformanceClass, "PerformanceClass" },
            { FE_ProtectiveDevice.RatedInProtection, "RatedInProtection" },
            { FE_ProtectiveDevice.InRCD, "InRCD" },
            { FE_ProtectiveDevice.BreakerClass, "BreakerClassCode" },
            { FE_ProtectiveDevice.TrippingClass, "TrippingClassCode" },
            { FE_ProtectiveDevice.LastModified, "ModifiedDate" },
            { FE_ProtectiveDevice.AvailableInDK, "AvailableInDK" },
            { FE_ProtectiveDevice.AvailableInFI, "AvailableInFI" },
            { FE_ProtectiveDevice.AvailableInNO, "AvailableInNO" },
            { FE_ProtectiveDevice.AvailableInSE, "AvailableInSE" },
            { FE_ProtectiveDevice.AvailableInUK, "AvailableInUK" },
            { FE_ProtectiveDevice.DataVerified, "DataVerified" },
            { FE_ProtectiveDevice.ArtNo1p, "ArtNo1p" },
            { FE_ProtectiveDevice.ArtNo2p, "ArtNo2p" },
            { FE_ProtectiveDevice.ArtNo3p, "ArtNo3p" },
            { FE_ProtectiveDevice.ArtNo4p, "ArtNo4p" },
            { FE_ProtectiveDevice.ArtNo1pN, "ArtNo1pN" },
            { FE_ProtectiveDevice.ArtNo3pN, "ArtNo3pN" },
            { FE_ProtectiveDevice.ExistAs1p, "ExistAs1p" },
            { FE_ProtectiveDevice.ExistAs2p, "ExistAs2p" },
            { FE_ProtectiveDevice.ExistAs3p, "ExistAs3p" },
            { FE_ProtectiveDevice.ExistAs4p, "ExistAs4p" },
            { FE_ProtectiveDevice.ExistAs1pN, "ExistAs1pN" },
            { FE_ProtectiveDevice.ExistAs3pN, "ExistAs3pN" },
            { FE_ProtectiveDevice.EanNo1p, "EanNo1p" },
            { FE_ProtectiveDevice.EanNo2p, "EanNo2p" },
            { FE_ProtectiveDevice.EanNo3p, "EanNo3p" },
            { FE_ProtectiveDevice.EanNo4p, "EanNo4p" },
            { FE_ProtectiveDevice.EanNo1pN, "EanNo1pN" },
            { FE_ProtectiveDevice.EanNo3pN, "EanNo3pN" },
            { FE_ProtectiveDevice.DefinitionType, "DefinitionType" },
            { FE_ProtectiveDevice.Manufacturer, "Manufacturer" },
            { FE_ProtectiveDevice.BreakerUnitType, "BreakerUnitType" },
            { FE_ProtectiveDevice.TrippingUnitType, "TrippingUnitType" },
            { FE_ProtectiveDevice.TrippingCurveDesignation, "TrippingCurveDesignation" },
            { FE_ProtectiveDevice.BreakerUnitRatedIn, "BreakerUnitRatedIn" },
            { FE_ProtectiveDevice.ObsoleteDK, "ObsoleteDK" },
            { FE_ProtectiveDevice.ObsoleteFI, "ObsoleteFI" },
            { FE_ProtectiveDevice.ObsoleteNO, "ObsoleteNO" },
            { FE_ProtectiveDevice.ObsoleteSE, "ObsoleteSE" },
            { FE_ProtectiveDevice.ObsoleteUK, "ObsoleteUK" },
            { FE_ProtectiveDevice.WebPageDK, "WebPageDK" },
            { FE_ProtectiveDevice.WebPageFI, "WebPageFI" },
            { FE_ProtectiveDevice.WebPageNO, "WebPageNO" },
            { FE_ProtectiveDevice.WebPageSE, "WebPageSE" },
            { FE_ProtectiveDevice.WebPageUK, "WebPageUK" },
            { FE_ProtectiveDevice.Originator, "Originator" },
            { FE_ProtectiveDevice.ModifiedBy, "ModifiedBy" },
            { FE_ProtectiveDevice.ReleasedForPublication, "ReleasedForPublication" },
            { FE_ProtectiveDevice.PublishedForUse, "PublishedForUse" } 
            };
        }

        /// <summary>
        /// ID is the identifying property; MapEntityFromReader also uses it to obtain the instance
        /// before filling in the rest.
        /// </summary>
        public override FE_ProtectiveDevice GetIdProperty(){ return FE_ProtectiveDevice.ID; }
    }
}
