
/*
 * Stores a WiringCode5Enum given to the constructor and looks up its description through
 * WiringCodes on every Description read.
 */
namespace SelteVel
{
    public class WiringCode5Item
    {
        private readonly WiringCode5Enum _WiringCode;

        public WiringCode5Enum WiringCode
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

        public WiringCode5Item(WiringCode5Enum wiringCode)
        {
            _WiringCode = wiringCode;
        }
    }
}
