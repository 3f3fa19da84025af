/*
 * Stores plant-wide design settings that steer calculations: voltage drop warning levels, several
 * method and option choices kept as enums, a cable loading cap, the IkMin factor and insulation
 * monitoring. Most properties pass values straight through, but three setters enforce rules. The
 * distributor voltage drop level never exceeds the total level. Cable loading stays between 0.5
 * and 1. Choosing no insulation monitoring clears its rated residual value. Both copy methods
 * return a memberwise clone; every field is a value type, enum or immutable string, so the clone
 * shares no mutable state with the original.
 */
using FebGui.WinForms;
using FebUtil;
using FebUtil.Entities;
using System;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace MelmeVik
{
    public class FebDokPlantDesignCriteriaData
    {
        /// <summary>
        /// Default 4.0. The distributor level must stay at or below this value, and both voltage
        /// drop setters keep that rule.
        /// </summary>
        private double _VoltageDropWarningLevelTotal = 4.0d;
        /// <summary>
        /// Default 2.0, which lies inside the 0 to total range the setters enforce.
        /// </summary>
        private double _VoltageDropWarningLevelDistributor = 2.0d;

        private string _VoltageDropCalculatedFromDistributor = "";

        private FebUtil.Entities.CfactorsEnum _CfactorsUsage = CfactorsEnum.IEC60909_2016_6P;

        private FebUtil.Entities.UpsCalculationMethodEnum _UpsCalculationMethod = UpsCalculationMethodEnum.NewMethod;

        private FebUtil.Entities.UpsI2tCalculationMethodEnum _UpsI2tCalculationMethod = UpsI2tCalculationMethodEnum.NewMethod;

        private FebUtil.Entities.TransformerCalculationMethodEnum _TransformerCalculationMethod = TransformerCalculationMethodEnum.NewMethod;

        private FebUtil.Entities.BtsCheckMethodEnum _BtsCheckMethod = BtsCheckMethodEnum.NewMethod;

        private FebUtil.Entities.InAmbientTemperatureAdjustmentEnum _InAmbientTemperatureAdjustment = InAmbientTemperatureAdjustmentEnum.Adjust;

        private bool _VoltageDropBasedOnAggregatetLoadCurrents;

        private EN81346UsageEnum _EN81346Usage;

        private bool _PlantOpenDesign;

        /// <summary>
        /// Default 1.0, the upper end of the 0.5 to 1 range that the MaxLoadingOfCables setter
        /// enforces.
        /// </summary>
        private double _MaxLoadingOfCables = 1.0d;

        private bool _ProtectiveDeviceI2LessIz;

        private double _IkMinGeneralFactor = 1.0d;

        private InsulationMonitoringEnum _PlantInsulationMonitoring;

        /// <summary>
        /// Forced back to 0 whenever PlantInsulationMonitoring is set to None.
        /// </summary>
        private double _PlantInsulationMonitoringRatedResidualIn;

        private int _LastGeneratedIdSequenceNumber;

        private uint _DesignCorrectionFlags;



        /// <summary>
        /// A memberwise clone is already independent of the original, because every field is a
        /// value, an enum or a string.
        /// </summary>
        public FebDokPlantDesignCriteriaData CopyShallow()
        {
            return (FebDokPlantDesignCriteriaData)MemberwiseClone();
        }

        /// <summary>
        /// Returns a memberwise clone just like CopyShallow, whatever onlyOneLevel holds. With no
        /// reference-type fields other than strings, that clone is already a full copy.
        /// </summary>
        public FebDokPlantDesignCriteriaData CopyDeep(bool onlyOneLevel = true)
        {
            FebDokPlantDesignCriteriaData apdc = (FebDokPlantDesignCriteriaData)MemberwiseClone();
            return apdc;
        }

        public virtual double VoltageDropWarningLevelTotal
        {
            get { return _VoltageDropWarningLevelTotal; }
            set
            {
                // Negative input becomes 0, then the distributor level is pulled down if needed.
                // With total 4 and distributor 2, setting 1.5 makes both 1.5. Raising the total
                // back to 4 afterwards leaves the distributor at 1.5.
                _VoltageDropWarningLevelTotal = Math.Max(0.0d, value); 
                _VoltageDropWarningLevelDistributor = Math.Min(_VoltageDropWarningLevelTotal, _VoltageDropWarningLevelDistributor);
            }
        }

        public virtual double VoltageDropWarningLevelDistributor
        {
            get { return _VoltageDropWarningLevelDistributor; }
            // The value is first capped at the current total, then floored at 0. With total 4,
            // input 5 gives 4 and input -1 gives 0. Set the total before the distributor level,
            // because a distributor value above the current total is cut down.
            set { _VoltageDropWarningLevelDistributor = Math.Max(0.0d, Math.Min(_VoltageDropWarningLevelTotal, value)); }
        }


        public virtual bool VoltageDropBasedOnAggregatetLoadCurrents
        {
            get { return _VoltageDropBasedOnAggregatetLoadCurrents; }
            set { _VoltageDropBasedOnAggregatetLoadCurrents = value; }
        }

        public virtual string VoltageDropCalculatedFromDistributor
        {
            get { return _VoltageDropCalculatedFromDistributor; }
            set { _VoltageDropCalculatedFromDistributor = value; }
        }

        public FebUtil.Entities.CfactorsEnum CfactorsUsage
        {
            get { return _CfactorsUsage; }
            set { _CfactorsUsage = value; }
        }

        public FebUtil.Entities.UpsCalculationMethodEnum UpsCalculationMethod
        {
            get { return _UpsCalculationMethod; }
            set { _UpsCalculationMethod = value; }
        }

        public FebUtil.Entities.UpsI2tCalculationMethodEnum UpsI2tCalculationMethod
        {
            get { return _UpsI2tCalculationMethod; }
            set { _UpsI2tCalculationMethod = value; }
        }

        public FebUtil.Entities.TransformerCalculationMethodEnum TransformerCalculationMethod
        {
            get { return _TransformerCalculationMethod; }
            set { _TransformerCalculationMethod = value; }
        }

        public FebUtil.Entities.BtsCheckMethodEnum BtsCheckMethod
        {
            get { return _BtsCheckMethod; }
            set { _BtsCheckMethod = value; }
        }

        public FebUtil.Entities.InAmbientTemperatureAdjustmentEnum InAmbientTemperatureAdjustment
        {
            get { return _InAmbientTemperatureAdjustment; }
            set { _InAmbientTemperatureAdjustment = value; }
        }

        public EN81346UsageEnum EN81346Usage
        {
            get { return _EN81346Usage; }
            set { _EN81346Usage = value; }
        }

        public bool PlantOpenDesign
        {
            get { return _PlantOpenDesign; }
            set { _PlantOpenDesign = value;  }
        }

        public double MaxLoadingOfCables
        {
            get { return _MaxLoadingOfCables; }
            // Clamps to the range 0.5 to 1: 1.2 becomes 1, 0.3 becomes 0.5, and 0.8 is kept.
            set { _MaxLoadingOfCables = Math.Max(0.5d, (Math.Min(1, value))); }
        }

        public bool ProtectiveDeviceI2LessIz
        {
            get { return _ProtectiveDeviceI2LessIz; }
            set { _ProtectiveDeviceI2LessIz = value; }
        }

        public double IkMinGeneralFactor
        {
            get { return _IkMinGeneralFactor; }
            // Stored without any range check, unlike the voltage drop and cable loading values.
            set { _IkMinGeneralFactor = value; }
        }

        public InsulationMonitoringEnum PlantInsulationMonitoring
        {
            get { return _PlantInsulationMonitoring; }
            set
            {
                // Only the None choice touches the residual value; switching to any other mode
                // keeps whatever was stored before. The residual setter does not look at the mode,
                // so a value assigned after choosing None is kept.
                _PlantInsulationMonitoring = value;
                if (_PlantInsulationMonitoring == InsulationMonitoringEnum.None)
                {
                    _PlantInsulationMonitoringRatedResidualIn = 0.0;
                }
            }
        }

        public double PlantInsulationMonitoringRatedResidualIn
        {
            get { return _PlantInsulationMonitoringRatedResidualIn; }
            set { _PlantInsulationMonitoringRatedResidualIn = value; }
        }

        public int LastGeneratedIdSequenceNumber
        {
            get { return _LastGeneratedIdSequenceNumber; }
            set { _LastGeneratedIdSequenceNumber = value; }
        }

        public uint DesignCorrectionFlags
        {
            get { return _DesignCorrectionFlags; }
            set { _DesignCorrectionFlags = value; }
        }
    }
}
