namespace EvdeZa
{
    /// <summary>
    /// SS 424 14 24 edition 6 shares the NEK 400 page: its methods and codes come from SelteVel by
    /// the circuit's design basis.
    /// </summary>
    public class CircuitCableSS4241424Ed6Dlg : CircuitCableNEK400Dlg
    {
    }
}
