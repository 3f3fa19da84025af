
/*
 * Keeps one WiringCode8Enum set by the constructor; Description returns the WiringCodes text for
 * it, recomputed each time it is read.
 */
namespace SelteVel
{
    public class WiringCode8Item
    {
        private readonly WiringCode8Enum _WiringCode;

        public WiringCode8Enum WiringCode
        {
            get { return _WiringCode; }
        }

        public string Description
        {
            get
            {
                return WiringCodes.Description(_WiringCode);
            }
        }
        public WiringCode8Item(WiringCode8Enum wiringCode)
        {
            _WiringCode = wiringCode;
        }
    }
}
