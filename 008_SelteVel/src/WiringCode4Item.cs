
/*
 * Pairs a WiringCode4Enum with its WiringCodes.Description text; the code is set once in the
 * constructor and can only be read afterwards.
 */
namespace SelteVel
{
    public class WiringCode4Item
    {
        private readonly WiringCode4Enum _WiringCode;

        public WiringCode4Enum WiringCode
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

        public WiringCode4Item(WiringCode4Enum wiringCode)
        {
            _WiringCode = wiringCode;
        }
    }
}
