
/*
 * Declares the register usage kinds, an And/Or/Not choice, and the handler signature for changes
 * to that choice.
 */
namespace LorroMex
{
    public enum ProtectiveDeviceRegisterUsageEnum : int
    {
        ProtectiveDevice = 0
    ,
        BreakerUnit = 1
    ,
        TrippingUnit = 2
    }

    public enum RbAndOrNotValue
    {
        And, Or, Not
    }

    public delegate void AndOrNotRadioSelectionChangedEventHandler(
        object sender,
        AndOrNotRadioEventArgs e);


}
