using FebUtil.Entities;

namespace SelteVel
{
    /// <summary>
    /// Groups the cable kinds by construction: single-core, armoured and mineral-insulated.
    /// </summary>
    public static class CableKind
    {
        /// <summary>
        /// Single-core cables, single insulated conductors and the mineral single-core cables.
        /// </summary>
        public static bool IsSingleCoreCable(this CableKindEnum cableKind)
        {
            switch (cableKind)
            {
                case CableKindEnum.SingleCore:
                case CableKindEnum.SingleCoreScreen:
                case CableKindEnum.SingleCoreArmour:
                case CableKindEnum.SingleCoreScreenArmour:
                case CableKindEnum.MineralSingleCoreLightDuty:
                case CableKindEnum.MineralSingleCoreHeavyDuty:
                case CableKindEnum.InsulatedConductors:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Single-core and multicore cables with armour.
        /// </summary>
        public static bool IsArmouredCable(this CableKindEnum cableKind)
        {
            switch (cableKind)
            {
                case CableKindEnum.SingleCoreArmour:
                case CableKindEnum.SingleCoreScreenArmour:
                case CableKindEnum.MultiCoreArmour:
                case CableKindEnum.MultiCoreScreenArmour:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The mineral-insulated cable kinds, light and heavy duty.
        /// </summary>
        public static bool IsMineralCable(this CableKindEnum cableKind)
        {
            return cableKind == CableKindEnum.MineralSingleCoreLightDuty ||
                   cableKind == CableKindEnum.MineralSingleCoreHeavyDuty;
        }
    }
}
