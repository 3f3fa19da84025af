/*
 * Exposes a breaker unit EAN record through IBreakerUnitEan while the record itself sits behind
 * Entity in LazyWithId_Base, which is given either the record directly or an id and a loader
 * function. All properties forward to Entity without conversion. CopyData passes the source object
 * on to the entity, so the copying logic lives in the entity and not in this wrapper.
 */
using FebUtil.Entities.BaseClasses;
namespace FebUtil.Entities.LazyLoading
{
    public class BreakerUnitEan_Lazy : LazyWithId_Base<BreakerUnitEan, IBreakerUnitEan>, IBreakerUnitEan
    {
        #region Constructors

        public BreakerUnitEan_Lazy(IBreakerUnitEan entity) : base(entity) { }
        public BreakerUnitEan_Lazy(int id, System.Func<int, IBreakerUnitEan> getEntity) : base(id, getEntity) { }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Forwarded as a plain int; nothing here checks it against the id of any BreakerUnit.
        /// </summary>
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
        /// Float values pass through unchanged, so NaN, infinity and negative values reach the
        /// entity without any check.
        /// </summary>
        public float RatedInProtection
        {
            get
            {
                return Entity.RatedInProtection;
            }
            set
            {
                Entity.RatedInProtection = value;
            }
        }


        public float PowerLoss
        {
            get
            {
                return Entity.PowerLoss;
            }
            set
            {
                Entity.PowerLoss = value;
            }
        }


        /// <summary>
        /// Article numbers come in six variants (1p, 2p, 3p, 4p, 1pN, 3pN), each an independent
        /// string; the EanNo properties further down use the same suffixes but are not kept in step
        /// with these here.
        /// </summary>
        public string ArtNo1p
        {
            get
            {
                return Entity.ArtNo1p;
            }
            set
            {
                Entity.ArtNo1p = value;
            }
        }


        public string ArtNo2p
        {
            get
            {
                return Entity.ArtNo2p;
            }
            set
            {
                Entity.ArtNo2p = value;
            }
        }


        public string ArtNo3p
        {
            get
            {
                return Entity.ArtNo3p;
            }
            set
            {
                Entity.ArtNo3p = value;
            }
        }


        public string ArtNo4p
        {
            get
            {
                return Entity.ArtNo4p;
            }
            set
            {
                Entity.ArtNo4p = value;
            }
        }


        public string ArtNo1pN
        {
            get
            {
                return Entity.ArtNo1pN;
            }
            set
            {
                Entity.ArtNo1pN = value;
            }
        }


        public string ArtNo3pN
        {
            get
            {
                return Entity.ArtNo3pN;
            }
            set
            {
                Entity.ArtNo3pN = value;
            }
        }


        /// <summary>
        /// Stored as a string rather than a number, so no digit count or EAN check digit is
        /// validated on assignment.
        /// </summary>
        public string EanNo1p
        {
            get
            {
                return Entity.EanNo1p;
            }
            set
            {
                Entity.EanNo1p = value;
            }
        }


        public string EanNo2p
        {
            get
            {
                return Entity.EanNo2p;
            }
            set
            {
                Entity.EanNo2p = value;
            }
        }


        public string EanNo3p
        {
            get
            {
                return Entity.EanNo3p;
            }
            set
            {
                Entity.EanNo3p = value;
            }
        }


        public string EanNo4p
        {
            get
            {
                return Entity.EanNo4p;
            }
            set
            {
                Entity.EanNo4p = value;
            }
        }


        public string EanNo1pN
        {
            get
            {
                return Entity.EanNo1pN;
            }
            set
            {
                Entity.EanNo1pN = value;
            }
        }


        public string EanNo3pN
        {
            get
            {
                return Entity.EanNo3pN;
            }
            set
            {
                Entity.EanNo3pN = value;
            }
        }

        #endregion Properties





        /// <summary>
        /// Forwards from to the entity's CopyData; the wrapper returns nothing and creates no new
        /// object, so any change lands on the record behind Entity.
        /// </summary>
        public void CopyData(IBreakerUnitEan from)
        {
            Entity.CopyData(from);
        }
    }
}
