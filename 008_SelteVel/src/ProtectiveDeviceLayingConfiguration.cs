/*
 * Carries RatedCurrent and RatioI2In for a protective device; both start at 0.0, and CopyShallow
 * duplicates them as plain doubles.
 */
namespace SelteVel
{
    public class ProtectiveDeviceLayingConfiguration
    {
        public ProtectiveDeviceLayingConfiguration()
        {
            RatedCurrent = 0.0;
            RatioI2In = 0.0;
        }

        public ProtectiveDeviceLayingConfiguration CopyShallow()
        {
            return (ProtectiveDeviceLayingConfiguration) MemberwiseClone();
        }

        public double RatedCurrent { get; set; }

        public double RatioI2In { get; set; }
    }
}
