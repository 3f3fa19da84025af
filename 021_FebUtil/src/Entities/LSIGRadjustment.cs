using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;

namespace FebUtil.Entities
{
    /// <summary>
    /// The setting range of one adjustable protection function. It is either a list of specific
    /// allowed values (SpecificValues) or a range from LowerValue to UpperValue in steps of
    /// StepValue. The methods below assume Adjustments is sorted in ascending order, because the
    /// first item is treated as the minimum and the last as the maximum.
    /// </summary>
    public class LSIGRadjustment : AEntityWithId, ILSIGRadjustment
	{
        public LSIGRadjustment()
        {
            this.Adjustments = new List<float>();
        }

        public int LSIGRprotectionID { get; set; }
        public AdjustmentTypeEnum AdjustmentType { get; set; }
        public bool SpecificValues { get; set; }
        public float TimeAdjustmentAtI { get; set; }
        public float LowerValue { get; set; }
        public float UpperValue { get; set; }
        public float StepValue { get; set; }
        public List<float> Adjustments { get; set; }
        public string Designation { get; set; }
		
        public void CopyData(ILSIGRadjustment from)
        {
			this.ID = from.ID;
            this.LSIGRprotectionID = from.LSIGRprotectionID;
            this.AdjustmentType = from.AdjustmentType;
            this.SpecificValues = from.SpecificValues;
            this.TimeAdjustmentAtI = from.TimeAdjustmentAtI;
            this.LowerValue = from.LowerValue;
            this.UpperValue = from.UpperValue;
            this.StepValue = from.StepValue;
            this.Designation = from.Designation;
            // A null source list leaves the current list in place rather than clearing it. The
            // copy is a new list, so later edits to either object's list do not affect the other.
            if (from.Adjustments != null)
            {
                this.Adjustments = new List<float>(from.Adjustments);
            }
		}
		
		public float GetMinValue()
		{
			if (SpecificValues)
			{
				if (Adjustments.Count > 0)
				{
					return Adjustments[0];
				}
				else
				{
					// An empty list of specific values reports 0 for both the minimum and the
					// maximum.
					return 0;
				}
			}
			else
			{
				return LowerValue;
			}
		}

		public float GetMaxValue()
		{
			if (SpecificValues)
			{
				if (Adjustments.Count > 0)
				{
					return Adjustments[Adjustments.Count - 1];
				}
				else
				{
					return 0;
				}
			}
			else
			{
				return UpperValue;
			}
		}
		
        /// <summary>
        /// Vrne maksimalno možno nastavitev glede na podano vrednosti in parameter <paramref name="setMaximumAtMinimum"/>.
        /// </summary>
        /// <param name="maxSetting">Vnesena maksimalna nastavitev, za katero želimo, da je možna nastavitev manjša ali enaka.</param>
        /// <param name="setMaximumAtMinimum">Informacija o tem ali naj opozarja prekoračitev.
        /// Če je nastavljeno na <c>true</c>, bo opozarjalo prekoračitev minimalne vrednosti, 
        /// kjer lahko blokira dejansko nastavitev na minimalni vrednosti, če tako ne bo prišlo do maksimalne dovoljene vrednosti.
        /// Če pa je nastavljeno na <c>false</c>, bo opozarjalo prekoračitev tako minimalne kot maksimalne dovoljene nastavitve vrednosti.
        /// </param>
		public double GetRealMaxSetting(double maxSetting, bool setMaximumAtMinimum = false)
		{
			// Values are compared in thousandths, so differences smaller than 0.0005 are ignored.
			maxSetting = Math.Round(maxSetting, 3);
			int tmpValue;
			int maxValue;
			int stepValue;
			if (SpecificValues)
			{
				if (Adjustments.Count > 0)
				{
					if (setMaximumAtMinimum)
					{
						// Raising the request to the lowest value means the result can never fall
						// below the first allowed setting.
						maxSetting = Math.Max(maxSetting, Adjustments[0]);
					}
					// Searches from the top for the largest allowed value that does not exceed the
					// request. If every value is above the request, the smallest one is returned
					// anyway.
					for (int i = Adjustments.Count - 1; i >= 0; i--)
					{
						if (Math.Round(Adjustments[i], 3) <= Math.Round(maxSetting, 3))
						{
							return Adjustments[i];
						}
					}
					return Adjustments[0];
				}
				else
				{
					// With no specific values to choose from, the request comes back unchanged
					// (rounded to three decimals).
					return maxSetting;
				}
			}
			else
			{
				// A zero or negative step means the setting is continuous, so the request is only
				// capped at UpperValue. It is not raised to LowerValue.
				if (StepValue <= 0)
				{
					return Math.Min(maxSetting, UpperValue);
				}
				else if (LowerValue >= UpperValue)
				{
					return UpperValue;
				}
				else
				{
					if (setMaximumAtMinimum)
					{
						maxSetting = Math.Max(maxSetting, LowerValue);
					}
					// Working in integer thousandths avoids floating-point drift when subtracting
					// steps. The grid is counted down from UpperValue, so the valid settings are
					// UpperValue - n*StepValue, which need not include LowerValue. Example: Lower
					// 0.4, Upper 1.0, Step 0.1, request 0.75 gives 1000, then 900, 800, 700, so
					// the result is 0.7.
					maxValue = (int)Math.Round(1000 * maxSetting);
					tmpValue = (int)Math.Round(1000d * UpperValue);
					if (maxValue >= tmpValue)
					{
						return UpperValue;
					}
					stepValue = (int)Math.Round(1000d * StepValue);
					while (tmpValue > maxValue)
					{
						tmpValue = tmpValue - stepValue;
					}
					// If the steps pass below the range, LowerValue is returned even when the
					// request is below it.
					if (tmpValue < (int)Math.Round(1000d * LowerValue))
					{
						return LowerValue;
					}
					else
					{
						return Math.Round((double)tmpValue / 1000, 3);
					}
				}
			}
		}

        /// <summary>
        /// Vrne minimalno možno nastavitev glede na podano vrednosti in parameter <paramref name="setMinimumAtMaximum"/>.
        /// </summary>
        /// <param name="minSetting">Vnesena minimalna nastavitev, za katero želimo, da je možna nastavitev večja ali enaka.</param>
        /// <param name="setMinimumAtMaximum">Informacija o tem ali naj opozarja prekoračitev.
        /// Če je nastavljeno na <c>true</c>, bo opozarjalo prekoračitev maksimalne vrednosti, 
        /// kjer lahko blokira dejansko nastavitev na maksimalni vrednosti, če tako ne bo prišlo do minimalne dovoljene vrednosti.
        /// Če pa je nastavljeno na <c>false</c>, bo opozarjalo prekoračitev tako minimalne kot maksimalne dovoljene nastavitve vrednosti.
        /// </param>
		public double GetRealMinSetting(double minSetting, bool setMinimumAtMaximum = false)
		{
			// Rounded to thousandths to match the comparisons below.
			minSetting = Math.Round(minSetting, 3);
			int tmpValue;
			int minValue;
			int stepValue;
			if (SpecificValues)
			{
				if (Adjustments.Count > 0)
				{
					if (setMinimumAtMaximum)
					{
						// Capping the request at the highest value means a request above the range
						// returns the top setting rather than nothing.
						minSetting = Math.Min(minSetting, Adjustments[Adjustments.Count - 1]);
					}
					// Returns the first allowed value at or above the request. This relies on the
					// list being in ascending order.
					for (int i = 0; i < Adjustments.Count; i++)
					{
						if (Math.Round(Adjustments[i], 3) >= Math.Round(minSetting, 3))
						{
							return Adjustments[i];
						}
					}
					return Adjustments[Adjustments.Count - 1];
				}
				else
				{
					return minSetting;
				}
			}
			else
			{
				if (StepValue <= 0)
				{
					// For a continuous setting, the request is only raised to LowerValue. It is
					// not capped at UpperValue.
					return Math.Max(minSetting, LowerValue);
				}
				else if (UpperValue <= LowerValue)
				{
					return LowerValue;
				}
				else
				{
					if (setMinimumAtMaximum)
					{
						minSetting = Math.Min(minSetting, UpperValue);
					}
					minValue = (int)Math.Round(1000 * minSetting);
					tmpValue = (int)Math.Round(1000d * LowerValue);
					if (minValue <= tmpValue)
					{
						return LowerValue;
					}
					stepValue = (int)Math.Round(1000d * StepValue);
					// The grid is anchored at UpperValue, the same as in GetRealMaxSetting, so
					// both methods land on the same set of values. The loop steps down until it
					// goes below the request, and then steps back up by one.
					tmpValue = (int)Math.Round(1000d * UpperValue);
					while (tmpValue >= minValue)
					{
						tmpValue = tmpValue - stepValue;
					}
					// potrebno je povečati za 1 stepValue
					tmpValue = tmpValue + stepValue;
					if (tmpValue < (int)Math.Round(1000d * LowerValue))
					{
						return LowerValue;
					}
					else
					{
						return Math.Round((double)tmpValue / 1000, 3);
					}
				}
			}
		}

        /// <summary>
        /// Vrne sezname vseh nastavitev v območju nastavljanja LSIG zaščite in indeks trenutne nastavitve v tem seznamu (če nastavitev ni v območju se nastavitev doda).
        /// </summary>
        /// <param name="minSetValue">Minimalno dovoljena nastavitev.</param>
        /// <param name="maxSetValue">Maksimalno dovoljena nastavitev.</param>
        /// <param name="setValue">Nastavljena vrednost.</param>
        /// <param name="multiplicator">Množitelj nastavitev, s katerimi se pomnožijo izračunane nastavitve za dodatno številsko prikazovanje.</param>
        /// <param name="selectedIndex">Vrne indeks tekoče vrednosti v seznamu, kjer začetne vrednosti sezamov nastavitev se dodane na začetek.</param>
		public List<AdjustmentRangeItem> GetAdjustmentRangeList(float minSetValue, float maxSetValue, float setValue, float multiplicator, out int selectedIndex)
		{
			int tmpValue;
			int tmpValue2;
			int stepValue;
			int maxValue;
			int minValue;
			int sv;
			// Five decimals of precision. The +0.1 and -0.1 offsets below absorb float error; for
			// example 0.3f * 100000 is 29999.998, and the floor of 30000.098 is 30000.
			const float roundingFactor = 100000f;
			var ret = new List<AdjustmentRangeItem>();
			
			maxValue = (int)Math.Floor(roundingFactor * maxSetValue + 0.1f);
			// The lower bound is rounded up and the upper bound down, so a value that only reaches
			// a limit through float error still counts as inside the range.
			minValue = (int)Math.Ceiling(roundingFactor * minSetValue - 0.1f);
			sv = (int)Math.Floor(roundingFactor * setValue + 0.1f);
			selectedIndex = -1;
			if (SpecificValues)
			{
				for (int i = 0; i < Adjustments.Count; i++)
				{
					tmpValue = (int)Math.Floor(roundingFactor * Adjustments[i] + 0.1f);
					ret.Add(new AdjustmentRangeItem(tmpValue, roundingFactor, 
						multiplicator, (tmpValue < minValue || tmpValue > maxValue)));
					// The selected item is the first one at or above setValue, which is the
					// nearest valid setting from above.
					if (tmpValue >= sv && selectedIndex == -1)
					{
						selectedIndex = ret.Count - 1;
					}
				}
			}
			else
			{
				if (StepValue <= 0)
				{
					// A continuous setting (zero or negative step) gives an empty list, and
					// selectedIndex stays -1.
					return ret;
				}
				stepValue = (int)Math.Floor(roundingFactor * StepValue + 0.1f);
				tmpValue = (int)Math.Floor(roundingFactor * LowerValue + 0.1f);
				tmpValue2 = (int)Math.Floor(roundingFactor * UpperValue + 0.1f);
				while (tmpValue < tmpValue2)
				{
					ret.Add(new AdjustmentRangeItem(tmpValue, roundingFactor, 
						multiplicator, (tmpValue < minValue || tmpValue > maxValue)));
					if (tmpValue >= sv && selectedIndex == -1)
					{
						selectedIndex = ret.Count - 1;
					}
					tmpValue = tmpValue + stepValue;
				}
				// dodajanje zadnjega elementa
				ret.Add(new AdjustmentRangeItem(tmpValue2, roundingFactor, 
					multiplicator, (tmpValue2 < minValue || tmpValue2 > maxValue)));
				if (tmpValue2 >= sv && selectedIndex == -1)
				{
					selectedIndex = ret.Count - 1;
				}
			}
            // If setValue is outside the list, it is added at the matching end, marked as out of
            // range, so the current setting can still be shown and selected. It is never inserted
            // in the middle.
            if (selectedIndex == -1 && ret.Count > 0)
            {
                if (setValue < ret[0].ItemValue)
                {
                    ret.Insert(0, new AdjustmentRangeItem(sv, roundingFactor, multiplicator, true));
                    selectedIndex = 0;
                }
                else if (setValue > ret[ret.Count - 1].ItemValue)
                {
                    ret.Add(new AdjustmentRangeItem(sv, roundingFactor, multiplicator, true));
                    selectedIndex = ret.Count - 1;
                }
            }
			return ret;
		}
	}

    /// <summary>
    /// One entry in a list of settings, with the value shown as its own text and as text scaled by
    /// the multiplier. Entries outside the allowed range get "***" added to both texts.
    /// </summary>
    public class AdjustmentRangeItem
    {
        public AdjustmentRangeItem(int itemValue, float roundingFactor, float multiplicator, bool outsideRange)
        {
            // With a rounding factor of 100000, this gives 5 digits after the decimal point. The
            // +1 stops an exact power of ten from depending on the exact float result of Log10.
            int digitsAfterPoint = (int)Math.Log10(roundingFactor + 1);
            ItemValue = itemValue / roundingFactor;
            ItemValueText1 = ItemValue.ToString(digitsAfterPoint);
            // The scaled text uses fewer decimals as the item value grows: 1 above 100, 2 above
            // 10, and otherwise the full digit count. The thresholds are checked on the unscaled
            // value.
            if (ItemValue > 100)
            {
                ItemValueText2 = (multiplicator * ItemValue).ToString(1);
            }
            else if (ItemValue > 10)
            {
                ItemValueText2 = (multiplicator * ItemValue).ToString(2);
            }
            else
            {
                ItemValueText2 = (multiplicator * ItemValue).ToString(digitsAfterPoint);
            }
            OutsideRange = outsideRange;
            if (outsideRange)
            {
                ItemValueText1 += "***";
                ItemValueText2 += "***";
            }
        }
        
        public float ItemValue { get; private set; }
        public string ItemValueText1 { get; private set; }
        public string ItemValueText2 { get; private set; }
        public readonly bool OutsideRange;
    }

}
