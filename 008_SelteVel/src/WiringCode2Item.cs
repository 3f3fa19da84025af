
/*
 * Wraps one ParallelCircuitsEnum value fixed at construction, exposing it and its text from
 * WiringCodes.Description.
 */
namespace SelteVel
{
    public class WiringCode2Item
    {
        /// <summary>
        /// Readonly, so an item never changes its code after creation.
        /// </summary>
        private readonly ParallelCircuitsEnum _WiringCode;

        public ParallelCircuitsEnum WiringCode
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

        public WiringCode2Item(ParallelCircuitsEnum wiringCode)
        {
            _WiringCode = wiringCode;
        }
    }
}
