/*
 * Maps the LSIGRadjustment table to LSIGRadjustment entities in both directions through overrides
 * of MapperBase. GetPropertyMapping links each FE_LSIGRadjustment member to a column name, and the
 * reader and writer methods look columns up through that mapping. MapEntityFromReader builds an
 * entity from one row and gathers the sixteen Adjustment columns into a list.
 * MapEntityToProperties spreads that list back over the same sixteen slots. GetCriteria builds an
 * AND-ed filter from whichever optional arguments are supplied.
 */
using System.Collections.Generic;
using System.Data;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using SolmeRa.DbUtils.Helpers;


namespace SolmeRa.Mapping.TableMappers
{

	/// <summary>
	/// The type arguments are the concrete entity, its interface and the enum of mapped properties,
	/// which every override here keys on.
	/// </summary>
	public class LSIGRadjustment_Mapper : MapperBase<LSIGRadjustment, ILSIGRadjustment, FE_LSIGRadjustment>
	{
		/// <summary>
		/// Supplies the table name that the base class uses for this mapper.
		/// </summary>
		protected override string GetTableName()
		{
			return "LSIGRadjustment";
		}


		/// <summary>
		/// Builds a query filter with one equality test for each argument that is not null. For
		/// example, passing only LSIGRprotectionID = 5 and AdjustmentType gives an AND of exactly
		/// those two tests. Omitted arguments add no test.
		/// </summary>
		public static CriteriaBase<FE_LSIGRadjustment> GetCriteria(
			int? ID = null,
			int? LSIGRprotectionID = null,
			AdjustmentTypeEnum? AdjustmentType = null,
			bool? SpecificValues = null,
			float? TimeAdjustmentAtI = null,
			float? LowerValue = null,
			float? UpperValue = null,
			float? StepValue = null,
			float? Adjustment0 = null,
			float? Adjustment1 = null,
			float? Adjustment2 = null,
			float? Adjustment3 = null,
			float? Adjustment4 = null,
			float? Adjustment5 = null,
			float? Adjustment6 = null,
			float? Adjustment7 = null,
			float? Adjustment8 = null,
			float? Adjustment9 = null,
			float? Adjustment10 = null,
			float? Adjustment11 = null,
			float? Adjustment12 = null,
			float? Adjustment13 = null,
			float? Adjustment14 = null,
			float? Adjustment15 = null,
			string Designation = null
		)
		{
			// Collects one criterion per supplied argument, in parameter order, before they are
			// combined.
			List<CriteriaBase<FE_LSIGRadjustment>> criterias = new List<CriteriaBase<FE_LSIGRadjustment>>();

			// A null argument means "do not filter on this column", so a null can never be used to
			// match a null value here.
			if( ID != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals(FE_LSIGRadjustment.ID, ID));
			}

			if( LSIGRprotectionID != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.LSIGRprotectionID, LSIGRprotectionID) );
			}

			if( AdjustmentType != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.AdjustmentType, AdjustmentType) );
			}

			if( SpecificValues != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.SpecificValues, SpecificValues) );
			}

			if( TimeAdjustmentAtI != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.TimeAdjustmentAtI, TimeAdjustmentAtI) );
			}

			if( LowerValue != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.LowerValue, LowerValue) );
			}

			if( UpperValue != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.UpperValue, UpperValue) );
			}

			if( StepValue != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.StepValue, StepValue) );
			}

			// Each Adjustment slot is filtered by its own column, so the value must be in the same
			// position as it is stored in the table. Float comparisons are exact equality tests.
			if( Adjustment0 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment0, Adjustment0) );
			}

			if( Adjustment1 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment1, Adjustment1) );
			}

			if( Adjustment2 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment2, Adjustment2) );
			}

			if( Adjustment3 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment3, Adjustment3) );
			}

			if( Adjustment4 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment4, Adjustment4) );
			}

			if( Adjustment5 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment5, Adjustment5) );
			}

			if( Adjustment6 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment6, Adjustment6) );
			}

			if( Adjustment7 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment7, Adjustment7) );
			}

			if( Adjustment8 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment8, Adjustment8) );
			}

			if( Adjustment9 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment9, Adjustment9) );
			}

			if( Adjustment10 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment10, Adjustment10) );
			}

			if( Adjustment11 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment11, Adjustment11) );
			}

			if( Adjustment12 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment12, Adjustment12) );
			}

			if( Adjustment13 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment13, Adjustment13) );
			}

			if( Adjustment14 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment14, Adjustment14) );
			}

			if( Adjustment15 != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Adjustment15, Adjustment15) );
			}

			if( Designation != null )
			{
				criterias.Add(CriteriaBase<FE_LSIGRadjustment>.Equals( FE_LSIGRadjustment.Designation, Designation) );
			}

			// All collected criteria are combined with AND, so a row must satisfy every supplied
			// argument.
			return CriteriaBase<FE_LSIGRadjustment>.And( criterias.ToArray() );
		}

		/// <summary>
		/// Reads the current row of the reader into a new entity. The instance comes from the
		/// caller's factory, using the row's ID.
		/// </summary>
		public override LSIGRadjustment MapEntityFromReader(IDataReader reader, System.Func<int, LSIGRadjustment> createInstanceFromId)
		{
			// The ID is read first because the factory needs it to create the object that the
			// remaining columns are written into.
			LSIGRadjustment obj = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_LSIGRadjustment.ID]));
			obj.LSIGRprotectionID = DataReaderReader.GetInt(reader, PropertyMapping[FE_LSIGRadjustment.LSIGRprotectionID]);
			// The stored integer is read from the column named "CurveID", as GetPropertyMapping
			// sets, and is cast straight to AdjustmentTypeEnum without a range check.
			obj.AdjustmentType = (AdjustmentTypeEnum) DataReaderReader.GetInt(reader, PropertyMapping[FE_LSIGRadjustment.AdjustmentType]);
			obj.SpecificValues = DataReaderReader.GetBool(reader, PropertyMapping[FE_LSIGRadjustment.SpecificValues]);
			obj.TimeAdjustmentAtI = DataReaderReader.GetFloat(reader, PropertyMapping[FE_LSIGRadjustment.TimeAdjustmentAtI]);
			obj.LowerValue = DataReaderReader.GetFloat(reader, PropertyMapping[FE_LSIGRadjustment.LowerValue]);
			obj.UpperValue = DataReaderReader.GetFloat(reader, PropertyMapping[FE_LSIGRadjustment.UpperValue]);
			obj.StepValue = DataReaderReader.GetFloat(reader, PropertyMapping[FE_LSIGRadjustment.StepValue]);
			obj.Designation = DataReaderReader.GetString(reader, PropertyMapping[FE_LSIGRadjustment.Designation]);
			// The sixteen Adjustment columns are compacted into a list instead of keeping fixed
			// positions.
			obj.Adjustments = new List<float>();
			for (int i = 0; i < 16; i++)
			{
				// Column names are built from the loop index, "Adjustment0" to "Adjustment15",
				// instead of going through PropertyMapping. They must therefore stay the same as
				// the names in GetPropertyMapping.
				float val = DataReaderReader.GetFloat(reader, "Adjustment" + i);
				// Only positive values are kept, so gaps close up. For example, Adjustment0 = 1.5,
				// Adjustment1 = 0 and Adjustment2 = 2.0 give the list [1.5, 2.0], and 2.0 is now
				// at index 1.
				if (val > 0)
				{
					obj.Adjustments.Add(val);
				}
			}
			return obj;
		}

		/// <summary>
		/// Reads a single mapped property from the current row and returns it boxed with the CLR
		/// type that fits that column.
		/// </summary>
		public override object GetPropertyFromReader(FE_LSIGRadjustment prop, IDataReader reader)
		{
			// The column name is looked up before the switch, so the property must be present in
			// PropertyMapping even though the switch is what picks the reader method.
			string fieldName = PropertyMapping[prop];
			switch (prop)
			{
				case FE_LSIGRadjustment.Designation:
					return DataReaderReader.GetString(reader, fieldName);
				case FE_LSIGRadjustment.SpecificValues:
					return DataReaderReader.GetBool(reader, fieldName);
				case FE_LSIGRadjustment.ID:
				case FE_LSIGRadjustment.LSIGRprotectionID:
					return DataReaderReader.GetInt(reader, fieldName);
				case FE_LSIGRadjustment.AdjustmentType:
					return (AdjustmentTypeEnum) DataReaderReader.GetInt(reader, fieldName);
				case FE_LSIGRadjustment.TimeAdjustmentAtI:
				case FE_LSIGRadjustment.LowerValue:
				case FE_LSIGRadjustment.UpperValue:
				case FE_LSIGRadjustment.StepValue:
				case FE_LSIGRadjustment.Adjustment0:
				case FE_LSIGRadjustment.Adjustment1:
				case FE_LSIGRadjustment.Adjustment2:
				case FE_LSIGRadjustment.Adjustment3:
				case FE_LSIGRadjustment.Adjustment4:
				case FE_LSIGRadjustment.Adjustment5:
				case FE_LSIGRadjustment.Adjustment6:
				case FE_LSIGRadjustment.Adjustment7:
				case FE_LSIGRadjustment.Adjustment8:
				case FE_LSIGRadjustment.Adjustment9:
				case FE_LSIGRadjustment.Adjustment10:
				case FE_LSIGRadjustment.Adjustment11:
				case FE_LSIGRadjustment.Adjustment12:
				case FE_LSIGRadjustment.Adjustment13:
				case FE_LSIGRadjustment.Adjustment14:
				case FE_LSIGRadjustment.Adjustment15:
					return DataReaderReader.GetFloat(reader, fieldName);
				// Every property listed in GetPropertyMapping has a case above. This branch is
				// reached only for enum members that are not mapped to a column.
				default:
					throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Turns an entity into property/value pairs for writing. The enum is stored as its integer
		/// value, and the Adjustments list is laid out over the sixteen slots.
		/// </summary>
		protected override Dictionary<FE_LSIGRadjustment, object> MapEntityToProperties(ILSIGRadjustment entity)
		{
			Dictionary<FE_LSIGRadjustment, object> resultProperties = new Dictionary<FE_LSIGRadjustment, object>()
			{
				{FE_LSIGRadjustment.ID, entity.ID},
				{FE_LSIGRadjustment.LSIGRprotectionID, entity.LSIGRprotectionID},
				{FE_LSIGRadjustment.AdjustmentType, (int) entity.AdjustmentType},
				{FE_LSIGRadjustment.SpecificValues, entity.SpecificValues},
				{FE_LSIGRadjustment.TimeAdjustmentAtI, entity.TimeAdjustmentAtI},
				{FE_LSIGRadjustment.LowerValue, entity.LowerValue},
				{FE_LSIGRadjustment.UpperValue, entity.UpperValue},
				{FE_LSIGRadjustment.StepValue, entity.StepValue},
				{FE_LSIGRadjustment.Designation, entity.Designation},
			};
			// List index i goes to enum member Adjustment0 + i. This depends on Adjustment0 to
			// Adjustment15 being consecutive values of the enum.
			for (int i = 0; i < entity.Adjustments.Count; i++)
			{
				resultProperties.Add((FE_LSIGRadjustment)(FE_LSIGRadjustment.Adjustment0 + i), entity.Adjustments[i]);
			}
			// Slots past the end of the list are filled with null, so all sixteen columns always
			// appear. For example, three adjustments set Adjustment0 to Adjustment2 and leave
			// Adjustment3 to Adjustment15 as null. MapEntityFromReader then drops those slots
			// again when the row is read back.
			for (int i = entity.Adjustments.Count; i < 16; i++)
			{
				resultProperties.Add((FE_LSIGRadjustment)(FE_LSIGRadjustment.Adjustment0 + i), null);
			}
			return resultProperties;
		}

		/// <summary>
		/// This is the single source of column names for both reading and writing. The column name
		/// differs from the property name only for AdjustmentType, which uses "CurveID".
		/// </summary>
		protected override Dictionary<FE_LSIGRadjustment, string> GetPropertyMapping()
		{
			return new Dictionary<FE_LSIGRadjustment, string>
			{
				{FE_LSIGRadjustment.ID, "ID"},
				{FE_LSIGRadjustment.LSIGRprotectionID, "LSIGRprotectionID"},
				{FE_LSIGRadjustment.AdjustmentType, "CurveID"},
				{FE_LSIGRadjustment.SpecificValues, "SpecificValues"},
				{FE_LSIGRadjustment.TimeAdjustmentAtI, "TimeAdjustmentAtI"},
				{FE_LSIGRadjustment.LowerValue, "LowerValue"},
				{FE_LSIGRadjustment.UpperValue, "UpperValue"},
				{FE_LSIGRadjustment.StepValue, "StepValue"},
				{FE_LSIGRadjustment.Adjustment0, "Adjustment0"},
				{FE_LSIGRadjustment.Adjustment1, "Adjustment1"},
				{FE_LSIGRadjustment.Adjustment2, "Adjustment2"},
				{FE_LSIGRadjustment.Adjustment3, "Adjustment3"},
				{FE_LSIGRadjustment.Adjustment4, "Adjustment4"},
				{FE_LSIGRadjustment.Adjustment5, "Adjustment5"},
				{FE_LSIGRadjustment.Adjustment6, "Adjustment6"},
				{FE_LSIGRadjustment.Adjustment7, "Adjustment7"},
				{FE_LSIGRadjustment.Adjustment8, "Adjustment8"},
				{FE_LSIGRadjustment.Adjustment9, "Adjustment9"},
				{FE_LSIGRadjustment.Adjustment10, "Adjustment10"},
				{FE_LSIGRadjustment.Adjustment11, "Adjustment11"},
				{FE_LSIGRadjustment.Adjustment12, "Adjustment12"},
				{FE_LSIGRadjustment.Adjustment13, "Adjustment13"},
				{FE_LSIGRadjustment.Adjustment14, "Adjustment14"},
				{FE_LSIGRadjustment.Adjustment15, "Adjustment15"},
				{FE_LSIGRadjustment.Designation, "Designation"},
			};
		}

		/// <summary>
		/// Names ID as the property that identifies a row for the base class.
		/// </summary>
		public override FE_LSIGRadjustment GetIdProperty()
		{
			return FE_LSIGRadjustment.ID;
		}
	}
}
