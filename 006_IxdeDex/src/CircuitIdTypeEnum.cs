namespace IxdeDex
{
    /// <summary>
    /// Number increments passed to FebDokIdentifiers.GenerateCircuitId: the switch circuit takes the
    /// number after the new circuit's own.
    /// </summary>
    public enum CircuitIdTypeEnum
    {
        SwitchCircuitId = 2
    }
}
