/*
 * Maps rows of the ProtectiveDeviceCurves table to ProtectiveDeviceCurve entities and back, on top
 * of the generic MapperBase. GetPropertyMapping ties each FE_ProtectiveDeviceCurve member to a
 * column name, and the read and write paths look columns up through that PropertyMapping. Reading
 * fills the scalar fields first, then turns the sixteen X/Y column pairs into one or two point
 * lists depending on the curve type. Writing does the reverse and pads unused slots with null,
 * while GetCriteria builds equality filters over the same columns. Only five curve types are
 * handled; any other throws NotImplementedException when reading and when writing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.Mapping.TableMappers
{
	/// <summary>
	/// Mapper for one entity type; the type arguments are the concrete entity, the interface that
	/// MapEntityToProperties reads from, and the enum that names the columns.
	/// </summary>
	public class ProtectiveDeviceCurve_Mapper :  SolmeRa.GenericMapping.DbTables.MapperBase<FebUtil.Entities.ProtectiveDeviceCurve, FebUtil.Entities.IProtectiveDeviceCurve,  FebUtil.Entities.FE_ProtectiveDeviceCurve >		
	{
		/// <summary>
		/// Table name handed to the base class for this entity.
		/// </summary>
		protected override string GetTableName() { return @"ProtectiveDeviceCurves";}
		
		/// <summary>
		/// Each argument that has a value becomes one equality criterion on its column, and the
		/// criteria are combined with And, so passing ID = 5 and CurveType = BreakerUnit_I2t
		/// matches only rows that meet both; null arguments add no filter.
		/// </summary>
		public static CriteriaBase<FE_ProtectiveDeviceCurve>  GetCriteria(int? ID = null , int? BreakerUnitID = null , int? TrippingUnitID = null , FebUtil.Entities.CurveTypeEnum? CurveType = null , float? RatedInProtection = null , float? Uoperational = null , float? X0 = null , float? X1 = null , float? X2 = null , float? X3 = null , float? X4 = null , float? X5 = null , float? X6 = null , float? X7 = null , float? X8 = null , float? X9 = null , float? X10 = null , float? X11 = null , float? X12 = null , float? X13 = null , float? X14 = null , float? X15 = null , float? Y0 = null , float? Y1 = null , float? Y2 = null , float? Y3 = null , float? Y4 = null , float? Y5 = null , float? Y6 = null , float? Y7 = null , float? Y8 = null , float? Y9 = null , float? Y10 = null , float? Y11 = null , float? Y12 = null , float? Y13 = null , float? Y14 = null , float? Y15 = null)
		{
			var criteria = new List<CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>>();
			
			if(ID.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.ID, ID));
			}
			if(BreakerUnitID.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.BreakerUnitID, BreakerUnitID));
			}
			if(TrippingUnitID.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.TrippingUnitID, TrippingUnitID));
			}
			if(CurveType.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveType));
			}
			if(RatedInProtection.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.RatedInProtection, RatedInProtection));
			}
			if(Uoperational.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Uoperational, Uoperational));
			}
			if(X0.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X0, X0));
			}
			if(X1.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X1, X1));
			}
			if(X2.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X2, X2));
			}
			if(X3.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X3, X3));
			}
			if(X4.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X4, X4));
			}
			if(X5.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X5, X5));
			}
			if(X6.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X6, X6));
			}
			if(X7.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X7, X7));
			}
			if(X8.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X8, X8));
			}
			if(X9.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X9, X9));
			}
			if(X10.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X10, X10));
			}
			if(X11.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X11, X11));
			}
			if(X12.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X12, X12));
			}
			if(X13.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X13, X13));
			}
			if(X14.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X14, X14));
			}
			if(X15.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.X15, X15));
			}
			if(Y0.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y0, Y0));
			}
			if(Y1.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y1, Y1));
			}
			if(Y2.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y2, Y2));
			}
			if(Y3.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y3, Y3));
			}
			if(Y4.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y4, Y4));
			}
			if(Y5.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y5, Y5));
			}
			if(Y6.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y6, Y6));
			}
			if(Y7.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y7, Y7));
			}
			if(Y8.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y8, Y8));
			}
			if(Y9.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y9, Y9));
			}
			if(Y10.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y10, Y10));
			}
			if(Y11.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y11, Y11));
			}
			if(Y12.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y12, Y12));
			}
			if(Y13.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y13, Y13));
			}
			if(Y14.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y14, Y14));
			}
			if(Y15.HasValue)
			{
				criteria.Add(CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.Y15, Y15));
			}
			
			
			// With every argument null the array passed to And is empty, and what that matches is
			// decided by CriteriaBase.And.
			return CriteriaBase<FebUtil.Entities.FE_ProtectiveDeviceCurve>.And(criteria.ToArray());
		}
		
		/// <summary>
		/// Builds the entity in a fixed order. The ID is read first because createInstanceFromId
		/// needs it to produce the instance, then the scalar columns are copied, then the curve
		/// points. The caller supplies createInstanceFromId, so the caller decides whether a new or
		/// an existing object comes back.
		/// </summary>
		public override FebUtil.Entities.ProtectiveDeviceCurve MapEntityFromReader(IDataReader reader, Func<int, FebUtil.Entities.ProtectiveDeviceCurve> createInstanceFromId)
		{
			var result = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_ProtectiveDeviceCurve.ID]));
			result.BreakerUnitID = DataReaderReader.GetInt(reader, PropertyMapping[FE_ProtectiveDeviceCurve.BreakerUnitID]);
			result.TrippingUnitID = DataReaderReader.GetInt(reader, PropertyMapping[FE_ProtectiveDeviceCurve.TrippingUnitID]);
			// The CurveID column is read as a 16-bit integer and cast to the enum;
			// MapEntityToProperties writes it back as short, so both directions agree.
			result.CurveType = (CurveTypeEnum)DataReaderReader.GetInt16(reader, PropertyMapping[FE_ProtectiveDeviceCurve.CurveType]);
			result.RatedInProtection = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ProtectiveDeviceCurve.RatedInProtection]);
			result.Uoperational = DataReaderReader.GetFloat(reader, PropertyMapping[FE_ProtectiveDeviceCurve.Uoperational]);
			
			// The curve type decides how the sixteen X/Y slots are split, so CurveType has to be
			// set before this switch.
			switch(result.CurveType)
			{
			case CurveTypeEnum.TrippingUnit_Upper:
			case CurveTypeEnum.TrippingUnit_Lower:
			case CurveTypeEnum.BreakerUnit_I2t:
			case CurveTypeEnum.BreakerUnit_IpI:
				{
					result.Curve = new List<CurvePoint>();
					// These four types store one curve in slots 0 to 15. Reading stops at the
					// first slot that GetPoint rejects, so later slots are ignored even if they
					// hold positive values; e.g. points in slots 0, 1 and 3 with slot 2 at zero
					// give a list of two.
					for (int i = 0; i < 16; i++)
					{
						var newPoint = GetPoint(reader, i);
						if (newPoint == null) { break; }
						result.Curve.Add(newPoint);
					}
					break;
				}            

			// This type splits the slots in half: slots 0 to 7 hold Curve and slots 8 to 15 hold
			// MeltingCurve.
			case CurveTypeEnum.MeltingCurveBreakingCurve:
				{
					result.Curve = new List<CurvePoint>();
					// A rejected point ends only the first half; the second loop still starts at
					// slot 8, so MeltingCurve is read even when Curve is empty.
					for (int i = 0; i < 8; i++)
					{
						var newPoint = GetPoint(reader, i);
						if (newPoint == null) {break;} 
						result.Curve.Add(newPoint);
					}
					result.MeltingCurve = new List<CurvePoint>();
					for (int i = 8; i < 16; i++)
					{
						var newPoint = GetPoint(reader, i);
						if (newPoint == null) { break; }
						result.MeltingCurve.Add(newPoint);
					}
					
					break;
				}
				
			// Any other curve type, including a stored number with no matching enum member, throws
			// here after the scalar fields are already set on the instance.
			default:
				{
					throw new NotImplementedException();
				}
			}

			return result;
		}

		/// <summary>
		/// Reads the pair at the given slot and returns null unless both coordinates are strictly
		/// positive, which is how the loops above find the end of a curve.
		/// </summary>
		private FebUtil.Entities.CurvePoint GetPoint(IDataReader reader, int index)
		{
			// Column names are built here as X{index} and Y{index} instead of being looked up in
			// PropertyMapping, so they must stay equal to the names in GetPropertyMapping.
			var x = DataReaderReader.GetFloat(reader, string.Format("X{0}", index));
			var y = DataReaderReader.GetFloat(reader, string.Format("Y{0}", index));

			// Zero or a negative value in either coordinate counts as an empty slot; e.g. (2.5, 0)
			// returns null.
			if (x <= 0.0f || y <= 0.0f)  { return null; }
			return new CurvePoint(x,y);
		}
		
	
		/// <summary>
		/// Reads the single column chosen by prop and returns it boxed with the type the entity
		/// uses: int for the identifiers, the enum for the curve type and float for the rest.
		/// </summary>
		public  override object GetPropertyFromReader(FebUtil.Entities.FE_ProtectiveDeviceCurve prop, IDataReader reader)
		{
			var name = PropertyMapping[prop];
			
			switch(prop)
			{
				case FE_ProtectiveDeviceCurve.ID:
				case FE_ProtectiveDeviceCurve.BreakerUnitID:
				case FE_ProtectiveDeviceCurve.TrippingUnitID:
					return DataReaderReader.GetInt(reader, name);
				case FE_ProtectiveDeviceCurve.CurveType:
					return (CurveTypeEnum)DataReaderReader.GetInt16(reader, name);
				case FE_ProtectiveDeviceCurve.RatedInProtection:
				case FE_ProtectiveDeviceCurve.Uoperational:
				case FE_ProtectiveDeviceCurve.X0:
				case FE_ProtectiveDeviceCurve.X1:
				case FE_ProtectiveDeviceCurve.X2:
				case FE_ProtectiveDeviceCurve.X3:
				case FE_ProtectiveDeviceCurve.X4:
				case FE_ProtectiveDeviceCurve.X5:
				case FE_ProtectiveDeviceCurve.X6:
				case FE_ProtectiveDeviceCurve.X7:
				case FE_ProtectiveDeviceCurve.X8:
				case FE_ProtectiveDeviceCurve.X9:
				case FE_ProtectiveDeviceCurve.X10:
				case FE_ProtectiveDeviceCurve.X11:
				case FE_ProtectiveDeviceCurve.X12:
				case FE_ProtectiveDeviceCurve.X13:
				case FE_ProtectiveDeviceCurve.X14:
				case FE_ProtectiveDeviceCurve.X15:
				case FE_ProtectiveDeviceCurve.Y0:
				case FE_ProtectiveDeviceCurve.Y1:
				case FE_ProtectiveDeviceCurve.Y2:
				case FE_ProtectiveDeviceCurve.Y3:
				case FE_ProtectiveDeviceCurve.Y4:
				case FE_ProtectiveDeviceCurve.Y5:
				case FE_ProtectiveDeviceCurve.Y6:
				case FE_ProtectiveDeviceCurve.Y7:
				case FE_ProtectiveDeviceCurve.Y8:
				case FE_ProtectiveDeviceCurve.Y9:
				case FE_ProtectiveDeviceCurve.Y10:
				case FE_ProtectiveDeviceCurve.Y11:
				case FE_ProtectiveDeviceCurve.Y12:
				case FE_ProtectiveDeviceCurve.Y13:
				case FE_ProtectiveDeviceCurve.Y14:
				case FE_ProtectiveDeviceCurve.Y15:
					return DataReaderReader.GetFloat(reader, name);
				// Every member listed in GetPropertyMapping has a case above, so only other enum
				// values reach this branch.
				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Produces one dictionary entry per column: the ID, the scalars, and then all sixteen X
		/// and sixteen Y slots. As long as the point counts stay within the slot limits, each slot
		/// is added exactly once, holding either a point coordinate or null.
		/// </summary>
		protected override Dictionary<FE_ProtectiveDeviceCurve, object> MapEntityToProperties(IProtectiveDeviceCurve entity)
		{
			// CurveType is stored as short to match the 16-bit read in MapEntityFromReader.
			var properties = new Dictionary<FE_ProtectiveDeviceCurve, object>
            {
                {FE_ProtectiveDeviceCurve.ID, entity.ID},
               
                {FE_ProtectiveDeviceCurve.BreakerUnitID, entity.BreakerUnitID},
                {FE_ProtectiveDeviceCurve.TrippingUnitID, entity.TrippingUnitID},
                {
                    FE_ProtectiveDeviceCurve.CurveType, (short)entity.CurveType
                    
                },
                
                {
                    FE_ProtectiveDeviceCurve.RatedInProtection, entity.RatedInProtection
                     
                },
                {
                    FE_ProtectiveDeviceCurve.Uoperational, entity.Uoperational 
                
                                       
                }
            };
            
			// Slot keys are computed as X0 + i and Y0 + i, which relies on X0 to X15 and Y0 to Y15
			// each being consecutive values in the enum.
			switch (entity.CurveType)
			{
				case CurveTypeEnum.TrippingUnit_Upper:
				case CurveTypeEnum.TrippingUnit_Lower:
				case CurveTypeEnum.BreakerUnit_I2t:
				case CurveTypeEnum.BreakerUnit_IpI:
					{
						// Curve must not be null here and should hold at most 16 points; a larger
						// count would produce keys past X15 and Y15.
						for (int i = 0; i < entity.Curve.Count; i++)
			             {
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.X0 + i), entity.Curve[i].X);
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.Y0 + i), entity.Curve[i].Y);
			             }
			             
			             // The remaining slots are set to null so that every slot column gets a
			             // value; e.g. 5 points fill slots 0 to 4 and put null in slots 5 to 15.
			             for (int i = entity.Curve.Count; i < 16; i++)
			             {
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.X0 + i), null);
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.Y0 + i), null);
			             }
						break;
					}            

				// Same layout as on read: Curve goes into slots 0 to 7, and MeltingCurve is offset
				// by 8 into slots 8 to 15. For example, 3 curve points and 2 melting points give
				// X0 to X2, nulls in X3 to X7, X8 and X9, then nulls in X10 to X15, with Y alike.
				case CurveTypeEnum.MeltingCurveBreakingCurve:
					{
						// Curve must hold at most 8 points for this type; a ninth point would take
						// key X8, which the MeltingCurve loops then add again, and Dictionary.Add
						// throws on a duplicate key.
						for (int i = 0; i < entity.Curve.Count; i++)
			             {
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.X0 + i), entity.Curve[i].X);
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.Y0 + i), entity.Curve[i].Y);
			             }
			             
			             for (int i = entity.Curve.Count; i < 8; i++)
			             {
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.X0 + i), null);
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.Y0 + i), null);
			             }
						
						// MeltingCurve must also be non-null, even when it has no points, because
						// its Count is read here.
						for (int i = 0; i < entity.MeltingCurve.Count; i++)
			             {
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.X0 + i + 8), entity.MeltingCurve[i].X);
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.Y0 + i + 8), entity.MeltingCurve[i].Y);
			             }
			             
			             for (int i = entity.MeltingCurve.Count; i < 8; i++)
			             {
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.X0 + i + 8), null);
			                 properties.Add((FE_ProtectiveDeviceCurve) (FE_ProtectiveDeviceCurve.Y0 + i + 8), null);
			             }
					
						break;
					}
				// As on read, other curve types throw, so an entity with such a type cannot be
				// turned into properties by this mapper.
				default:
					{
						throw new NotImplementedException();
					}
			}

            return properties;
		}

		/// <summary>
		/// Column name for each property; the curve type column is named CurveID, while every other
		/// column has the same name as its member.
		/// </summary>
		protected override Dictionary<FE_ProtectiveDeviceCurve, string> GetPropertyMapping()
		{
			return new Dictionary<FE_ProtectiveDeviceCurve, string>
			{
			{FE_ProtectiveDeviceCurve.ID,@"ID"},
			
			{FE_ProtectiveDeviceCurve.BreakerUnitID,@"BreakerUnitID"},
			{FE_ProtectiveDeviceCurve.TrippingUnitID,@"TrippingUnitID"},
			{FE_ProtectiveDeviceCurve.CurveType,@"CurveID"},
			{FE_ProtectiveDeviceCurve.RatedInProtection,@"RatedInProtection"},
			{FE_ProtectiveDeviceCurve.Uoperational,@"Uoperational"},
			{FE_ProtectiveDeviceCurve.X0,@"X0"},
			{FE_ProtectiveDeviceCurve.X1,@"X1"},
			{FE_ProtectiveDeviceCurve.X2,@"X2"},
			{FE_ProtectiveDeviceCurve.X3,@"X3"},
			{FE_ProtectiveDeviceCurve.X4,@"X4"},
			{FE_ProtectiveDeviceCurve.X5,@"X5"},
			{FE_ProtectiveDeviceCurve.X6,@"X6"},
			{FE_ProtectiveDeviceCurve.X7,@"X7"},
			{FE_ProtectiveDeviceCurve.X8,@"X8"},
			{FE_ProtectiveDeviceCurve.X9,@"X9"},
			{FE_ProtectiveDeviceCurve.X10,@"X10"},
			{FE_ProtectiveDeviceCurve.X11,@"X11"},
			{FE_ProtectiveDeviceCurve.X12,@"X12"},
			{FE_ProtectiveDeviceCurve.X13,@"X13"},
			{FE_ProtectiveDeviceCurve.X14,@"X14"},
			{FE_ProtectiveDeviceCurve.X15,@"X15"},
			{FE_ProtectiveDeviceCurve.Y0,@"Y0"},
			{FE_ProtectiveDeviceCurve.Y1,@"Y1"},
			{FE_ProtectiveDeviceCurve.Y2,@"Y2"},
			{FE_ProtectiveDeviceCurve.Y3,@"Y3"},
			{FE_ProtectiveDeviceCurve.Y4,@"Y4"},
			{FE_ProtectiveDeviceCurve.Y5,@"Y5"},
			{FE_ProtectiveDeviceCurve.Y6,@"Y6"},
			{FE_ProtectiveDeviceCurve.Y7,@"Y7"},
			{FE_ProtectiveDeviceCurve.Y8,@"Y8"},
			{FE_ProtectiveDeviceCurve.Y9,@"Y9"},
			{FE_ProtectiveDeviceCurve.Y10,@"Y10"},
			{FE_ProtectiveDeviceCurve.Y11,@"Y11"},
			{FE_ProtectiveDeviceCurve.Y12,@"Y12"},
			{FE_ProtectiveDeviceCurve.Y13,@"Y13"},
			{FE_ProtectiveDeviceCurve.Y14,@"Y14"},
			{FE_ProtectiveDeviceCurve.Y15,@"Y15"},
			};
		}
		
		/// <summary>
		/// ID is the key property, the same column that MapEntityFromReader reads first to create
		/// the instance.
		/// </summary>
		public override FE_ProtectiveDeviceCurve GetIdProperty()
		{
			return FE_ProtectiveDeviceCurve.ID;
		}
		
		public ProtectiveDeviceCurve_Mapper() : base(){}
	}
}
