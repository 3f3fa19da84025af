/*
 * Maps rows of the "TrippingUnitInModule" table to and from TrippingUnitInModule entities, using
 * the FE_TrippingUnitInModule enum to name each field. GetPropertyMapping supplies the column
 * names that the read methods look up through this.PropertyMapping. A new field therefore needs an
 * entry there, a line in MapEntityFromReader, a case in GetPropertyFromReader and an entry in
 * MapEntityToProperties, plus a parameter in GetCriteria if it should be filterable.
 * MapEntityFromReader builds a whole entity from the current reader row, while
 * GetPropertyFromReader reads a single field. GetCriteria turns optional arguments into one AND
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.Mapping.TableMappers
{
	public class TrippingUnitInModule_Mapper : MapperBase<TrippingUnitInModule, ITrippingUnitInModule, FE_TrippingUnitInModule>
	{
		/// <summary>
		/// Table this mapper reads and writes; the column names in GetPropertyMapping belong to it.
		/// </summary>
		protected override string GetTableName()
		{
			return "TrippingUnitInModule";
		}

		/// <summary>
		/// Builds a filter from whichever arguments are supplied: each non-null argument adds one
		/// equality test on its field, and all tests are joined with And. For example,
		/// GetCriteria(TrippingUnitId: 5, ModuleIn: 2f) yields And(Equals(TrippingUnitID, 5),
		/// Equals(ModuleIn, 2f)). Strings are checked only for null, so an empty string still adds
		/// a condition. A call with no arguments passes an empty array to And.
		/// </summary>
		public static CriteriaBase<FE_TrippingUnitInModule> GetCriteria(
			int? ID = null,
			int? TrippingUnitId = null,
			float? ModuleIn = null,
			string ArtNo1p = null,
			string ArtNo2p = null,
			string ArtNo3p = null,
			string ArtNo4p = null,
			string ArtNo1pN = null,
			string ArtNo3pN = null,
			string EanNo1p = null,
			string EanNo2p = null,
			string EanNo3p = null,
			string EanNo4p = null,
			string EanNo1pN = null,
			string EanNo3pN = null)
		{
			// Conditions are added in parameter order, one per supplied argument.
			var criterias = new List<CriteriaBase<FE_TrippingUnitInModule>>();
			if (ID.HasValue)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.ID, ID));
			}
			if (TrippingUnitId.HasValue)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.TrippingUnitID, TrippingUnitId));
			}
			if (ModuleIn.HasValue)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.ModuleIn, ModuleIn));
			}
			if (ArtNo1p != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.ArtNo1p, ArtNo1p));
			}
			if (ArtNo2p != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.ArtNo2p, ArtNo2p));
			}
			if (ArtNo3p != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.ArtNo3p, ArtNo3p));
			}
			if (ArtNo4p != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.ArtNo4p, ArtNo4p));
			}
			if (ArtNo1pN != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.ArtNo1pN, ArtNo1pN));
			}
			if (ArtNo3pN != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.ArtNo3pN, ArtNo3pN));
			}
			if (EanNo1p != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.EanNo1p, EanNo1p));
			}
			if (EanNo2p != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.EanNo2p, EanNo2p));
			}
			if (EanNo3p != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.EanNo3p, EanNo3p));
			}
			if (EanNo4p != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.EanNo4p, EanNo4p));
			}
			if (EanNo1pN != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.EanNo1pN, EanNo1pN));
			}
			if (EanNo3pN != null)
			{
				criterias.Add(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.EanNo3pN, EanNo3pN));
			}
			return CriteriaBase<FE_TrippingUnitInModule>.And(criterias.ToArray());
		}

		/// <summary>
		/// The ID column is read first because createInstanceFromSample receives it and returns the
		/// entity that the remaining columns are copied onto. Every column is looked up by the name
		/// registered in PropertyMapping, not by ordinal position.
		/// </summary>
		public override TrippingUnitInModule MapEntityFromReader(IDataReader reader, Func<int, TrippingUnitInModule> createInstanceFromSample)
		{
			var entity = createInstanceFromSample(DataReaderReader.GetInt(reader, this.PropertyMapping[FE_TrippingUnitInModule.ID]));
			entity.TrippingUnitID = DataReaderReader.GetInt(reader, this.PropertyMapping[FE_TrippingUnitInModule.TrippingUnitID]);
			// ModuleIn is the only float field, so it is read with GetFloat; the IDs use GetInt
			// and all article and EAN numbers use GetString.
			entity.ModuleIn = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_TrippingUnitInModule.ModuleIn]);
			entity.ArtNo1p = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.ArtNo1p]);
			entity.ArtNo2p = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.ArtNo2p]);
			entity.ArtNo3p = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.ArtNo3p]);
			entity.ArtNo4p = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.ArtNo4p]);
			entity.ArtNo1pN = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.ArtNo1pN]);
			entity.ArtNo3pN = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.ArtNo3pN]);
			entity.EanNo1p = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.EanNo1p]);
			entity.EanNo2p = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.EanNo2p]);
			entity.EanNo3p = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.EanNo3p]);
			entity.EanNo4p = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.EanNo4p]);
			entity.EanNo1pN = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.EanNo1pN]);
			entity.EanNo3pN = DataReaderReader.GetString(reader, this.PropertyMapping[FE_TrippingUnitInModule.EanNo3pN]);
			return entity;
		}

		/// <summary>
		/// Reads one field from the current row, picking the reader call by the field's type:
		/// string for the article and EAN numbers, int for the two IDs, float for ModuleIn. The
		/// value is returned boxed as object. Any enum member without a case here throws
		/// NotImplementedException, so new fields need a case.
		/// </summary>
		public override object GetPropertyFromReader(FE_TrippingUnitInModule prop, IDataReader reader)
		{
			// Column name is resolved before the switch, so a field missing from PropertyMapping
			// fails here rather than in the reader call.
			var fieldName = this.PropertyMapping[prop];
			switch (prop)
			{
				case FE_TrippingUnitInModule.ArtNo1p:
				case FE_TrippingUnitInModule.ArtNo2p:
				case FE_TrippingUnitInModule.ArtNo3p:
				case FE_TrippingUnitInModule.ArtNo4p:
				case FE_TrippingUnitInModule.ArtNo1pN:
				case FE_TrippingUnitInModule.ArtNo3pN:
				case FE_TrippingUnitInModule.EanNo1p:
				case FE_TrippingUnitInModule.EanNo2p:
				case FE_TrippingUnitInModule.EanNo3p:
				case FE_TrippingUnitInModule.EanNo4p:
				case FE_TrippingUnitInModule.EanNo1pN:
				case FE_TrippingUnitInModule.EanNo3pN:
					return DataReaderReader.GetString(reader, fieldName);
				case FE_TrippingUnitInModule.ID:
				case FE_TrippingUnitInModule.TrippingUnitID:
					return DataReaderReader.GetInt(reader, fieldName);
				case FE_TrippingUnitInModule.ModuleIn:
					return DataReaderReader.GetFloat(reader, fieldName);
				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Converts an entity into field/value pairs covering every field in GetPropertyMapping. ID
		/// is read through an explicit cast to IEntityWithId, which throws InvalidCastException for
		/// an entity that does not implement that interface.
		/// </summary>
		protected override Dictionary<FE_TrippingUnitInModule, object> MapEntityToProperties(ITrippingUnitInModule entity)
		{
			return new Dictionary<FE_TrippingUnitInModule, object>
			{
				{ FE_TrippingUnitInModule.ID, ((IEntityWithId)entity).ID },
				{ FE_TrippingUnitInModule.TrippingUnitID, entity.TrippingUnitID },
				{ FE_TrippingUnitInModule.ModuleIn, entity.ModuleIn },
				{ FE_TrippingUnitInModule.ArtNo1p, entity.ArtNo1p },
				{ FE_TrippingUnitInModule.ArtNo2p, entity.ArtNo2p },
				{ FE_TrippingUnitInModule.ArtNo3p, entity.ArtNo3p },
				{ FE_TrippingUnitInModule.ArtNo4p, entity.ArtNo4p },
				{ FE_TrippingUnitInModule.ArtNo1pN, entity.ArtNo1pN },
				{ FE_TrippingUnitInModule.ArtNo3pN, entity.ArtNo3pN },
				{ FE_TrippingUnitInModule.EanNo1p, entity.EanNo1p },
				{ FE_TrippingUnitInModule.EanNo2p, entity.EanNo2p },
				{ FE_TrippingUnitInModule.EanNo3p, entity.EanNo3p },
				{ FE_TrippingUnitInModule.EanNo4p, entity.EanNo4p },
				{ FE_TrippingUnitInModule.EanNo1pN, entity.EanNo1pN },
				{ FE_TrippingUnitInModule.EanNo3pN, entity.EanNo3pN }
			};
		}

		/// <summary>
		/// Enum-to-column table consulted by both read methods. The TrippingUnitID field maps to a
		/// column spelled "TrippingUnitId", so the string here, not the enum name, is what the
		/// reader looks up.
		/// </summary>
		protected override Dictionary<FE_TrippingUnitInModule, string> GetPropertyMapping()
		{
			return new Dictionary<FE_TrippingUnitInModule, string>
			{
				{ FE_TrippingUnitInModule.ID, "ID" },
				{ FE_TrippingUnitInModule.TrippingUnitID, "TrippingUnitId" },
				{ FE_TrippingUnitInModule.ModuleIn, "ModuleIn" },
				{ FE_TrippingUnitInModule.ArtNo1p, "ArtNo1p" },
				{ FE_TrippingUnitInModule.ArtNo2p, "ArtNo2p" },
				{ FE_TrippingUnitInModule.ArtNo3p, "ArtNo3p" },
				{ FE_TrippingUnitInModule.ArtNo4p, "ArtNo4p" },
				{ FE_TrippingUnitInModule.ArtNo1pN, "ArtNo1pN" },
				{ FE_TrippingUnitInModule.ArtNo3pN, "ArtNo3pN" },
				{ FE_TrippingUnitInModule.EanNo1p, "EanNo1p" },
				{ FE_TrippingUnitInModule.EanNo2p, "EanNo2p" },
				{ FE_TrippingUnitInModule.EanNo3p, "EanNo3p" },
				{ FE_TrippingUnitInModule.EanNo4p, "EanNo4p" },
				{ FE_TrippingUnitInModule.EanNo1pN, "EanNo1pN" },
				{ FE_TrippingUnitInModule.EanNo3pN, "EanNo3pN" }
			};
		}

		/// <summary>
		/// ID is the identity field; it is also the value MapEntityFromReader reads first to create
		/// the instance.
		/// </summary>
		public override FE_TrippingUnitInModule GetIdProperty()
		{
			return FE_TrippingUnitInModule.ID;
		}
	}
}
