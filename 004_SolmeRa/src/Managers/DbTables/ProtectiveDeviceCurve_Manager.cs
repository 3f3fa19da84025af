/*
 * Looks up protective-device curve rows by any mix of 38 optional filters: ID, BreakerUnitID,
 * TrippingUnitID, CurveType, RatedInProtection, Uoperational, and sixteen X and sixteen Y point
 * values. Both lookups pass every filter to ProtectiveDeviceCurve_Mapper.GetCriteria and then run
 * the result through ManagerBase. The class adds no state; the adapter and register reference go
 * straight to the base, and CreateMapper supplies a new mapper.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using System.Collections.Generic;

namespace SolmeRa.Managers.DbTables
{
    public class ProtectiveDeviceCurve_Manager : ManagerBase<ProtectiveDeviceCurve, IProtectiveDeviceCurve, FE_ProtectiveDeviceCurve>, IProtectiveDeviceCurve_Manager
    {
        #region Override Abstract Methods

        public ProtectiveDeviceCurve_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {
        }

        protected override MapperBase<ProtectiveDeviceCurve, IProtectiveDeviceCurve, FE_ProtectiveDeviceCurve> CreateMapper()
        {
            // The base class obtains this table's mapper only through this override.
            return new ProtectiveDeviceCurve_Mapper();
        }

        #endregion

        #region ProtectiveDeviceCurve Methods

        /// <summary>
        /// A call such as FindAll(BreakerUnitID: 5) leaves the other 37 parameters at null and
        /// forwards all 38 to GetCriteria in declaration order. GetCriteria decides how a null
        /// filter is treated. Thirty-four of the parameters are float?, so a misordered argument in
        /// the GetCriteria call would compile silently and filter on the wrong X or Y column.
        /// </summary>
        public List<IProtectiveDeviceCurve> FindAll(int? ID = null, int? BreakerUnitID = null, int? TrippingUnitID = null, CurveTypeEnum? CurveType = null, float? RatedInProtection = null, float? Uoperational = null, float? X0 = null, float? X1 = null, float? X2 = null, float? X3 = null, float? X4 = null, float? X5 = null, float? X6 = null, float? X7 = null, float? X8 = null, float? X9 = null, float? X10 = null, float? X11 = null, float? X12 = null, float? X13 = null, float? X14 = null, float? X15 = null, float? Y0 = null, float? Y1 = null, float? Y2 = null, float? Y3 = null, float? Y4 = null, float? Y5 = null, float? Y6 = null, float? Y7 = null, float? Y8 = null, float? Y9 = null, float? Y10 = null, float? Y11 = null, float? Y12 = null, float? Y13 = null, float? Y14 = null, float? Y15 = null)
        {
            // GET CRITERIA
            var criteria = ProtectiveDeviceCurve_Mapper.GetCriteria(ID, BreakerUnitID, TrippingUnitID, CurveType, RatedInProtection, Uoperational, X0, X1, X2, X3, X4, X5, X6, X7, X8, X9, X10, X11, X12, X13, X14, X15, Y0, Y1, Y2, Y3, Y4, Y5, Y6, Y7, Y8, Y9, Y10, Y11, Y12, Y13, Y14, Y15);
            
            // FETCH
            return (base.FindAll(criteria));
        }

        /// <summary>
        /// The argument list is identical to FindAll's, so both methods select by the same
        /// criteria. The only difference is that this one asks the base for a single row.
        /// </summary>
        public IProtectiveDeviceCurve FindFirst(int? ID = null, int? BreakerUnitID = null, int? TrippingUnitID = null, CurveTypeEnum? CurveType = null, float? RatedInProtection = null, float? Uoperational = null, float? X0 = null, float? X1 = null, float? X2 = null, float? X3 = null, float? X4 = null, float? X5 = null, float? X6 = null, float? X7 = null, float? X8 = null, float? X9 = null, float? X10 = null, float? X11 = null, float? X12 = null, float? X13 = null, float? X14 = null, float? X15 = null, float? Y0 = null, float? Y1 = null, float? Y2 = null, float? Y3 = null, float? Y4 = null, float? Y5 = null, float? Y6 = null, float? Y7 = null, float? Y8 = null, float? Y9 = null, float? Y10 = null, float? Y11 = null, float? Y12 = null, float? Y13 = null, float? Y14 = null, float? Y15 = null)
        {
            // GET CRITERIA
            var criteria = ProtectiveDeviceCurve_Mapper.GetCriteria(ID, BreakerUnitID, TrippingUnitID, CurveType, RatedInProtection, Uoperational, X0, X1, X2, X3, X4, X5, X6, X7, X8, X9, X10, X11, X12, X13, X14, X15, Y0, Y1, Y2, Y3, Y4, Y5, Y6, Y7, Y8, Y9, Y10, Y11, Y12, Y13, Y14, Y15);
            
            // FIND
            return base.FindFirst(criteria);
        }

        #endregion
    }
}
