/*
 * Maps rows of the BreakerUnit table to BreakerUnit objects and back, and builds query filters
 * over the same columns. Every column is addressed through an FE_BreakerUnit value.
 * GetPropertyMapping pairs each value with its column name, and the readers find the column
 * through PropertyMapping. MapEntityToProperties supplies the value to write for each, and
 * GetCriteria turns optional arguments into equality tests on them. A row is read either whole
 * through MapEntityFromReader, which gets its object from a caller-supplied factory keyed by the
 * ID column, or one value at a time through GetPropertyFromReader. Each of these members names the
 * columns by itself, so a new column has to be added to each list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Binds the BreakerUnit object, its IBreakerUnit interface and the FE_BreakerUnit property
    /// keys to MapperBase. The members below supply the table name, the column names, the
    /// identifying property and the conversions in each direction.
    /// </summary>
    public class BreakerUnit_Mapper : MapperBase<BreakerUnit, IBreakerUnit, FE_BreakerUnit>
    {
        /// <summary>
        /// Names the table whose columns GetPropertyMapping lists.
        /// </summary>
        protected override string GetTableName() { return "BreakerUnit"; }

        #region Mapping

        /// <summary>
        /// Builds one filter from any mix of optional arguments. Each non-null argument adds an
        /// equality test on its property, a null argument adds nothing, and all tests are joined
        /// with And. So GetCriteria(Manufacturer: m, RatedIn: 16f) keeps only rows matching both,
        /// and null can't be used to ask for a null column. Argument names mostly follow the
        /// properties, but ModifiedDate filters LastModified, GUID filters Guid, and SelfDefined
        /// has no property of its own.
        /// </summary>
        public static CriteriaBase<FE_BreakerUnit> GetCriteria(int? ID=null, string GUID=null, BreakerClassEnum? BreakerClass=null, string Manufacturer=null, string Type=null, float? RatedIn=null, float? Un=null, float? Umax=null, string Standard=null, DateTime? ModifiedDate=null, bool? Uop230V=null, bool? Uop400V=null, bool? Uop440V=null, bool? Uop500V=null, bool? Uop690V=null, bool? Uop1000V=null, string PerformanceClass1=null, string PerformanceClass2=null, string PerformanceClass3=null, string PerformanceClass4=null, string PerformanceClass5=null, string PerformanceClass6=null, string PerformanceClass7=null, bool? AvailableInDK=null, bool? AvailableInFI=null, bool? AvailableInNO=null, bool? AvailableInSE=null, bool? AvailableInUK=null, bool? DiscriminationUse=null, bool? LimitingDevice=null, bool? DataVerified=null, bool? SelfDefined=null, DefinitionEnum? DefinitionType=null, bool? ObsoleteDK=null, bool? ObsoleteFI=null, bool? ObsoleteNO=null, bool? ObsoleteSE=null, bool? ObsoleteUK=null, string WebPageDK=null, string WebPageFI=null, string WebPageNO=null, string WebPageSE=null, string WebPageUK=null, string Originator=null, string ModifiedBy=null, bool? ExistAs1p=null, bool? ExistAs2p=null, bool? ExistAs3p=null, bool? ExistAs4p=null, bool? ExistAs1pN=null, bool? ExistAs3pN=null, bool? NotForUseInIT=null, bool? UseBreakingCapacityForHigherVoltageInIT=null, bool? ReleasedForPublication=null, bool? PublishedForUse=null, float? SelfProtectingCurrent=null, float? SelfProtectingTime=null, float? SelfProtectingCurrentTolerance=null, float? SelfProtectingTimeTolerance=null)
        {
            // Collects one condition per supplied argument. Their order follows the parameter
            // list, and since all are joined with And it does not change which rows match.
            var criteriaList = new List<CriteriaBase<FE_BreakerUnit>>();
            // Nullable value types are unwrapped with .Value only after the null check, so the
            // condition holds a plain int, bool, float or enum rather than the nullable wrapper.
            if (ID != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ID, ID.Value)); }
            // Reference-type arguments are passed as they are, and only null skips the test, so
            // any other string, including a blank one, becomes an exact match on Guid.
            if (GUID != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Guid, GUID)); }
            // The enum goes in as its enum value here. The write path stores BreakerClass as a
            // short, and the readers cast the stored integer back to the enum.
            if (BreakerClass != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.BreakerClass, BreakerClass.Value)); }
            if (Manufacturer != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Manufacturer, Manufacturer)); }
            if (Type != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Type, Type)); }
            // Floats are compared for exact equality: RatedIn = 16f matches a stored 16 but not
            // 16.0001, so the argument has to carry the value exactly as stored.
            if (RatedIn != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.RatedIn, RatedIn.Value)); }
            if (Un != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Un, Un.Value)); }
            if (Umax != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Umax, Umax.Value)); }
            if (Standard != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Standard, Standard)); }
            // ToTheSecond is called on the nullable itself rather than on .Value.
            // MapEntityToProperties runs entity.LastModified through the same ToTheSecond before
            // writing, so the stored date and this filter value undergo the same conversion.
            if (ModifiedDate != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.LastModified, ModifiedDate.ToTheSecond())); }
            // The six Uop flags are independent tests. Passing Uop230V = true and Uop400V = true
            // keeps only units flagged for both voltages, not units flagged for either.
            if (Uop230V != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Uop230V, Uop230V.Value)); }
            if (Uop400V != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Uop400V, Uop400V.Value)); }
            if (Uop440V != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Uop440V, Uop440V.Value)); }
            if (Uop500V != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Uop500V, Uop500V.Value)); }
            if (Uop690V != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Uop690V, Uop690V.Value)); }
            if (Uop1000V != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Uop1000V, Uop1000V.Value)); }
            // PerformanceClass1 to PerformanceClass7 are separate columns, each matched on its
            // own; a value given for PerformanceClass1 is not looked for in the other six.
            if (PerformanceClass1 != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.PerformanceClass1, PerformanceClass1)); }
            if (PerformanceClass2 != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.PerformanceClass2, PerformanceClass2)); }
            if (PerformanceClass3 != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.PerformanceClass3, PerformanceClass3)); }
            if (PerformanceClass4 != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.PerformanceClass4, PerformanceClass4)); }
            if (PerformanceClass5 != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.PerformanceClass5, PerformanceClass5)); }
            if (PerformanceClass6 != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.PerformanceClass6, PerformanceClass6)); }
            if (PerformanceClass7 != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.PerformanceClass7, PerformanceClass7)); }
            // Country flags combine with And like every other test: AvailableInDK = true with
            // AvailableInSE = false keeps units available in DK but not in SE.
            if (AvailableInDK != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.AvailableInDK, AvailableInDK.Value)); }
            if (AvailableInFI != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.AvailableInFI, AvailableInFI.Value)); }
            if (AvailableInNO != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.AvailableInNO, AvailableInNO.Value)); }
            if (AvailableInSE != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.AvailableInSE, AvailableInSE.Value)); }
            if (AvailableInUK != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.AvailableInUK, AvailableInUK.Value)); }
            // DiscriminationUse, LimitingDevice and DataVerified are plain bool columns tested
            // like the flags above.
            if (DiscriminationUse != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.DiscriminationUse, DiscriminationUse.Value)); }
            if (LimitingDevice != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.LimitingDevice, LimitingDevice.Value)); }
            if (DataVerified != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.DataVerified, DataVerified.Value)); }
            // SelfDefined has no column. It is turned into a test on DefinitionType. True keeps
            // rows whose DefinitionType is not DefinitionEnum.TorletraReg, and false keeps rows where it
            // is None. Because the conditions are joined with And, passing SelfDefined = false
            // together with a DefinitionType other than None asks for both "equals None" and
            // "equals that type", and no row can match both.
            if (SelfDefined != null) { if (SelfDefined.Value) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.NotEqual(FE_BreakerUnit.DefinitionType, (int)DefinitionEnum.TorletraReg)); } else { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.DefinitionType, (int)DefinitionEnum.TorletraReg)); } }
            // The enum is cast to int for the comparison, the same way SelfDefined compares
            // against (int)DefinitionEnum.TorletraReg.
            if (DefinitionType != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.DefinitionType, (int)DefinitionType.Value)); }
            // The Obsolete flags are separate from the AvailableIn flags. A query for
            // AvailableInFI = true still returns units marked ObsoleteFI unless ObsoleteFI = false
            // is also passed.
            if (ObsoleteDK != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ObsoleteDK, ObsoleteDK.Value)); }
            if (ObsoleteFI != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ObsoleteFI, ObsoleteFI.Value)); }
            if (ObsoleteNO != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ObsoleteNO, ObsoleteNO.Value)); }
            if (ObsoleteSE != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ObsoleteSE, ObsoleteSE.Value)); }
            if (ObsoleteUK != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ObsoleteUK, ObsoleteUK.Value)); }
            // WebPage values go through the same Equals test as the other text columns, one column
            // per country.
            if (WebPageDK != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.WebPageDK, WebPageDK)); }
            if (WebPageFI != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.WebPageFI, WebPageFI)); }
            if (WebPageNO != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.WebPageNO, WebPageNO)); }
            if (WebPageSE != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.WebPageSE, WebPageSE)); }
            if (WebPageUK != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.WebPageUK, WebPageUK)); }
            // Originator and ModifiedBy are matched as whole strings, like Manufacturer.
            if (Originator != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Originator, Originator)); }
            if (ModifiedBy != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ModifiedBy, ModifiedBy)); }
            // The ExistAs flags follow the same rule: ExistAs3p = true together with ExistAs3pN =
            // true needs a unit with both flags set.
            if (ExistAs1p != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ExistAs1p, ExistAs1p.Value)); }
            if (ExistAs2p != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ExistAs2p, ExistAs2p.Value)); }
            if (ExistAs3p != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ExistAs3p, ExistAs3p.Value)); }
            if (ExistAs4p != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ExistAs4p, ExistAs4p.Value)); }
            if (ExistAs1pN != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ExistAs1pN, ExistAs1pN.Value)); }
            if (ExistAs3pN != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ExistAs3pN, ExistAs3pN.Value)); }
            // NotForUseInIT and UseBreakingCapacityForHigherVoltageInIT are independent columns;
            // passing one puts no condition on the other.
            if (NotForUseInIT != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.NotForUseInIT, NotForUseInIT.Value)); }
            if (UseBreakingCapacityForHigherVoltageInIT != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.UseBreakingCapacityForHigherVoltageInIT, UseBreakingCapacityForHigherVoltageInIT.Value)); }
            // ReleasedForPublication and PublishedForUse are separate flags, each tested only if
            // given, so asking for one says nothing about the other.
            if (ReleasedForPublication != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.ReleasedForPublication, ReleasedForPublication.Value)); }
            if (PublishedForUse != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.PublishedForUse, PublishedForUse.Value)); }
            // The SelfProtecting values and their tolerances are floats compared exactly, the same
            // way as RatedIn.
            if (SelfProtectingCurrent != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.SelfProtectingCurrent, SelfProtectingCurrent.Value)); }
            if (SelfProtectingTime != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.SelfProtectingTime, SelfProtectingTime.Value)); }
            if (SelfProtectingCurrentTolerance != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.SelfProtectingCurrentTolerance, SelfProtectingCurrentTolerance.Value)); }
            if (SelfProtectingTimeTolerance != null) { criteriaList.Add(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.SelfProtectingTimeTolerance, SelfProtectingTimeTolerance.Value)); }

            // All collected conditions go into a single And. With every argument null the array
            // passed is empty, so the result is whatever CriteriaBase.And builds from no
            // conditions.
            return CriteriaBase<FE_BreakerUnit>.And(criteriaList.ToArray());
        }

        /// <summary>
        /// Builds one BreakerUnit from the reader's current row without advancing the reader. The
        /// caller's createInstanceFromId turns the ID into the object, so the caller decides
        /// whether it is new or reused. Every mapped column is then copied onto it, and the related
        /// collections are cleared.
        /// </summary>
        public override BreakerUnit MapEntityFromReader(IDataReader reader, Func<int, BreakerUnit> createInstanceFromId)
        {
            // ID is read first because the instance is only obtained from createInstanceFromId
            // with that value. Every later column is set on whatever object it returns.
            var instance = createInstanceFromId(reader.GetInt(PropertyMapping[FE_BreakerUnit.ID]));
            instance.Guid = reader.GetString(PropertyMapping[FE_BreakerUnit.Guid]);
            // The ClassCode column holds an integer. The cast turns it into BreakerClassEnum
            // without checking that it names a defined member, so a stored 99 arrives as
            // (BreakerClassEnum)99.
            instance.BreakerClass = (BreakerClassEnum)reader.GetInt(PropertyMapping[FE_BreakerUnit.BreakerClass]);
            instance.Manufacturer = reader.GetString(PropertyMapping[FE_BreakerUnit.Manufacturer]);
            instance.Type = reader.GetString(PropertyMapping[FE_BreakerUnit.Type]);
            // Rated current, Un and Umax are read as float, matching the float? parameters
            // GetCriteria takes for them.
            instance.RatedIn = reader.GetFloat(PropertyMapping[FE_BreakerUnit.RatedIn]);
            instance.Un = reader.GetFloat(PropertyMapping[FE_BreakerUnit.Un]);
            instance.Umax = reader.GetFloat(PropertyMapping[FE_BreakerUnit.Umax]);
            instance.Standard = reader.GetString(PropertyMapping[FE_BreakerUnit.Standard]);
            // LastModified is taken as read, while MapEntityToProperties passes it through
            // ToTheSecond before writing.
            instance.LastModified = reader.GetDateTime(PropertyMapping[FE_BreakerUnit.LastModified]);
            instance.Uop230V = reader.GetBool(PropertyMapping[FE_BreakerUnit.Uop230V]);
            instance.Uop400V = reader.GetBool(PropertyMapping[FE_BreakerUnit.Uop400V]);
            instance.Uop440V = reader.GetBool(PropertyMapping[FE_BreakerUnit.Uop440V]);
            instance.Uop500V = reader.GetBool(PropertyMapping[FE_BreakerUnit.Uop500V]);
            instance.Uop690V = reader.GetBool(PropertyMapping[FE_BreakerUnit.Uop690V]);
            instance.Uop1000V = reader.GetBool(PropertyMapping[FE_BreakerUnit.Uop1000V]);
            // The seven PerformanceClass columns are copied one by one into their own properties;
            // none is derived from another.
            instance.PerformanceClass1 = reader.GetString(PropertyMapping[FE_BreakerUnit.PerformanceClass1]);
            instance.PerformanceClass2 = reader.GetString(PropertyMapping[FE_BreakerUnit.PerformanceClass2]);
            instance.PerformanceClass3 = reader.GetString(PropertyMapping[FE_BreakerUnit.PerformanceClass3]);
            instance.PerformanceClass4 = reader.GetString(PropertyMapping[FE_BreakerUnit.PerformanceClass4]);
            instance.PerformanceClass5 = reader.GetString(PropertyMapping[FE_BreakerUnit.PerformanceClass5]);
            instance.PerformanceClass6 = reader.GetString(PropertyMapping[FE_BreakerUnit.PerformanceClass6]);
            instance.PerformanceClass7 = reader.GetString(PropertyMapping[FE_BreakerUnit.PerformanceClass7]);
            // Each country flag is its own column, read independently of the matching Obsolete
            // flag further down.
            instance.AvailableInDK = reader.GetBool(PropertyMapping[FE_BreakerUnit.AvailableInDK]);
            instance.AvailableInFI = reader.GetBool(PropertyMapping[FE_BreakerUnit.AvailableInFI]);
            instance.AvailableInNO = reader.GetBool(PropertyMapping[FE_BreakerUnit.AvailableInNO]);
            instance.AvailableInSE = reader.GetBool(PropertyMapping[FE_BreakerUnit.AvailableInSE]);
            instance.AvailableInUK = reader.GetBool(PropertyMapping[FE_BreakerUnit.AvailableInUK]);
            instance.DiscriminationUse = reader.GetBool(PropertyMapping[FE_BreakerUnit.DiscriminationUse]);
            instance.LimitingDevice = reader.GetBool(PropertyMapping[FE_BreakerUnit.LimitingDevice]);
            instance.DataVerified = reader.GetBool(PropertyMapping[FE_BreakerUnit.DataVerified]);
            // DefinitionType is read as an integer and cast like BreakerClass. GetCriteria's
            // SelfDefined and DefinitionType filters compare that same integer.
            instance.DefinitionType = (DefinitionEnum)reader.GetInt(PropertyMapping[FE_BreakerUnit.DefinitionType]);
            instance.ObsoleteDK = reader.GetBool(PropertyMapping[FE_BreakerUnit.ObsoleteDK]);
            instance.ObsoleteFI = reader.GetBool(PropertyMapping[FE_BreakerUnit.ObsoleteFI]);
            instance.ObsoleteNO = reader.GetBool(PropertyMapping[FE_BreakerUnit.ObsoleteNO]);
            instance.ObsoleteSE = reader.GetBool(PropertyMapping[FE_BreakerUnit.ObsoleteSE]);
            instance.ObsoleteUK = reader.GetBool(PropertyMapping[FE_BreakerUnit.ObsoleteUK]);
            instance.WebPageDK = reader.GetString(PropertyMapping[FE_BreakerUnit.WebPageDK]);
            instance.WebPageFI = reader.GetString(PropertyMapping[FE_BreakerUnit.WebPageFI]);
            instance.WebPageNO = reader.GetString(PropertyMapping[FE_BreakerUnit.WebPageNO]);
            instance.WebPageSE = reader.GetString(PropertyMapping[FE_BreakerUnit.WebPageSE]);
            instance.WebPageUK = reader.GetString(PropertyMapping[FE_BreakerUnit.WebPageUK]);
            instance.Originator = reader.GetString(PropertyMapping[FE_BreakerUnit.Originator]);
            instance.ModifiedBy = reader.GetString(PropertyMapping[FE_BreakerUnit.ModifiedBy]);
            // The six ExistAs flags are copied individually; no flag is inferred from another, so
            // ExistAs3pN being true says nothing about ExistAs3p.
            instance.ExistAs1p = reader.GetBool(PropertyMapping[FE_BreakerUnit.ExistAs1p]);
            instance.ExistAs2p = reader.GetBool(PropertyMapping[FE_BreakerUnit.ExistAs2p]);
            instance.ExistAs3p = reader.GetBool(PropertyMapping[FE_BreakerUnit.ExistAs3p]);
            instance.ExistAs4p = reader.GetBool(PropertyMapping[FE_BreakerUnit.ExistAs4p]);
            instance.ExistAs1pN = reader.GetBool(PropertyMapping[FE_BreakerUnit.ExistAs1pN]);
            instance.ExistAs3pN = reader.GetBool(PropertyMapping[FE_BreakerUnit.ExistAs3pN]);
            instance.NotForUseInIT = reader.GetBool(PropertyMapping[FE_BreakerUnit.NotForUseInIT]);
            instance.UseBreakingCapacityForHigherVoltageInIT = reader.GetBool(PropertyMapping[FE_BreakerUnit.UseBreakingCapacityForHigherVoltageInIT]);
            instance.ReleasedForPublication = reader.GetBool(PropertyMapping[FE_BreakerUnit.ReleasedForPublication]);
            instance.PublishedForUse = reader.GetBool(PropertyMapping[FE_BreakerUnit.PublishedForUse]);
            // The four SelfProtecting values use the float read, like RatedIn.
            instance.SelfProtectingCurrent = reader.GetFloat(PropertyMapping[FE_BreakerUnit.SelfProtectingCurrent]);
            instance.SelfProtectingTime = reader.GetFloat(PropertyMapping[FE_BreakerUnit.SelfProtectingTime]);
            instance.SelfProtectingCurrentTolerance = reader.GetFloat(PropertyMapping[FE_BreakerUnit.SelfProtectingCurrentTolerance]);
            instance.SelfProtectingTimeTolerance = reader.GetFloat(PropertyMapping[FE_BreakerUnit.SelfProtectingTimeTolerance]);
            // The four related collections are not part of this row. Setting them to null clears
            // anything a reused instance from createInstanceFromId already held, so the result
            // carries no related data from an earlier load.
            instance.BUEans = null;
            instance.BUIcs = null;
            instance.Curves_I2t = null;
            instance.Curves_IpI = null;

            // The object returned is the one createInstanceFromId gave, now filled in.
            return instance;
        }

        /// <summary>
        /// Reads a single property from the current row and returns it boxed as object, with the
        /// type MapEntityFromReader would assign: text as string, flags as bool, measured values as
        /// float, ID as int, enums as their enum type and LastModified as DateTime.
        /// </summary>
        public override object GetPropertyFromReader(FE_BreakerUnit prop, IDataReader reader)
        {
            // The column is looked up before the switch, so it is resolved for every prop,
            // including one that later reaches default.
            var column = PropertyMapping[prop];
            // Cases are grouped by the reader call they need rather than by table order, so a new
            // property belongs in the group of its column type.
            switch (prop)
            {
                // The eighteen text columns share one GetString read.
                case FE_BreakerUnit.Guid:
                case FE_BreakerUnit.Manufacturer:
                case FE_BreakerUnit.Type:
                case FE_BreakerUnit.Standard:
                case FE_BreakerUnit.PerformanceClass1:
                case FE_BreakerUnit.PerformanceClass2:
                case FE_BreakerUnit.PerformanceClass3:
                case FE_BreakerUnit.PerformanceClass4:
                case FE_BreakerUnit.PerformanceClass5:
                case FE_BreakerUnit.PerformanceClass6:
                case FE_BreakerUnit.PerformanceClass7:
                case FE_BreakerUnit.WebPageDK:
                case FE_BreakerUnit.WebPageFI:
                case FE_BreakerUnit.WebPageNO:
                case FE_BreakerUnit.WebPageSE:
                case FE_BreakerUnit.WebPageUK:
                case FE_BreakerUnit.Originator:
                case FE_BreakerUnit.ModifiedBy:
                    return reader.GetString(column);
                // The twenty-nine flag columns return a boxed bool, so callers unbox the result as
                // bool.
                case FE_BreakerUnit.Uop230V:
                case FE_BreakerUnit.Uop400V:
                case FE_BreakerUnit.Uop440V:
                case FE_BreakerUnit.Uop500V:
                case FE_BreakerUnit.Uop690V:
                case FE_BreakerUnit.Uop1000V:
                case FE_BreakerUnit.AvailableInDK:
                case FE_BreakerUnit.AvailableInFI:
                case FE_BreakerUnit.AvailableInNO:
                case FE_BreakerUnit.AvailableInSE:
                case FE_BreakerUnit.AvailableInUK:
                case FE_BreakerUnit.DiscriminationUse:
                case FE_BreakerUnit.LimitingDevice:
                case FE_BreakerUnit.DataVerified:
                case FE_BreakerUnit.ObsoleteDK:
                case FE_BreakerUnit.ObsoleteFI:
                case FE_BreakerUnit.ObsoleteNO:
                case FE_BreakerUnit.ObsoleteSE:
                case FE_BreakerUnit.ObsoleteUK:
                case FE_BreakerUnit.ExistAs1p:
                case FE_BreakerUnit.ExistAs2p:
                case FE_BreakerUnit.ExistAs3p:
                case FE_BreakerUnit.ExistAs4p:
                case FE_BreakerUnit.ExistAs1pN:
                case FE_BreakerUnit.ExistAs3pN:
                case FE_BreakerUnit.NotForUseInIT:
                case FE_BreakerUnit.UseBreakingCapacityForHigherVoltageInIT:
                case FE_BreakerUnit.ReleasedForPublication:
                case FE_BreakerUnit.PublishedForUse:
                    return reader.GetBool(column);
                // Returned as DefinitionEnum rather than the raw integer, matching the property
                // type on the object.
                case FE_BreakerUnit.DefinitionType:
                    return (DefinitionEnum)reader.GetInt(column);
                // ID stays a plain int with no enum cast.
                case FE_BreakerUnit.ID:
                    return reader.GetInt(column);
                case FE_BreakerUnit.BreakerClass:
                    return (BreakerClassEnum)reader.GetInt(column);
                // The float columns here are the same seven that GetCriteria takes as float?
                // arguments.
                case FE_BreakerUnit.RatedIn:
                case FE_BreakerUnit.Un:
                case FE_BreakerUnit.Umax:
                case FE_BreakerUnit.SelfProtectingCurrent:
                case FE_BreakerUnit.SelfProtectingTime:
                case FE_BreakerUnit.SelfProtectingCurrentTolerance:
                case FE_BreakerUnit.SelfProtectingTimeTolerance:
                    return reader.GetFloat(column);
                case FE_BreakerUnit.LastModified:
                    return reader.GetDateTime(column);
                // Every property named in GetPropertyMapping has a case above. Any other
                // FE_BreakerUnit value throws NotImplementedException, so a newly added property
                // needs its own case here as well as in the other lists.
                default: throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Gives the value to write for each property of an entity, using the same keys as
        /// GetPropertyMapping. Both enums are cast to short here, whereas reads use GetInt and cast
        /// back. LastModified goes through ToTheSecond, the same conversion GetCriteria applies to
        /// a ModifiedDate filter.
        /// </summary>
        protected override Dictionary<FE_BreakerUnit, object> MapEntityToProperties(IBreakerUnit entity)
        {
            // A collection initializer calls Add for each entry, so a key listed twice throws
            // ArgumentException when this runs, not at compile time. The entry order, such as
            // ExistAs1pN before ExistAs2p, has no meaning.
            return new Dictionary<FE_BreakerUnit, object>() {
                                   { FE_BreakerUnit.ID,entity.ID},
                                   {FE_BreakerUnit.Guid, entity.Guid},
                                   {FE_BreakerUnit.BreakerClass, (short)entity.BreakerClass},
                                   {FE_BreakerUnit.Manufacturer, entity.Manufacturer},
                                   {FE_BreakerUnit.Type, entity.Type},
                                   {FE_BreakerUnit.RatedIn, entity.RatedIn},
                                   {FE_BreakerUnit.Un, entity.Un},
                                   {FE_BreakerUnit.Umax, entity.Umax},
                                   {FE_BreakerUnit.Standard, entity.Standard},
                                   {FE_BreakerUnit.LastModified, entity.LastModified.ToTheSecond()},
                                   {FE_BreakerUnit.Uop230V, entity.Uop230V},
                                   {FE_BreakerUnit.Uop400V, entity.Uop400V},
                                   {FE_BreakerUnit.Uop440V, entity.Uop440V},
                                   {FE_BreakerUnit.Uop500V, entity.Uop500V},
                                   {FE_BreakerUnit.Uop690V, entity.Uop690V},
                                   {FE_BreakerUnit.Uop1000V, entity.Uop1000V},
                                   {FE_BreakerUnit.PerformanceClass1, entity.PerformanceClass1},
                                   {FE_BreakerUnit.PerformanceClass2, entity.PerformanceClass2},
                                   {FE_BreakerUnit.PerformanceClass3, entity.PerformanceClass3},
                                   {FE_BreakerUnit.PerformanceClass4, entity.PerformanceClass4},
                                   {FE_BreakerUnit.PerformanceClass5, entity.PerformanceClass5},
                                   {FE_BreakerUnit.PerformanceClass6, entity.PerformanceClass6},
                                   {FE_BreakerUnit.PerformanceClass7, entity.PerformanceClass7},
                                   {FE_BreakerUnit.AvailableInDK, entity.AvailableInDK},
                                   {FE_BreakerUnit.AvailableInFI, entity.AvailableInFI},
                                   {FE_BreakerUnit.AvailableInNO, entity.AvailableInNO},
                                   {FE_BreakerUnit.AvailableInSE, entity.AvailableInSE},
                                   {FE_BreakerUnit.AvailableInUK, entity.AvailableInUK},
                                   {FE_BreakerUnit.DiscriminationUse, entity.DiscriminationUse},
                                   {FE_BreakerUnit.LimitingDevice, entity.LimitingDevice},
                                   {FE_BreakerUnit.DataVerified, entity.DataVerified},
                                   {FE_BreakerUnit.DefinitionType, (short)entity.DefinitionType},
                                   {FE_BreakerUnit.ObsoleteDK, entity.ObsoleteDK},
                                   {FE_BreakerUnit.ObsoleteFI, entity.ObsoleteFI},
                                   {FE_BreakerUnit.ObsoleteNO, entity.ObsoleteNO},
                                   {FE_BreakerUnit.ObsoleteSE, entity.ObsoleteSE},
                                   {FE_BreakerUnit.ObsoleteUK, entity.ObsoleteUK},
                                   {FE_BreakerUnit.WebPageDK, entity.WebPageDK},
                                   {FE_BreakerUnit.WebPageFI, entity.WebPageFI},
                                   {FE_BreakerUnit.WebPageNO, entity.WebPageNO},
                                   {FE_BreakerUnit.WebPageSE, entity.WebPageSE},
                                   {FE_BreakerUnit.WebPageUK, entity.WebPageUK},
                                   {FE_BreakerUnit.Originator, entity.Originator},
                                   {FE_BreakerUnit.ModifiedBy, entity.ModifiedBy},
                                   {FE_BreakerUnit.ExistAs1p, entity.ExistAs1p},
                                   {FE_BreakerUnit.ExistAs1pN, entity.ExistAs1pN},
                                   {FE_BreakerUnit.ExistAs2p, entity.ExistAs2p},
                                   {FE_BreakerUnit.ExistAs3p, entity.ExistAs3p},
                                   {FE_BreakerUnit.ExistAs3pN, entity.ExistAs3pN},
                                   {FE_BreakerUnit.ExistAs4p, entity.ExistAs4p},
                                   {FE_BreakerUnit.NotForUseInIT, entity.NotForUseInIT},
                                   {FE_BreakerUnit.UseBreakingCapacityForHigherVoltageInIT, entity.UseBreakingCapacityForHigherVoltageInIT},
                                   {FE_BreakerUnit.ReleasedForPublication, entity.ReleasedForPublication},
                                   {FE_BreakerUnit.PublishedForUse, entity.PublishedForUse},
                                   {FE_BreakerUnit.SelfProtectingCurrent, entity.SelfProtectingCurrent},
                                   {FE_BreakerUnit.SelfProtectingTime, entity.SelfProtectingTime},
                                   {FE_BreakerUnit.SelfProtectingCurrentTolerance, entity.SelfProtectingCurrentTolerance},
                                   {FE_BreakerUnit.SelfProtectingTimeTolerance, entity.SelfProtectingTimeTolerance},
                               };
        }

        /// <summary>
        /// Pairs each property with its column name in the BreakerUnit table. Most names match the
        /// property, but BreakerClass is stored in ClassCode and LastModified in ModifiedDate, so a
        /// search by property name won't find those two columns.
        /// </summary>
        protected override Dictionary<FE_BreakerUnit, String> GetPropertyMapping()
        {
            // A new column needs an entry here, a read in MapEntityFromReader, a case in
            // GetPropertyFromReader, a value in MapEntityToProperties and, if it should be
            // searchable, an argument in GetCriteria.
            return new Dictionary<FE_BreakerUnit, string>()
                       {
                           {FE_BreakerUnit.ID, "ID"},
                           {FE_BreakerUnit.Guid, "GUID"},
                           {FE_BreakerUnit.BreakerClass, "ClassCode"},
                           {FE_BreakerUnit.Manufacturer, "Manufacturer"},
                           {FE_BreakerUnit.Type, "Type"},
                           {FE_BreakerUnit.RatedIn, "RatedIn"},
                           {FE_BreakerUnit.Un, "Un"},
                           {FE_BreakerUnit.Umax, "Umax"},
                           {FE_BreakerUnit.Standard, "Standard"},
                           {FE_BreakerUnit.LastModified, "ModifiedDate"},
                           {FE_BreakerUnit.Uop230V, "Uop230V"},
                           {FE_BreakerUnit.Uop400V, "Uop400V"},
                           {FE_BreakerUnit.Uop440V, "Uop440V"},
                           {FE_BreakerUnit.Uop500V, "Uop500V"},
                           {FE_BreakerUnit.Uop690V, "Uop690V"},
                           {FE_BreakerUnit.Uop1000V, "Uop1000V"},
                           {FE_BreakerUnit.PerformanceClass1, "PerformanceClass1"},
                           {FE_BreakerUnit.PerformanceClass2, "PerformanceClass2"},
                           {FE_BreakerUnit.PerformanceClass3, "PerformanceClass3"},
                           {FE_BreakerUnit.PerformanceClass4, "PerformanceClass4"},
                           {FE_BreakerUnit.PerformanceClass5, "PerformanceClass5"},
                           {FE_BreakerUnit.PerformanceClass6, "PerformanceClass6"},
                           {FE_BreakerUnit.PerformanceClass7, "PerformanceClass7"},
                           {FE_BreakerUnit.AvailableInDK, "AvailableInDK"},
                           {FE_BreakerUnit.AvailableInFI, "AvailableInFI"},
                           {FE_BreakerUnit.AvailableInNO, "AvailableInNO"},
                           {FE_BreakerUnit.AvailableInSE, "AvailableInSE"},
                           {FE_BreakerUnit.AvailableInUK, "AvailableInUK"},
                           {FE_BreakerUnit.DiscriminationUse, "DiscriminationUse"},
                           {FE_BreakerUnit.LimitingDevice, "LimitingDevice"},
                           {FE_BreakerUnit.DataVerified, "DataVerified"},
                           {FE_BreakerUnit.DefinitionType, "DefinitionType"},
                           {FE_BreakerUnit.ObsoleteDK, "ObsoleteDK"},
                           {FE_BreakerUnit.ObsoleteFI, "ObsoleteFI"},
                           {FE_BreakerUnit.ObsoleteNO, "ObsoleteNO"},
                           {FE_BreakerUnit.ObsoleteSE, "ObsoleteSE"},
                           {FE_BreakerUnit.ObsoleteUK, "ObsoleteUK"},
                           {FE_BreakerUnit.WebPageDK, "WebPageDK"},
                           {FE_BreakerUnit.WebPageFI, "WebPageFI"},
                           {FE_BreakerUnit.WebPageNO, "WebPageNO"},
                           {FE_BreakerUnit.WebPageSE, "WebPageSE"},
                           {FE_BreakerUnit.WebPageUK, "WebPageUK"},
                           {FE_BreakerUnit.Originator, "Originator"},
                           {FE_BreakerUnit.ModifiedBy, "ModifiedBy"},
                           {FE_BreakerUnit.ExistAs1p, "ExistAs1p"},
                           {FE_BreakerUnit.ExistAs2p, "ExistAs2p"},
                           {FE_BreakerUnit.ExistAs3p, "ExistAs3p"},
                           {FE_BreakerUnit.ExistAs4p, "ExistAs4p"},
                           {FE_BreakerUnit.ExistAs1pN, "ExistAs1pN"},
                           {FE_BreakerUnit.ExistAs3pN, "ExistAs3pN"},
                           {FE_BreakerUnit.UseBreakingCapacityForHigherVoltageInIT, "UseBreakingCapacityForHigherVoltageInIT"},
                           {FE_BreakerUnit.NotForUseInIT, "NotForUseInIT"},
                           {FE_BreakerUnit.ReleasedForPublication, "ReleasedForPublication"},
                           {FE_BreakerUnit.PublishedForUse, "PublishedForUse"},
                           {FE_BreakerUnit.SelfProtectingCurrent, "SelfProtectingCurrent"},
                           {FE_BreakerUnit.SelfProtectingTime, "SelfProtectingTime"},
                           {FE_BreakerUnit.SelfProtectingCurrentTolerance, "SelfProtectingCurrentTolerance"},
                           {FE_BreakerUnit.SelfProtectingTimeTolerance, "SelfProtectingTimeTolerance"},
                       };
    }
        #endregion

        /// <summary>
        /// Names ID as the identifying property, the same column MapEntityFromReader passes to
        /// createInstanceFromId.
        /// </summary>
        public override FE_BreakerUnit GetIdProperty() { return FE_BreakerUnit.ID;           }
    }
}
