/*
 * Lists product categories, with UnSpecified first so that it is the enum's zero default.
 */
namespace FebUtil.Entities.Enums
{
    public enum ProductCode
    {
        UnSpecified,
        Cable,
        BusbarTrunking,
        ProtectiveDevice,
        CableDescription,
        BreakerUnit,
        TrippingUnit,
        BusbarTrunkingType
    }
}
