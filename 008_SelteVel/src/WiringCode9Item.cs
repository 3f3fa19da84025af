
/*
 * Carries a WiringCode9Enum fixed at construction and exposes WiringCodes.Description of it,
 * looked up anew on each read rather than stored.
 */
namespace SelteVel
{
    public class WiringCode9Item
    {
        private readonly WiringCode9Enum _WiringCode;

        public WiringCode9Enum WiringCode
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

        public WiringCode9Item(WiringCode9Enum wiringCode)
        {
            _WiringCode = wiringCode;
        }
    }
}
