/*
 * Reads and writes thermal-magnetic tripping unit rows in three loading modes: plain rows, full
 * rows with their magnetic and thermal adjustments and upper and lower curves attached at once,
 * and lazy wrappers that fetch those related rows only when asked. Adjustments are matched to a
 * unit through LSIGRprotectionID equal to the unit's ID, while curves are matched through the
 * unit's TrippingUnitID. The full-load and bulk-insert paths work on one open connection and reach
 * the adjustment and curve managers through RegisterReference, casting them to their concrete
 * types to call their one-connection methods. Units must be inserted before their children,
 * because the children take their keys from the inserted units.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities.LazyLoading;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SolmeRa.Managers.DbTables
{
	/// <summary>
	/// Adds full, lazy and bulk-insert operations on top of the generic base manager for this
	/// entity and its mapper.
	/// </summary>
	public class ThermalMagneticTrippingUnit_Manager : ManagerBase<ThermalMagneticTrippingUnit, IThermalMagneticTrippingUnit, FE_ThermalMagneticTrippingUnit>, IThermalMagneticTrippingUnit_Manager
	{
		public ThermalMagneticTrippingUnit_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference) { }

		/// <summary>
		/// Supplies the mapper that the base class uses for this entity.
		/// </summary>
		protected override MapperBase<ThermalMagneticTrippingUnit, IThermalMagneticTrippingUnit, FE_ThermalMagneticTrippingUnit> CreateMapper()
		{
			return new ThermalMagneticTrippingUnit_Mapper();
		}

		public List<IThermalMagneticTrippingUnit> FindAll(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null)
		{
			// The filter arguments are passed positionally to
			// ThermalMagneticTrippingUnit_Mapper.GetCriteria, so their order here must match that
			// method's parameter order; the same holds for every overload with this argument list.
			return base.FindAll(ThermalMagneticTrippingUnit_Mapper.GetCriteria(ID, TrippingUnitID, DefTemp, TempKorr, I1, I2, T2, I4, I5, T5, ThermalAdjustment, MagneticReleaseAdjustedByThermalSetting, MagneticAdjustment, RCD10, RCD30, RCD100, RCD300, RCD500, RCD1000));
		}

		public IThermalMagneticTrippingUnit FindFirst(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null)
		{
			return base.FindFirst(ThermalMagneticTrippingUnit_Mapper.GetCriteria(ID, TrippingUnitID, DefTemp, TempKorr, I1, I2, T2, I4, I5, T5, ThermalAdjustment, MagneticReleaseAdjustedByThermalSetting, MagneticAdjustment, RCD10, RCD30, RCD100, RCD300, RCD500, RCD1000));
		}

		public List<IThermalMagneticTrippingUnit> FullFindAll(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null)
		{
			// Builds the same criteria and hands them to the criteria overload, which does the
			// eager loading.
			return FullFindAll(ThermalMagneticTrippingUnit_Mapper.GetCriteria(ID, TrippingUnitID, DefTemp, TempKorr, I1, I2, T2, I4, I5, T5, ThermalAdjustment, MagneticReleaseAdjustedByThermalSetting, MagneticAdjustment, RCD10, RCD30, RCD100, RCD300, RCD500, RCD1000));
		}

		public List<IThermalMagneticTrippingUnit> FullFindAll(CriteriaBase<FE_ThermalMagneticTrippingUnit> criteria)
		{
			// The connection is opened here and disposed by the using block once the full result
			// list is built, so every query made by OneConnectionFullFindAll shares it.
			using (IDbConnection con = DbAdapter.GetNewConnection())
			{
				con.Open();
				return OneConnectionFullFindAll(con, criteria);
			}
		}

		/// <summary>
		/// The caller owns the connection and must pass it already open; it is not closed here.
		/// </summary>
		internal List<IThermalMagneticTrippingUnit> OneConnectionFullFindAll(IDbConnection connection, CriteriaBase<FE_ThermalMagneticTrippingUnit> criteria)
		{
			// Two indexes over the same unit objects: adjustments are attached by unit ID and
			// curves by TrippingUnitID, which is why both keys are kept.
			Dictionary<int, IThermalMagneticTrippingUnit> foundByTMTUid = new Dictionary<int, IThermalMagneticTrippingUnit>();
			Dictionary<int, IThermalMagneticTrippingUnit> foundByTUid = new Dictionary<int, IThermalMagneticTrippingUnit>();
			List<int> tmtuIDs = new List<int>();
			List<int> tuIDs = new List<int>();
			// Dictionary.Add throws if two matched units share an ID or a TrippingUnitID, so this
			// method requires both to be unique among the matched rows.
			foreach (IThermalMagneticTrippingUnit tmtu in OneConnectionFindAll(connection, criteria))
			{
				foundByTMTUid.Add(tmtu.ID, tmtu);
				foundByTUid.Add(tmtu.TrippingUnitID, tmtu);
				tmtuIDs.Add(tmtu.ID);
				tuIDs.Add(tmtu.TrippingUnitID);
			}
			// Loads every magnetic and thermal adjustment, then keeps only those whose
			// LSIGRprotectionID is among the found units; the Where is deferred, so the filtering
			// runs as the loop below enumerates.
			var adjustments = (RegisterReference.LSIGRadjustments as LSIGRadjustment_Manager).OneConnectionFindAll(connection, CriteriaBase<FE_LSIGRadjustment>.Or(
				CriteriaBase<FE_LSIGRadjustment>.Equals(FE_LSIGRadjustment.AdjustmentType, (int)AdjustmentTypeEnum.MagneticAdjustment),
				CriteriaBase<FE_LSIGRadjustment>.Equals(FE_LSIGRadjustment.AdjustmentType, (int)AdjustmentTypeEnum.ThermalAdjustment))
			).Where(a => tmtuIDs.Contains(a.LSIGRprotectionID));
			foreach (ILSIGRadjustment adjustment in adjustments)
			{
				// If one unit has several adjustments of the same type, each assignment overwrites
				// the last, so the last one enumerated is the one kept.
				switch (adjustment.AdjustmentType)
				{
					case AdjustmentTypeEnum.ThermalAdjustment:
						if (foundByTMTUid.ContainsKey(adjustment.LSIGRprotectionID))
						{
							foundByTMTUid[adjustment.LSIGRprotectionID].ThermalAdjustment = adjustment;
						}
						break;
					case AdjustmentTypeEnum.MagneticAdjustment:
						if (foundByTMTUid.ContainsKey(adjustment.LSIGRprotectionID))
						{
							foundByTMTUid[adjustment.LSIGRprotectionID].MagneticAdjustment = adjustment;
						}
						break;
				}
			}
			IEnumerable<IProtectiveDeviceCurve> pdcs;
			// The choice depends on how many units were found: with 501 IDs, all lower and upper
			// tripping-unit curves are loaded and filtered in memory with List.Contains, a linear
			// scan per curve; with 500 or fewer, the IDs go into the query itself through
			// SmartIntRecapOr, combined by And with the curve-type filter.
			if (tuIDs.Count > 500)
			{
				pdcs = (RegisterReference.ProtectiveDeviceCurves as ProtectiveDeviceCurve_Manager).OneConnectionFindAll(connection, CriteriaBase<FE_ProtectiveDeviceCurve>.Or(
					CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.TrippingUnit_Lower),
					CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.TrippingUnit_Upper)
				)).Where(pdc => tuIDs.Contains(pdc.TrippingUnitID));
			}
			else
			{
				pdcs = (RegisterReference.ProtectiveDeviceCurves as ProtectiveDeviceCurve_Manager).OneConnectionFindAll(connection,
					CriteriaBase<FE_ProtectiveDeviceCurve>.And(
						CriteriaBase<FE_ProtectiveDeviceCurve>.SmartIntRecapOr(FE_ProtectiveDeviceCurve.TrippingUnitID, tuIDs),
						CriteriaBase<FE_ProtectiveDeviceCurve>.Or(
							CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.TrippingUnit_Lower),
							CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.TrippingUnit_Upper)
						)
					)
				);
			}
			foreach (IProtectiveDeviceCurve pdc in pdcs)
			{
				// As with adjustments, a later curve of the same type for the same TrippingUnitID
				// replaces an earlier one.
				switch (pdc.CurveType)
				{
					case CurveTypeEnum.TrippingUnit_Upper:
						if (foundByTUid.ContainsKey(pdc.TrippingUnitID))
						{
							foundByTUid[pdc.TrippingUnitID].UpperCurve = pdc;
						}
						break;
					case CurveTypeEnum.TrippingUnit_Lower:
						if (foundByTUid.ContainsKey(pdc.TrippingUnitID))
						{
							foundByTUid[pdc.TrippingUnitID].LowerCurve = pdc;
						}
						break;
				}
			}
			// The list is taken from the dictionary's values, whose enumeration order is not
			// specified, so callers should not rely on it matching the order of the query.
			List<IThermalMagneticTrippingUnit> result = new List<IThermalMagneticTrippingUnit>();
			foreach (var tmtu in foundByTMTUid.Values)
			{
				result.Add(tmtu);
			}
			return result;
		}

		/// <summary>
		/// Returns null without further queries when nothing matches; otherwise it runs two more
		/// queries through the public manager interfaces, one for the unit's adjustments and one
		/// for its curves, and attaches whatever they return.
		/// </summary>
		public IThermalMagneticTrippingUnit FullFindFirst(CriteriaBase<FE_ThermalMagneticTrippingUnit> criteria)
		{
			IThermalMagneticTrippingUnit res = base.FindFirst(criteria);
			if (res == null) return null;
			foreach (var adjustment in RegisterReference.LSIGRadjustments.FindAll(CriteriaBase<FE_LSIGRadjustment>.And(
				CriteriaBase<FE_LSIGRadjustment>.Equals(FE_LSIGRadjustment.LSIGRprotectionID, res.ID),
				CriteriaBase<FE_LSIGRadjustment>.Or(
					CriteriaBase<FE_LSIGRadjustment>.Equals(FE_LSIGRadjustment.AdjustmentType, AdjustmentTypeEnum.MagneticAdjustment),
					CriteriaBase<FE_LSIGRadjustment>.Equals(FE_LSIGRadjustment.AdjustmentType, AdjustmentTypeEnum.ThermalAdjustment)
				)
			)))
			{
				// Only the thermal and magnetic types are handled; the query already restricts to
				// those two, and a later row of the same type overwrites an earlier one.
				switch (adjustment.AdjustmentType)
				{
					case AdjustmentTypeEnum.ThermalAdjustment:
						res.ThermalAdjustment = adjustment;
						break;
					case AdjustmentTypeEnum.MagneticAdjustment:
						res.MagneticAdjustment = adjustment;
						break;
				}
			}
			foreach (var pdc in RegisterReference.ProtectiveDeviceCurves.FindAll(CriteriaBase<FE_ProtectiveDeviceCurve>.And(
				CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.TrippingUnitID, res.TrippingUnitID),
				CriteriaBase<FE_ProtectiveDeviceCurve>.Or(
					CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.TrippingUnit_Lower),
					CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.TrippingUnit_Upper)
				)
			)))
			{
				// The curve query is keyed by TrippingUnitID, not by the unit's own ID, matching
				// how curves are linked in OneConnectionFullFindAll.
				switch (pdc.CurveType)
				{
					case CurveTypeEnum.TrippingUnit_Upper:
						res.UpperCurve = pdc;
						break;
					case CurveTypeEnum.TrippingUnit_Lower:
						res.LowerCurve = pdc;
						break;
				}
			}
			return res;
		}

		public IThermalMagneticTrippingUnit LazyFindFirst(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null)
		{
			return LazyFindFirst(ThermalMagneticTrippingUnit_Mapper.GetCriteria(ID, TrippingUnitID, DefTemp, TempKorr, I1, I2, T2, I4, I5, T5, ThermalAdjustment, MagneticReleaseAdjustedByThermalSetting, MagneticAdjustment, RCD10, RCD30, RCD100, RCD300, RCD500, RCD1000));
		}

		public IThermalMagneticTrippingUnit LazyFindFirst(CriteriaBase<FE_ThermalMagneticTrippingUnit> criteria)
		{
			// A null result is returned as is, so no lazy wrapper is built around a missing row.
			IThermalMagneticTrippingUnit res = base.FindFirst(criteria);
			if (res == null) return null;
			return MakeTMTUlazy(res);
		}

		public List<IThermalMagneticTrippingUnit> LazyFindAll(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null)
		{
			return LazyFindAll(ThermalMagneticTrippingUnit_Mapper.GetCriteria(ID, TrippingUnitID, DefTemp, TempKorr, I1, I2, T2, I4, I5, T5, ThermalAdjustment, MagneticReleaseAdjustedByThermalSetting, MagneticAdjustment, RCD10, RCD30, RCD100, RCD300, RCD500, RCD1000));
		}

		public List<IThermalMagneticTrippingUnit> LazyFindAll(CriteriaBase<FE_ThermalMagneticTrippingUnit> criteria)
		{
			List<IThermalMagneticTrippingUnit> res = new List<IThermalMagneticTrippingUnit>();
			// Each base result is wrapped by MakeTMTUlazy, so the related rows are not queried
			// here.
			foreach (ThermalMagneticTrippingUnit tmtu in base.FindAll(criteria))
			{
				res.Add(MakeTMTUlazy(tmtu));
			}
			return res;
		}

		/// <summary>
		/// The getters are lambdas that capture tmtu, so each one reads tmtu.ID or
		/// tmtu.TrippingUnitID and runs its FindFirst query when it is invoked, not when the
		/// wrapper is built.
		/// </summary>
		private ThermalMagneticTrippingUnit_Lazy MakeTMTUlazy(IThermalMagneticTrippingUnit tmtu)
		{
			return new ThermalMagneticTrippingUnit_Lazy(tmtu)
			{
				GetMagneticAdjustment = () => RegisterReference.LSIGRadjustments.FindFirst(LSIGRprotectionID: tmtu.ID, AdjustmentType: AdjustmentTypeEnum.MagneticAdjustment),
				GetThermalAdjustment = () => RegisterReference.LSIGRadjustments.FindFirst(LSIGRprotectionID: tmtu.ID, AdjustmentType: AdjustmentTypeEnum.ThermalAdjustment),
				GetLowerCurve = () => RegisterReference.ProtectiveDeviceCurves.FindFirst(TrippingUnitID:tmtu.TrippingUnitID, CurveType: CurveTypeEnum.TrippingUnit_Lower),
				GetUpperCurve = () => RegisterReference.ProtectiveDeviceCurves.FindFirst(TrippingUnitID: tmtu.TrippingUnitID, CurveType: CurveTypeEnum.TrippingUnit_Upper)
			};
		}

		/// <summary>
		/// Paging and sorting are passed unchanged to the base implementation; this override only
		/// replaces each returned row with its lazy wrapper.
		/// </summary>
		public override List<IThermalMagneticTrippingUnit> SlicedFindAll(CriteriaBase<FE_ThermalMagneticTrippingUnit> crit, int skip = 0, int? take = null, params SortCriteria<FE_ThermalMagneticTrippingUnit>[] sortParameters)
		{
			List<IThermalMagneticTrippingUnit> result = new List<IThermalMagneticTrippingUnit>();
			foreach (var item in base.SlicedFindAll(crit, skip, take, sortParameters))
			{
				result.Add(MakeTMTUlazy(item));
			}
			return result;
		}

		/// <summary>
		/// Order matters: the units are inserted first, and only afterwards are their ID and
		/// TrippingUnitID copied into the attached adjustments and curves. The children are then
		/// collected and written in two batches on the same caller-owned connection, curves first
		/// and adjustments second.
		/// </summary>
		internal void FullInsertMultiple(IDbConnection con, List<IThermalMagneticTrippingUnit> tmtus)
		{
			List<ILSIGRadjustment> adjustments = new List<ILSIGRadjustment>();
			List<IProtectiveDeviceCurve> curves = new List<IProtectiveDeviceCurve>();

			OneConnectionInsertMultiple(con, tmtus);
			foreach (var tmtu in tmtus)
			{
				// Null adjustments or curves are skipped, so a unit with none of them inserts only
				// its own row.
				if (tmtu.MagneticAdjustment != null)
				{
					tmtu.MagneticAdjustment.LSIGRprotectionID = tmtu.ID;
					adjustments.Add(tmtu.MagneticAdjustment);
				}
				if (tmtu.ThermalAdjustment != null)
				{
					tmtu.ThermalAdjustment.LSIGRprotectionID = tmtu.ID;
					adjustments.Add(tmtu.ThermalAdjustment);
				}
				if (tmtu.UpperCurve != null)
				{
					// Curves take the unit's TrippingUnitID rather than its ID, consistent with
					// how the find methods match curves back to units.
					tmtu.UpperCurve.TrippingUnitID = tmtu.TrippingUnitID;
					curves.Add(tmtu.UpperCurve);
				}
				if (tmtu.LowerCurve != null)
				{
					tmtu.LowerCurve.TrippingUnitID = tmtu.TrippingUnitID;
					curves.Add(tmtu.LowerCurve);
				}
			}
			(RegisterReference.ProtectiveDeviceCurves as ProtectiveDeviceCurve_Manager).OneConnectionInsertMultiple(con, curves);
			(RegisterReference.LSIGRadjustments as LSIGRadjustment_Manager).OneConnectionInsertMultiple(con, adjustments);
		}
	}
}
