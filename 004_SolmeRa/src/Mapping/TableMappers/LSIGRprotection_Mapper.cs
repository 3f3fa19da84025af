/*
 * Converts between rows of the "LSIGRprotection" table and LSIGRprotection entities, with each
 * column identified by a value of the FE field enum. GetPropertyMapping pairs every FE field with
 * its column name. MapEntityFromReader and GetPropertyFromReader look those names up through
 * PropertyMapping to read a whole row or a single value from an IDataReader. MapEntityToProperties
 * goes the other way and flattens an entity into a field-to-value dictionary. GetCriteria builds
 * an AND filter from any mix of optional field values, and the whole field set must stay the same
 * across all of these methods.
 */
using System;
using System.Collections.Generic;
using FebUtil.DbInterface;
using FebUtil.Entities;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FE = FebUtil.Entities.FE_LSIGRprotection;

namespace SolmeRa.Mapping.TableMappers
{
  /// <summary>
  /// Mapper for one table: LSIGRprotection is the concrete entity, ILSIGRprotection the interface
  /// it is written from, and FE the enum of its 30 fields.
  /// </summary>
  public class LSIGRprotection_Mapper : MapperBase<LSIGRprotection, ILSIGRprotection, FE>
  {
    /// <summary>
    /// The table name is a plain literal, so a renamed table must be changed here by hand.
    /// </summary>
    protected override string GetTableName()
    {
      return "LSIGRprotection";
    }

    //!calGenerateMemberFunctions|FebUtil.Entities.LSIGRprotection|GetCriteria
    public static CriteriaBase<FE> GetCriteria(int? ID = null,
      int? TrippingUnitID = null,
      ProtectionTypeEnum? ProtectionType = null,
      bool? Selectable = null,
      bool? IrnAdjusted = null,
      bool? ExternAdjusted = null,
      bool? I2Tcurve = null,
      bool? I2TcurveFixed = null,
      float? Ip1 = null,
      float? Tp1 = null,
      float? Ip2 = null,
      float? Tp2 = null,
      float? Ip3 = null,
      float? Tp3 = null,
      float? Ip4 = null,
      float? Tp4 = null,
      float? Tolerance1 = null,
      float? ToleranceLimit1 = null,
      float? Tolerance2 = null,
      float? ToleranceLimit2 = null,
      bool? Iadjustment = null,
      bool? Tadjustment = null,
      bool? I2Tadjustment = null,
      float? ToleranceTime1 = null,
      float? ToleranceLimitTime1 = null,
      float? ToleranceTime2 = null,
      float? ToleranceLimitTime2 = null,
      bool? TolerancePM = null,
      bool? ToleranceTimePM = null,
      bool? SIseparate = null)
    {
      // Only arguments that have a value add a criterion; a null argument puts no limit on that
      // field. For example, GetCriteria(TrippingUnitID: 5, Selectable: true) adds two Equals
      // criteria, TrippingUnitID = 5 and Selectable = true, and joins them with And. With no
      // arguments at all, an empty array goes to And, and CriteriaBase decides what that matches.
      var list = new List<CriteriaBase<FE>>();
      // ID is also the field GetIdProperty returns, so passing only ID picks out at most the one
      // row with that key.
      if (ID.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ID, ID));
      if (TrippingUnitID.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.TrippingUnitID, TrippingUnitID));
      // The enum value is handed to Equals as is. In the database this field lives in the
      // "CurveID" column (see GetPropertyMapping).
      if (ProtectionType.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ProtectionType, ProtectionType));
      if (Selectable.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Selectable, Selectable));
      if (IrnAdjusted.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.IrnAdjusted, IrnAdjusted));
      if (ExternAdjusted.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ExternAdjusted, ExternAdjusted));
      if (I2Tcurve.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.I2Tcurve, I2Tcurve));
      if (I2TcurveFixed.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.I2TcurveFixed, I2TcurveFixed));
      // Float fields are compared with Equals, so a value that differs from the stored one only in
      // a low digit will not match.
      if (Ip1.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Ip1, Ip1));
      if (Tp1.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Tp1, Tp1));
      if (Ip2.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Ip2, Ip2));
      if (Tp2.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Tp2, Tp2));
      if (Ip3.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Ip3, Ip3));
      if (Tp3.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Tp3, Tp3));
      if (Ip4.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Ip4, Ip4));
      if (Tp4.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Tp4, Tp4));
      if (Tolerance1.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Tolerance1, Tolerance1));
      if (ToleranceLimit1.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ToleranceLimit1, ToleranceLimit1));
      if (Tolerance2.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Tolerance2, Tolerance2));
      if (ToleranceLimit2.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ToleranceLimit2, ToleranceLimit2));
      if (Iadjustment.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Iadjustment, Iadjustment));
      if (Tadjustment.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.Tadjustment, Tadjustment));
      if (I2Tadjustment.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.I2Tadjustment, I2Tadjustment));
      if (ToleranceTime1.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ToleranceTime1, ToleranceTime1));
      if (ToleranceLimitTime1.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ToleranceLimitTime1, ToleranceLimitTime1));
      if (ToleranceTime2.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ToleranceTime2, ToleranceTime2));
      if (ToleranceLimitTime2.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ToleranceLimitTime2, ToleranceLimitTime2));
      if (TolerancePM.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.TolerancePM, TolerancePM));
      if (ToleranceTimePM.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.ToleranceTimePM, ToleranceTimePM));
      if (SIseparate.HasValue)
        list.Add(CriteriaBase<FE>.Equals(
          FE.SIseparate, SIseparate));
      // Criteria are added in the parameter order above, which is the order And receives them in.
      return CriteriaBase<FE>.And(list.ToArray());
    }
    //!endGeneratedMembers


    public override LSIGRprotection MapEntityFromReader(System.Data.IDataReader reader, Func<Int32, LSIGRprotection> createInstanceFromId)
    {
      // The ID is read first because the caller's createInstanceFromId factory builds the entity
      // from it, and every other column is then set on that instance.
      var entity = createInstanceFromId(
        DataReaderReader.GetInt(reader, PropertyMapping[FE.ID]));

      entity.TrippingUnitID = DataReaderReader.GetInt(reader, PropertyMapping[FE.TrippingUnitID]);
      // The CurveID column is read as an int and cast to ProtectionTypeEnum. The cast does not
      // check that the number is a defined member, so any stored int becomes an enum value.
      entity.ProtectionType = (ProtectionTypeEnum)DataReaderReader.GetInt(reader, PropertyMapping[FE.ProtectionType]);
      // Flag columns go through GetBool and measurement columns through GetFloat. Each call looks
      // up its column name in PropertyMapping, so a field missing from GetPropertyMapping fails
      // here.
      entity.Selectable = DataReaderReader.GetBool(reader, PropertyMapping[FE.Selectable]);
      entity.IrnAdjusted = DataReaderReader.GetBool(reader, PropertyMapping[FE.IrnAdjusted]);
      entity.ExternAdjusted = DataReaderReader.GetBool(reader, PropertyMapping[FE.ExternAdjusted]);
      entity.I2Tcurve = DataReaderReader.GetBool(reader, PropertyMapping[FE.I2Tcurve]);
      entity.I2TcurveFixed = DataReaderReader.GetBool(reader, PropertyMapping[FE.I2TcurveFixed]);
      // Ip1–Ip4 and Tp1–Tp4 are read as four numbered pairs of floats. The pair number matches the
      // suffix, e.g. Ip2 with Tp2.
      entity.Ip1 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Ip1]);
      entity.Tp1 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Tp1]);
      entity.Ip2 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Ip2]);
      entity.Tp2 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Tp2]);
      entity.Ip3 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Ip3]);
      entity.Tp3 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Tp3]);
      entity.Ip4 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Ip4]);
      entity.Tp4 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Tp4]);
      entity.Tolerance1 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Tolerance1]);
      entity.ToleranceLimit1 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.ToleranceLimit1]);
      entity.Tolerance2 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.Tolerance2]);
      entity.ToleranceLimit2 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.ToleranceLimit2]);
      entity.Iadjustment = DataReaderReader.GetBool(reader, PropertyMapping[FE.Iadjustment]);
      entity.Tadjustment = DataReaderReader.GetBool(reader, PropertyMapping[FE.Tadjustment]);
      entity.I2Tadjustment = DataReaderReader.GetBool(reader, PropertyMapping[FE.I2Tadjustment]);
      entity.ToleranceTime1 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.ToleranceTime1]);
      entity.ToleranceLimitTime1 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.ToleranceLimitTime1]);
      entity.ToleranceTime2 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.ToleranceTime2]);
      entity.ToleranceLimitTime2 = DataReaderReader.GetFloat(reader, PropertyMapping[FE.ToleranceLimitTime2]);
      entity.TolerancePM = DataReaderReader.GetBool(reader, PropertyMapping[FE.TolerancePM]);
      entity.ToleranceTimePM = DataReaderReader.GetBool(reader, PropertyMapping[FE.ToleranceTimePM]);
      entity.SIseparate = DataReaderReader.GetBool(reader, PropertyMapping[FE.SIseparate]);
      // All 30 fields have been assigned at this point, the same set that MapEntityToProperties
      // writes out.
      return entity;
    }

    /// <summary>
    /// Reads just one field from the current row and returns it boxed as object. The switch sorts
    /// fields by column type: bool, int or float.
    /// </summary>
    public override object GetPropertyFromReader(FE prop, System.Data.IDataReader reader)
    {
      // The column name is looked up before the switch, so a field with no entry in
      // GetPropertyMapping fails here, before the default case is reached.
      var columnName = PropertyMapping[prop];
      switch (prop)
      {
        case FE.Selectable:
        case FE.IrnAdjusted:
        case FE.ExternAdjusted:
        case FE.I2Tcurve:
        case FE.I2TcurveFixed:
        case FE.Iadjustment:
        case FE.Tadjustment:
        case FE.I2Tadjustment:
        case FE.TolerancePM:
        case FE.ToleranceTimePM:
        case FE.SIseparate:
          return DataReaderReader.GetBool(reader, columnName);
        // ProtectionType comes back here as a plain boxed int, not cast to ProtectionTypeEnum as
        // MapEntityFromReader does. Callers get an int for this field.
        case FE.ID:
        case FE.TrippingUnitID:
        case FE.ProtectionType:
          return DataReaderReader.GetInt(reader, columnName);
        case FE.Ip1:
        case FE.Tp1:
        case FE.Ip2:
        case FE.Tp2:
        case FE.Ip3:
        case FE.Tp3:
        case FE.Ip4:
        case FE.Tp4:
        case FE.Tolerance1:
        case FE.ToleranceLimit1:
        case FE.Tolerance2:
        case FE.ToleranceLimit2:
        case FE.ToleranceTime1:
        case FE.ToleranceLimitTime1:
        case FE.ToleranceTime2:
        case FE.ToleranceLimitTime2:
          return DataReaderReader.GetFloat(reader, columnName);
        // Any FE value not listed above lands here, so a field added to the enum needs a case in
        // this switch as well.
        default:
          throw new NotImplementedException();
      }
    }

    /// <summary>
    /// Builds one entry per field, keyed by FE. ProtectionType is boxed as the enum, not as an int.
    /// A duplicate key in this initializer would throw ArgumentException at run time, because
    /// collection initializers call Add.
    /// </summary>
    protected override Dictionary<FE, object> MapEntityToProperties(ILSIGRprotection entity)
    {
      return new Dictionary<FE, object>
      {
        { FE.ID, entity.ID },
        { FE.TrippingUnitID, entity.TrippingUnitID },
        { FE.ProtectionType, entity.ProtectionType },
        { FE.Selectable, entity.Selectable },
        { FE.IrnAdjusted, entity.IrnAdjusted },
        { FE.ExternAdjusted, entity.ExternAdjusted },
        { FE.I2Tcurve, entity.I2Tcurve },
        { FE.I2TcurveFixed, entity.I2TcurveFixed },
        { FE.Ip1, entity.Ip1 },
        { FE.Tp1, entity.Tp1 },
        { FE.Ip2, entity.Ip2 },
        { FE.Tp2, entity.Tp2 },
        { FE.Ip3, entity.Ip3 },
        { FE.Tp3, entity.Tp3 },
        { FE.Ip4, entity.Ip4 },
        { FE.Tp4, entity.Tp4 },
        { FE.Tolerance1, entity.Tolerance1 },
        { FE.ToleranceLimit1, entity.ToleranceLimit1 },
        { FE.Tolerance2, entity.Tolerance2 },
        { FE.ToleranceLimit2, entity.ToleranceLimit2 },
        { FE.Iadjustment, entity.Iadjustment },
        { FE.Tadjustment, entity.Tadjustment },
        { FE.I2Tadjustment, entity.I2Tadjustment },
        { FE.ToleranceTime1, entity.ToleranceTime1 },
        { FE.ToleranceLimitTime1, entity.ToleranceLimitTime1 },
        { FE.ToleranceTime2, entity.ToleranceTime2 },
        { FE.ToleranceLimitTime2, entity.ToleranceLimitTime2 },
        { FE.TolerancePM, entity.TolerancePM },
        { FE.ToleranceTimePM, entity.ToleranceTimePM },
        { FE.SIseparate, entity.SIseparate },
 //!getPropertyMapping|FebUtil.Entities.FE_LSIGRprotection|LSIGRprotection
      };
    }

    /// <summary>
    /// Maps each FE field to the column it is stored in. Every column has the same name as its
    /// field except ProtectionType, which is stored in "CurveID". GetCriteria, both reader methods
    /// and MapEntityToProperties all rely on this set of keys.
    /// </summary>
    protected override Dictionary<FE, string> GetPropertyMapping()
    {
      return new Dictionary<FE, string>
      {
        { FE.ID, "ID" },
        { FE.TrippingUnitID, "TrippingUnitID" },
        { FE.ProtectionType, "CurveID" },
        { FE.Selectable, "Selectable" },
        { FE.IrnAdjusted, "IrnAdjusted" },
        { FE.ExternAdjusted, "ExternAdjusted" },
        { FE.I2Tcurve, "I2Tcurve" },
        { FE.I2TcurveFixed, "I2TcurveFixed" },
        { FE.Ip1, "Ip1" },
        { FE.Tp1, "Tp1" },
        { FE.Ip2, "Ip2" },
        { FE.Tp2, "Tp2" },
        { FE.Ip3, "Ip3" },
        { FE.Tp3, "Tp3" },
        { FE.Ip4, "Ip4" },
        { FE.Tp4, "Tp4" },
        { FE.Tolerance1, "Tolerance1" },
        { FE.ToleranceLimit1, "ToleranceLimit1" },
        { FE.Tolerance2, "Tolerance2" },
        { FE.ToleranceLimit2, "ToleranceLimit2" },
        { FE.Iadjustment, "Iadjustment" },
        { FE.Tadjustment, "Tadjustment" },
        { FE.I2Tadjustment, "I2Tadjustment" },
        { FE.ToleranceTime1, "ToleranceTime1" },
        { FE.ToleranceLimitTime1, "ToleranceLimitTime1" },
        { FE.ToleranceTime2, "ToleranceTime2" },
        { FE.ToleranceLimitTime2, "ToleranceLimitTime2" },
        { FE.TolerancePM, "TolerancePM" },
        { FE.ToleranceTimePM, "ToleranceTimePM" },
        { FE.SIseparate, "SIseparate" },
      };
    }

    /// <summary>
    /// FE.ID is the key field, the same column MapEntityFromReader reads first to create the
    /// instance.
    /// </summary>
    public override FE GetIdProperty()
    {
      return FE.ID;
    }
  }
}
