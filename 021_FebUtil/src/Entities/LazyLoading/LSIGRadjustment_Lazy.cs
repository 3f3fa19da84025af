/*
 * Wraps an adjustment record so that each property and method call is forwarded to the Entity
 * inherited from LazyWithId_Base; unlike the other wrappers here it has no related-record
 * properties and no loading logic of its own. It can be built around an existing entity or from an
 * id and a lookup, both passed unchanged to the base constructor.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class LSIGRadjustment_Lazy : LazyWithId_Base<LSIGRadjustment, ILSIGRadjustment>, ILSIGRadjustment
    {
        public LSIGRadjustment_Lazy(ILSIGRadjustment entity) : base(entity)
        {
        }

        public LSIGRadjustment_Lazy(int id, Func<int, ILSIGRadjustment> getEntity) : base(id, getEntity)
        {
        }

        public int LSIGRprotectionID { get => this.Entity.LSIGRprotectionID; set => this.Entity.LSIGRprotectionID = value; }
        public AdjustmentTypeEnum AdjustmentType { get => this.Entity.AdjustmentType; set => this.Entity.AdjustmentType = value; }
        public bool SpecificValues { get => this.Entity.SpecificValues; set => this.Entity.SpecificValues = value; }
        public float TimeAdjustmentAtI { get => this.Entity.TimeAdjustmentAtI; set => this.Entity.TimeAdjustmentAtI = value; }
        public float LowerValue { get => this.Entity.LowerValue; set => this.Entity.LowerValue = value; }
        public float UpperValue { get => this.Entity.UpperValue; set => this.Entity.UpperValue = value; }
        public float StepValue { get => this.Entity.StepValue; set => this.Entity.StepValue = value; }
        public string Designation { get => this.Entity.Designation; set => this.Entity.Designation = value; }
        /// <summary>
        /// The list reference is passed along as the entity returns or receives it; the wrapper
        /// itself makes no copy.
        /// </summary>
        public List<float> Adjustments { get => this.Entity.Adjustments; set => this.Entity.Adjustments = value; }

        /// <summary>
        /// These methods hold no logic here: each runs on the entity with the same arguments, and
        /// GetAdjustmentRangeList passes its out selectedIndex straight through, so its value comes
        /// from the entity's implementation.
        /// </summary>
        public void CopyData(ILSIGRadjustment from) => this.Entity.CopyData(from);
        public float GetMinValue() => this.Entity.GetMinValue();
        public float GetMaxValue() => this.Entity.GetMaxValue();
        public double GetRealMinSetting(double minSetting, bool setMinimumAtMaximum = false) => this.Entity.GetRealMinSetting(minSetting, setMinimumAtMaximum);
        public double GetRealMaxSetting(double minSetting, bool setMaximumAtMinimum = false) => this.Entity.GetRealMaxSetting(minSetting, setMaximumAtMinimum);
        public List<AdjustmentRangeItem> GetAdjustmentRangeList(float minSetValue, float maxSetValue, float setValue, float multiplicator, out int selectedIndex) => this.Entity.GetAdjustmentRangeList(minSetValue, maxSetValue, setValue, multiplicator, out selectedIndex);
    }
}
