
/*
 * Immutable holder of a WiringCode3Enum value; Description asks WiringCodes for the text each time
 * it is read, and nothing is cached.
 */
namespace SelteVel
{
    public class WiringCode3Item
    {
        private readonly WiringCode3Enum _WiringCode;

        public WiringCode3Enum WiringCode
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

        public WiringCode3Item(WiringCode3Enum wiringCode)
        {
            _WiringCode = wiringCode;
        }
    }
}
