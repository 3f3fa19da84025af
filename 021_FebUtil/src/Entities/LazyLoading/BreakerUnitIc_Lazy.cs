/*
 * Exposes a breaker unit's Ic record through IBreakerUnitIc, keeping the record behind Entity in
 * LazyWithId_Base, which receives either the record itself or an id and a loader function. The
 * float properties and CopyData all forward directly to Entity, so the wrapper holds no values of
 * its own.
 */
using FebUtil.Entities.BaseClasses;
namespace FebUtil.Entities.LazyLoading
{
    public class BreakerUnitIc_Lazy : LazyWithId_Base<BreakerUnitIc, IBreakerUnitIc>, IBreakerUnitIc
    {
        #region Constructors

        public BreakerUnitIc_Lazy(IBreakerUnitIc entity) : base(entity) { }
        public BreakerUnitIc_Lazy(int id, System.Func<int, IBreakerUnitIc> getEntity) : base(id, getEntity) { }
        #endregion Constructors

        #region Properties
        public int BreakerUnitID
        {
            get
            {
                return Entity.BreakerUnitID;
            }
            set
            {
                Entity.BreakerUnitID = value;
            }
        }


        public string PerformanceClass
        {
            get
            {
                return Entity.PerformanceClass;
            }
            set
            {
                Entity.PerformanceClass = value;
            }
        }


        /// <summary>
        /// This value and Icu, Ics, Icw and Icm are floats passed through as given; no unit
        /// conversion or range check happens here, so zero or negative values are stored unchanged.
        /// </summary>
        public float Uoperational
        {
            get
            {
                return Entity.Uoperational;
            }
            set
            {
                Entity.Uoperational = value;
            }
        }


        public float Icu
        {
            get
            {
                return Entity.Icu;
            }
            set
            {
                Entity.Icu = value;
            }
        }


        public float Ics
        {
            get
            {
                return Entity.Ics;
            }
            set
            {
                Entity.Ics = value;
            }
        }


        public float Icw
        {
            get
            {
                return Entity.Icw;
            }
            set
            {
                Entity.Icw = value;
            }
        }


        public float Icm
        {
            get
            {
                return Entity.Icm;
            }
            set
            {
                Entity.Icm = value;
            }
        }

        #endregion Properties





        /// <summary>
        /// Delegates to the entity's CopyData and creates no new object.
        /// </summary>
        public void CopyData(IBreakerUnitIc from)
        {
            Entity.CopyData(from);
        }
    }
}
