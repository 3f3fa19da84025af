using System.Collections.Generic;
using System.Numerics;
using FebGui;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        public CircuitProtectiveDeviceEnum m_BrgPdOverloadEnum;

        public FebCircuit m_UpstreamShortCircuitProtectiveDeviceCircuit;
        public FebCircuit m_UpstreamOverloadProtectiveDeviceCircuit;
        /// <summary>
        /// Tells which of the two upstream devices lies nearer the supply when the overload and
        /// short-circuit devices belong to different circuits.
        /// </summary>
        public bool m_UpstreamOverloadDeviceUpstreamOfShortCircuitDevice;
        internal VectorGroupEnum m_UpstreamScPdVectorGroup;
        internal VectorGroupEnum m_UpstreamOlPdVectorGroup;
        public FebDokPlant m_Plant;
        public FebCircuit m_ActiveCircuit;
        /// <summary>
        /// This list and the distance list are read in parallel, so they must stay the same length
        /// and order.
        /// </summary>
        public List<FebCircuit> m_TapOffCircuitsInActiveBts;             // For a BTS incl. distributor: Tap-off cicuits: Capon AND the Branch for Distributor
        public List<double> m_TapOffDistancesInActiveBts;                // For a BTS incl. distributor: Tap-off cicuits: Distances to Capon AND the Branch for
                                                                         // Distributor from the distributor
        public int m_TapOffPositionInActiveBts;                          // For a BTS incl. distributor: Tap-off cicuits: The position of Capon AND the Branch for
                                                                         // Distributor

        internal int m_NetTransformerNumberMinState;
        internal bool m_EquipotentialBondingExistUpstream;
        internal bool m_EarthElectrodeExistUpstream;
        public double m_UpstreamRcdIn;
        internal bool m_CalulatingForDistributor;
        internal bool m_CalulatingForNetTransformer;
        internal bool m_UpstremNetDataAvailable;
        internal bool m_UpstreamTransformer;                 // (Transformer or BM supply)
        public CircuitUps m_UpsUpstream;
        public FebCircuit m_UpsUpstreamCircuit;
        internal VectorGroupEnum m_UpsUpstreamVectorGroup;
        /// <summary>
        /// Marks whether the fault current results are current; clear it when the inputs change so
        /// that stale results are not shown.
        /// </summary>
        internal bool m_FaultCurrentsCalculated;
        /// <summary>
        /// Marks whether the voltage drop results are current, in the same way as the fault current
        /// flag.
        /// </summary>
        internal bool m_VoltageDropsCalculated;
        /// <summary>
        /// Checked together with the tripping time limit below when testing protection against
        /// indirect contact.
        /// </summary>
        internal double m_ExpectedTouchVoltage;
        internal double m_TouchVoltageTrippingTimeLimit;

        /// <summary>
        /// Each short-circuit case keeps its own matrix for each sequence and each source time
        /// stage, so the maximum and minimum studies can be read without rebuilding one another.
        /// </summary>
        private Complex[,] m_ZposSubtransientMax;                   // Zpos for max short circuit based on subtransient           - i.e. positive sequence
        private Complex[,] m_ZposTransientMax;                      // Zpos for max short circuit based on transient           - i.e. positive sequence
        private Complex[,] m_ZposStationaryMax;                     // Zpos for max short circuit based on stationary           - i.e. positive sequence
        private Complex[,] m_ZposRegulatorMax;                      // Zpos for max short circuit based on regulator           - i.e. positive sequence
        /// <summary>
        /// Only the subtransient stage has a negative sequence matrix, for both maximum and minimum
        /// cases.
        /// </summary>
        private Complex[,] m_ZnegSubtransientMax;                   // Zneg for max short circuit based on subtransient - i.e. negative sequence
        private Complex[,] m_Z0NSubtransientMax;                    // Z0N for max short circuit based on subtransient  - i.e. zero sequence Neutral
        private Complex[,] m_Z0NTransientMax;                       // Z0N for max short circuit based on transient  - i.e. zero sequence Neutral
        private Complex[,] m_Z0NStationaryMax;                      // Z0N for max short circuit based on stationary  - i.e. zero sequence Neutral
        private Complex[,] m_Z0NRegulatorMax;                       // Z0N for max short circuit based on regulator  - i.e. zero sequence Neutral
        private Complex[,] m_Z0PESubtransientMax;                   // Z0PE for max short circuit based on subtransient - i.e. zero sequence with Protective Earth/Conductor
        private Complex[,] m_Z0PETransientMax;                      // Z0PE for max short circuit based on Transient - i.e. zero sequence with Protective Earth/Conductor
        private Complex[,] m_Z0PEStationaryMax;                     // Z0PE for max short circuit based on sationary - i.e. zero sequence with Protective Earth/Conductor
        private Complex[,] m_Z0PERegulatorMax;                      // Z0PE for max short circuit based on regulator - i.e. zero sequence with Protective Earth/Conductor
        private Complex[,] m_ZposSubtransientMin;                   // Zpos for min short circuit based on subtransient - i.e. positive sequence
        private Complex[,] m_ZposTransientMin;                      // Zpos for min short circuit based on transient - i.e. positive sequence
        private Complex[,] m_ZposStationaryMin;                     // Zpos for min short circuit based on stationary - i.e. positive sequence
        private Complex[,] m_ZposRegulatorMin;                      // Zpos for min short circuit based on regulator - i.e. positive sequence
        private Complex[,] m_ZnegSubtransientMin;                   // Zneg for min short circuit based on subtransient - i.e. negative sequence
        private Complex[,] m_Z0NSubtransientMin;                    // Z0N for min short circuit based on subtransient - i.e. zero sequence Neutral
        private Complex[,] m_Z0NTransientMin;                       // Z0N for min short circuit based on transient - i.e. zero sequence Neutral
        private Complex[,] m_Z0NStationaryMin;                      // Z0N for min short circuit based on sationary - i.e. zero sequence Neutral
        private Complex[,] m_Z0NRegulatorMin;                       // Z0N for min short circuit based on regulator - i.e. zero sequence Neutral
        private Complex[,] m_Z0PESubtransientMin;                   // Z0PE for min short circuit based on subtransient - i.e. zero sequence with Protective Earth/Conductor
        private Complex[,] m_Z0PETransientMin;                      // Z0PE for min short circuit based on transient - i.e. zero sequence with Protective Earth/Conductor
        private Complex[,] m_Z0PEStationaryMin;                     // Z0PE for min short circuit based on stationary - i.e. zero sequence with Protective Earth/Conductor
        private Complex[,] m_Z0PERegulatorMin;                      // Z0PE for min short circuit based on regulator - i.e. zero sequence with Protective Earth/Conductor

        /// <summary>
        /// Holds the source's column of the impedance matrix, so a node's impedance to the source
        /// can be taken without reading the full matrix.
        /// </summary>
        private Complex[] m_ZcolS;                                  // Column in Z Matrix with Source
        private Complex[] m_ZrowS;                                  // Row in Z Matrix with Source
        /// <summary>
        /// Holds one base voltage per node, indexed the same way as the rows and columns of the
        /// impedance matrices.
        /// </summary>
        private double[] m_UbaseNodes;                              // U base for the nodes
        /// <summary>
        /// Gives the side length of every square node matrix and the length of the per-node arrays;
        /// these must be resized together when it changes.
        /// </summary>
        private int m_NoOfNodes;                                    // No of node in the Matrixes
        /// <summary>
        /// Records whether the generator matrices are set up, so they are only rebuilt when needed.
        /// </summary>
        private bool m_ImpedanceMatricesForGeneratorEstablished;
        /// <summary>
        /// Holds the impedances taken from the matrices for the active distribution board only.
        /// </summary>
        private Complex[] m_ZposActiveDbMax;                        // Zpos max array for Active Distribution board
        private Complex[] m_ZnegActiveDbMax;                        // Zneg max array for Active Distribution board
        private Complex[] m_Z0NActiveDbMax;                         // Z0N max array for Active Distribution board
        private Complex[] m_Z0PEActiveDbMax;                        // Z0PE max array for Active Distribution board
        /// <summary>
        /// Locates the generator within the minimum-case matrices, which may differ from the source
        /// node used for the maximum case.
        /// </summary>
        private int m_NodeNoGeneratorMinMatrix;                     // The node number for the generator minimum matrix

        public bool m_GeneratorFaultCurrents;           // ON if the fault currents for a generator is being calculated
        public double m_VoltageDropTotal;               // Total voltage drop for distribution, circuit and loadusually
        public double m_VoltageDropDistributor;         // Voltage drop for the distributor
        /// <summary>
        /// Expressed as a percentage of the set voltage, so 11.5 V at 230 V gives 5.
        /// </summary>
        public double m_VoltageDropRelativeTotal;       // Total voltage drop in percentage of set voltage
        public double m_VoltageDropRelativeDistributor; // Voltage drop in percentage of set voltage
        public double m_VoltageAtTerminatorTerminals;   // Voltage at the terminals ndr. Utilization
        /// <summary>
        /// Selects which live conductor's voltage drop is shown for the terminal conductor part;
        /// the value below does the same for the distributor part.
        /// </summary>
        internal int m_LiveConductorNoVoltageDropA;     // Used when showing the voltage drop A - Terminal conductor
        internal int m_LiveConductorNoVoltageDropB;     // Used when showing the voltage drop B - Distributor
        /// <summary>
        /// Stores the displacement as a clock-hour number, so each step is 30 degrees; for example,
        /// 5 means 150 degrees and 11 means 330 degrees.
        /// </summary>
        internal int m_TransformersPhaseDisplacement;   // Phase displacement in phase angles (0, 1, 3, 5, 6, 7, 9 or 11)
    }
}
