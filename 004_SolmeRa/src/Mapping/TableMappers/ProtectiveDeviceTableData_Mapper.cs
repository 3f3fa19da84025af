/*
 * Converts rows of the ProtectiveDeviceTableData table to and from ProtectiveDeviceTableData
 * objects, with each column named by a member of the FE_ProtectiveDeviceTableData enum.
 * GetPropertyMapping supplies the enum-to-column-name table, and the reading methods look up every
 * column through PropertyMapping with that enum member. MapEntityFromReader builds a whole object
 * from the current reader row, while GetPropertyFromReader reads a single column.
 * MapEntityToProperties goes the other way and collects an entity's values per field for writing.
 * GetCriteria builds an equality filter over the same fields, and GetIdProperty marks ID as the
 * key column.
 */
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// The three type arguments are the concrete row class that reads produce, the interface that
    /// writes accept, and the enum whose members name the columns. The overrides below fill in the
    /// table name, column names, key field and the conversions.
    /// </summary>
    public class ProtectiveDeviceTableData_Mapper : MapperBase<ProtectiveDeviceTableData, IProtectiveDeviceTableData, FE_ProtectiveDeviceTableData>
    {
        /// <summary>
        /// The returned name is the database table this mapper reads and writes, so it must match
        /// the table's actual name.
        /// </summary>
        protected override string GetTableName()
        {
            return "ProtectiveDeviceTableData";
        }

        /// <summary>
        /// Every argument is optional, and only those given a value become conditions, all joined
        /// with AND. For example, GetCriteria(TableNumber: 3, RowNumber: 2) yields And(TableNumber
        /// = 3, RowNumber = 2) and ignores ID and all 25 Val columns. With no arguments the list
        /// stays empty, so the result then depends on how And treats an empty array.
        /// </summary>
        public static CriteriaBase<FE_ProtectiveDeviceTableData> GetCriteria(int? ID = null, int? TableNumber = null, short? RowNumber = null, float? Val1 = null, float? Val2 = null, float? Val3 = null, float? Val4 = null, float? Val5 = null, float? Val6 = null, float? Val7 = null, float? Val8 = null, float? Val9 = null, float? Val10 = null, float? Val11 = null, float? Val12 = null, float? Val13 = null, float? Val14 = null, float? Val15 = null, float? Val16 = null, float? Val17 = null, float? Val18 = null, float? Val19 = null, float? Val20 = null, float? Val21 = null, float? Val22 = null, float? Val23 = null, float? Val24 = null, float? Val25 = null)
        {
            // Collects one condition per supplied argument, in parameter order, before they are
            // combined at the end.
            List<CriteriaBase<FE_ProtectiveDeviceTableData>> _res = new List<CriteriaBase<FE_ProtectiveDeviceTableData>>();
            // Each check follows the same pattern: skip a null argument, otherwise add an equality
            // test between that enum field and the value passed.
            if(ID.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.ID, ID));
            if(TableNumber.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.TableNumber, TableNumber));
            if(RowNumber.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.RowNumber, RowNumber));
            if(Val1.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val1, Val1));
            if(Val2.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val2, Val2));
            if(Val3.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val3, Val3));
            if(Val4.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val4, Val4));
            if(Val5.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val5, Val5));
            if(Val6.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val6, Val6));
            if(Val7.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val7, Val7));
            if(Val8.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val8, Val8));
            if(Val9.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val9, Val9));
            if(Val10.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val10, Val10));
            if(Val11.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val11, Val11));
            if(Val12.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val12, Val12));
            if(Val13.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val13, Val13));
            if(Val14.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val14, Val14));
            if(Val15.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val15, Val15));
            if(Val16.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val16, Val16));
            if(Val17.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val17, Val17));
            if(Val18.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val18, Val18));
            if(Val19.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val19, Val19));
            if(Val20.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val20, Val20));
            if(Val21.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val21, Val21));
            if(Val22.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val22, Val22));
            if(Val23.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val23, Val23));
            if(Val24.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val24, Val24));
            if(Val25.HasValue)_res.Add(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.Val25, Val25));
            // All collected conditions must hold at once; there is no OR form here.
            return CriteriaBase<FE_ProtectiveDeviceTableData>.And(_res.ToArray());
        }

        /// <summary>
        /// ID is read first because the caller's createInstanceFromId turns it into the instance to
        /// fill. Whether that instance is newly made or reused is up to the caller. TableNumber,
        /// RowNumber and the 25 Val columns are then copied onto it from the same row.
        /// </summary>
        public override ProtectiveDeviceTableData MapEntityFromReader(IDataReader reader, System.Func<int, ProtectiveDeviceTableData> createInstanceFromId)
        {
            ProtectiveDeviceTableData _res = createInstanceFromId(reader.GetInt(PropertyMapping[FE_ProtectiveDeviceTableData.ID]));
            _res.TableNumber = reader.GetInt(PropertyMapping[FE_ProtectiveDeviceTableData.TableNumber]);
            // RowNumber is read as a 16-bit value, matching the short type that GetCriteria and
            // GetPropertyFromReader use for this field.
            _res.RowNumber = reader.GetInt16(PropertyMapping[FE_ProtectiveDeviceTableData.RowNumber]);
            // The loop relies on Val1 through Val25 being consecutive enum values, so Val1 + i
            // names the column and "Val" + (i + 1) names the property. For i = 4, Val1 + 4 must be
            // Val5, read from column "Val5", and the value goes to property Val5. Reordering or
            // inserting enum members between them would pair columns with the wrong properties.
            for (int i = 0; i < 25; i++)
            {
                float val = reader.GetFloat(PropertyMapping[FE_ProtectiveDeviceTableData.Val1 + i]);
                // The property is found by name through reflection on every row. If no public
                // property with that name exists, GetProperty returns null and SetValue then
                // throws a NullReferenceException.
                typeof(ProtectiveDeviceTableData).GetProperty(string.Format("Val{0}", i + 1)).SetValue(_res, val, null);
            }
            return _res;
        }

        /// <summary>
        /// Returns one column's value, boxed as object, read with the type that field has: int for
        /// ID and TableNumber, short for RowNumber, float for Val1 to Val25.
        /// </summary>
        public override object GetPropertyFromReader(FE_ProtectiveDeviceTableData prop, IDataReader reader)
        {
            // The column name is looked up before the switch, so it is resolved the same way for
            // every branch.
            string mappedField = PropertyMapping[prop];
            switch(prop)
            {
                case FE_ProtectiveDeviceTableData.ID:
                case FE_ProtectiveDeviceTableData.TableNumber:
                    return reader.GetInt(mappedField);
                case FE_ProtectiveDeviceTableData.RowNumber:
                    return reader.GetInt16(mappedField);
                case FE_ProtectiveDeviceTableData.Val1:
                case FE_ProtectiveDeviceTableData.Val2:
                case FE_ProtectiveDeviceTableData.Val3:
                case FE_ProtectiveDeviceTableData.Val4:
                case FE_ProtectiveDeviceTableData.Val5:
                case FE_ProtectiveDeviceTableData.Val6:
                case FE_ProtectiveDeviceTableData.Val7:
                case FE_ProtectiveDeviceTableData.Val8:
                case FE_ProtectiveDeviceTableData.Val9:
                case FE_ProtectiveDeviceTableData.Val10:
                case FE_ProtectiveDeviceTableData.Val11:
                case FE_ProtectiveDeviceTableData.Val12:
                case FE_ProtectiveDeviceTableData.Val13:
                case FE_ProtectiveDeviceTableData.Val14:
                case FE_ProtectiveDeviceTableData.Val15:
                case FE_ProtectiveDeviceTableData.Val16:
                case FE_ProtectiveDeviceTableData.Val17:
                case FE_ProtectiveDeviceTableData.Val18:
                case FE_ProtectiveDeviceTableData.Val19:
                case FE_ProtectiveDeviceTableData.Val20:
                case FE_ProtectiveDeviceTableData.Val21:
                case FE_ProtectiveDeviceTableData.Val22:
                case FE_ProtectiveDeviceTableData.Val23:
                case FE_ProtectiveDeviceTableData.Val24:
                case FE_ProtectiveDeviceTableData.Val25:
                    return reader.GetFloat(mappedField);
                // Any enum member not listed above ends here with NotImplementedException, so a
                // new column needs its own case added here as well as entries in the mapping
                // tables.
                default:
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Builds the values to be written, one entry per enum field, taken straight from the
        /// interface's properties and boxed. Its keys are the same 28 fields that
        /// GetPropertyMapping names, so every mapped column gets a value.
        /// </summary>
        protected override Dictionary<FE_ProtectiveDeviceTableData, object> MapEntityToProperties(IProtectiveDeviceTableData entity)
        {
            Dictionary<FE_ProtectiveDeviceTableData, object> _res = new Dictionary<FE_ProtectiveDeviceTableData, object>
            {
                { FE_ProtectiveDeviceTableData.ID, entity.ID },
                { FE_ProtectiveDeviceTableData.TableNumber, entity.TableNumber },
                { FE_ProtectiveDeviceTableData.RowNumber, entity.RowNumber },
                { FE_ProtectiveDeviceTableData.Val1, entity.Val1 },
                { FE_ProtectiveDeviceTableData.Val2, entity.Val2 },
                { FE_ProtectiveDeviceTableData.Val3, entity.Val3 },
                { FE_ProtectiveDeviceTableData.Val4, entity.Val4 },
                { FE_ProtectiveDeviceTableData.Val5, entity.Val5 },
                { FE_ProtectiveDeviceTableData.Val6, entity.Val6 },
                { FE_ProtectiveDeviceTableData.Val7, entity.Val7 },
                { FE_ProtectiveDeviceTableData.Val8, entity.Val8 },
                { FE_ProtectiveDeviceTableData.Val9, entity.Val9 },
                { FE_ProtectiveDeviceTableData.Val10, entity.Val10 },
                { FE_ProtectiveDeviceTableData.Val11, entity.Val11 },
                { FE_ProtectiveDeviceTableData.Val12, entity.Val12 },
                { FE_ProtectiveDeviceTableData.Val13, entity.Val13 },
                { FE_ProtectiveDeviceTableData.Val14, entity.Val14 },
                { FE_ProtectiveDeviceTableData.Val15, entity.Val15 },
                { FE_ProtectiveDeviceTableData.Val16, entity.Val16 },
                { FE_ProtectiveDeviceTableData.Val17, entity.Val17 },
                { FE_ProtectiveDeviceTableData.Val18, entity.Val18 },
                { FE_ProtectiveDeviceTableData.Val19, entity.Val19 },
                { FE_ProtectiveDeviceTableData.Val20, entity.Val20 },
                { FE_ProtectiveDeviceTableData.Val21, entity.Val21 },
                { FE_ProtectiveDeviceTableData.Val22, entity.Val22 },
                { FE_ProtectiveDeviceTableData.Val23, entity.Val23 },
                { FE_ProtectiveDeviceTableData.Val24, entity.Val24 },
                { FE_ProtectiveDeviceTableData.Val25, entity.Val25 },
            };
            return _res;
        }

        /// <summary>
        /// Every column name is spelled exactly like its enum member. This table is the only place
        /// the reading methods get column names from, so renaming a database column only needs a
        /// change here.
        /// </summary>
        protected override Dictionary<FE_ProtectiveDeviceTableData, string> GetPropertyMapping()
        {
            return new Dictionary<FE_ProtectiveDeviceTableData, string>
            {
                { FE_ProtectiveDeviceTableData.ID, "ID" },
                { FE_ProtectiveDeviceTableData.TableNumber, "TableNumber" },
                { FE_ProtectiveDeviceTableData.RowNumber, "RowNumber" },
                { FE_ProtectiveDeviceTableData.Val1, "Val1" },
                { FE_ProtectiveDeviceTableData.Val2, "Val2" },
                { FE_ProtectiveDeviceTableData.Val3, "Val3" },
                { FE_ProtectiveDeviceTableData.Val4, "Val4" },
                { FE_ProtectiveDeviceTableData.Val5, "Val5" },
                { FE_ProtectiveDeviceTableData.Val6, "Val6" },
                { FE_ProtectiveDeviceTableData.Val7, "Val7" },
                { FE_ProtectiveDeviceTableData.Val8, "Val8" },
                { FE_ProtectiveDeviceTableData.Val9, "Val9" },
                { FE_ProtectiveDeviceTableData.Val10, "Val10" },
                { FE_ProtectiveDeviceTableData.Val11, "Val11" },
                { FE_ProtectiveDeviceTableData.Val12, "Val12" },
                { FE_ProtectiveDeviceTableData.Val13, "Val13" },
                { FE_ProtectiveDeviceTableData.Val14, "Val14" },
                { FE_ProtectiveDeviceTableData.Val15, "Val15" },
                { FE_ProtectiveDeviceTableData.Val16, "Val16" },
                { FE_ProtectiveDeviceTableData.Val17, "Val17" },
                { FE_ProtectiveDeviceTableData.Val18, "Val18" },
                { FE_ProtectiveDeviceTableData.Val19, "Val19" },
                { FE_ProtectiveDeviceTableData.Val20, "Val20" },
                { FE_ProtectiveDeviceTableData.Val21, "Val21" },
                { FE_ProtectiveDeviceTableData.Val22, "Val22" },
                { FE_ProtectiveDeviceTableData.Val23, "Val23" },
                { FE_ProtectiveDeviceTableData.Val24, "Val24" },
                { FE_ProtectiveDeviceTableData.Val25, "Val25" },
            };
        }

        /// <summary>
        /// ID is the key field, the same column MapEntityFromReader reads first to obtain the
        /// instance.
        /// </summary>
        public override FE_ProtectiveDeviceTableData GetIdProperty()
        {
            return FE_ProtectiveDeviceTableData.ID;
        }
    }
}
