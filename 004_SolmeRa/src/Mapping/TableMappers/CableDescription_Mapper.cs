/*
 * Maps cable description records between the ICableDescription interface and the
 * "CableDescription" table, and builds filter criteria for querying them. GetPropertyMap pairs
 * each FE_CableDescription field with a column name and either a reflected property or a get/set
 * lambda pair. The base mapper reaches these maps through GetPropertyMaps. Country and usage
 * dictionaries are packed into integer flag columns through EnumTranslator. The fire-safety
 * columns are spread over a nested FireSafety object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.DbInterface;
using FebUtil.Entities;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.Entities.BaseClasses;
using SolmeRa.DbUtils.Helpers;

namespace SolmeRa.Mapping.TableMappers
{
    public class CableDescription_Mapper : PM_MapperBase<CableDescription, ICableDescription, FE_CableDescription>
    {
        protected override string GetTableName()
        {
            return "CableDescription";
        }

        /// <summary>
        /// Each non-null or true argument adds one criterion, and all of them are joined with And.
        /// For example, passing only Manufacturer and ShipUsage yields two criteria: an Equals on
        /// Manufacturer and a bitwise-and test on the usage flags.
        /// </summary>
        public static CriteriaBase<FE_CableDescription> GetCriteria(
            int? ID = null, CountryEnum? CountryUsage = null, string Manufacturer = null, string TypeDesignation = null,
            CountryEnum? Originator = null, bool DistributionUsage = false, bool InstallationUsage = false, 
            bool ShipUsage = false, bool OffshoreUsage = false, int? FireSafetyClass = null)
        {
            var critList = new List<CriteriaBase<FE_CableDescription>>();
            if ( ID != null)
                critList.Add(CriteriaBase<FE_CableDescription>.Equals(FE_CableDescription.ID, ID));
            // The single country is wrapped in a one-entry dictionary so the same flag encoder
            // used for storage builds the mask, keeping query masks and stored values consistent.
            if (CountryUsage != null)
                critList.Add(CriteriaBase<FE_CableDescription>.BitwiseAndEqual(FE_CableDescription.AvailableInFlags, EnumTranslator.GetCountryFlagFromDic(new Dictionary<CountryEnum, bool>() { { CountryUsage.Value, true } })));
            if (Manufacturer != null)
                critList.Add(CriteriaBase<FE_CableDescription>.Equals(FE_CableDescription.Manufacturer, Manufacturer));
            if (TypeDesignation != null)
                critList.Add(CriteriaBase<FE_CableDescription>.Equals(FE_CableDescription.TypeDesignation, TypeDesignation));
            // The enum is cast to int because the Originator column holds the integer value
            // written by the Originator property map below.
            if (Originator != null)
                critList.Add(CriteriaBase<FE_CableDescription>.Equals(FE_CableDescription.Originator, (int)Originator));
            
            if (FireSafetyClass != null)
                critList.Add(CriteriaBase<FE_CableDescription>.Equals(FE_CableDescription.FireSafetyClass, FireSafetyClass.Value));
            
            // The usage criterion is added only when at least one usage is requested. The
            // dictionary lists all four usages with their true or false values, and they are
            // encoded together into one mask.
            if (DistributionUsage || InstallationUsage || ShipUsage || OffshoreUsage)
                critList.Add(CriteriaBase<FE_CableDescription>.BitwiseAndEqual(FE_CableDescription.CableUsageFlags, EnumTranslator.GetCableUsageFlagFromDic(
                new Dictionary<CableUsageEnum, bool>() { { CableUsageEnum.Distribution, DistributionUsage }, { CableUsageEnum.Installation, InstallationUsage }, { CableUsageEnum.Ship, ShipUsage }, { CableUsageEnum.Offshore, OffshoreUsage } })));

            return CriteriaBase<FE_CableDescription>.And(critList.ToArray());
        }

        protected override List<PropertyMap<ICableDescription, FE_CableDescription>> GetPropertyMaps()
        {
            // Delegates to the static builder, so instance mapping and external callers use the
            // same column list.
            return GetPropertyMap();
        }

        /// <summary>
        /// Builds a new list on every call. Entries with PropInfo are read and written by
        /// reflection on the named interface property. Entries with GetValueAction and
        /// SetValueAction convert values in code instead.
        /// </summary>
        public static List<PropertyMap<ICableDescription, FE_CableDescription>> GetPropertyMap()
        {
            return new List<PropertyMap<ICableDescription, FE_CableDescription>>()
			{
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					// ID is read through IEntityWithId rather than ICableDescription.
					Property = FE_CableDescription.ID,
					ColumnName = "ID",
					PropertyType = typeof (int),PropInfo = typeof (IEntityWithId).GetProperty("ID")
				},
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					Property = FE_CableDescription.AvailableInFlags,
					ColumnName = "AvailableInFlags",
					PropertyType = typeof (int),GetValueAction = e => EnumTranslator.GetCountryFlagFromDic(e.AvailableIn),
					SetValueAction = (e, o) => e.AvailableIn = EnumTranslator.GetCountryDicFromFlag((int)o)
				},
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					Property = FE_CableDescription.CableUsageFlags,
					ColumnName = "UsageFlags",
					PropertyType = typeof (int),GetValueAction = e => EnumTranslator.GetCableUsageFlagFromDic(e.CableUsage),
					SetValueAction = (e, o) => e.CableUsage = EnumTranslator.GetCableUsageDicFromFlag((int)o)
				},
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					Property = FE_CableDescription.FireSafetyAcid,
					ColumnName = "FireSafetyAcid",
					PropertyType = typeof (Int16?),GetValueAction = e => e.FireSafety != null ? (Int16?)e.FireSafety.Acid : null,
					SetValueAction = (e, o) => {if (e.FireSafety == null) e.FireSafety = new FireSafety();
                        // A missing FireSafety is created before assignment. After loading a row,
                        // FireSafety is therefore non-null even when all four fire columns are
                        // null, while on writing a null FireSafety yields null in every fire
                        // column.
                        if (o == null) e.FireSafety.Acid = null; else e.FireSafety.Acid = (FireAcidEnum)o;}
				},
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					Property = FE_CableDescription.FireSafetyClass,
					ColumnName = "FireSafetyClass",
					PropertyType = typeof (Int16?),GetValueAction = e => e.FireSafety != null ? (Int16?)e.FireSafety.Class : null,
					SetValueAction = (e, o) => {if (e.FireSafety == null) e.FireSafety = new FireSafety();
                        // Class follows the same lazy-creation rule. FireSafetyClass is also the
                        // column that GetCriteria filters on.
                        if (o == null) e.FireSafety.Class = null; else e.FireSafety.Class = (FireClassEnum)o;}
				},
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					Property = FE_CableDescription.FireSafetyDrops,
					ColumnName = "FireSafetyDrops",
					PropertyType = typeof (Int16?),GetValueAction = e => e.FireSafety != null ? (Int16?)e.FireSafety.Drops : null,
					SetValueAction = (e, o) => {if (e.FireSafety == null) e.FireSafety = new FireSafety();
                        // The Drops column follows the same rule: a database null clears the value
                        // without removing the FireSafety object.
                        if (o == null) e.FireSafety.Drops = null; else e.FireSafety.Drops = (FireDropsEnum)o;}
				},
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					Property = FE_CableDescription.FireSafetySmoke,
					ColumnName = "FireSafetySmoke",
					PropertyType = typeof (Int16?),GetValueAction = e => e.FireSafety != null ? (Int16?)e.FireSafety.Smoke : null,
					SetValueAction = (e, o) => {if (e.FireSafety == null) e.FireSafety = new FireSafety();
                        // Smoke completes the four nullable fire columns that share the one
                        // FireSafety object.
                        if (o == null) e.FireSafety.Smoke = null; else e.FireSafety.Smoke = (FireSmokeEnum)o;}
				},
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					Property = FE_CableDescription.Manufacturer,
					ColumnName = "Manufacturer",
					PropertyType = typeof (string),PropInfo = typeof (ICableDescription).GetProperty("Manufacturer")
				},
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					Property = FE_CableDescription.Originator,
					ColumnName = "Originator",
					PropertyType = typeof (int),GetValueAction = e => (int)e.Originator,SetValueAction = (e, o) => e.Originator = (CountryEnum)o
				},
				new PropertyMap<ICableDescription , FE_CableDescription>()
				{
					Property = FE_CableDescription.TypeDesignation,
					ColumnName = "TypeDesignation",
					PropertyType = typeof (string),PropInfo = typeof (ICableDescription).GetProperty("TypeDesignation")
				}			
			};
        }
    }
}
