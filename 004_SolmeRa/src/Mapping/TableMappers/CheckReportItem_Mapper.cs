/*
 * Translates rows of the CheckReportItem table to and from CheckReportItem entities for the
 * generic mapper base class. GetPropertyMapping ties each FE_CheckReportItem key to a column name.
 * The read methods take column information from the inherited PropertyMapping by the same keys and
 * pass it to DataReaderReader. MapEntityFromReader builds a whole entity from the current reader
 * row, GetPropertyFromReader reads one column, and MapEntityToProperties turns an entity into a
 * key-to-value dictionary. GetCriteria builds an AND filter over the same 34 keys, so a new column
 * has to be added to every one of these members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

#pragma warning disable 1591

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Binds the base class to three types: the concrete entity CheckReportItem that rows are read
    /// into, the ICheckReportItem interface that entities are written from, and the
    /// FE_CheckReportItem key type that names each column.
    /// </summary>
    public class CheckReportItem_Mapper : MapperBase<CheckReportItem, ICheckReportItem, FE_CheckReportItem>
    {
        /// <summary>
        /// Returns a literal table name that is not derived from the entity type, so renaming the
        /// class leaves the table name unchanged.
        /// </summary>
        protected override string GetTableName()
        {
            return "CheckReportItem";
        }

        /// <summary>
        /// Builds a query filter from optional equality conditions. An argument left at null adds
        /// nothing, so null means "no filter on this column" and cannot match a NULL stored in the
        /// database. A bool? passed as false is not null, so it does filter. For example,
        /// GetCriteria(Name: "A", Mandatory: true) yields And over Equals(Name, "A") and
        /// Equals(Mandatory, true), with the conditions in parameter order.
        /// </summary>
        public static FebUtil.DbInterface.CriteriaBase<FE_CheckReportItem> GetCriteria(int? ID = null, string Guid = null, string Name = null, string Description = null, string Instruction = null, bool? TORLETRA = null, bool? Mandatory = null, bool? Reporting = null, bool? NotRelevant = null, bool? MeasuredValue = null, bool? MeasureValueRequired = null, bool? CommentMandatory = null, bool? EditLock = null, bool? PreVerification = null, bool? CheckReportGroup = null, bool? CheckReportGroupDependent = null, bool? CheckReportGroupDependentActivate = null, int? ImageId = null, string MeasuredValueUnit = null, short? Type = null, bool? SubItem = null, string CheckLabel1 = null, string CheckLabel2 = null, string CheckReportGroupHeaderText1 = null, string CheckReportGroupHeaderText2 = null, string CheckReportGroupHeaderText3 = null, string CheckReportGroupHeaderText4 = null, string CheckReportGroupHeaderText5 = null, string CheckReportGroupHeaderText6 = null, string CheckReportGroupHeaderText7 = null, string Version = null, string DesignBasis = null, string Language = null, string MeasuredValueUnitSymbol = null)
        {
            // Holds one condition per supplied argument. Each parameter is tested once, so no
            // column can appear twice in the result.
            var criteria = new List<CriteriaBase<FE_CheckReportItem>>();
            if (ID != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.ID, ID));
            if (Guid != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Guid, Guid));
            if (Name != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Name, Name));
            if (Description != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Description, Description));
            if (Instruction != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Instruction, Instruction));
            if (TORLETRA != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.TORLETRA, TORLETRA));
            if (Mandatory != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Mandatory, Mandatory));
            if (Reporting != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Reporting, Reporting));
            if (NotRelevant != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.NotRelevant, NotRelevant));
            if (MeasuredValue != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.MeasuredValue, MeasuredValue));
            if (MeasureValueRequired != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.MeasureValueRequired, MeasureValueRequired));
            if (CommentMandatory != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CommentMandatory, CommentMandatory));
            if (EditLock != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.EditLock, EditLock));
            if (PreVerification != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.PreVerification, PreVerification));
            if (CheckReportGroup != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroup, CheckReportGroup));
            if (CheckReportGroupDependent != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroupDependent, CheckReportGroupDependent));
            if (CheckReportGroupDependentActivate != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroupDependentActivate, CheckReportGroupDependentActivate));
            if (ImageId != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.ImageId, ImageId));
            if (MeasuredValueUnit != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.MeasuredValueUnit, MeasuredValueUnit));
            // Type is the only short-typed filter, which matches the Int16 reads in
            // MapEntityFromReader and GetPropertyFromReader.
            if (Type != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Type, Type));
            if (SubItem != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.SubItem, SubItem));
            if (CheckLabel1 != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckLabel1, CheckLabel1));
            if (CheckLabel2 != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckLabel2, CheckLabel2));
            if (CheckReportGroupHeaderText1 != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroupHeaderText1, CheckReportGroupHeaderText1));
            if (CheckReportGroupHeaderText2 != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroupHeaderText2, CheckReportGroupHeaderText2));
            if (CheckReportGroupHeaderText3 != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroupHeaderText3, CheckReportGroupHeaderText3));
            if (CheckReportGroupHeaderText4 != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroupHeaderText4, CheckReportGroupHeaderText4));
            if (CheckReportGroupHeaderText5 != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroupHeaderText5, CheckReportGroupHeaderText5));
            if (CheckReportGroupHeaderText6 != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroupHeaderText6, CheckReportGroupHeaderText6));
            if (CheckReportGroupHeaderText7 != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.CheckReportGroupHeaderText7, CheckReportGroupHeaderText7));
            if (Version != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Version, Version));
            if (DesignBasis != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.DesignBasis, DesignBasis));
            if (Language != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Language, Language));
            // MeasuredValueUnitSymbol is the last filter. A new column needs a parameter and a
            // line here, as well as entries in the four other key-based members.
            if (MeasuredValueUnitSymbol != null) criteria.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.MeasuredValueUnitSymbol, MeasuredValueUnitSymbol));

            // Joins every collected condition with And, so a row must match all supplied values.
            // What an empty array produces when no argument is given is left to CriteriaBase.And.
            return CriteriaBase<FE_CheckReportItem>.And(criteria.ToArray());
        }

        /// <summary>
        /// Builds one entity from the reader's current row. The reader must already be positioned
        /// on a row, because this method never advances it.
        /// </summary>
        public override CheckReportItem MapEntityFromReader(IDataReader reader, Func<int, CheckReportItem> createInstanceFromId)
        {
            // The ID is read before anything else because the factory needs it to produce the
            // instance. The remaining properties are then set on whatever object the factory
            // returns.
            var id = DataReaderReader.GetInt(reader, PropertyMapping[FE_CheckReportItem.ID]);
            // createInstanceFromId decides how an instance is obtained for a given ID. Each of the
            // 33 assignments below then overwrites the corresponding property on that instance.
            var item = createInstanceFromId(id);

            // Column information comes from the inherited PropertyMapping by key, so no column
            // name is written out anywhere in this method.
            item.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.Guid]);
            item.Name = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.Name]);
            item.Description = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.Description]);
            item.Instruction = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.Instruction]);
            // The flag columns are read with GetBool. What a database NULL turns into is decided
            // inside DataReaderReader, not here.
            item.TORLETRA = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.TORLETRA]);
            item.Mandatory = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.Mandatory]);
            item.Reporting = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.Reporting]);
            item.NotRelevant = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.NotRelevant]);
            item.MeasuredValue = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.MeasuredValue]);
            item.MeasureValueRequired = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.MeasureValueRequired]);
            item.CommentMandatory = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.CommentMandatory]);
            item.EditLock = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.EditLock]);
            item.PreVerification = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.PreVerification]);
            item.CheckReportGroup = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroup]);
            item.CheckReportGroupDependent = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroupDependent]);
            item.CheckReportGroupDependentActivate = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroupDependentActivate]);
            // ImageId is read with the same GetInt helper as the ID.
            item.ImageId = DataReaderReader.GetInt(reader, PropertyMapping[FE_CheckReportItem.ImageId]);
            item.MeasuredValueUnit = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.MeasuredValueUnit]);
            // Type is read as Int16 to match the short used by GetCriteria and the boxed short
            // returned by GetPropertyFromReader.
            item.Type = DataReaderReader.GetInt16(reader, PropertyMapping[FE_CheckReportItem.Type]);
            item.SubItem = DataReaderReader.GetBool(reader, PropertyMapping[FE_CheckReportItem.SubItem]);
            item.CheckLabel1 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.CheckLabel1]);
            item.CheckLabel2 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.CheckLabel2]);
            // The seven header texts are independent string columns, read in order 1 to 7.
            item.CheckReportGroupHeaderText1 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroupHeaderText1]);
            item.CheckReportGroupHeaderText2 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroupHeaderText2]);
            item.CheckReportGroupHeaderText3 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroupHeaderText3]);
            item.CheckReportGroupHeaderText4 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroupHeaderText4]);
            item.CheckReportGroupHeaderText5 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroupHeaderText5]);
            item.CheckReportGroupHeaderText6 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroupHeaderText6]);
            item.CheckReportGroupHeaderText7 = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.CheckReportGroupHeaderText7]);
            item.Version = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.Version]);
            item.DesignBasis = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.DesignBasis]);
            item.Language = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.Language]);
            // MeasuredValueUnitSymbol is the last assignment. A column added to GetPropertyMapping
            // is not filled in here unless a matching line is added.
            item.MeasuredValueUnitSymbol = DataReaderReader.GetString(reader, PropertyMapping[FE_CheckReportItem.MeasuredValueUnitSymbol]);

            // Returns the factory's instance, now holding the values of the current row.
            return item;
        }

        /// <summary>
        /// Reads a single property of the current row and returns it boxed as object. The caller
        /// must cast to the type used here: string, bool, int, or short for Type.
        /// </summary>
        public override object GetPropertyFromReader(FE_CheckReportItem prop, IDataReader reader)
        {
            // The column lookup runs once, before the switch, for every key including ID.
            var info = PropertyMapping[prop];
            // The case order differs from the other members (ID sits between the flags and
            // ImageId), but order does not matter in a switch. What matters is that the set of
            // cases covers every key.
            switch (prop)
            {
                // Every case returns directly, so no case falls through to the next.
                case FE_CheckReportItem.Guid: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.Name: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.Description: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.Instruction: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.TORLETRA: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.Mandatory: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.Reporting: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.NotRelevant: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.MeasuredValue: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.MeasureValueRequired: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.CommentMandatory: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.EditLock: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.PreVerification: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.CheckReportGroup: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.CheckReportGroupDependent: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.CheckReportGroupDependentActivate: return DataReaderReader.GetBool(reader, info);
                // ID is readable here too, so a caller can fetch just the identifier without
                // building a whole entity.
                case FE_CheckReportItem.ID: return DataReaderReader.GetInt(reader, info);
                case FE_CheckReportItem.ImageId: return DataReaderReader.GetInt(reader, info);
                case FE_CheckReportItem.MeasuredValueUnit: return DataReaderReader.GetString(reader, info);
                // Returns a boxed short rather than an int, so unboxing the result straight to int
                // throws InvalidCastException.
                case FE_CheckReportItem.Type: return DataReaderReader.GetInt16(reader, info);
                case FE_CheckReportItem.SubItem: return DataReaderReader.GetBool(reader, info);
                case FE_CheckReportItem.CheckLabel1: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.CheckLabel2: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.CheckReportGroupHeaderText1: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.CheckReportGroupHeaderText2: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.CheckReportGroupHeaderText3: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.CheckReportGroupHeaderText4: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.CheckReportGroupHeaderText5: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.CheckReportGroupHeaderText6: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.CheckReportGroupHeaderText7: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.Version: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.DesignBasis: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.Language: return DataReaderReader.GetString(reader, info);
                case FE_CheckReportItem.MeasuredValueUnitSymbol: return DataReaderReader.GetString(reader, info);
                // A key value with no case here throws at run time. A key added to
                // FE_CheckReportItem without a matching case is therefore not caught when
                // compiling.
                default: throw new ArgumentOutOfRangeException("prop");
            }
        }

        /// <summary>
        /// Turns an entity into a key-to-value map for the base class to write. It takes the
        /// ICheckReportItem interface, so any implementation can be mapped. Value-type properties
        /// such as the flags, ImageId and Type are boxed as their own types.
        /// </summary>
        protected override Dictionary<FE_CheckReportItem, object> MapEntityToProperties(ICheckReportItem entity)
        {
            // The ID is included with the data columns. The collection initializer calls Add for
            // each pair, so a key listed twice would throw ArgumentException when the dictionary
            // is built.
            return new Dictionary<FE_CheckReportItem, object>
            {
                { FE_CheckReportItem.ID, entity.ID },
                { FE_CheckReportItem.Guid, entity.Guid },
                { FE_CheckReportItem.Name, entity.Name },
                { FE_CheckReportItem.Description, entity.Description },
                { FE_CheckReportItem.Instruction, entity.Instruction },
                { FE_CheckReportItem.TORLETRA, entity.TORLETRA },
                { FE_CheckReportItem.Mandatory, entity.Mandatory },
                { FE_CheckReportItem.Reporting, entity.Reporting },
                { FE_CheckReportItem.NotRelevant, entity.NotRelevant },
                { FE_CheckReportItem.MeasuredValue, entity.MeasuredValue },
                { FE_CheckReportItem.MeasureValueRequired, entity.MeasureValueRequired },
                { FE_CheckReportItem.CommentMandatory, entity.CommentMandatory },
                { FE_CheckReportItem.EditLock, entity.EditLock },
                { FE_CheckReportItem.PreVerification, entity.PreVerification },
                { FE_CheckReportItem.CheckReportGroup, entity.CheckReportGroup },
                { FE_CheckReportItem.CheckReportGroupDependent, entity.CheckReportGroupDependent },
                { FE_CheckReportItem.CheckReportGroupDependentActivate, entity.CheckReportGroupDependentActivate },
                { FE_CheckReportItem.ImageId, entity.ImageId },
                { FE_CheckReportItem.MeasuredValueUnit, entity.MeasuredValueUnit },
                { FE_CheckReportItem.Type, entity.Type },
                { FE_CheckReportItem.SubItem, entity.SubItem },
                { FE_CheckReportItem.CheckLabel1, entity.CheckLabel1 },
                { FE_CheckReportItem.CheckLabel2, entity.CheckLabel2 },
                { FE_CheckReportItem.CheckReportGroupHeaderText1, entity.CheckReportGroupHeaderText1 },
                { FE_CheckReportItem.CheckReportGroupHeaderText2, entity.CheckReportGroupHeaderText2 },
                { FE_CheckReportItem.CheckReportGroupHeaderText3, entity.CheckReportGroupHeaderText3 },
                { FE_CheckReportItem.CheckReportGroupHeaderText4, entity.CheckReportGroupHeaderText4 },
                { FE_CheckReportItem.CheckReportGroupHeaderText5, entity.CheckReportGroupHeaderText5 },
                { FE_CheckReportItem.CheckReportGroupHeaderText6, entity.CheckReportGroupHeaderText6 },
                { FE_CheckReportItem.CheckReportGroupHeaderText7, entity.CheckReportGroupHeaderText7 },
                { FE_CheckReportItem.Version, entity.Version },
                { FE_CheckReportItem.DesignBasis, entity.DesignBasis },
                { FE_CheckReportItem.Language, entity.Language },
                { FE_CheckReportItem.MeasuredValueUnitSymbol, entity.MeasuredValueUnitSymbol },
            };
        }

        /// <summary>
        /// Maps each key to its column name. Most columns carry the CheckReportItem prefix, but ID,
        /// CheckReportGroup, CheckReportGroupDependent, CheckReportGroupDependentActivate and the
        /// seven CheckReportGroupHeaderText columns do not. A column name therefore cannot be
        /// derived by adding the prefix to the key.
        /// </summary>
        protected override Dictionary<FE_CheckReportItem, string> GetPropertyMapping()
        {
            // For example, FE_CheckReportItem.Name maps to the column CheckReportItemName, while
            // FE_CheckReportItem.CheckReportGroupHeaderText3 maps to CheckReportGroupHeaderText3
            // unchanged.
            return new Dictionary<FE_CheckReportItem, string>
            {
                { FE_CheckReportItem.ID, "ID" },
                { FE_CheckReportItem.Guid, "CheckReportItemGuid" },
                { FE_CheckReportItem.Name, "CheckReportItemName" },
                { FE_CheckReportItem.Description, "CheckReportItemDescription" },
                { FE_CheckReportItem.Instruction, "CheckReportItemInstruction" },
                { FE_CheckReportItem.TORLETRA, "CheckReportItemTORLETRA" },
                { FE_CheckReportItem.Mandatory, "CheckReportItemMandatory" },
                { FE_CheckReportItem.Reporting, "CheckReportItemReporting" },
                { FE_CheckReportItem.NotRelevant, "CheckReportItemNotRelevant" },
                { FE_CheckReportItem.MeasuredValue, "CheckReportItemMeasuredValue" },
                { FE_CheckReportItem.MeasureValueRequired, "CheckReportItemMeasureValueRequired" },
                { FE_CheckReportItem.CommentMandatory, "CheckReportItemCommentMandatory" },
                { FE_CheckReportItem.EditLock, "CheckReportItemEditLock" },
                { FE_CheckReportItem.PreVerification, "CheckReportItemPreVerification" },
                { FE_CheckReportItem.CheckReportGroup, "CheckReportGroup" },
                { FE_CheckReportItem.CheckReportGroupDependent, "CheckReportGroupDependent" },
                { FE_CheckReportItem.CheckReportGroupDependentActivate, "CheckReportGroupDependentActivate" },
                { FE_CheckReportItem.ImageId, "CheckReportItemImageId" },
                { FE_CheckReportItem.MeasuredValueUnit, "CheckReportItemMeasuredValueUnit" },
                { FE_CheckReportItem.Type, "CheckReportItemType" },
                { FE_CheckReportItem.SubItem, "CheckReportItemSubItem" },
                { FE_CheckReportItem.CheckLabel1, "CheckReportItemCheckLabel1" },
                { FE_CheckReportItem.CheckLabel2, "CheckReportItemCheckLabel2" },
                { FE_CheckReportItem.CheckReportGroupHeaderText1, "CheckReportGroupHeaderText1" },
                { FE_CheckReportItem.CheckReportGroupHeaderText2, "CheckReportGroupHeaderText2" },
                { FE_CheckReportItem.CheckReportGroupHeaderText3, "CheckReportGroupHeaderText3" },
                { FE_CheckReportItem.CheckReportGroupHeaderText4, "CheckReportGroupHeaderText4" },
                { FE_CheckReportItem.CheckReportGroupHeaderText5, "CheckReportGroupHeaderText5" },
                { FE_CheckReportItem.CheckReportGroupHeaderText6, "CheckReportGroupHeaderText6" },
                { FE_CheckReportItem.CheckReportGroupHeaderText7, "CheckReportGroupHeaderText7" },
                { FE_CheckReportItem.Version, "CheckReportItemVersion" },
                { FE_CheckReportItem.DesignBasis, "CheckReportItemDesignBasis" },
                { FE_CheckReportItem.Language, "CheckReportItemLanguage" },
                { FE_CheckReportItem.MeasuredValueUnitSymbol, "CheckReportItemMeasuredValueUnitSymbol" },
            };
        }

        /// <summary>
        /// Names the key whose column holds the row identifier. This is the same ID that
        /// MapEntityFromReader reads first and passes to the factory.
        /// </summary>
        public override FE_CheckReportItem GetIdProperty()
        {
            // Returns the ID key, whose column is the unprefixed "ID" in GetPropertyMapping.
            return FE_CheckReportItem.ID;
        }
    }
}
