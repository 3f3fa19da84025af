using FebUtil.Entities;
using System;

namespace FebGui.WinForms
{
    public static class VectorGroupEnumText
    {
        /// <summary>
        /// Only none is localized; every other group shows its enum name as is.
        /// </summary>
        public static string ToText(this VectorGroupEnum vectorGroup)
        {
            if (vectorGroup == VectorGroupEnum.none)
                return FebText.GetRCString("enum_VectorGroupEnum_" + vectorGroup.ToString());
            return vectorGroup.ToString();
        }

        /// <summary>
        /// Unmatched text falls back to none, the same value as a real "none" choice.
        /// </summary>
        public static VectorGroupEnum ToVectorGroupEnum(this string vectorGroupString)
        {
            foreach (VectorGroupEnum vectorGroup in Enum.GetValues(typeof(VectorGroupEnum)))
            {
                if (vectorGroupString == vectorGroup.ToText())
                    return vectorGroup;
            }
            return VectorGroupEnum.none;
        }
    }

    public class VectorGroupEnumItem
    {
        public VectorGroupEnum VectorGroup { get; set; }
        public string VectorGroupEnumText { get { return VectorGroup.ToText(); } }
        public VectorGroupEnumItem(VectorGroupEnum vectorGroup)
        {
            VectorGroup = vectorGroup;
        }
    }
}
