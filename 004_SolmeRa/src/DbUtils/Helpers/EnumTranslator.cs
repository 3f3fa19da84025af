using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Operations;

namespace SolmeRa.DbUtils.Helpers
{
    /// <summary>
    /// How enum values are stored in the catalogue columns: conductor materials and ratios by
    /// member name, conductor shapes by the first letter of the member name, and per-country and
    /// per-usage dictionaries as bit masks (bit n set for the member with value n).
    /// </summary>
    public static class EnumTranslator
    {
        public static string ConductorMaterial2String(ConductorMaterialEnum material)
        {
            return material == ConductorMaterialEnum.Unspecified ? null : material.ToString();
        }

        /// <summary>
        /// An empty or unknown text gives Unspecified.
        /// </summary>
        public static ConductorMaterialEnum String2ConductorMaterial(string text)
        {
            ConductorMaterialEnum material;
            return !string.IsNullOrWhiteSpace(text) && Enum.TryParse(text.Trim(), true, out material) && Enum.IsDefined(typeof(ConductorMaterialEnum), material)
                ? material : ConductorMaterialEnum.Unspecified;
        }

        /// <summary>
        /// As String2ConductorMaterial, but an empty or unknown text gives copper.
        /// </summary>
        public static ConductorMaterialEnum String2DefaultConductorMaterial(string text)
        {
            var material = String2ConductorMaterial(text);
            return material == ConductorMaterialEnum.Unspecified ? ConductorMaterialEnum.CU : material;
        }

        public static string ConductorRatio2String(ConductorRatioEnum ratio)
        {
            return ratio.ToString();
        }

        /// <summary>
        /// An empty or unknown text gives the default ratio H.
        /// </summary>
        public static ConductorRatioEnum String2ConductorRatio(string text)
        {
            ConductorRatioEnum ratio;
            return !string.IsNullOrWhiteSpace(text) && Enum.TryParse(text.Trim(), true, out ratio) && Enum.IsDefined(typeof(ConductorRatioEnum), ratio)
                ? ratio : ConductorRatioEnum.H;
        }

        public static char ConductorShape2String(ConductorShapeEnum shape)
        {
            return shape.ToString()[0];
        }

        public static ConductorShapeEnum String2ConductorShape(string text)
        {
            foreach (ConductorShapeEnum shape in Enum.GetValues(typeof(ConductorShapeEnum)))
                if (!string.IsNullOrEmpty(text) && char.ToUpperInvariant(text[0]) == shape.ToString()[0])
                    return shape;
            return ConductorShapeEnum.Circular;
        }

        public static int GetCountryFlagFromDic(Dictionary<CountryEnum, bool> countries)
        {
            return GetFlagFromDic(countries);
        }

        public static Dictionary<CountryEnum, bool> GetCountryDicFromFlag(int flag)
        {
            return GetDicFromFlag<CountryEnum>(flag);
        }

        public static int GetCableUsageFlagFromDic(Dictionary<CableUsageEnum, bool> usages)
        {
            return GetFlagFromDic(usages);
        }

        public static Dictionary<CableUsageEnum, bool> GetCableUsageDicFromFlag(int flag)
        {
            return GetDicFromFlag<CableUsageEnum>(flag);
        }

        private static int GetFlagFromDic<TEnum>(Dictionary<TEnum, bool> dictionary)
        {
            int flag = 0;
            if (dictionary == null) return flag;
            foreach (var entry in dictionary)
                flag = flag.SetBit(Convert.ToInt32(entry.Key), entry.Value);
            return flag;
        }

        private static Dictionary<TEnum, bool> GetDicFromFlag<TEnum>(int flag)
        {
            var dictionary = new Dictionary<TEnum, bool>();
            foreach (TEnum value in Enum.GetValues(typeof(TEnum)))
                dictionary.Add(value, flag.IsBitSet(Convert.ToInt32(value)));
            return dictionary;
        }
    }
}
