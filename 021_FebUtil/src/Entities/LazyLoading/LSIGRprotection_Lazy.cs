/*
 * Wraps a protection record, forwarding its flags, tolerance values and point pairs to the Entity
 * from LazyWithId_Base, while its three adjustment records are fetched through assignable
 * delegates when first read and then cached on the entity. Each adjustment getter treats null as
 * not yet loaded, so a loader that returns null is called again on the next read, and an
 * adjustment already present on a wrapped entity is returned without a call. The Get*Adjustment
 * delegates must be assigned before the first read that finds the stored adjustment null.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.LazyLoading
{
    public class LSIGRprotection_Lazy : LazyWithId_Base<LSIGRprotection, ILSIGRprotection>, ILSIGRprotection
    {
        public LSIGRprotection_Lazy(ILSIGRprotection entity) : base(entity)
        {
        }

        public LSIGRprotection_Lazy(int id, Func<int, ILSIGRprotection> getEntity) : base(id, getEntity)
        {
        }

        public int TrippingUnitID { get => this.Entity.TrippingUnitID; set => this.Entity.TrippingUnitID = value; }

        public ProtectionTypeEnum ProtectionType { get => this.Entity.ProtectionType; set => this.Entity.ProtectionType = value; }
        public bool Selectable { get => this.Entity.Selectable; set => this.Entity.Selectable = value; }
        public bool IrnAdjusted { get => this.Entity.IrnAdjusted; set => this.Entity.IrnAdjusted = value; }
        public bool ExternAdjusted { get => this.Entity.ExternAdjusted; set => this.Entity.ExternAdjusted = value; }
        public bool I2Tcurve { get => this.Entity.I2Tcurve; set => this.Entity.I2Tcurve = value; }
        public bool I2TcurveFixed { get => this.Entity.I2TcurveFixed; set => this.Entity.I2TcurveFixed = value; }

        public float Ip1 { get => this.Entity.Ip1; set => this.Entity.Ip1 = value; }
        public float Tp1 { get => this.Entity.Tp1; set => this.Entity.Tp1 = value; }
        public float Ip2 { get => this.Entity.Ip2; set => this.Entity.Ip2 = value; }
        public float Tp2 { get => this.Entity.Tp2; set => this.Entity.Tp2 = value; }
        public float Ip3 { get => this.Entity.Ip3; set => this.Entity.Ip3 = value; }
        public float Tp3 { get => this.Entity.Tp3; set => this.Entity.Tp3 = value; }
        public float Ip4 { get => this.Entity.Ip4; set => this.Entity.Ip4 = value; }
        public float Tp4 { get => this.Entity.Tp4; set => this.Entity.Tp4 = value; }

        public float Tolerance1 { get => this.Entity.Tolerance1; set => this.Entity.Tolerance1 = value; }
        public float ToleranceLimit1 { get => this.Entity.ToleranceLimit1; set => this.Entity.ToleranceLimit1 = value; }
        public float Tolerance2 { get => this.Entity.Tolerance2; set => this.Entity.Tolerance2 = value; }
        public float ToleranceLimit2 { get => this.Entity.ToleranceLimit2; set => this.Entity.ToleranceLimit2 = value; }

        /// <summary>
        /// Iadjustment, Tadjustment and I2Tadjustment are plain forwarded bools, separate from the
        /// IAdjustment, TAdjustment and I2TAdjustment objects below, which differ from them only in
        /// letter case; setting a bool does not load or clear the matching object.
        /// </summary>
        public bool Iadjustment { get => this.Entity.Iadjustment; set => this.Entity.Iadjustment = value; }
        public bool Tadjustment { get => this.Entity.Tadjustment; set => this.Entity.Tadjustment = value; }
        public bool I2Tadjustment { get => this.Entity.I2Tadjustment; set => this.Entity.I2Tadjustment = value; }
        public float ToleranceTime1 { get => this.Entity.ToleranceTime1; set => this.Entity.ToleranceTime1 = value; }
        public float ToleranceLimitTime1 { get => this.Entity.ToleranceLimitTime1; set => this.Entity.ToleranceLimitTime1 = value; }
        public float ToleranceTime2 { get => this.Entity.ToleranceTime2; set => this.Entity.ToleranceTime2 = value; }
        public float ToleranceLimitTime2 { get => this.Entity.ToleranceLimitTime2; set => this.Entity.ToleranceLimitTime2 = value; }

        public bool TolerancePM { get => this.Entity.TolerancePM; set => this.Entity.TolerancePM = value; }
        public bool ToleranceTimePM { get => this.Entity.ToleranceTimePM; set => this.Entity.ToleranceTimePM = value; }

        public bool SIseparate { get => this.Entity.SIseparate; set => this.Entity.SIseparate = value; }

        /// <summary>
        /// Takes no arguments, so the means of finding the adjustment has to be bound into the
        /// delegate; if it is unassigned when needed, Invoke throws NullReferenceException.
        /// </summary>
        public Func<ILSIGRadjustment> GetIAdjustment { get; set; }
        public ILSIGRadjustment IAdjustment
        {
            get
            {
                // The loaded adjustment is stored on the entity; assigning null through the setter
                // makes the next read call the loader again.
                if (this.Entity.IAdjustment == null)
                {
                    this.Entity.IAdjustment = this.GetIAdjustment.Invoke();
                }

                return this.Entity.IAdjustment;
            }

            set => this.Entity.IAdjustment = value;
        }

        /// <summary>
        /// Used the same way as GetIAdjustment, but only for TAdjustment; each adjustment has its
        /// own loader and caches on its own.
        /// </summary>
        public Func<ILSIGRadjustment> GetTAdjustment { get; set; }
        public ILSIGRadjustment TAdjustment
        {
            get
            {
                if (this.Entity.TAdjustment == null)
                {
                    this.Entity.TAdjustment = this.GetTAdjustment.Invoke();
                }

                return this.Entity.TAdjustment;
            }

            set => this.Entity.TAdjustment = value;
        }

        /// <summary>
        /// Used only for I2TAdjustment; it is invoked on any read that finds the entity's
        /// I2TAdjustment null.
        /// </summary>
        public Func<ILSIGRadjustment> GetI2TAdjustment { get; set; }
        public ILSIGRadjustment I2TAdjustment
        {
            get
            {
                if (this.Entity.I2TAdjustment == null)
                {
                    this.Entity.I2TAdjustment = this.GetI2TAdjustment.Invoke();
                }

                return this.Entity.I2TAdjustment;
            }

            set => this.Entity.I2TAdjustment = value;
        }

        /// <summary>
        /// Copies onto the entity directly; the wrapper's loaders are not involved, and a later
        /// read of an adjustment through this wrapper calls its loader only if the entity's value
        /// is then null.
        /// </summary>
        public void CopyData(ILSIGRprotection from) => this.Entity.CopyData(from);
        /// <summary>
        /// Runs on the entity, not through this wrapper's getters, so no adjustment loader is
        /// triggered; it works with whatever adjustments the entity holds at that moment.
        /// </summary>
        public bool CorrectExistanceOfAdjustments() => this.Entity.CorrectExistanceOfAdjustments();
    }
}
