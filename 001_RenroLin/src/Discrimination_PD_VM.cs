using System.Drawing;
using MelmeVik;
using FebUtil.Entities;

namespace RenroLin
{
    /// <summary>
    /// Discrimination Protective Device JAVA equivalewnts  -class Discrimination_PD_VM
    /// </summary>
    public class Discrimination_PD_VM
    {
        #region Properties

        public string Designation { get; set; }

        public CircuitProtectiveDevice CPD { get; set; }

        /// <summary>
        /// Throws if CPD is not set, since the getter reads through it without a null check.
        /// </summary>
        public ProtectiveDeviceApplied PD { get { return CPD.ProtectiveDeviceUsed; } }

        /// <summary>
        /// Also reads through CPD, so it fails the same way while CPD is null.
        /// </summary>
        public double OperationalVoltage { get { return CPD.OperationalVoltage; } }

        public bool LineLineConnected { get; set; }

        public DistributionBoardOperationEnum Operation { get; set; }

        /// <summary>
        /// No default beyond zero is set here, so a caller must assign a count before it is used.
        /// </summary>
        public int NoOfParallelDevices { get; set; }

        public Color CurveColor { get; set; }

        /// <summary>
        /// distributor of the circuit
        /// </summary>
        public CircuitDistributor Distributor { get; set; }

        /// <summary>
        /// Feeding distributor to correctly parse dependant FUnits
        /// </summary>
        public CircuitDistributor FeedingDistributor { get; set; }

        #endregion
    }
}
