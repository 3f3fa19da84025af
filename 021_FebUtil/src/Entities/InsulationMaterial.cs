/*
 * Extension method that turns an insulation material code into InsulationMaterialEnum by exact,
 * case-sensitive matching, with MI_PVC as the fallback.
 */
namespace FebUtil.Entities
{
    public static class InsulationMaterial
    {
        public static InsulationMaterialEnum ToInsulationMaterialEnum(this string insulationMaterial)
        {
            // Null gets the same MI_PVC result as an unrecognised code.
            if (insulationMaterial == null) return InsulationMaterialEnum.MI_PVC;

            switch (insulationMaterial)
            {
                case "PVC":
                    return InsulationMaterialEnum.PVC;
                case "EPR":
                    return InsulationMaterialEnum.EPR;
                case "LINE":
                    return InsulationMaterialEnum.LINE;
                case "MI":
                    return InsulationMaterialEnum.MI;
                // "PEX" and "XLPE" both map to XLPE.
                case "PEX":
                case "XLPE":
                    return InsulationMaterialEnum.XLPE;
                // Any other text, including "pvc" or " PVC", maps to MI_PVC.
                default:
                    return InsulationMaterialEnum.MI_PVC;
            }

        }
    }
}
