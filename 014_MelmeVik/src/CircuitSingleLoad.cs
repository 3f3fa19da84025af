/*
 * Abstract base that the load termination classes here derive from; it adds no members.
 */
namespace MelmeVik
{
    public abstract class CircuitSingleLoad : CircuitTermination
    {
        #region Construction and death

        protected CircuitSingleLoad() : base()
        {
        }
        #endregion
    }
}
