
/*
 * Bundles the cable inputs for rating calculations; IzCommonClass reads InsulationMaterial,
 * ConductorMaterial, UseTableForPvc and OperationalTemperature from it to form the temperature
 * correction factor.
 */
namespace SelteVel
{
    public class CableLayingConfiguration
    {
        public CableLayingConfiguration()
        {
            NumberOfParallelCables = 1;
            NumberOfCoresInCable = 1;
            // 70.0 equals the PVC limit used there, so with these defaults and an ambient equal to
            // the default ambient, that factor comes out as exactly 1.0.
            OperationalTemperature = 70.0;
            ProtectiveScreen = false;
            CableArmour = false;
            CableKind = FebUtil.Entities.CableKindEnum.SingleCore;
            InsulationMaterial = FebUtil.Entities.InsulationMaterialEnum.PVC;
            ConductorMaterial = FebUtil.Entities.ConductorMaterialEnum.CU;
            UseTableForPvc = false;
        }

        /// <summary>
        /// The int, double and bool members are copied by value into the new instance.
        /// </summary>
        public CableLayingConfiguration CopyShallow()
        {
            return (CableLayingConfiguration)MemberwiseClone();
        }

        public int NumberOfParallelCables { get; set; }
        public int NumberOfCoresInCable { get; set; }
        public double OperationalTemperature { get; set; }
        public bool ProtectiveScreen { get; set; }
        public bool CableArmour { get; set; }
        public FebUtil.Entities.CableKindEnum CableKind { get; set; }
        public FebUtil.Entities.InsulationMaterialEnum InsulationMaterial { get; set; }
        public FebUtil.Entities.ConductorMaterialEnum ConductorMaterial { get; set; }
        public bool UseTableForPvc { get; set; }
    }
}
