
/*
 * Holds a single WiringCode6Enum that cannot be changed after construction; Description is
 * computed from it via WiringCodes on each access.
 */
namespace SelteVel
{
    public class WiringCode6Item
    {
        private readonly WiringCode6Enum _WiringCode;

        public WiringCode6Enum WiringCode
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
        public WiringCode6Item(WiringCode6Enum wiringCode)
        {
            _WiringCode = wiringCode;
        }
    }
}
