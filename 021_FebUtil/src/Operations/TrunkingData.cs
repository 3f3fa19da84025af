/*
 * Nine-entry parallel tables for trunking and conduit, where the same index in each array
 * describes one entry. TrunkingConduitCSA is not sorted, so rows are found by index rather than by
 * area.
 */
namespace FebUtil.Operations
{
    public static class TrunkingData
    {
        public static float[] TrunkingConduitCSA = new float[] { 65, 83, 106, 238, 135, 243, 216, 324, 378 };
        public static float[] TrunkingConduitFr1 = { 3.0f, 2.8f, 2.4f, 2.0f, 2.1f, 2.1f, 2.1f, 2.1f, 2.1f };
        public static float[] TrunkingConduitFr2 = { 1.3f, 1.3f, 1.1f, 0.92f, 2.1f, 2.1f, 2.1f, 2.1f, 2.1f };
        public static float[] TrunkingConduitFx1 = { 2.0f, 1.9f, 1.7f, 1.4f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f };
        public static float[] TrunkingConduitFx2 = { 1.3f, 1.3f, 1.1f, 0.92f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f };
    }
}
