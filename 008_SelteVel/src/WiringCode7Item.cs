
/*
 * Read-only wrapper around a WiringCode7Enum, with Description delegating to
 * WiringCodes.Description for that value on every read.
 */
namespace SelteVel
{
    public class WiringCode7Item
    {
        private readonly WiringCode7Enum _WiringCode;

        public WiringCode7Enum WiringCode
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

        public WiringCode7Item(WiringCode7Enum wiringCode)
        {
            _WiringCode = wiringCode;
        }
    }
}
