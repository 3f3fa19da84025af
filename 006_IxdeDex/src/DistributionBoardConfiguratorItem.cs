/*
 * Holds the inputs for one distribution board configuration as mutable properties, each a direct
 * pass-through to a private field with a starting value. No setter checks or converts what it
 * receives, so callers must enforce any range rules, such as non-negative lengths, currents or
 * circuit counts.
 */
namespace IxdeDex
{
    using MelmeVik;
    using SolmeRa;
    using System.Data.SqlClient;

    public class DistributionBoardConfiguratorItem
    {
        private int _NumberOfCircuits = 0;
        private SelteVel.RefInstMethodsEnum _WiringCode1 = SelteVel.RefInstMethodsEnum.NotRelevant;
        /// <summary>
        /// Starts at the enum's zero value, which C# allows even when no named member has that
        /// value.
        /// </summary>
        private SelteVel.WiringCode3Enum _WiringCode3 = 0;
        /// <summary>
        /// A new item assumes 30 for ambient temperature instead of zero, so callers that never set
        /// it still get that figure.
        /// </summary>
        private double _AmbientTemperature = 30;
        private double _CircuitIb = 0;
        private double _CircuitLength = 0;
        /// <summary>
        /// The string fields start empty rather than null, but their setters accept null.
        /// </summary>
        private string _CableType = "";
        private string _ProtectiveDeviceManufacturer = "";
        private string _BreakerUnitType = "";
        /// <summary>
        /// Recursive starts off and the level count starts at one; the two are stored separately
        /// and nothing here keeps them consistent.
        /// </summary>
        private bool _Recursive = false;
        private int _NumberOfLevels = 1;

        public int NumberOfCircuits
        { get { return _NumberOfCircuits; } set { _NumberOfCircuits = value; } }
        public SelteVel.RefInstMethodsEnum WiringCode1
        { get { return _WiringCode1; } set { _WiringCode1 = value; } }
        public SelteVel.WiringCode3Enum WiringCode3
        { get { return _WiringCode3; } set { _WiringCode3 = value; } }
        public double AmbientTemperature
        { get { return _AmbientTemperature; } set { _AmbientTemperature = value; } }
        public double CircuitIb
        { get { return _CircuitIb; } set { _CircuitIb = value; } }
        public double CircuitLength
        { get { return _CircuitLength; } set { _CircuitLength = value; } }
        public string CableType
        { get { return _CableType; } set { _CableType = value; } }
        public string ProtectiveDeviceManufacturer
        { get { return _ProtectiveDeviceManufacturer; } set { _ProtectiveDeviceManufacturer = value; } }
        public string BreakerUnitType
        { get { return _BreakerUnitType; } set { _BreakerUnitType = value; } }
        public bool Recursive
        { get { return _Recursive; } set { _Recursive = value; } }
        public int NumberOfLevels
        { get { return _NumberOfLevels; } set { _NumberOfLevels = value; } }

    }
}
