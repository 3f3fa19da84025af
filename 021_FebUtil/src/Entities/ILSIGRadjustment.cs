/*
 * Declares one adjustable setting of an LSIGR protection, keyed back to it by LSIGRprotectionID.
 * It holds a lower, upper and step range, a SpecificValues flag and an explicit Adjustments list
 * of floats, along with methods to copy, read bounds and build a selectable range list.
 */
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for LSIGR adjustment.
    /// </summary>
    //===============================================================
    public interface ILSIGRadjustment : IEntityWithId
    {
        int LSIGRprotectionID { get; set; }

        AdjustmentTypeEnum AdjustmentType { set; get; }

        bool SpecificValues { set; get; }

        float TimeAdjustmentAtI { set; get; }

        float LowerValue { set; get; }

        float UpperValue { set; get; }

        float StepValue { set; get; }

        string Designation { get; set; }

        List<float> Adjustments { get; set; }

        void CopyData(ILSIGRadjustment from);

        float GetMinValue();

        float GetMaxValue();

        double GetRealMinSetting(double minSetting, bool setMinimumAtMaximum = false);

        double GetRealMaxSetting(double minSetting, bool setMaximumAtMinimum = false);

        /// <summary>
        /// selectedIndex is an out parameter, so every implementation must assign it before
        /// returning.
        /// </summary>
        List<AdjustmentRangeItem> GetAdjustmentRangeList(float minSetValue, float maxSetValue,
            float setValue, float multiplicator, out int selectedIndex);
    }
}
