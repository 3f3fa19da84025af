/*
 * Fixed adjustment designations for the long-time, short-time, instantaneous and ground-fault
 * settings and for thermal and electromagnetic releases.
 */
namespace LorroMex
{
    /// <summary>
    /// The designations an adjustment gets when the register has none for it (IEC 60947-2 names).
    /// </summary>
    public static class ProtectiveDeviceDefaults
    {
        public const string DesignationCurrentAdjustmentL = "Ir";
        public const string DesignationTimeAdjustmentL = "tr";
        public const string DesignationCurrentAdjustmentS = "Isd";
        public const string DesignationTimeAdjustmentS = "tsd";
        public const string DesignationTimeAdjustmentSI2t = "tsd (I²t)";
        public const string DesignationCurrentAdjustmentI = "Ii";
        public const string DesignationCurrentAdjustmentG = "Ig";
        public const string DesignationTimeAdjustmentG = "tg";
        public const string DesignationTimeAdjustmentGI2t = "tg (I²t)";
        /// <summary>
        /// Thermal shares "Ir" with the long-time setting, so the designation alone does not tell
        /// the two apart.
        /// </summary>
        public const string DesignationCurrentAdjustmentThermal = "Ir";
        public const string DesignationCurrentAdjustmentElectromagnetic = "Im";
    }
}
