/*
 * Declares a delegate type for handlers that take no arguments and return nothing.
 */
namespace EvdeZa {

    public delegate void CircuitCableDlgCheckEvent();
}
