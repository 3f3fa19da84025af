/*
 * Adds one yes/no test for each BreakerClassEnum member, so callers can write
 * breakerClass.IsFuse() instead of comparing against the enum. Each test is a single equality
 * check that calls no other test. At most one of the six is true for any value, and a value
 * outside the six named members makes all of them false.
 */
using System.Windows.Forms;

namespace FebUtil.Entities
{

    public static class BreakerClassEnumStatic
    {
        public static bool IsMCB(this BreakerClassEnum breakerClass)
        {
            return breakerClass == BreakerClassEnum.MCB;
        }

        public static bool IsMCCB(this BreakerClassEnum breakerClass)
        {
            return breakerClass == BreakerClassEnum.MCCB;
        }

        public static bool IsFuse(this BreakerClassEnum breakerClass)
        {
            return breakerClass == BreakerClassEnum.Fuse;
        }

        public static bool IsMotorProtection(this BreakerClassEnum breakerClass)
        {
            return breakerClass == BreakerClassEnum.MotorProtection;
        }

        public static bool IsEarthFaultModule(this BreakerClassEnum breakerClass)
        {
            return breakerClass == BreakerClassEnum.EarthFaultModule;
        }

        public static bool IsContactor(this BreakerClassEnum breakerClass)
        {
            return breakerClass == BreakerClassEnum.Contactor;
        }
   }
}
