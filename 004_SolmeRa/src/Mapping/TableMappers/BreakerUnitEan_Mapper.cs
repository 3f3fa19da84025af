/*
 * Maps rows of the BreakerUnitEan table to BreakerUnitEan entities and back by overriding the
 * MapperBase hooks for that table. GetPropertyMapping pairs each FE_BreakerUnitEan member with a
 * column name. The reading methods look columns up through the inherited PropertyMapping, keyed by
 * those same members, and then call the typed DataReaderReader getters. MapEntityFromReader builds
 * a whole entity from the current reader row, GetPropertyFromReader reads a single column, and
 * MapEntityToProperties turns an entity into member/value pairs. GetCriteria is a static helper
 * that builds an equality filter over any subset of the columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

//This is a generated file
namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// The three type arguments tie this mapper to the concrete entity, the interface it writes
    /// from, and the enum naming its 17 columns; all of the overrides below key on that enum.
    /// </summary>
    public class BreakerUnitEan_Mapper : MapperBase<BreakerUnitEan, IBreakerUnitEan, FE_BreakerUnitEan>
    {
        /// <summary>
        /// Returns the table name as a plain string, so it must match the database table exactly.
        /// </summary>
        protected override string GetTableName()
        {
            return "BreakerUnitEan";
        }
		
		/// <summary>
		/// Builds an AND of equality tests from whichever arguments are given, leaving every column
		/// whose argument is null out of the filter. For example, GetCriteria(BreakerUnitID: 5,
		/// PerformanceClass: "A") yields And(Equals(BreakerUnitID, 5), Equals(PerformanceClass,
		/// "A")). Because null means "not filtered", this method cannot express a test for a column
		/// being null.
		/// </summary>
		public static CriteriaBase<FE_BreakerUnitEan> GetCriteria(int? ID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? PowerLoss = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null)
        {
            // Holds one criterion per supplied argument, in parameter order; only the arguments
            // that were passed end up in it.
            var PropertiesCriteria = new List<CriteriaBase<FE_BreakerUnitEan>>();
            if (ID != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.ID, ID));
            }
            if (BreakerUnitID != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.BreakerUnitID, BreakerUnitID));
            }
            if (PerformanceClass != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.PerformanceClass, PerformanceClass));
            }
            // The float arguments are compared with Equals like every other column, so a caller
            // must pass the exact stored value to get a match.
            if (RatedInProtection != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.RatedInProtection, RatedInProtection));
            }
            if (PowerLoss != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.PowerLoss, PowerLoss));
            }
            if (ArtNo1p != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.ArtNo1p, ArtNo1p));
            }
            if (ArtNo2p != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.ArtNo2p, ArtNo2p));
            }
            if (ArtNo3p != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.ArtNo3p, ArtNo3p));
            }
            if (ArtNo4p != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.ArtNo4p, ArtNo4p));
            }
            if (ArtNo1pN != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.ArtNo1pN, ArtNo1pN));
            }
            if (ArtNo3pN != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.ArtNo3pN, ArtNo3pN));
            }
            if (EanNo1p != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.EanNo1p, EanNo1p));
            }
            if (EanNo2p != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.EanNo2p, EanNo2p));
            }
            if (EanNo3p != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.EanNo3p, EanNo3p));
            }
            if (EanNo4p != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.EanNo4p, EanNo4p));
            }
            if (EanNo1pN != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.EanNo1pN, EanNo1pN));
            }
            if (EanNo3pN != null)
            {
                PropertiesCriteria.Add(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.EanNo3pN, EanNo3pN));
            }
            // When no argument is given, the array is empty, and the result depends entirely on
            // how CriteriaBase.And treats zero operands.
            return CriteriaBase<FE_BreakerUnitEan>.And(PropertiesCriteria.ToArray());
        }

        /// <summary>
        /// The caller supplies the factory that turns an ID into an instance. This method only
        /// reads the current row and never advances the reader, so the caller must position it
        /// first.
        /// </summary>
        public override BreakerUnitEan MapEntityFromReader(IDataReader reader, Func<int, BreakerUnitEan> createInstanceFromId)
        {
            // ID is read first because the entity instance is obtained from it. All later
            // assignments write into whatever object the factory returns.
            var entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_BreakerUnitEan.ID]));
            // Each remaining column is read with the getter matching its declared type: GetInt for
            // the ID columns, GetFloat for RatedInProtection and PowerLoss, and GetString for the
            // rest. A mismatch between getter and entity property type would not compile.
            entity.BreakerUnitID = DataReaderReader.GetInt(reader, PropertyMapping[FE_BreakerUnitEan.BreakerUnitID]);
            entity.PerformanceClass = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.PerformanceClass]);
            entity.RatedInProtection = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BreakerUnitEan.RatedInProtection]);
            entity.PowerLoss = DataReaderReader.GetFloat(reader, PropertyMapping[FE_BreakerUnitEan.PowerLoss]);
            entity.ArtNo1p = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.ArtNo1p]);
            entity.ArtNo2p = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.ArtNo2p]);
            entity.ArtNo3p = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.ArtNo3p]);
            entity.ArtNo4p = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.ArtNo4p]);
            entity.ArtNo1pN = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.ArtNo1pN]);
            entity.ArtNo3pN = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.ArtNo3pN]);
            entity.EanNo1p = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.EanNo1p]);
            entity.EanNo2p = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.EanNo2p]);
            entity.EanNo3p = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.EanNo3p]);
            entity.EanNo4p = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.EanNo4p]);
            entity.EanNo1pN = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.EanNo1pN]);
            entity.EanNo3pN = DataReaderReader.GetString(reader, PropertyMapping[FE_BreakerUnitEan.EanNo3pN]);
            return entity;
        }

        /// <summary>
        /// Reads one column from the current row and returns it boxed as object. The getter chosen
        /// for each member must match the one used in MapEntityFromReader, or single-column reads
        /// would disagree with whole-entity reads.
        /// </summary>
        public override Object GetPropertyFromReader(FE_BreakerUnitEan prop, IDataReader reader)
        {
            // The column is resolved before the switch, so an enum member absent from
            // PropertyMapping fails here, even before the default branch is reached.
            var column = PropertyMapping[prop];
            // The cases are not in column order (PerformanceClass comes first), but the order does
            // not matter because each case returns directly.
            switch(prop)
            {
                case FE_BreakerUnitEan.PerformanceClass:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.ID:
                    return DataReaderReader.GetInt(reader, column);
                case FE_BreakerUnitEan.BreakerUnitID:
                    return DataReaderReader.GetInt(reader, column);
                case FE_BreakerUnitEan.RatedInProtection:
                    return DataReaderReader.GetFloat(reader, column);
                case FE_BreakerUnitEan.PowerLoss:
                    return DataReaderReader.GetFloat(reader, column);
                case FE_BreakerUnitEan.ArtNo1p:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.ArtNo2p:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.ArtNo3p:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.ArtNo4p:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.ArtNo1pN:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.ArtNo3pN:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.EanNo1p:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.EanNo2p:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.EanNo3p:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.EanNo4p:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.EanNo1pN:
                    return DataReaderReader.GetString(reader, column);
                case FE_BreakerUnitEan.EanNo3pN:
                    return DataReaderReader.GetString(reader, column);
                // Any FE_BreakerUnitEan member without a case throws, so a new column added to the
                // enum needs a case here as well as in the other methods.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Produces the values to be written for an entity. Ints and floats are boxed, and null
        /// strings stay null in the dictionary.
        /// </summary>
        protected override Dictionary<FE_BreakerUnitEan, object> MapEntityToProperties(IBreakerUnitEan entity)
        {
            // ID is fetched through a cast to IEntityWithId, which throws InvalidCastException if
            // the entity does not implement that interface. Repeating a key in this initializer
            // would throw ArgumentException at run time, because collection initializers call
            // Dictionary.Add.
            return new Dictionary<FE_BreakerUnitEan, object>
                   {
                       { FE_BreakerUnitEan.ID, ((IEntityWithId)entity).ID },
                       { FE_BreakerUnitEan.BreakerUnitID, entity.BreakerUnitID },
                       { FE_BreakerUnitEan.PerformanceClass, entity.PerformanceClass },
                       { FE_BreakerUnitEan.RatedInProtection, entity.RatedInProtection },
                       { FE_BreakerUnitEan.PowerLoss, entity.PowerLoss },
                       { FE_BreakerUnitEan.ArtNo1p, entity.ArtNo1p },
                       { FE_BreakerUnitEan.ArtNo2p, entity.ArtNo2p },
                       { FE_BreakerUnitEan.ArtNo3p, entity.ArtNo3p },
                       { FE_BreakerUnitEan.ArtNo4p, entity.ArtNo4p },
                       { FE_BreakerUnitEan.ArtNo1pN, entity.ArtNo1pN },
                       { FE_BreakerUnitEan.ArtNo3pN, entity.ArtNo3pN },
                       { FE_BreakerUnitEan.EanNo1p, entity.EanNo1p },
                       { FE_BreakerUnitEan.EanNo2p, entity.EanNo2p },
                       { FE_BreakerUnitEan.EanNo3p, entity.EanNo3p },
                       { FE_BreakerUnitEan.EanNo4p, entity.EanNo4p },
                       { FE_BreakerUnitEan.EanNo1pN, entity.EanNo1pN },
                       { FE_BreakerUnitEan.EanNo3pN, entity.EanNo3pN },
                   };
        }

        /// <summary>
        /// Defines the column name for each of the 17 members. Here every column name equals its
        /// enum member name, so renaming a database column means changing only the string.
        /// </summary>
        protected override Dictionary<FE_BreakerUnitEan, string> GetPropertyMapping()
        {
            return new Dictionary<FE_BreakerUnitEan, string>
                   {
                       { FE_BreakerUnitEan.ID, "ID" },
                       { FE_BreakerUnitEan.BreakerUnitID, "BreakerUnitID" },
                       { FE_BreakerUnitEan.PerformanceClass, "PerformanceClass" },
                       { FE_BreakerUnitEan.RatedInProtection, "RatedInProtection" },
                       { FE_BreakerUnitEan.PowerLoss, "PowerLoss" },
                       { FE_BreakerUnitEan.ArtNo1p, "ArtNo1p" },
                       { FE_BreakerUnitEan.ArtNo2p, "ArtNo2p" },
                       { FE_BreakerUnitEan.ArtNo3p, "ArtNo3p" },
                       { FE_BreakerUnitEan.ArtNo4p, "ArtNo4p" },
                       { FE_BreakerUnitEan.ArtNo1pN, "ArtNo1pN" },
                       { FE_BreakerUnitEan.ArtNo3pN, "ArtNo3pN" },
                       { FE_BreakerUnitEan.EanNo1p, "EanNo1p" },
                       { FE_BreakerUnitEan.EanNo2p, "EanNo2p" },
                       { FE_BreakerUnitEan.EanNo3p, "EanNo3p" },
                       { FE_BreakerUnitEan.EanNo4p, "EanNo4p" },
                       { FE_BreakerUnitEan.EanNo1pN, "EanNo1pN" },
                       { FE_BreakerUnitEan.EanNo3pN, "EanNo3pN" },
                   };
        }

        /// <summary>
        /// Names ID as the key member, the same one MapEntityFromReader passes to the instance
        /// factory.
        /// </summary>
        public override FE_BreakerUnitEan GetIdProperty()
        {
            return FE_BreakerUnitEan.ID;
        }
    }
}
