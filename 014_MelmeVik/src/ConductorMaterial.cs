using System;
using FebUtil.Entities;

namespace MelmeVik
{
    /// <summary>
    /// Reads a conductor material stored as text.
    /// </summary>
    public static class ConductorMaterial
    {
        /// <summary>
        /// The member of that name, in any case ("Cu", "AL"); any other text gives Unspecified.
        /// </summary>
        public static ConductorMaterialEnum ToConductorMaterialEnum(string conductorMaterial)
        {
            ConductorMaterialEnum material;
            if (Enum.TryParse((conductorMaterial ?? "").Trim(), true, out material) &&
                Enum.IsDefined(typeof(ConductorMaterialEnum), material))
                return material;
            return ConductorMaterialEnum.Unspecified;
        }
    }
}
