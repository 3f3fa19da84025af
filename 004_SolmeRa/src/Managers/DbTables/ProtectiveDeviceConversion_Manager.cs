/*
 * Queries the protective-device conversion table by up to ten optional filters. Each filter set
 * becomes a criteria object through ProtectiveDeviceConversion_Mapper.GetCriteria, which the base
 * FindAll or FindFirst then runs. The class declares only these lookups. Its constructor and
 * CreateMapper just wire the adapter, the register reference and a new mapper into ManagerBase.
 */
using System.Collections.Generic;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;

namespace SolmeRa.Managers.DbTables
{
    public class ProtectiveDeviceConversion_Manager : ManagerBase<ProtectiveDeviceConversion, IProtectiveDeviceConversion, FE_ProtectiveDeviceConversion>, IProtectiveDeviceConversion_Manager
    {
        #region Override Abstract Methods

        public ProtectiveDeviceConversion_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {
        }

        protected override MapperBase<ProtectiveDeviceConversion, IProtectiveDeviceConversion, FE_ProtectiveDeviceConversion> CreateMapper()
        {
            // A new mapper is returned on each call, and the base class uses it for this entity's
            // mapping.
            return new ProtectiveDeviceConversion_Mapper();
        }

        #endregion

        #region ProtectiveDeviceConversion Methods

        /// <summary>
        /// Eight of the ten filters are strings and go to GetCriteria by position, so swapping two
        /// of them would compile yet filter the wrong columns. BreakerSize_4 is the only float
        /// filter.
        /// </summary>
        public List<IProtectiveDeviceConversion> FindAll(int? ID = null, string Manufacturer_3 = null, string TypeCurveDesignation_3 = null, string TypeDesignation_3 = null, string CurveDesignation_3 = null, string Manufacturer_4 = null, string BreakerType_4 = null, float? BreakerSize_4 = null, string BreakerCapacity_4 = null, string TrippingUnit_4 = null)
        {
            // GET CRITERIA
            var criteria = ProtectiveDeviceConversion_Mapper.GetCriteria(ID, Manufacturer_3, TypeCurveDesignation_3, TypeDesignation_3, CurveDesignation_3, Manufacturer_4, BreakerType_4, BreakerSize_4, BreakerCapacity_4, TrippingUnit_4);
            
            // FETCH
            return (base.FindAll(criteria));
        }

        /// <summary>
        /// This builds the same criteria as FindAll from the same arguments but asks the base for a
        /// single row instead of a list.
        /// </summary>
        public IProtectiveDeviceConversion FindFirst(int? ID = null, string Manufacturer_3 = null, string TypeCurveDesignation_3 = null, string TypeDesignation_3 = null, string CurveDesignation_3 = null, string Manufacturer_4 = null, string BreakerType_4 = null, float? BreakerSize_4 = null, string BreakerCapacity_4 = null, string TrippingUnit_4 = null)
        {
            // GET CRITERIA
            var criteria = ProtectiveDeviceConversion_Mapper.GetCriteria(ID, Manufacturer_3, TypeCurveDesignation_3, TypeDesignation_3, CurveDesignation_3, Manufacturer_4, BreakerType_4, BreakerSize_4, BreakerCapacity_4, TrippingUnit_4);

            // FIND
            return base.FindFirst(criteria);
        }

        #endregion
    }
}
