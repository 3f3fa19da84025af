namespace IxdeDex
{
    /// <summary>
    /// Fault-current codes of BrgProtectiveDeviceAndCable (TrippingIk, TrippingTime) used for the
    /// earth-fault disconnection: 11 is the earth fault whose faulted phase is not known.
    /// </summary>
    public static class EarthFaultTrippingPhase
    {
        public const int UnCertain = 11;
    }
}
