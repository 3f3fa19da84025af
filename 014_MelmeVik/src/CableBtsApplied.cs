/*
 * Abstract description of an applied cable or busbar trunking product. Circuit calculations ask it
 * for conductor resistances, impedances, cross-sections, K2S2 values and current-carrying capacity
 * under given laying configurations. Subclasses supply all the electrical data. The base class
 * adds member-wise cloning and long database ids for the whole unit and for its cores.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using FebUtil.Entities;
using SelteVel;

namespace MelmeVik
{
    public abstract class CableBtsApplied : ICloneable
    {
        public abstract string TypeDesignation { get; }

        public abstract double LineConductorResistanceAtMaxOperationalTemperature();
        public abstract double NConductorResistanceAtMaxOperationalTemperature();

        /// <summary>
        /// The arguments are frequency, conductor and earthing arrangement, two circuit-role flags,
        /// design basis, laying, number of parallel feeders and length. The result is an array of
        /// complex values.
        /// </summary>
        public abstract Complex[] Impedances(double frequency,
                                                LiveConductorArrangementEnum liveConductorArrangement,
                                                EarthingArrangementEnum earthingArrangement,
                                                bool upstreamCircuit,
                                                bool distributionCircuit,
                                                DesignBasisEnum DesignBasis,
                                                CircuitLayingConfiguration LayingConfiguration,
                                                int noOfParallelFeeders,
                                                double length);

        public abstract double MaxOperationalTemperature { get; }
        public abstract bool SingleCoreUnit { get; }
        public abstract string Manufacturer { get; }
        public abstract int NoOfLiveConductors { get; }
        public abstract float LiveConductorCsa { get; }
        /// <summary>
        /// Unlike LiveConductorCsa, this value depends on the design basis passed in.
        /// </summary>
        public abstract float PEConductorCsa(DesignBasisEnum designBasis);
        public abstract double CurrentSharingArmour { get; }
        public abstract double CurrentSharingAdditionalCpc { get; }

        /// <summary>
        /// K2S2 values are asked for per design basis. The second overload also takes the conductor
        /// material and cross-section as arguments.
        /// </summary>
        public abstract double K2S2LiveConductor(DesignBasisEnum designBasis);
        public abstract double K2S2LiveConductor(DesignBasisEnum designBasis, ConductorMaterialEnum conductorMaterial, double conductorCsa);
        public abstract double K2S2PEConductor(DesignBasisEnum designBasis);
        public abstract double K2S2Armour(DesignBasisEnum designBasis);

        #region IZ
        public abstract double FindIz(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying);
        #endregion

        /// <summary>
        /// MemberwiseClone copies field values only, so a clone shares its StepIdCores list with
        /// the original. Adding an id to one list shows in both until either side assigns a new
        /// list.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Returnerar det sammansatta nummer som används av databasen för att lagra kabeln.
        /// </summary>
        /// <returns>De fyra hälvarna i det sammansatta lagringsnumret för kabeln.</returns>
        #region StepId

        private long _StepId;
        public long StepId { get { return _StepId; } set { _StepId = value; } }

        private long _StepIdCoreL;
        public long StepIdCoreL { get { return _StepIdCoreL; } set { _StepIdCoreL = value; } }

        private long _StepIdCoreN;
        public long StepIdCoreN { get { return _StepIdCoreN; } set { _StepIdCoreN = value; } }

        private long _StepIdCorePE;
        public long StepIdCorePE { get { return _StepIdCorePE; } set { _StepIdCorePE = value; } }

        private List<long> _StepIdCores;
        /// <summary>
        /// The getter never returns null. A missing list, including one cleared by assigning null,
        /// is replaced by a new empty list on the next read.
        /// </summary>
        public List<long> StepIdCores { get { if (_StepIdCores == null) { _StepIdCores = new List<long>(); }  return _StepIdCores; } set { _StepIdCores = value; } }

        #endregion
    }
}
