/*
 * Maps tripping-unit records between database rows and TrippingUnit objects for the generic mapper
 * base class, and builds filter criteria over the same columns. GetPropertyMapping ties each
 * FE_TrippingUnit identifier to a column name, and the reader methods look columns up through the
 * inherited PropertyMapping. MapEntityToProperties produces the values to write, keyed by the same
 * identifiers, and GetCriteria turns optional arguments into an AND of equality tests. The same 52
 * identifiers appear in the column mapping, the write dictionary, the per-property switch and the
 * full-row reader, so a new column has to be added to all four, and to GetCriteria if it should be
 * filterable.
 */
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Concrete mapper that binds three types: the TrippingUnit class, built when reading; the
    /// ITrippingUnit interface, accepted when writing; and the FE_TrippingUnit property
    /// identifiers, which key every dictionary and switch in this class.
    /// </summary>
    public class TrippingUnit_Mapper : MapperBase<TrippingUnit, ITrippingUnit, FE_TrippingUnit>
    {
        /// <summary>
        /// Supplies the table name to the base class. It matches the class name, but not every
        /// column name in GetPropertyMapping matches its property identifier.
        /// </summary>
        protected override string GetTableName()
        {
            return "TrippingUnit";
        }

        /// <summary>
        /// Builds a query filter from named optional arguments. Each argument left at null is
        /// skipped and each one given adds one condition, so GetCriteria(Manufacturer: "X",
        /// AvailableInSE: true) yields And(Manufacturer == "X", AvailableInSE == true). Some
        /// argument names follow column names rather than identifiers: ModifiedDate filters
        /// LastModified, and the NProtection arguments filter the HasNProtection identifiers. With
        /// no arguments at all, an empty array is handed to And.
        /// </summary>
        public static CriteriaBase<FE_TrippingUnit> GetCriteria(int? ID = null, string GUID = null, TrippingClassEnum? TrippingClass = null, string Manufacturer = null, string Type = null, string Standard = null, DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? Lcurve = null, bool? Scurve = null, bool? Icurve = null, bool? Gcurve = null, bool? NProtection = null, bool? NProtectionSelect = null, bool? NProtection50 = null, bool? NProtection100 = null, bool? AtexVerified = null, bool? DiscriminationUse = null, bool? DataVerified = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string CurveDesignation = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ZoneDiscriminationAvailable = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null)
        {
            // Collects one condition per supplied argument, in parameter-list order.
            List<CriteriaBase<FE_TrippingUnit>> conditions = new List<CriteriaBase<FE_TrippingUnit>>();

            // Value types are tested with HasValue and strings with != null, so an empty string
            // still adds an equality condition rather than being treated as absent.
            if (ID.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ID, ID));
            // GUID is compared as a string exactly as given; no case or format normalisation
            // happens in this method.
            if (GUID != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Guid, GUID));
            // The enum is passed to Equals as is, while MapEntityToProperties writes the same
            // field as a short.
            if (TrippingClass.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.TrippingClass, TrippingClass));
            if (Manufacturer != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Manufacturer, Manufacturer));
            if (Type != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Type, Type));
            if (Standard != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Standard, Standard));
            // The filter date goes through TimeConverter.ToTheSecond, the same conversion
            // MapEntityToProperties applies before writing LastModified, so the stored value and
            // the filter value pass through identical conversion.
            if (ModifiedDate.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.LastModified, TimeConverter.ToTheSecond(ModifiedDate)));
            // Each country flag is its own condition, so asking for AvailableInDK and
            // AvailableInSE together requires both to hold on the same row.
            if (AvailableInDK.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.AvailableInDK, AvailableInDK));
            if (AvailableInFI.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.AvailableInFI, AvailableInFI));
            if (AvailableInNO.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.AvailableInNO, AvailableInNO));
            if (AvailableInSE.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.AvailableInSE, AvailableInSE));
            if (AvailableInUK.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.AvailableInUK, AvailableInUK));
            if (Lcurve.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Lcurve, Lcurve));
            if (Scurve.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Scurve, Scurve));
            if (Icurve.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Icurve, Icurve));
            if (Gcurve.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Gcurve, Gcurve));
            // The NProtection arguments filter the HasNProtection identifiers, whose columns are
            // NProtection, NProtectionSelect, NProtection50 and NProtection100.
            if (NProtection.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.HasNProtection, NProtection));
            if (NProtectionSelect.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.HasNProtectionSelect, NProtectionSelect));
            if (NProtection50.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.HasNProtection50, NProtection50));
            if (NProtection100.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.HasNProtection100, NProtection100));
            if (AtexVerified.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.AtexVerified, AtexVerified));
            if (DiscriminationUse.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.DiscriminationUse, DiscriminationUse));
            if (DataVerified.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.DataVerified, DataVerified));
            // Article and EAN numbers are matched by exact string equality, one column per
            // variant; no condition here searches across all variants at once.
            if (ArtNo1p != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ArtNo1p, ArtNo1p));
            if (ArtNo2p != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ArtNo2p, ArtNo2p));
            if (ArtNo3p != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ArtNo3p, ArtNo3p));
            if (ArtNo4p != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ArtNo4p, ArtNo4p));
            if (ArtNo1pN != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ArtNo1pN, ArtNo1pN));
            if (ArtNo3pN != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ArtNo3pN, ArtNo3pN));
            if (EanNo1p != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.EanNo1p, EanNo1p));
            if (EanNo2p != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.EanNo2p, EanNo2p));
            if (EanNo3p != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.EanNo3p, EanNo3p));
            if (EanNo4p != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.EanNo4p, EanNo4p));
            if (EanNo1pN != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.EanNo1pN, EanNo1pN));
            if (EanNo3pN != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.EanNo3pN, EanNo3pN));
            // SelfDefined has no column of its own and is turned into a test of DefinitionType
            // against the integer 1. True asks for any DefinitionType other than 1, and false asks
            // for exactly 1.
            if (SelfDefined != null)
            {
                if (SelfDefined.Value)
                {
                    conditions.Add(CriteriaBase<FE_TrippingUnit>.NotEqual(FE_TrippingUnit.DefinitionType, 1));
                }
                else
                {
                    conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.DefinitionType, 1));
                }
            }
            // This condition is added independently of SelfDefined and the two are ANDed. So
            // SelfDefined: false together with a DefinitionType whose integer value is not 1 asks
            // for two different values of the same column at once. The enum is cast to int here,
            // while MapEntityToProperties writes it as a short.
            if (DefinitionType.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.DefinitionType, (int)DefinitionType.Value));
            if (CurveDesignation != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.CurveDesignation, CurveDesignation));
            // Obsolete flags follow the same per-country pattern as the Available flags, one
            // independent condition each.
            if (ObsoleteDK.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ObsoleteDK, ObsoleteDK));
            if (ObsoleteFI.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ObsoleteFI, ObsoleteFI));
            if (ObsoleteNO.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ObsoleteNO, ObsoleteNO));
            if (ObsoleteSE.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ObsoleteSE, ObsoleteSE));
            if (ObsoleteUK.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ObsoleteUK, ObsoleteUK));
            // Web page columns are matched by exact string equality for each country suffix.
            if (WebPageDK != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.WebPageDK, WebPageDK));
            if (WebPageFI != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.WebPageFI, WebPageFI));
            if (WebPageNO != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.WebPageNO, WebPageNO));
            if (WebPageSE != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.WebPageSE, WebPageSE));
            if (WebPageUK != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.WebPageUK, WebPageUK));
            // Originator and ModifiedBy are plain string equality tests; ModifiedBy is unrelated
            // to the ModifiedDate argument.
            if (Originator != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Originator, Originator));
            if (ModifiedBy != null)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ModifiedBy, ModifiedBy));
            if (ZoneDiscriminationAvailable.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ZoneDiscriminationAvailable, ZoneDiscriminationAvailable));
            if (ReleasedForPublication.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ReleasedForPublication, ReleasedForPublication));
            if (PublishedForUse.HasValue)
                conditions.Add(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.PublishedForUse, PublishedForUse));

            // All collected conditions are combined with And, so every supplied argument must hold
            // for a row to match. This method cannot express alternatives between arguments.
            return CriteriaBase<FE_TrippingUnit>.And(conditions.ToArray());
        }

        /// <summary>
        /// Builds one TrippingUnit from the current reader row. The instance comes from the
        /// caller's createInstanceFromSample delegate, which receives the ID read first. Every
        /// other column is then copied onto it through the column names in PropertyMapping and the
        /// DataReaderReader helpers. No Read call is made here, so the reader must already be on a
        /// row.
        /// </summary>
        public override TrippingUnit MapEntityFromReader(IDataReader reader, Func<int, TrippingUnit> createInstanceFromSample)
        {
            // ID is read before anything else because the instance is created from it; what the
            // delegate returns for a given ID is up to the caller.
            TrippingUnit unit = createInstanceFromSample(DataReaderReader.GetInt(reader, PropertyMapping[FE_TrippingUnit.ID]));
            unit.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.Guid]);
            // The stored integer is cast straight to TrippingClassEnum. A C# enum cast does not
            // check that the value is a defined member, so an unknown code comes through as a bare
            // number rather than as an error.
            unit.TrippingClass = (TrippingClassEnum)DataReaderReader.GetInt(reader, PropertyMapping[FE_TrippingUnit.TrippingClass]);
            unit.Manufacturer = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.Manufacturer]);
            unit.Type = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.Type]);
            unit.Standard = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.Standard]);
            // LastModified is filled from the ModifiedDate column.
            unit.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_TrippingUnit.LastModified]);
            unit.AvailableInDK = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.AvailableInDK]);
            unit.AvailableInFI = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.AvailableInFI]);
            unit.AvailableInNO = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.AvailableInNO]);
            unit.AvailableInSE = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.AvailableInSE]);
            unit.AvailableInUK = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.AvailableInUK]);
            unit.Lcurve = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.Lcurve]);
            unit.Scurve = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.Scurve]);
            unit.Icurve = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.Icurve]);
            unit.Gcurve = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.Gcurve]);
            // The four HasNProtection properties are filled from the NProtection columns.
            unit.HasNProtection = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.HasNProtection]);
            unit.HasNProtectionSelect = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.HasNProtectionSelect]);
            unit.HasNProtection50 = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.HasNProtection50]);
            unit.HasNProtection100 = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.HasNProtection100]);
            unit.AtexVerified = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.AtexVerified]);
            unit.DiscriminationUse = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.DiscriminationUse]);
            unit.DataVerified = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.DataVerified]);
            // Article and EAN numbers are read as strings and not parsed as numbers in this
            // method.
            unit.ArtNo1p = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.ArtNo1p]);
            unit.ArtNo2p = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.ArtNo2p]);
            unit.ArtNo3p = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.ArtNo3p]);
            unit.ArtNo4p = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.ArtNo4p]);
            unit.ArtNo1pN = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.ArtNo1pN]);
            unit.ArtNo3pN = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.ArtNo3pN]);
            unit.EanNo1p = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.EanNo1p]);
            unit.EanNo2p = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.EanNo2p]);
            unit.EanNo3p = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.EanNo3p]);
            unit.EanNo4p = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.EanNo4p]);
            unit.EanNo1pN = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.EanNo1pN]);
            unit.EanNo3pN = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.EanNo3pN]);
            // This uses the same unchecked enum cast as TrippingClass: DefinitionType is read as
            // an int and converted without a range check.
            unit.DefinitionType = (DefinitionEnum)DataReaderReader.GetInt(reader, PropertyMapping[FE_TrippingUnit.DefinitionType]);
            unit.CurveDesignation = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.CurveDesignation]);
            unit.ObsoleteDK = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.ObsoleteDK]);
            unit.ObsoleteFI = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.ObsoleteFI]);
            unit.ObsoleteNO = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.ObsoleteNO]);
            unit.ObsoleteSE = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.ObsoleteSE]);
            unit.ObsoleteUK = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.ObsoleteUK]);
            unit.WebPageDK = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.WebPageDK]);
            unit.WebPageFI = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.WebPageFI]);
            unit.WebPageNO = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.WebPageNO]);
            unit.WebPageSE = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.WebPageSE]);
            unit.WebPageUK = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.WebPageUK]);
            unit.Originator = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.Originator]);
            unit.ModifiedBy = DataReaderReader.GetString(reader, PropertyMapping[FE_TrippingUnit.ModifiedBy]);
            unit.ZoneDiscriminationAvailable = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.ZoneDiscriminationAvailable]);
            unit.ReleasedForPublication = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.ReleasedForPublication]);
            unit.PublishedForUse = DataReaderReader.GetBool(reader, PropertyMapping[FE_TrippingUnit.PublishedForUse]);
            // Modules is set to null explicitly, so a unit built here carries no modules; they are
            // not part of this row.
            unit.Modules = null;
            return unit;
        }

        /// <summary>
        /// Reads a single property from the current row and returns it boxed. The type depends on
        /// the group: strings, bools, the two enums, the int ID or the DateTime LastModified. Every
        /// identifier listed in GetPropertyMapping has a case here. Any identifier without a case
        /// falls to the default branch and raises NotImplementedException.
        /// </summary>
        public override object GetPropertyFromReader(FE_TrippingUnit prop, IDataReader reader)
        {
            // The column key is looked up once, before the switch, and is shared by every branch.
            var key = PropertyMapping[prop];
            switch (prop)
            {
                case FE_TrippingUnit.Guid:
                case FE_TrippingUnit.Manufacturer:
                case FE_TrippingUnit.Type:
                case FE_TrippingUnit.Standard:
                case FE_TrippingUnit.ArtNo1p:
                case FE_TrippingUnit.ArtNo2p:
                case FE_TrippingUnit.ArtNo3p:
                case FE_TrippingUnit.ArtNo4p:
                case FE_TrippingUnit.ArtNo1pN:
                case FE_TrippingUnit.ArtNo3pN:
                case FE_TrippingUnit.EanNo1p:
                case FE_TrippingUnit.EanNo2p:
                case FE_TrippingUnit.EanNo3p:
                case FE_TrippingUnit.EanNo4p:
                case FE_TrippingUnit.EanNo1pN:
                case FE_TrippingUnit.EanNo3pN:
                case FE_TrippingUnit.CurveDesignation:
                case FE_TrippingUnit.WebPageDK:
                case FE_TrippingUnit.WebPageFI:
                case FE_TrippingUnit.WebPageNO:
                case FE_TrippingUnit.WebPageSE:
                case FE_TrippingUnit.WebPageUK:
                case FE_TrippingUnit.Originator:
                case FE_TrippingUnit.ModifiedBy:
                    return DataReaderReader.GetString(reader, key);
                case FE_TrippingUnit.AvailableInDK:
                case FE_TrippingUnit.AvailableInFI:
                case FE_TrippingUnit.AvailableInNO:
                case FE_TrippingUnit.AvailableInSE:
                case FE_TrippingUnit.AvailableInUK:
                case FE_TrippingUnit.Lcurve:
                case FE_TrippingUnit.Scurve:
                case FE_TrippingUnit.Icurve:
                case FE_TrippingUnit.Gcurve:
                case FE_TrippingUnit.HasNProtection:
                case FE_TrippingUnit.HasNProtectionSelect:
                case FE_TrippingUnit.HasNProtection50:
                case FE_TrippingUnit.HasNProtection100:
                case FE_TrippingUnit.AtexVerified:
                case FE_TrippingUnit.DiscriminationUse:
                case FE_TrippingUnit.DataVerified:
                case FE_TrippingUnit.ObsoleteDK:
                case FE_TrippingUnit.ObsoleteFI:
                case FE_TrippingUnit.ObsoleteNO:
                case FE_TrippingUnit.ObsoleteSE:
                case FE_TrippingUnit.ObsoleteUK:
                case FE_TrippingUnit.ZoneDiscriminationAvailable:
                case FE_TrippingUnit.ReleasedForPublication:
                case FE_TrippingUnit.PublishedForUse:
                    // All flag columns go through GetBool, the same helper MapEntityFromReader
                    // uses for them.
                    return DataReaderReader.GetBool(reader, key);
                case FE_TrippingUnit.DefinitionType:
                    // The value is returned as DefinitionEnum, not as the raw int, matching the
                    // type MapEntityFromReader assigns.
                    return (DefinitionEnum)DataReaderReader.GetInt(reader, key);
                case FE_TrippingUnit.ID:
                    return DataReaderReader.GetInt(reader, key);
                case FE_TrippingUnit.TrippingClass:
                    return (TrippingClassEnum)DataReaderReader.GetInt(reader, key);
                case FE_TrippingUnit.LastModified:
                    // LastModified is returned as read, without the ToTheSecond conversion used on
                    // writes and filters.
                    return DataReaderReader.GetDateTime(reader, key);
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Produces the values to write for one entity, keyed by the same identifiers as
        /// GetPropertyMapping. ID is included along with the other 51 fields. Two kinds of value
        /// are converted on the way: both enums are narrowed to short, and LastModified passes
        /// through TimeConverter.ToTheSecond, as GetCriteria does for a ModifiedDate filter.
        /// Modules has no entry, so nothing about a unit's modules is written here.
        /// </summary>
        protected override Dictionary<FE_TrippingUnit, object> MapEntityToProperties(ITrippingUnit entity)
        {
            // The (short) casts fix the boxed type stored for TrippingClass and DefinitionType;
            // reading them back goes through GetInt and an enum cast.
            var vals = new Dictionary<FE_TrippingUnit, object>
            {
                {FE_TrippingUnit.ID,entity.ID },
                {FE_TrippingUnit.Guid,entity.Guid },
                {FE_TrippingUnit.TrippingClass,(short)entity.TrippingClass },
                {FE_TrippingUnit.Manufacturer,entity.Manufacturer },
                {FE_TrippingUnit.Type,entity.Type },
                {FE_TrippingUnit.Standard,entity.Standard },
                {FE_TrippingUnit.LastModified,TimeConverter.ToTheSecond(entity.LastModified) },
                {FE_TrippingUnit.AvailableInDK,entity.AvailableInDK },
                {FE_TrippingUnit.AvailableInFI,entity.AvailableInFI },
                {FE_TrippingUnit.AvailableInNO,entity.AvailableInNO },
                {FE_TrippingUnit.AvailableInSE,entity.AvailableInSE },
                {FE_TrippingUnit.AvailableInUK,entity.AvailableInUK },
                {FE_TrippingUnit.Lcurve,entity.Lcurve },
                {FE_TrippingUnit.Scurve,entity.Scurve },
                {FE_TrippingUnit.Icurve,entity.Icurve },
                {FE_TrippingUnit.Gcurve,entity.Gcurve },
                {FE_TrippingUnit.HasNProtection,entity.HasNProtection },
                {FE_TrippingUnit.HasNProtectionSelect,entity.HasNProtectionSelect },
                {FE_TrippingUnit.HasNProtection50,entity.HasNProtection50 },
                {FE_TrippingUnit.HasNProtection100,entity.HasNProtection100 },
                {FE_TrippingUnit.AtexVerified,entity.AtexVerified },
                {FE_TrippingUnit.DiscriminationUse,entity.DiscriminationUse },
                {FE_TrippingUnit.DataVerified,entity.DataVerified },
                {FE_TrippingUnit.ArtNo1p,entity.ArtNo1p },
                {FE_TrippingUnit.ArtNo2p,entity.ArtNo2p },
                {FE_TrippingUnit.ArtNo3p,entity.ArtNo3p },
                {FE_TrippingUnit.ArtNo4p,entity.ArtNo4p },
                {FE_TrippingUnit.ArtNo1pN,entity.ArtNo1pN },
                {FE_TrippingUnit.ArtNo3pN,entity.ArtNo3pN },
                {FE_TrippingUnit.EanNo1p,entity.EanNo1p },
                {FE_TrippingUnit.EanNo2p,entity.EanNo2p },
                {FE_TrippingUnit.EanNo3p,entity.EanNo3p },
                {FE_TrippingUnit.EanNo4p,entity.EanNo4p },
                {FE_TrippingUnit.EanNo1pN,entity.EanNo1pN },
                {FE_TrippingUnit.EanNo3pN,entity.EanNo3pN },
                {FE_TrippingUnit.DefinitionType,(short)entity.DefinitionType},
                {FE_TrippingUnit.CurveDesignation,entity.CurveDesignation },
                {FE_TrippingUnit.ObsoleteDK,entity.ObsoleteDK },
                {FE_TrippingUnit.ObsoleteFI,entity.ObsoleteFI },
                {FE_TrippingUnit.ObsoleteNO,entity.ObsoleteNO },
                {FE_TrippingUnit.ObsoleteSE,entity.ObsoleteSE },
                {FE_TrippingUnit.ObsoleteUK,entity.ObsoleteUK },
                {FE_TrippingUnit.WebPageDK,entity.WebPageDK },
                {FE_TrippingUnit.WebPageFI,entity.WebPageFI },
                {FE_TrippingUnit.WebPageNO,entity.WebPageNO },
                {FE_TrippingUnit.WebPageSE,entity.WebPageSE },
                {FE_TrippingUnit.WebPageUK,entity.WebPageUK },
                {FE_TrippingUnit.Originator,entity.Originator },
                {FE_TrippingUnit.ModifiedBy,entity.ModifiedBy },
                {FE_TrippingUnit.ZoneDiscriminationAvailable,entity.ZoneDiscriminationAvailable },
                {FE_TrippingUnit.ReleasedForPublication,entity.ReleasedForPublication },
                {FE_TrippingUnit.PublishedForUse,entity.PublishedForUse }
            };
            return vals;
        }

        /// <summary>
        /// Gives the column name for each property identifier. Most names equal the identifier, but
        /// TrippingClass maps to ClassCode, LastModified to ModifiedDate and Guid to GUID, and the
        /// four HasNProtection identifiers drop the Has prefix. The reader methods find columns by
        /// these strings.
        /// </summary>
        protected override Dictionary<FE_TrippingUnit, string> GetPropertyMapping()
        {
            var mapping = new Dictionary<FE_TrippingUnit, string>()
            {
                { FE_TrippingUnit.ID,"ID" },
                { FE_TrippingUnit.Guid ,"GUID"},
                { FE_TrippingUnit.TrippingClass ,"ClassCode"},
                { FE_TrippingUnit.Manufacturer ,"Manufacturer"},
                { FE_TrippingUnit.Type ,"Type"},
                { FE_TrippingUnit.Standard ,"Standard"},
                { FE_TrippingUnit.LastModified ,"ModifiedDate"},
                { FE_TrippingUnit.AvailableInDK ,"AvailableInDK"},
                { FE_TrippingUnit.AvailableInFI ,"AvailableInFI"},
                { FE_TrippingUnit.AvailableInNO ,"AvailableInNO"},
                { FE_TrippingUnit.AvailableInSE ,"AvailableInSE"},
                { FE_TrippingUnit.AvailableInUK ,"AvailableInUK"},
                { FE_TrippingUnit.Lcurve ,"Lcurve"},
                { FE_TrippingUnit.Scurve ,"Scurve"},
                { FE_TrippingUnit.Icurve ,"Icurve"},
                { FE_TrippingUnit.Gcurve ,"Gcurve"},
                { FE_TrippingUnit.HasNProtection ,"NProtection"},
                { FE_TrippingUnit.HasNProtectionSelect ,"NProtectionSelect"},
                { FE_TrippingUnit.HasNProtection50 ,"NProtection50"},
                { FE_TrippingUnit.HasNProtection100 ,"NProtection100"},
                { FE_TrippingUnit.AtexVerified ,"AtexVerified"},
                { FE_TrippingUnit.DiscriminationUse ,"DiscriminationUse"},
                { FE_TrippingUnit.DataVerified ,"DataVerified"},
                { FE_TrippingUnit.ArtNo1p ,"ArtNo1p"},
                { FE_TrippingUnit.ArtNo2p ,"ArtNo2p"},
                { FE_TrippingUnit.ArtNo3p ,"ArtNo3p"},
                { FE_TrippingUnit.ArtNo4p ,"ArtNo4p"},
                { FE_TrippingUnit.ArtNo1pN ,"ArtNo1pN"},
                { FE_TrippingUnit.ArtNo3pN ,"ArtNo3pN"},
                { FE_TrippingUnit.EanNo1p ,"EanNo1p"},
                { FE_TrippingUnit.EanNo2p ,"EanNo2p"},
                { FE_TrippingUnit.EanNo3p ,"EanNo3p"},
                { FE_TrippingUnit.EanNo4p ,"EanNo4p"},
                { FE_TrippingUnit.EanNo1pN ,"EanNo1pN"},
                { FE_TrippingUnit.EanNo3pN ,"EanNo3pN"},
                { FE_TrippingUnit.DefinitionType ,"DefinitionType"},
                { FE_TrippingUnit.CurveDesignation ,"CurveDesignation"},
                { FE_TrippingUnit.ObsoleteDK ,"ObsoleteDK"},
                { FE_TrippingUnit.ObsoleteFI ,"ObsoleteFI"},
                { FE_TrippingUnit.ObsoleteNO ,"ObsoleteNO"},
                { FE_TrippingUnit.ObsoleteSE ,"ObsoleteSE"},
                { FE_TrippingUnit.ObsoleteUK ,"ObsoleteUK"},
                { FE_TrippingUnit.WebPageDK ,"WebPageDK"},
                { FE_TrippingUnit.WebPageFI ,"WebPageFI"},
                { FE_TrippingUnit.WebPageNO ,"WebPageNO"},
                { FE_TrippingUnit.WebPageSE ,"WebPageSE"},
                { FE_TrippingUnit.WebPageUK ,"WebPageUK"},
                { FE_TrippingUnit.Originator ,"Originator"},
                { FE_TrippingUnit.ModifiedBy ,"ModifiedBy"},
                { FE_TrippingUnit.ZoneDiscriminationAvailable ,"ZoneDiscriminationAvailable"},
                { FE_TrippingUnit.ReleasedForPublication ,"ReleasedForPublication"},
                { FE_TrippingUnit.PublishedForUse ,"PublishedForUse"}
            };

            return mapping;
        }

        /// <summary>
        /// Names ID as the identifying property, the same identifier MapEntityFromReader reads
        /// first to create the instance.
        /// </summary>
        public override FE_TrippingUnit GetIdProperty()
        {
            return FE_TrippingUnit.ID;
        }
    }
}
