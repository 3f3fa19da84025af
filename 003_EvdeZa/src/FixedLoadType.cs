using FebUtil.Entities;

namespace EvdeZa
{
    /// <summary>
    /// Rules that follow from a fixed load's type.
    /// </summary>
    public static class FixedLoadType
    {
        /// <summary>
        /// Loads whose unexpected disconnection could cause danger (secondary circuits of current
        /// transformers, exciter circuits, lifting magnets, fire fighting and safety services) may
        /// be fed without a short-circuit protective device when the cable is laid short-circuit
        /// and earth-fault proof.
        /// </summary>
        public static bool DoNotNeedShortCircuitProtectiveDevice(FixedLoadTypeEnum fixedLoadType)
        {
            switch (fixedLoadType)
            {
                case FixedLoadTypeEnum.CurrentTransformer:
                case FixedLoadTypeEnum.ExciterCircuit:
                case FixedLoadTypeEnum.LiftingMagnet:
                case FixedLoadTypeEnum.FireFighting:
                case FixedLoadTypeEnum.SafetyService:
                    return true;
                default:
                    return false;
            }
        }
    }
}
