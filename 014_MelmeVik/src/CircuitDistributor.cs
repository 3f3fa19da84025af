/*
 * Models a distribution point in a tree of circuits. Each distributor keeps its outgoing circuits
 * in DbCircuits, and a circuit's CircuitTerminator may itself be a distributor; ParentDistributor
 * and FeedingCircuit lead back up. Setters for live conductor arrangement, earthing arrangement,
 * Un, phase displacement, design basis and plant push their change down the tree by recursing into
 * child distributors, and earthing changes stop where a circuit has galvanic separation. Before
 * changing, several setters store the previous value in _OldUn, _OldEarthingArrangement or
 * _OldLiveConductorArrangement; the matching Reset methods roll one step back from it and the
 * NullSetOld methods discard it, so each change is meant to be followed by one or the other. The
 * class also carries short-circuit currents and sequence impedances written by calculation code,
 * plus queries that walk the tree to count circuits, find objects, devices, generators and UPS
 * units, and judge operation and transformer settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using FebUtil.Entities;

namespace MelmeVik
{
    /// <summary>
    /// Abstract base for every distributor kind, GroupNode among them. All subclasses report
    /// DistributionBoard as their termination type unless they override it.
    /// </summary>
    public abstract class CircuitDistributor : CircuitTermination
    {
        #region ------------- Variables/Properties --------------

        #region Set from input data 

        /// <summary>
        /// Null means no earthing change is pending. The DC/IT/TT and TN helpers store the
        /// arrangement they replace here, and SetOldEarthingArrangement snapshots the current one.
        /// ResetEarthingArrangement restores and clears it, and NullSetOldEarthingArrangement
        /// clears it through the subtree. The EarthingArrangement setter also compares against it
        /// to decide whether to run its conversion at all.
        /// </summary>
        public EarthingArrangementEnum? _OldEarthingArrangement = null;

        /// <summary>
        /// Read by IsAvailableForUnskilledOperation on this distributor and on child distributors;
        /// CopyData and MoveDataTo carry it across.
        /// </summary>
        protected DistributionBoardOperationEnum _DistributionBoardOperation;

        /// <summary>
        /// Starts as TN_C, so a new distributor is TN_C until input or a setter changes it.
        /// </summary>
        protected EarthingArrangementEnum _EarthingArrangement = EarthingArrangementEnum.TN_C;

        /// <summary>
        /// Starts at 30. It is copied by CopyData and MoveDataTo and otherwise only read and
        /// written through AmbientTemperature.
        /// </summary>
        protected double _AmbientTemperature = 30;

        // Listcontains CircuitDB classes
        public List<FebCircuit> DbCircuits = new List<FebCircuit>();

        /// <summary>
        /// CopyData gives the copy a new list holding the same report objects. Adding or removing
        /// reports on one distributor therefore leaves the other's list alone, but the report
        /// instances themselves are shared.
        /// </summary>
        public List<CheckReportInstance> CheckReportsInDistributor = new List<CheckReportInstance>();

        /// <summary>
        /// Null for a distributor fed directly from the source, as the earthing code treats it.
        /// FeedingCircuit, UpstreamShortCircuitProtectiveDevice, AddLosses and the earthing and
        /// operation checks all climb the tree through this link.
        /// </summary>
        protected CircuitDistributor _ParentDistributor = null;

        /// <summary>
        /// IsCircuitIdUnambiguous treats a non-blank value here as taken, so no outgoing circuit
        /// may reuse it.
        /// </summary>
        protected String _IncomingCircuitId = null;

        /// <summary>
        /// Kept at zero or above by the Losses setter; AddLosses adds the same amount here and on
        /// every ancestor.
        /// </summary>
        protected double _Losses = 0;

        /// <summary>
        /// Setting the property copies the flag to child distributors that are TN or ImpNet, which
        /// pass it on in turn.
        /// </summary>
        protected bool _TNsystemSuppliedFromITsystemLxLy = false;

        /// <summary>
        /// Setting the property copies the flag to child distributors that are IT, which pass it on
        /// in turn.
        /// </summary>
        protected bool _ITsystemSuppliedFromTNsystemLxN = false;

        /// <summary>
        /// Kept in the range 0 to 11 by the property setter and by
        /// InitialSetTransformersPhaseDisplacement. A child distributor receives this value plus
        /// its feeding circuit's own displacement.
        /// </summary>
        protected int _TransformersPhaseDisplacement = 0;

        /// <summary>
        /// Holds four entries once created; the getter creates a zero-filled array on first use.
        /// CopyData, MoveDataTo and AggregatedLoadCurrentsCopy read indexes 0 to 3 without a length
        /// check.
        /// </summary>
        protected Complex[] _AggregatedLoadCurrents;
        #endregion

        #region Also calculation results
        // Jamförda med gruppelementets märkdata
        // Kaskadvärden 
        protected Complex _Ik3pMax = new Complex(0, 0);
        /// <summary>
        /// Together with _Ik3pMax these are the largest-case short-circuit currents. IkMax takes
        /// the largest of their magnitudes and IpkMax the largest of their Ikpeak values.
        /// </summary>
        protected Complex _Ik2pMax = new Complex(0, 0);
        protected Complex _Ik1pMax = new Complex(0, 0);
        protected Complex _IefMax = new Complex(0, 0);

        /// <summary>
        /// Smallest-case short-circuit currents. IkMin ignores any that are still zero when picking
        /// the smallest magnitude.
        /// </summary>
        protected Complex _Ik3pMin = new Complex(0, 0);
        protected Complex _Ik2pMin = new Complex(0, 0);
        protected Complex _Ik1pMin = new Complex(0, 0);
        protected Complex _IefMin = new Complex(0, 0);

        protected double _Zloop;

        /// <summary>
        /// Both node numbers stay -1 until assigned. CopyData carries them over along with
        /// NodeInMatrix and MinSupplyDownstream.
        /// </summary>
        protected int _NodeNo = -1;
        protected int _NodeNoMinSupply = -1;

        protected bool _NodeInMatrix = false;
        protected bool _MinSupplyDownstream = false;

        // The impedance including the above cable
        protected Complex _ZposSubtransientMax = new Complex(0, 0);
        /// <summary>
        /// Each impedance comes as a Max and Min pair for the subtransient, transient, stationary
        /// and regulator cases. The CopyData and MoveDataTo shown here do not copy any of them, so
        /// a copied distributor starts them at zero.
        /// </summary>
        protected Complex _ZposSubtransientMin = new Complex(0, 0);
        protected Complex _ZposTransientMax = new Complex(0, 0);
        protected Complex _ZposTransientMin = new Complex(0, 0);
        protected Complex _ZposStationaryMax = new Complex(0, 0);
        protected Complex _ZposStationaryMin = new Complex(0, 0);
        protected Complex _ZposRegulatorMax = new Complex(0, 0);
        protected Complex _ZposRegulatorMin = new Complex(0, 0);

        /// <summary>
        /// Negative-sequence values are kept only for the subtransient case.
        /// </summary>
        protected Complex _ZnegSubtransientMax = new Complex(0, 0);
        protected Complex _ZnegSubtransientMin = new Complex(0, 0);

        /// <summary>
        /// The Z0N and Z0PE sets mirror the four cases and Max/Min pairs of the positive-sequence
        /// set.
        /// </summary>
        protected Complex _Z0NSubtransientMax = new Complex(0, 0);
        protected Complex _Z0NSubtransientMin = new Complex(0, 0);
        protected Complex _Z0NTransientMax = new Complex(0, 0);
        protected Complex _Z0NTransientMin = new Complex(0, 0);
        protected Complex _Z0NStationaryMax = new Complex(0, 0);
        protected Complex _Z0NStationaryMin = new Complex(0, 0);
        protected Complex _Z0NRegulatorMax = new Complex(0, 0);
        protected Complex _Z0NRegulatorMin = new Complex(0, 0);

        protected Complex _Z0PESubtransientMax = new Complex(0, 0);
        protected Complex _Z0PESubtransientMin = new Complex(0, 0);
        protected Complex _Z0PETransientMax = new Complex(0, 0);
        protected Complex _Z0PETransientMin = new Complex(0, 0);
        protected Complex _Z0PEStationaryMax = new Complex(0, 0);
        protected Complex _Z0PEStationaryMin = new Complex(0, 0);
        protected Complex _Z0PERegulatorMax = new Complex(0, 0);
        protected Complex _Z0PERegulatorMin = new Complex(0, 0);

        #endregion

        #endregion -----------------------------------------------

        #region ========= Class creators ==========

        /// <summary>
        /// Protected and empty; all set-up is left to the base constructor and the field
        /// initialisers, so an instance exists only through a concrete subclass.
        /// </summary>
        protected CircuitDistributor() : base() { }

        #endregion =======================================

        #region ========== Get/Set Functions for variables =============

        public override CircuitTerminationTypeEnum CircuitTerminationType => CircuitTerminationTypeEnum.DistributionBoard;

        /// <summary>
        /// Copies this distributor's own settings from another distributor after base.CopyData; the
        /// cast throws InvalidCastException if from is some other FebObject. Outgoing circuits,
        /// short-circuit currents and impedances are not copied. The parent link is shared rather
        /// than duplicated, so the copy points at the same parent while that parent's circuit list
        /// still leads to the source distributor.
        /// </summary>
        public override void CopyData(FebObject from)
        {
            base.CopyData(from);
            var src = (CircuitDistributor)from;
            _AmbientTemperature = src.AmbientTemperature;
            CheckReportsInDistributor = new List<CheckReportInstance>(src.CheckReportsInDistributor);
            _DistributionBoardOperation = src.DistributionBoardOperation;
            _EarthingArrangement = src.EarthingArrangement;
            _IncomingCircuitId = src.IncomingCircuitId;
            _TNsystemSuppliedFromITsystemLxLy = src.TNsystemSuppliedFromITsystemLxLy;
            _Losses = src.Losses;
            _MinSupplyDownstream = src.MinSupplyDownstream;
            _NodeInMatrix = src.NodeInMatrix;
            _NodeNo = src.NodeNo;
            _NodeNoMinSupply = src.NodeNoMinSupply;
            _ParentDistributor = src.ParentDistributor;
            _ITsystemSuppliedFromTNsystemLxN = src.ITsystemSuppliedFromTNsystemLxN;
            _TransformersPhaseDisplacement = src._TransformersPhaseDisplacement;
            // A fresh four-element array keeps the copy's load currents separate from the
            // source's. Reading src.AggregatedLoadCurrents first creates the source array if it
            // was still null.
            _AggregatedLoadCurrents = new Complex[4];
            for (var i = 0; i < 4; i++)
            {
                _AggregatedLoadCurrents[i] = new Complex(src.AggregatedLoadCurrents[i].Real, src.AggregatedLoadCurrents[i].Imaginary);
            }
        }

        /// <summary>
        /// Returns at once when the value is unchanged, so a repeated set does not overwrite the
        /// stored old value. When IsContainedIn(previous, new) returns false, every outgoing
        /// circuit is forced to the new value through its own setter before the field is updated.
        /// </summary>
        public override LiveConductorArrangementEnum LiveConductorArrangement
        {
            get => _LiveConductorArrangement;
            set
            {
                // Ignore if no change
                if (_LiveConductorArrangement == value) { return; }
                _OldLiveConductorArrangement = _LiveConductorArrangement;
                // If new can't handle all outgoing live conductors they have to be updated too!
                if (!FebUtil.Entities.LiveConductorArrangement.IsContainedIn(_LiveConductorArrangement, value))
                {
                    foreach (var circuit in DbCircuits)
                    {
                        // Set all outgoing circuits LiveConductorArrangement
                        circuit.LiveConductorArrangement = value;
                    }
                }
                _LiveConductorArrangement = value;
                // After the change, a board set to L1_L2_L3_N also sets every outgoing circuit
                // that ends in a CircuitGenerator to L1_L2_L3_N, even when the loop above already
                // did so.
                if (_LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
                {
                    // For S systems generator 3 line in TN-C net (4.3.03)
                    foreach (var circuit in DbCircuits)
                    {
                        if (circuit.CircuitTerminator is CircuitGenerator)
                        {
                            circuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The conversion runs only when the current arrangement differs from
        /// _OldEarthingArrangement, which includes the case where that is null. When they are
        /// equal, for example right after SetOldEarthingArrangement, the setter only assigns the
        /// field and nothing downstream changes. Inside, DC, IT and TT first pick a live conductor
        /// arrangement for this board and pass it with the earthing to
        /// SetEarthingArrangementToDCorITorTT; TN cases go to SetEarthingArrangementToTN.
        /// </summary>
        public EarthingArrangementEnum EarthingArrangement
        {
            get => _EarthingArrangement;
            set
            {
                if (_EarthingArrangement != _OldEarthingArrangement)
                {
                    // Starts from the current arrangement, so any combination that no branch below
                    // matches keeps it unchanged.
                    var newLiveConductorArrangement = _LiveConductorArrangement;
                    switch (value)
                    {
                        // DC ignores the present arrangement and always uses Lp_Lm.
                        case EarthingArrangementEnum.DC:   // DC
                            SetEarthingArrangementToDCorITorTT(value, LiveConductorArrangementEnum.Lp_Lm);  // While this is done the _EarthingArrangement value is set
                            break;
                        // IT drops the neutral: a three-line-and-N arrangement becomes L1_L2_L3
                        // and Lp_Lm becomes L1_L2. Two-line and single-line arrangements with N
                        // are mapped using the parent's arrangement.
                        case EarthingArrangementEnum.IT:
                            if (FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(_LiveConductorArrangement))
                            {
                                newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                            }
                            else if (LiveConductorArrangement == LiveConductorArrangementEnum.Lp_Lm)
                            {
                                newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                            }
                            else if (FebUtil.Entities.LiveConductorArrangement.Is2LineAndN(_LiveConductorArrangement))
                            {
                                // With a parent, a three-line parent gives L1_L2_L3, and a
                                // two-line-with-N parent gives the same two lines without N; for
                                // example, L1_L3_N gives L1_L3. Any other parent arrangement
                                // matches no case and leaves the value as it was. With no parent
                                // the board gets L1_L2_L3.
                                if (_ParentDistributor != null)
                                {
                                    if (FebUtil.Entities.LiveConductorArrangement.Is3Line(_ParentDistributor.LiveConductorArrangement))
                                    {
                                        newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                    }
                                    else
                                    {
                                        switch (_ParentDistributor.LiveConductorArrangement)
                                        {
                                            case LiveConductorArrangementEnum.L1_L2_N:
                                                newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                                                break;
                                            case LiveConductorArrangementEnum.L1_L3_N:
                                                newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L3;
                                                break;
                                            case LiveConductorArrangementEnum.L2_L3_N:
                                                newLiveConductorArrangement = LiveConductorArrangementEnum.L2_L3;
                                                break;
                                        }
                                    }
                                }
                                else // Supplied directly from source
                                {
                                    newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                }
                            }
                            else if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(_LiveConductorArrangement))
                            {
                                // Reaches FeedingCircuit, so the parent must list this board as a
                                // circuit terminator. If that circuit has galvanic separation
                                // nothing changes here. Otherwise, under a three-line parent the
                                // line pairs with a neighbour: L1_N gives L1_L2, L2_N gives L2_L3
                                // and L3_N gives L1_L3. Under a two-line parent the board takes
                                // the parent's two lines.
                                if (_ParentDistributor != null)
                                {
                                    if (!FeedingCircuit.IsGalvanicSeparationInCircuit)
                                    {
                                        if (FebUtil.Entities.LiveConductorArrangement.Is3Line(_ParentDistributor.LiveConductorArrangement))
                                        {
                                            switch (_LiveConductorArrangement)
                                            {
                                                case LiveConductorArrangementEnum.L1_N:
                                                    newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                                                    break;
                                                case LiveConductorArrangementEnum.L2_N:
                                                    newLiveConductorArrangement = LiveConductorArrangementEnum.L2_L3;
                                                    break;
                                                case LiveConductorArrangementEnum.L3_N:
                                                    newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L3;
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            if (FebUtil.Entities.LiveConductorArrangement.Is2LineAndN(_ParentDistributor.LiveConductorArrangement))
                                            {
                                                if (_ParentDistributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                                                {
                                                    newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                                                }
                                                else if (_ParentDistributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N)
                                                {
                                                    newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L3;
                                                }
                                                else
                                                {
                                                    newLiveConductorArrangement = LiveConductorArrangementEnum.L2_L3;
                                                }
                                            }
                                            else // Parent can only be L1L2/L1L3/L2L3
                                            {
                                                newLiveConductorArrangement = _ParentDistributor.LiveConductorArrangement;
                                            }
                                        }
                                    }
                                }
                                else // Supplied directly from source
                                {
                                    // With no parent a single line with N becomes L1_L2.
                                    newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                                }
                            }
                            SetEarthingArrangementToDCorITorTT(value, newLiveConductorArrangement);  // While this is done the _EarthingArrangement value is set
                            break;
                        // TT removes N only where the parent has no neutral of its own and the
                        // feeding circuit holds no transformer; a null FeedingCircuit counts as no
                        // transformer because of the null-conditional. For example, a
                        // three-line-and-N board under a three-line-only parent becomes L1_L2_L3,
                        // but keeps N when a transformer is in its feeding circuit. Lp_Lm always
                        // becomes L1_L2.
                        case EarthingArrangementEnum.TT:
                            if (_LiveConductorArrangement == LiveConductorArrangementEnum.Lp_Lm)
                            {
                                newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                            }
                            else if (FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(_LiveConductorArrangement))
                            {
                                if ((_ParentDistributor != null) && FebUtil.Entities.LiveConductorArrangement.Is3LineOnly(_ParentDistributor.LiveConductorArrangement))
                                {
                                    if (FeedingCircuit?.TransformerInCircuit == null)
                                    {
                                        newLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                    }
                                }
                            }
                            else if (FebUtil.Entities.LiveConductorArrangement.Is2LineAndN(_LiveConductorArrangement))
                            {
                                if ((_ParentDistributor != null) && FebUtil.Entities.LiveConductorArrangement.Is2LineOnly(_ParentDistributor.LiveConductorArrangement))
                                {
                                    if (FeedingCircuit?.TransformerInCircuit == null)
                                    {
                                        newLiveConductorArrangement = _ParentDistributor.LiveConductorArrangement;
                                    }
                                }
                            }
                            SetEarthingArrangementToDCorITorTT(value, newLiveConductorArrangement);  // While this is done the _EarthingArrangement value is set
                            break;
                        // Every TN variant and IMP_NET go to the TN helper, which decides itself
                        // whether to add N and whether to recurse.
                        case EarthingArrangementEnum.TN_S:
                        case EarthingArrangementEnum.TN_C:
                        case EarthingArrangementEnum.TN_C_S:
                        case EarthingArrangementEnum.IMP_NET:
                            SetEarthingArrangementToTN(value);  // While this is done the _EarthingArrangement value is set
                            break;
                    }
                }
                // Runs for every value, including after the helpers already stored it, so the
                // field always ends equal to value even when the conversion was skipped.
                _EarthingArrangement = value;
            }
        }

        /// <summary>
        /// Write-only: assigns the field with no old-value bookkeeping and no downstream change.
        /// MoveDataTo uses it to transfer the arrangement as it is.
        /// </summary>
        public EarthingArrangementEnum EarthingArrangementOriginal
        {
            set => _EarthingArrangement = value;
        }

        public virtual DistributionBoardOperationEnum DistributionBoardOperation
        {
            get => _DistributionBoardOperation;
            set => _DistributionBoardOperation = value;
        }

        /// <summary>
        /// Assigns the plant to this board and to each outgoing circuit; the circuit's own setter
        /// decides whether it reaches further down. IsGeneratorInNet reads _FebPlant, so the plant
        /// must be set before that check finds a generator.
        /// </summary>
        public override FebDokPlant FebPlant
        {
            set
            {
                _FebPlant = value;
                foreach (var circuit in DbCircuits)
                {
                    circuit.FebPlant = value;
                }
            }
        }

        /// <summary>
        /// Stores the value and raises each outgoing circuit for which IsNewerThan(value, circuit
        /// basis) holds. Circuits at an equal or newer basis keep theirs.
        /// </summary>
        public override DesignBasisEnum DesignBasis
        {
            set
            {
                _DesignBasis = value;
                foreach (var circuit in DbCircuits)
                {
                    // If a newer version is set the circuits downstolopd must be updated too
                    // but if a older version is selected higher downstream may be newer 
                    // than this 5 July 2015
                    if (FebUtil.Entities.DesignBasis.IsNewerThan(value, circuit.DesignBasis))
                    {
                        circuit.DesignBasis = value;
                    }
                }
            }
        }

        public CircuitDistributor ParentDistributor
        {
            get => _ParentDistributor;
            set => _ParentDistributor = value;
        }

        /// <summary>
        /// Searches the parent's circuit list for the circuit whose terminator is this very object,
        /// comparing references. Returns null for a root board and also when the parent does not
        /// list this board. The search is repeated on every access, so code that reads the property
        /// several times repeats it each time.
        /// </summary>
        public FebCircuit FeedingCircuit 
        {
            get
            {
                if (_ParentDistributor == null) { return null; }
                foreach (var circuit in _ParentDistributor.DbCircuits)
                {
                    if (circuit.CircuitTerminator == this) { return circuit; }
                }
                return null;
            }
        }

        public double AmbientTemperature
        {
            get => _AmbientTemperature;
            set => _AmbientTemperature = value;
        }

        public String IncomingCircuitId
        {
            get => _IncomingCircuitId;
            set => _IncomingCircuitId = value;
        }

        /// <summary>
        /// Negative input is stored as 0; for example, setting -12.5 stores 0.
        /// </summary>
        public double Losses
        {
            get => _Losses;
            set => _Losses = Math.Max(0, value);
        }

        /// <summary>
        /// Each set first saves the current Un into _OldUn, so ResetUn can restore only the value
        /// from just before the latest set. The reference voltage is updated only for a positive
        /// value, through LineNeutralToLineLineRatedVoltage when this board is line-and-N. The
        /// outgoing circuits are updated for any value, including zero or negative.
        /// </summary>
        public override double Un
        {
            get => base.Un;
            set
            {
                // Set Old and new unominalvoltage for this distributor
                _OldUn = base.Un;
                base.Un = value;
                if (value > 0)
                {
                    if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(LiveConductorArrangement))
                    {
                        SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(Un);
                    }
                    else
                    {
                        SystemReferenceVoltage = Un;
                    }
                }

                // Set  circuits OperationalVoltage and ReferenceNodeVoltage, new with no change check, seems ok
                double circuitReferenceVoltage;
                // Only circuits with a terminator are touched. The voltage handed on is Un, unless
                // the terminator is line-and-N while this board is not; then
                // LineLineToLineNeutralRatedVoltage converts it.
                foreach (var circuit in DbCircuits)
                {
                    if (circuit.CircuitTerminator != null)
                    {
                        if (!FebUtil.Entities.LiveConductorArrangement.IsLineAndN(circuit.CircuitTerminator.LiveConductorArrangement))
                        {
                            circuitReferenceVoltage = Un;
                        }
                        else if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(_LiveConductorArrangement))
                        {
                            circuitReferenceVoltage = Un;
                        }
                        else
                        {
                            circuitReferenceVoltage = FebMath.LineLineToLineNeutralRatedVoltage(Un);
                        }
                        var trans = circuit.TransformerInCircuit;
                        var ups = circuit.UpsInCircuit;
                        var scCpd = circuit.ShortCircuitCircuitProtectiveDevice;
                        // With a UPS in the circuit, the short-circuit device and the UPS switch
                        // device take the reference voltage. The overload device and the
                        // terminator are set only when there is no bypass transformer, the UPS has
                        // a static switch that is not fed separately, and there is no input
                        // transformer. In every other UPS case the output side keeps its own
                        // voltage.
                        if (ups != null)
                        {
                            // Operational voltage is line - line and the CD is connected before any trafo to the left
                            if (scCpd != null)
                            {
                                scCpd.OperationalVoltage = circuitReferenceVoltage;
                            }
                            scCpd = circuit.UpsSwitchProtectiveDevice;
                            if (scCpd != null)
                            {
                                scCpd.OperationalVoltage = circuitReferenceVoltage;
                            }
                            scCpd = circuit.OverloadCircuitProtectiveDevice;
                            if ((circuit.UpsSwitchTransformer == null) && ups.StaticSwitch && !ups.SeparateFeederStaticSwitch && (trans == null))
                            {
                                // With an output transformer the terminator keeps its voltage. The
                                // overload device takes the input voltage only when it is not at
                                // the UPS output end.
                                if (circuit.UpsOutputTransformer != null)
                                {
                                    if (scCpd != null)
                                    {
                                        if (!ups.OutputProtectiveDeviceAtEnd)
                                        {
                                            scCpd.OperationalVoltage = circuitReferenceVoltage;
                                        }
                                    }
                                }
                                else
                                {
                                    // The terminator's Un assignment dispatches to its own setter,
                                    // so a child distributor updates its own subtree in turn.
                                    if (scCpd != null)
                                    {
                                        scCpd.OperationalVoltage = circuitReferenceVoltage;
                                    }
                                    // Om det är utan transformator ska utspänningen vara samma som inspänningen
                                    circuit.CircuitTerminator.Un = circuitReferenceVoltage;
                                    circuit.CircuitTerminator.SystemReferenceVoltage = SystemReferenceVoltage;
                                }
                            }
                        }
                        else if (trans != null)
                        {
                            if (scCpd != null)
                            {
                                if (!circuit.IsObjectDownstreamOfObject(scCpd, trans))
                                {
                                    scCpd.OperationalVoltage = circuitReferenceVoltage;
                                }
                            }
                            scCpd = circuit.OverloadCircuitProtectiveDevice;
                            if (scCpd != null)
                            {
                                if (!circuit.IsObjectDownstreamOfObject(scCpd, trans))
                                {
                                    scCpd.OperationalVoltage = circuitReferenceVoltage;
                                }
                            }
                        }
                        else
                        {
                            if (scCpd != null)
                            {
                                scCpd.OperationalVoltage = circuitReferenceVoltage;
                            }
                            scCpd = circuit.OverloadCircuitProtectiveDevice;
                            // A distributed load on a three-line-and-N circuit always gets the
                            // line-to-neutral value of Un, whatever circuitReferenceVoltage was
                            // worked out above.
                            if (circuit.CircuitTerminator is CircuitDistributedLoad && FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(circuit.LiveConductorArrangement))
                            {
                                if (scCpd != null)
                                {
                                    scCpd.OperationalVoltage = FebMath.LineLineToLineNeutralRatedVoltage(Un);
                                }
                                circuit.CircuitTerminator.Un = FebMath.LineLineToLineNeutralRatedVoltage(Un);
                            }
                            else // Not 3L + N load circuit
                            {
                                if (scCpd != null)
                                {
                                    scCpd.OperationalVoltage = circuitReferenceVoltage;
                                }
                                // A generator terminator keeps its own Un, though its reference
                                // voltage is still updated below.
                                if (!(circuit.CircuitTerminator is CircuitGenerator))
                                {
                                    circuit.CircuitTerminator.Un = circuitReferenceVoltage;
                                }
                            }
                            circuit.CircuitTerminator.SystemReferenceVoltage = SystemReferenceVoltage;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the flag and hands it to each child distributor that is TN or ImpNet. That
        /// child's setter repeats this, so the flag travels down until a board of another type is
        /// met; galvanic separation is not checked here.
        /// </summary>
        public bool TNsystemSuppliedFromITsystemLxLy
        {
            get => _TNsystemSuppliedFromITsystemLxLy;
            set
            {
                _TNsystemSuppliedFromITsystemLxLy = value;
                foreach (var circuit in DbCircuits)
                {
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        if (FebUtil.Entities.EarthingArrangement.IsTN(((CircuitDistributor)circuit.CircuitTerminator).EarthingArrangement) ||
                            FebUtil.Entities.EarthingArrangement.IsImpNet(((CircuitDistributor)circuit.CircuitTerminator).EarthingArrangement))
                        {
                            ((CircuitDistributor)circuit.CircuitTerminator).TNsystemSuppliedFromITsystemLxLy = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the TN flag, but only IT child distributors receive and pass on the
        /// value.
        /// </summary>
        public bool ITsystemSuppliedFromTNsystemLxN
        {
            get => _ITsystemSuppliedFromTNsystemLxN;
            set
            {
                _ITsystemSuppliedFromTNsystemLxN = value;
                foreach (var circuit in DbCircuits)
                {
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        if (FebUtil.Entities.EarthingArrangement.IsIT(((CircuitDistributor)circuit.CircuitTerminator).EarthingArrangement))
                        {
                            ((CircuitDistributor)circuit.CircuitTerminator).ITsystemSuppliedFromTNsystemLxN = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A single wrap step brings the value into 0 to 11, so only inputs from -12 to 23 are
        /// fully normalised: 13 gives 1 and -1 gives 11. oldValue holds the negated previous value,
        /// so the sum is zero exactly when the normalised new value equals the old one, and then
        /// nothing is pushed down. For example, with 11 stored, setting 23 normalises to 11 and
        /// causes no propagation.
        /// </summary>
        public int TransformersPhaseDisplacement
        {
            get => _TransformersPhaseDisplacement;
            set
            {
                int oldValue = -_TransformersPhaseDisplacement;
                _TransformersPhaseDisplacement = value;
                if (_TransformersPhaseDisplacement > 11)
                {
                    _TransformersPhaseDisplacement -= 12; // The following funtions assume this 
                }
                if (_TransformersPhaseDisplacement < 0)
                {
                    _TransformersPhaseDisplacement += 12;
                }
                if (oldValue + _TransformersPhaseDisplacement != 0) // Only set new value if it is not both immediate blind addition and subtraction i.e. 11 -> 1
                {
                    foreach (var circuit in DbCircuits)
                    {
                        // Each child distributor receives this board's displacement plus its
                        // feeding circuit's; for example, 10 plus 3 gives 13, which the child's
                        // setter normalises to 1 before passing it on.
                        if (circuit.CircuitTerminator is CircuitDistributor)
                        {
                            ((CircuitDistributor)circuit.CircuitTerminator).TransformersPhaseDisplacement = _TransformersPhaseDisplacement + circuit.TransformersPhaseDisplacement;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same normalisation as the setter but skips the unchanged-value check. It always
        /// recurses with this method, so the whole subtree is set even when values already match;
        /// for example, 11 plus a circuit displacement of 2 gives the child 1.
        /// </summary>
        public void InitialSetTransformersPhaseDisplacement(int transformersPhaseDisplacement)
        {
            _TransformersPhaseDisplacement = transformersPhaseDisplacement;
            if (_TransformersPhaseDisplacement > 11)
            {
                _TransformersPhaseDisplacement -= 12; // The following funtions assume this 
            }
            if (_TransformersPhaseDisplacement < 0)
            {
                _TransformersPhaseDisplacement += 12;
            }
            foreach (var circuit in DbCircuits)
            {
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    ((CircuitDistributor)circuit.CircuitTerminator).InitialSetTransformersPhaseDisplacement(TransformersPhaseDisplacement + circuit.TransformersPhaseDisplacement);
                }
            }
        }

        /// <summary>
        /// A null array, whether initial or assigned through the setter, is replaced by four zero
        /// values on the next read. The setter stores the given array as it is, and other members
        /// read indexes 0 to 3, so an assigned array needs at least four entries.
        /// </summary>
        public Complex[] AggregatedLoadCurrents
        {
            get
            {
                if (_AggregatedLoadCurrents == null)
                {
                    _AggregatedLoadCurrents = new Complex[4];
                }
                return _AggregatedLoadCurrents;
            }
            set => _AggregatedLoadCurrents = value;
        }

        /// <summary>
        /// Returns a new four-element array on each call; writing into it never changes the stored
        /// currents.
        /// </summary>
        public Complex[] AggregatedLoadCurrentsCopy
        {
            get
            {
                var aggregatedLoadCurrents = new Complex[4];
                for (int i = 0; i < 4; i++)
                {
                    aggregatedLoadCurrents[i] = new Complex(AggregatedLoadCurrents[i].Real, AggregatedLoadCurrents[i].Imaginary);
                }
                return aggregatedLoadCurrents;
            }
        }

        /// <summary>
        /// Counts this board's circuits plus, recursively, those of every child distributor. For
        /// example, three circuits where one feeds a board with two circuits gives 5.
        /// </summary>
        public int TotalNumberOfCircuits
        {
            get
            {
                var totalNumberOfCircuits = DbCircuits.Count;
                foreach (var circuit in DbCircuits)
                {
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        totalNumberOfCircuits += ((CircuitDistributor)circuit.CircuitTerminator).TotalNumberOfCircuits;
                    }
                }
                return totalNumberOfCircuits;
            }
        }

        public Complex Ik3pMax
        {
            get => _Ik3pMax;
            set => _Ik3pMax = value;
        }
        public Complex Ik2pMax
        {
            get => _Ik2pMax;
            set => _Ik2pMax = value;
        }
        public Complex Ik1pMax
        {
            get => _Ik1pMax;
            set => _Ik1pMax = value;
        }
        public Complex IefMax
        {
            get => _IefMax;
            set => _IefMax = value;
        }
        /// <summary>
        /// Applies Ikpeak to each of the four maximum currents and returns the largest result.
        /// </summary>
        public double IpkMax
        {
            get => Math.Max(FebMath.Ikpeak(_Ik3pMax), Math.Max(FebMath.Ikpeak(_Ik2pMax), Math.Max(FebMath.Ikpeak(_Ik1pMax), FebMath.Ikpeak(_IefMax))));
        }

        public Complex Ik3pMin
        {
            get => _Ik3pMin;
            set => _Ik3pMin = value;
        }
        public Complex Ik2pMin
        {
            get => _Ik2pMin;
            set => _Ik2pMin = value;
        }
        public Complex Ik1pMin
        {
            get => _Ik1pMin;
            set => _Ik1pMin = value;
        }
        public Complex IefMin
        {
            get => _IefMin;
            set => _IefMin = value;
        }

		/// <summary>
		/// Largest magnitude among the four maximum currents; 0 when none has been calculated.
		/// </summary>
		public double IkMax
        {
            get => Math.Max(Math.Max(Math.Max(_Ik3pMax.Magnitude, _Ik2pMax.Magnitude), _Ik1pMax.Magnitude), IefMax.Magnitude);
        }
        /// <summary>
        /// Zero magnitudes count as "not calculated" and are skipped. double.MaxValue only marks
        /// that nothing was found, and 0 is returned when every value is zero. Example: 3-phase
        /// 5000 A, 1-phase 0 A, earth fault 800 A gives 800.
        /// </summary>
        public double IkMin
        {
            get
            {
                double val = double.MaxValue;
                if (_Ik3pMin.Magnitude > 0)
                {
                    val = Math.Min(val, _Ik3pMin.Magnitude);
                }
                if (_Ik2pMin.Magnitude > 0)
                {
                    val = Math.Min(val, _Ik2pMin.Magnitude);
                }
                if (_Ik1pMin.Magnitude > 0)
                {
                    val = Math.Min(val, _Ik1pMin.Magnitude);
                }
                if (_IefMin.Magnitude > 0)
                {
                    val = Math.Min(val, _IefMin.Magnitude);
                }
                if (val == double.MaxValue)
                {
                    val = 0;
                }
                return val;
            }
        }

        public double Zloop
        {
            get => _Zloop;
            set => _Zloop = value;
        }

        public int NodeNo
        {
            get => _NodeNo;
            set => _NodeNo = value;
        }

        public int NodeNoMinSupply
        {
            get => _NodeNoMinSupply;
            set => _NodeNoMinSupply = value;
        }

        public bool NodeInMatrix
        {
            get => _NodeInMatrix;
            set => _NodeInMatrix = value;
        }
        public bool MinSupplyDownstream
        {
            get => _MinSupplyDownstream;
            set => _MinSupplyDownstream = value;
        }

        public Complex ZposSubtransientMax
        {
            get => _ZposSubtransientMax;
            set => _ZposSubtransientMax = value;
        }
        public Complex ZposSubtransientMin
        {
            get => _ZposSubtransientMin;
            set => _ZposSubtransientMin = value;
        }
        public Complex ZposTransientMax
        {
            get => _ZposTransientMax;
            set => _ZposTransientMax = value;
        }
        public Complex ZposTransientMin
        {
            get => _ZposTransientMin;
            set => _ZposTransientMin = value;
        }
        public Complex ZposStationaryMax
        {
            get => _ZposStationaryMax;
            set => _ZposStationaryMax = value;
        }
        public Complex ZposStationaryMin
        {
            get => _ZposStationaryMin;
            set => _ZposStationaryMin = value;
        }
        public Complex ZposRegulatorMax
        {
            get => _ZposRegulatorMax;
            set => _ZposRegulatorMax = value;
        }
        public Complex ZposRegulatorMin
        {
            get => _ZposRegulatorMin;
            set => _ZposRegulatorMin = value;
        }

        public Complex ZnegSubtransientMax
        {
            get => _ZnegSubtransientMax;
            set => _ZnegSubtransientMax = value;
        }
        public Complex ZnegSubtransientMin
        {
            get => _ZnegSubtransientMin;
            set => _ZnegSubtransientMin = value;
        }

        public Complex Z0NSubtransientMax
        {
            get => _Z0NSubtransientMax;
            set => _Z0NSubtransientMax = value;
        }
        public Complex Z0NSubtransientMin
        {
            get => _Z0NSubtransientMin;
            set => _Z0NSubtransientMin = value;
        }
        public Complex Z0NTransientMax
        {
            get => _Z0NTransientMax;
            set => _Z0NTransientMax = value;
        }
        public Complex Z0NTransientMin
        {
            get => _Z0NTransientMin;
            set => _Z0NTransientMin = value;
        }
        public Complex Z0NStationaryMax
        {
            get => _Z0NStationaryMax;
            set => _Z0NStationaryMax = value;
        }
        public Complex Z0NStationaryMin
        {
            get => _Z0NStationaryMin;
            set => _Z0NStationaryMin = value;
        }
        public Complex Z0NRegulatorMax
        {
            get => _Z0NRegulatorMax;
            set => _Z0NRegulatorMax = value;
        }
        public Complex Z0NRegulatorMin
        {
            get => _Z0NRegulatorMin;
            set => _Z0NRegulatorMin = value;
        }

        public Complex Z0PESubtransientMax
        {
            get => _Z0PESubtransientMax;
            set => _Z0PESubtransientMax = value;
        }
        public Complex Z0PESubtransientMin
        {
            get => _Z0PESubtransientMin;
            set => _Z0PESubtransientMin = value;
        }
        public Complex Z0PETransientMax
        {
            get => _Z0PETransientMax;
            set => _Z0PETransientMax = value;
        }
        public Complex Z0PETransientMin
        {
            get => _Z0PETransientMin;
            set => _Z0PETransientMin = value;
        }
        public Complex Z0PEStationaryMax
        {
            get => _Z0PEStationaryMax;
            set => _Z0PEStationaryMax = value;
        }
        public Complex Z0PEStationaryMin
        {
            get => _Z0PEStationaryMin;
            set => _Z0PEStationaryMin = value;
        }
        public Complex Z0PERegulatorMax
        {
            get => _Z0PERegulatorMax;
            set => _Z0PERegulatorMax = value;
        }
        public Complex Z0PERegulatorMin
        {
            get => _Z0PERegulatorMin;
            set => _Z0PERegulatorMin = value;
        }
        #endregion

        #region ========= Functions ==========

        /// <summary>
        /// Moves this board's state into another distributor; CheckJunctionBoxes uses it when
        /// replacing a node. The arrangements go through the Original setters, so nothing
        /// propagates and no old values are recorded. The target's circuit list is cleared and then
        /// filled with the same circuit objects, not copies, each re-pointed to the target through
        /// FedFrom; this board's own list is left as it was.
        /// </summary>
        public override void MoveDataTo(FebObject distributorObject)
        {
            var circuitDistributor = (CircuitDistributor)distributorObject;

            base.MoveDataTo(circuitDistributor);

            circuitDistributor.LiveConductorArrangementOriginal = _LiveConductorArrangement;
            circuitDistributor.EarthingArrangementOriginal = _EarthingArrangement;
            circuitDistributor.DistributionBoardOperation = _DistributionBoardOperation;
            circuitDistributor.ParentDistributor = _ParentDistributor;
            circuitDistributor.AmbientTemperature = _AmbientTemperature;
            circuitDistributor.IncomingCircuitId = _IncomingCircuitId;
            circuitDistributor.Losses = _Losses;
            // The target's getter creates its array if needed, and Complex is a value type, so the
            // target gets its own values.
            for (var i = 0; i < 4; i++)
            {
                circuitDistributor.AggregatedLoadCurrents[i] = AggregatedLoadCurrents[i];
            }

            // Initiate generic list
            circuitDistributor.DbCircuits.Clear();

            // Add circuitclasses, must set new FedFrom when adding to list!!
            foreach (var circuit in DbCircuits)
            {
                circuit.FedFrom = circuitDistributor;
                circuitDistributor.DbCircuits.Add(circuit);
            }
        }

        /// <summary>
        /// Finds the circuit by ReferenceDesignation, not by reference, so any circuit with the
        /// same designation matches and the first one is removed. First throws
        /// InvalidOperationException when nothing matches, which is caught to return -1. Otherwise
        /// the index the circuit had before removal is returned.
        /// </summary>
        public int RemoveCircuit(FebCircuit circuit)
        {
            try
            {
                // linq 
                FebCircuit theCircuit = DbCircuits.First(e => e.ReferenceDesignation == circuit.ReferenceDesignation);
                // Save old circuit index
                int circuitIndex = DbCircuits.FindIndex(e => e.ReferenceDesignation == circuit.ReferenceDesignation);
                DbCircuits.Remove(theCircuit);
                return circuitIndex;
            }
            catch (InvalidOperationException) { } // sequence is empty
            return -1;
        }

        /// <summary>
        /// Records the previous earthing and live conductor arrangements, applies the new ones and
        /// sets the line conductor count: 2 for DC, 3 for a three-line arrangement, 2 otherwise.
        /// Each outgoing circuit then gets an arrangement derived from its own and the board's new
        /// one, and its terminator's count follows. Child distributors without galvanic separation
        /// recurse with the same earthing. Each node on the way stores its own old values, and each
        /// outgoing circuit is expected to have a terminator.
        /// </summary>
        public void SetEarthingArrangementToDCorITorTT(EarthingArrangementEnum newEarthingArrangement, LiveConductorArrangementEnum newLiveConductorArrangement)
        {
            _OldEarthingArrangement = EarthingArrangement;
            _EarthingArrangement = newEarthingArrangement;
            _OldLiveConductorArrangement = _LiveConductorArrangement;
            _LiveConductorArrangement = newLiveConductorArrangement;
            if (FebUtil.Entities.EarthingArrangement.IsDC(_EarthingArrangement))
            {
                _NoOfLineConductors = 2;
            }
            else if (FebUtil.Entities.LiveConductorArrangement.Is3Line(_LiveConductorArrangement))
            {
                _NoOfLineConductors = 3;
            }
            else
            {
                _NoOfLineConductors = 2;
            }
            LiveConductorArrangementEnum newCircuitLiveConductorArrangement;
            foreach (var circuit in DbCircuits)
            {
                // Set new value - if circuit is 3+N it must not change for DC/IT/TT to 2-line
                newCircuitLiveConductorArrangement = circuit.LiveConductorArrangement;
                // DC copies the board's arrangement to every circuit.
                if (FebUtil.Entities.EarthingArrangement.IsDC(newEarthingArrangement))
                {
                    newCircuitLiveConductorArrangement = newLiveConductorArrangement;
                }
                else if (FebUtil.Entities.EarthingArrangement.IsIT(newEarthingArrangement))
                {
                    // Under IT a three-line circuit becomes L1_L2_L3, and a two-line-with-N
                    // circuit takes the board's arrangement. When the board itself is not
                    // three-line, any remaining circuit takes the board's arrangement too. Only
                    // under a three-line board is a single line with N mapped to a pair: L1_N to
                    // L1_L2, L2_N to L2_L3 and anything else to L1_L3.
                    if (FebUtil.Entities.LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement))
                    {
                        newCircuitLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                    }
                    else if (FebUtil.Entities.LiveConductorArrangement.Is2LineAndN(circuit.LiveConductorArrangement))
                    {
                        newCircuitLiveConductorArrangement = newLiveConductorArrangement;
                    }
                    else if (!FebUtil.Entities.LiveConductorArrangement.Is3Line(newLiveConductorArrangement))
                    {
                        newCircuitLiveConductorArrangement = newLiveConductorArrangement;
                    }
                    else if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(circuit.LiveConductorArrangement))
                    {
                        switch (circuit.LiveConductorArrangement)
                        {
                            case LiveConductorArrangementEnum.L1_N:
                                newCircuitLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                                break;
                            case LiveConductorArrangementEnum.L2_N:
                                newCircuitLiveConductorArrangement = LiveConductorArrangementEnum.L2_L3;
                                break;
                            default:
                                newCircuitLiveConductorArrangement = LiveConductorArrangementEnum.L1_L3;
                                break;
                        }
                    }
                }
                else if (FebUtil.Entities.EarthingArrangement.IsTT(newEarthingArrangement))
                {
                    // Under TT a circuit loses its neutral only when the board has none of its own
                    // and the circuit has no transformer. A three-line-and-N circuit then becomes
                    // L1_L2_L3, and a two-line-and-N circuit takes the board's two lines; other
                    // circuits keep their arrangement.
                    if (FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(circuit.LiveConductorArrangement))
                    {
                        if (FebUtil.Entities.LiveConductorArrangement.Is3LineOnly(LiveConductorArrangement) && circuit.TransformerInCircuit == null)
                        {
                            newCircuitLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                        }
                    }
                    else if (FebUtil.Entities.LiveConductorArrangement.Is2LineAndN(circuit.LiveConductorArrangement))
                    {
                        if (FebUtil.Entities.LiveConductorArrangement.Is2LineOnly(LiveConductorArrangement) && circuit.TransformerInCircuit == null)
                        {
                            newCircuitLiveConductorArrangement = LiveConductorArrangement;
                        }
                    }
                }
                circuit.LiveConductorArrangement = newCircuitLiveConductorArrangement;

                // The terminator's line conductor count follows the circuit's new arrangement: 3
                // for three-line, 2 otherwise.
                if (FebUtil.Entities.LiveConductorArrangement.Is3Line(newCircuitLiveConductorArrangement))
                {
                    circuit.CircuitTerminator.NoOfLineConductors = 3;
                }
                else
                {
                    circuit.CircuitTerminator.NoOfLineConductors = 2;
                }
                // Recursion stops at a circuit with galvanic separation, leaving the board beyond
                // it on its own earthing.
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    if (!circuit.IsGalvanicSeparationInCircuit)
                    {
                        ((CircuitDistributor)circuit.CircuitTerminator).SetEarthingArrangementToDCorITorTT(newEarthingArrangement, newCircuitLiveConductorArrangement);
                    }
                }
            }
        }

        /// <summary>
        /// Applies a TN-type arrangement. Where IsTN_S or IsImpNet holds, it acts only on a real
        /// change: L1_L2_L3 gets a neutral, and a feeding circuit with both a UPS and a transformer
        /// is set to L1_L2_L3_N. TN-C-S adds a neutral to the four line-only arrangements, so L1_L3
        /// becomes L1_L3_N, and strips it from the feeding circuit; other values are just stored.
        /// Outgoing circuits' own arrangements are not set here, and the live conductor change is
        /// not stored in _OldLiveConductorArrangement.
        /// </summary>
        private void SetEarthingArrangementToTN(EarthingArrangementEnum newEarthingArrangement)
        {
            _OldEarthingArrangement = EarthingArrangement;
            if (FebUtil.Entities.EarthingArrangement.IsTN_S(newEarthingArrangement) || FebUtil.Entities.EarthingArrangement.IsImpNet(newEarthingArrangement))    // TN-S/TN-S HCS/TN-C-S-HCS/ImpNet
            {
                if (_EarthingArrangement != newEarthingArrangement)
                {
                    // Set new value - if L1L2L3 change to L1L2L3N!
                    if (_LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
                    {
                        _LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                    }

                    _EarthingArrangement = newEarthingArrangement;

                    // If supplied from UPS - Beware!!!  a step transformer should have identical arrangement on both sides - and secondary side of UPS depends on static switch!
                    if (FeedingCircuit?.UpsInCircuit != null)
                    {
                        if (FeedingCircuit?.TransformerInCircuit != null)
                        {
                            FeedingCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                        }
                    }
                }
            }
            else if (FebUtil.Entities.EarthingArrangement.IsTN_C_S(newEarthingArrangement))    // TN-C-S
            {
                switch (_LiveConductorArrangement)
                {
                    case LiveConductorArrangementEnum.L1_L2_L3:
                        _LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                        break;
                    case LiveConductorArrangementEnum.L1_L2:
                        _LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N;
                        break;
                    case LiveConductorArrangementEnum.L1_L3:
                        _LiveConductorArrangement = LiveConductorArrangementEnum.L1_L3_N;
                        break;
                    case LiveConductorArrangementEnum.L2_L3:
                        _LiveConductorArrangement = LiveConductorArrangementEnum.L2_L3_N;
                        break;
                }
                // TN-C-S - the change (TN-C -> TN-C-S) upstream is not allowd to propagate downstream in that case!
                // Possible only transformer or UPS without changed arrangement
                if (FeedingCircuit != null)
                {
                    // For example, a feeding circuit at L1_L2_N is set to L1_L2; an arrangement
                    // without N matches no case and stays.
                    switch (FeedingCircuit.LiveConductorArrangement)
                    {
                        case LiveConductorArrangementEnum.L1_L2_L3_N:
                            FeedingCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                            break;
                        case LiveConductorArrangementEnum.L1_L2_N:
                            FeedingCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                            break;
                        case LiveConductorArrangementEnum.L1_L3_N:
                            FeedingCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L3;
                            break;
                        case LiveConductorArrangementEnum.L2_L3_N:
                            FeedingCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L2_L3;
                            break;
                    }
                }
                _EarthingArrangement = newEarthingArrangement;
            }
            else
            {
                _EarthingArrangement = newEarthingArrangement;  // TN-C or TN-C-S-HCS
            }

            // Propagation to child distributors without galvanic separation is skipped only when
            // the new value is TN-C-S and IsTN holds for the previous one. _OldEarthingArrangement
            // cannot be null here, because the first statement of the method assigned it.
            if (!FebUtil.Entities.EarthingArrangement.IsTN_C_S(newEarthingArrangement) || !FebUtil.Entities.EarthingArrangement.IsTN(_OldEarthingArrangement.Value))
            {
                foreach (var circuit in DbCircuits)
                {
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        if (!circuit.IsGalvanicSeparationInCircuit)
                        {
                            ((CircuitDistributor)circuit.CircuitTerminator).SetEarthingArrangementToTN(newEarthingArrangement);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores Un from _OldUn when one is stored and differs. It writes the field directly, so
        /// no new old value is recorded and the Un setter's cascade does not run. Outgoing circuits
        /// are then set back one by one, and child terminators are asked to ResetUn, which acts
        /// only where they stored their own old value. _OldUn is cleared at the end, so a second
        /// call does nothing.
        /// </summary>
        public override void ResetUn()
        {
            // Change if different and if new value (ckecked in Un set function)
            if (!_OldUn.HasValue || _Un == _OldUn.Value)
            {
                return;
            }

            // From here to the end _OldUn.Value equals _Un, so the transformer and bypass steps
            // that use _OldUn.Value use the restored voltage. Unlike the setter, every device gets
            // _Un itself, with no line-to-neutral conversion.
            _Un = _OldUn.Value;

            // Before circuits because setdesignvoltage
            if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(LiveConductorArrangement))
            {
                SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(_Un);
            }
            else
            {
                SystemReferenceVoltage = _Un;
            }

            // Set  circuits OperationalVoltage and ReferenceNodeVoltage, new with no change check, seems ok
            foreach (var circuit in DbCircuits)
            {
                // Protectiondevice (I/O and Upsswitch)                              

                var trans = circuit.TransformerInCircuit;
                var ups = circuit.UpsInCircuit;
                var scCpd = circuit.ShortCircuitCircuitProtectiveDevice;
                // With a UPS, the short-circuit and switch devices always take the restored
                // voltage; the overload device is set only in the static-switch case below.
                if (ups != null)
                {
                    // Operational voltage is line - line and the CD is connected before any trafo to the left
                    if (scCpd != null)
                    {
                        scCpd.OperationalVoltage = _Un;
                    }
                    scCpd = circuit.UpsSwitchProtectiveDevice;
                    if (scCpd != null)
                    {
                        scCpd.OperationalVoltage = _Un;
                    }
                    scCpd = circuit.OverloadCircuitProtectiveDevice;
                    // The first unit on the input side is aligned: the UPS primary when there is
                    // no input transformer, otherwise the transformer primary. A value that
                    // IsVoltageWithinRange accepts is left unchanged.
                    if (trans == null)
                    {
                        if (!FebMath.IsVoltageWithinRange(ups.UnPrimary, _Un))
                        {
                            ups.UnPrimary = _Un;
                        }
                    }
                    else
                    {
                        if (!FebMath.IsVoltageWithinRange(trans.UnPrimary, _Un))
                        {
                            trans.UnPrimary = _Un;
                        }
                    }
                    if (circuit.UpsSwitchTransformer != null)  // Bypassswitch is transformed if UnPrimary has a value!
                    {
                        if (!FebMath.IsVoltageWithinRange(circuit.UpsSwitchTransformer.UnPrimary, _Un))
                        {
                            circuit.UpsSwitchTransformer.UnPrimary = _Un;
                        }
                    }
                    else if ((ups.StaticSwitch) && (!ups.SeparateFeederStaticSwitch) && (trans == null))
                    {
                        // Only with a static switch that is not fed separately and no input
                        // transformer does the UPS secondary follow the input. With an output
                        // transformer, that transformer's primary follows too; without one, the
                        // terminator is reset like a plain circuit.
                        if (!FebMath.IsVoltageWithinRange(ups.UnSecondary, _Un))
                        {
                            ups.UnSecondary = _Un;
                        }
                        if (circuit.UpsOutputTransformer != null)
                        {
                            if (scCpd != null)
                            {
                                if (!ups.OutputProtectiveDeviceAtEnd)
                                {
                                    scCpd.OperationalVoltage = _Un;
                                }
                            }
                            if (!FebMath.IsVoltageWithinRange(circuit.UpsOutputTransformer.UnPrimary, _Un))
                            {
                                circuit.UpsOutputTransformer.UnPrimary = _Un;
                            }
                        }
                        else
                        {
                            if (scCpd != null)
                            {
                                scCpd.OperationalVoltage = _Un;
                            }
                            circuit.CircuitTerminator?.ResetUn();
                        }
                    }
                }
                else if (trans != null)
                {
                    if (scCpd != null)
                    {
                        if (!circuit.IsObjectDownstreamOfObject(scCpd, trans))
                        {
                            scCpd.OperationalVoltage = _Un;
                        }
                    }
                    scCpd = circuit.OverloadCircuitProtectiveDevice;
                    if (scCpd != null)
                    {
                        if (!circuit.IsObjectDownstreamOfObject(scCpd, trans))
                        {
                            scCpd.OperationalVoltage = _Un;
                        }
                    }
                    // The transformer primary is realigned after its upstream devices.
                    if (!FebMath.IsVoltageWithinRange(trans.UnPrimary, _OldUn.Value))
                    {
                        trans.UnPrimary = _OldUn.Value;
                    }
                }
                else
                {
                    // Without a UPS or transformer, both devices take the restored voltage and the
                    // terminator is reset in turn.
                    if (scCpd != null)
                    {
                        scCpd.OperationalVoltage = _Un;
                    }
                    scCpd = circuit.OverloadCircuitProtectiveDevice;
                    if (scCpd != null)
                    {
                        scCpd.OperationalVoltage = _Un;
                    }
                    circuit.CircuitTerminator?.ResetUn();  // Old value is back
                }
                // Applies to any circuit with a bypass transformer, whichever branch ran above.
                if (circuit.UpsSwitchTransformer != null)  // Bypassswitch is transformed if UnPrimary has a value!
                {
                    if (!FebMath.IsVoltageWithinRange(circuit.UpsSwitchTransformer.UnPrimary, _OldUn.Value))
                    {
                        circuit.UpsSwitchTransformer.UnPrimary = _OldUn.Value;
                    }
                }
            }

            _OldUn = null;
        }

        /// <summary>
        /// Rolls this board and its subtree back to the earthing stored before the last change,
        /// stopping at circuits with galvanic separation. Only the earthing field is restored; live
        /// conductor arrangements are left to ResetLiveConductorArrangement. A node with nothing
        /// stored, or with an unchanged value, returns without visiting its children.
        /// </summary>
        public void ResetEarthingArrangement()
        {
            // Change if new (different)
            if ((_OldEarthingArrangement == null) || _EarthingArrangement == _OldEarthingArrangement)
            {
                return;
            }
            _EarthingArrangement = _OldEarthingArrangement.Value;

            foreach (var circuit in DbCircuits)
            {
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    if (!circuit.IsGalvanicSeparationInCircuit)
                    {
                        ((CircuitDistributor)circuit.CircuitTerminator).ResetEarthingArrangement();
                    }
                }
            }
            _OldEarthingArrangement = null;
        }

        /// <summary>
        /// There is no comparison with the current value, unlike the earthing reset. Every outgoing
        /// circuit is asked to reset regardless of type or separation, but a board with nothing
        /// stored returns before reaching its circuits.
        /// </summary>
        public override void ResetLiveConductorArrangement()
        {
            // Change if new (different)
            if (!_OldLiveConductorArrangement.HasValue)
            {
                return;
            }
            _LiveConductorArrangement = _OldLiveConductorArrangement.Value;

            foreach (var circuit in DbCircuits)
            {
                circuit.ResetLiveConductorArrangement();
            }

            _OldLiveConductorArrangement = null;
        }

        /// <summary>
        /// Discards the stored Un through the whole subtree, reaching every terminator and not only
        /// distributors, so a later ResetUn anywhere below does nothing.
        /// </summary>
        public override void NullSetOldUn()
        {
            _OldUn = null;

            foreach (var circuit in DbCircuits)
            {
                if (circuit.CircuitTerminator != null)
                {
                    circuit.CircuitTerminator.NullSetOldUn();
                }
            }
        }

        /// <summary>
        /// Clears stored earthing values in every child distributor, including those past galvanic
        /// separation, which ResetEarthingArrangement would not reach.
        /// </summary>
        public void NullSetOldEarthingArrangement()
        {
            _OldEarthingArrangement = null;

            foreach (var circuit in DbCircuits)
            {
                if (circuit.CircuitTerminator != null)
                {
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        ((CircuitDistributor)circuit.CircuitTerminator).NullSetOldEarthingArrangement();
                    }
                }
            }
        }

        /// <summary>
        /// Clears this board's stored arrangement and delegates to each outgoing circuit, which
        /// decides how far down the clearing goes.
        /// </summary>
        public override void NullSetOldLiveConductorArrangement()
        {
            _OldLiveConductorArrangement = null;

            foreach (var circuit in DbCircuits)
            {
                circuit.NullSetOldLiveConductorArrangement();
            }
        }

        /// <summary>
        /// Snapshots the current earthing as old. While the two stay equal, the EarthingArrangement
        /// setter only assigns the field and skips conversion and propagation.
        /// </summary>
        public void SetOldEarthingArrangement()
        {
            _OldEarthingArrangement = _EarthingArrangement;
        }

        /// <summary>
        /// Turns junction boxes that feed a DistributionBoard into GroupNode objects. If this board
        /// is a JunctionBox and an outgoing circuit ends in a DistributionBoard, this node and each
        /// ancestor up to the first DistributionBoard or GroupNode are replaced. For each, the
        /// feeding circuit swaps in a new GroupNode, MoveDataTo moves the data and circuits across,
        /// and FedFrom is set again. Every replaced node needs a feeding circuit, so the chain must
        /// end at such a board. The check then recurses into the children of whichever node now
        /// stands here.
        /// </summary>
        public void CheckJunctionBoxes()
        {
            CircuitDistributor replacingDistributor = this;

            foreach (var circuit in DbCircuits)
            {
                var circuitTerminator = circuit.CircuitTerminator;
                if (circuitTerminator is CircuitDistributor)
                {
                    if (this is JunctionBox)
                    {
                        if (circuitTerminator is DistributionBoard)
                        {
                            var connector = replacingDistributor;
                            while (!(connector is DistributionBoard) && !(connector is GroupNode))
                            {
                                var branchNode = new GroupNode();
                                connector.FeedingCircuit.ReplaceInCircuit(connector, branchNode);
                                connector.MoveDataTo(branchNode);
                                foreach (var c in branchNode.DbCircuits)
                                {
                                    c.FedFrom = branchNode;
                                }
                                // When this node itself was replaced, the second loop must walk
                                // the new node's circuits, since MoveDataTo handed them over.
                                if (connector == this)
                                {
                                    replacingDistributor = branchNode;
                                }
                                // MoveDataTo copied the parent link across, so the climb continues
                                // from the replaced node's parent.
                                connector = branchNode.ParentDistributor;
                            }
                            // Only the first circuit that ends in a DistributionBoard triggers the
                            // replacement.
                            break;
                        }
                    }
                }
            }

            foreach (var circuit in replacingDistributor.DbCircuits)
            {
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    ((CircuitDistributor)circuit.CircuitTerminator).CheckJunctionBoxes();
                }
            }
        }

        /// <summary>
        /// Matches on ReferenceDesignation and returns the first matching index, or -1 when none
        /// matches. If two circuits share a designation, the first one's index is returned.
        /// </summary>
        public int CircuitPositionInCircuitList(FebCircuit circuit)
        {
            for (var i = 0; i < DbCircuits.Count; i++)
            {
                if (DbCircuits[i].ReferenceDesignation == circuit.ReferenceDesignation)
                {
                    return i;
                }
            }

            return -1; // Shouldn't happen
        }

        /// <summary>
        /// Returns false when the designation equals the non-blank IncomingCircuitId, or when
        /// another outgoing circuit, or a UPS switch circuit belonging to one, already uses it.
        /// activeCircuit, matched by Guid, is skipped, so a circuit keeping its own name still
        /// passes; with null every circuit is compared. Only this board's direct circuits are
        /// checked.
        /// </summary>
        public bool IsCircuitIdUnambiguous(String referenceDesignation, FebCircuit activeCircuit)
        {
            if (!String.IsNullOrWhiteSpace(IncomingCircuitId) && referenceDesignation == IncomingCircuitId)
            {
                return false;
            }
            foreach (var circuit in DbCircuits)
            {
                if ((activeCircuit == null) || (circuit.Guid != activeCircuit.Guid))
                {
                    if (referenceDesignation == circuit.ReferenceDesignation)
                    {
                        return false;
                    }
                    // Inkljuderar spec för ups
                    if ((circuit.UpsInCircuit != null) && (circuit.UpsInCircuit.SwitchCircuit != null) &&
                        (referenceDesignation == circuit.UpsInCircuit.SwitchCircuitId))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Climbs from this board's feeding circuit through each ancestor's feeding circuit and
        /// returns the first short-circuit device found. A circuit with a UPS ends the search with
        /// null, even when it carries such a device. Null also comes back for a root board, or when
        /// no device exists up to the root.
        /// </summary>
        public CircuitProtectiveDevice UpstreamShortCircuitProtectiveDevice
        {
            get
            {
                var c = FeedingCircuit;
                while (c != null)
                {
                    // Return null if ups in circ and not after this circ
                    if (c.UpsInCircuit != null)
                    {
                        return null;
                    }
                    if (c.ShortCircuitCircuitProtectiveDevice != null)
                    {
                        return c.ShortCircuitCircuitProtectiveDevice;
                    }
                    // FedFrom is the board the circuit leaves from, and that board's
                    // FeedingCircuit is the next circuit up.
                    if (c.FedFrom != null)
                    {
                        c = c.FedFrom.FeedingCircuit;
                    }
                    else
                    {
                        c = null;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// True as soon as any outgoing circuit has a UPS, ends in a distributed load, or ends in
        /// something other than a fixed load without an overload device. A junction box counts only
        /// through its own circuits, checked recursively, so a junction box circuit lacking an
        /// overload device does not count by itself. An empty list gives false.
        /// </summary>
        public bool NeedOverloadProtection
        {
            get
            {
                foreach (var circuit in DbCircuits)
                {
                    if (circuit.CircuitTerminator is JunctionBox) // JunctionBox
                    {
                        if (((CircuitDistributor)circuit.CircuitTerminator).NeedOverloadProtection)    // Recursive
                        {
                            return true;
                        }
                    }
                    else if (circuit.UpsInCircuit != null)
                    {
                        return true;
                    }
                    else if (circuit.CircuitTerminator is CircuitDistributedLoad)
                    {
                        return true;
                    }
                    else if (!(circuit.CircuitTerminator is CircuitFixedLoad) &&
                        (circuit.OverloadCircuitProtectiveDevice == null))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Checks run in order and the first decisive one wins. If this board's own operation
        /// already qualifies, true is returned at once and nothing else is looked at, the final
        /// limit included: for a dwelling it must be Unskilled, otherwise anything but Skilled.
        /// Otherwise the feeding circuit's device, the outgoing circuits and the child boards are
        /// checked, and finally Ib must be at most 250.
        /// </summary>
        public bool IsAvailableForUnskilledOperation(bool dwelling)
        {
            // Check if available for unskilled operation
            // First for this distributor
            if (dwelling)
            {
                if (DistributionBoardOperation == DistributionBoardOperationEnum.Unskilled)
                {
                    return true;
                }
            }
            else if (DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
            {
                return true;
            }
            // Only the first device type present is judged: the overload device, else the
            // short-circuit device, else a circuit with no device defers to the parent's answer. A
            // skilled-operation fuse at the end of the circuit fails. A rated value times thermal
            // setting above 250 also fails: 160 times 1.0 passes, while 200 times 1.5 gives 300
            // and fails.
            if (FeedingCircuit != null)
            {
                var circuit = FeedingCircuit;
                if (circuit.OverloadCircuitProtectiveDevice != null)
                {
                    if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                    {
                        if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.IsFuseForSkilledOperation &&
                            circuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                        {
                            return false;
                        }
                        if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection *
                            circuit.OverloadCircuitProtectiveDevice.ThermalSetValue > 250)
                        {
                            return false;
                        }
                    }
                }
                else if (circuit.ShortCircuitCircuitProtectiveDevice != null)
                {
                    if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                    {
                        if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection * 
                            circuit.ShortCircuitCircuitProtectiveDevice.ThermalSetValue > 250)
                        {
                            return false;
                        }
                    }
                }
                else if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice)
                {
                    if (ParentDistributor != null)
                    {
                        if (!ParentDistributor.IsAvailableForUnskilledOperation(dwelling))
                        {
                            return false;
                        }
                    }
                }
            }

            // Then for all downstream
            foreach (var circuit in DbCircuits)
            {

                // For each outgoing circuit the overload device is judged, or else the
                // short-circuit device, with a stricter limit of 125. A circuit breaker or motor
                // protection device fails unless the load is a motor, a skilled-operation fuse
                // fails, and a product such as 80 times 1.6, which is 128, fails.
                if (circuit.OverloadCircuitProtectiveDevice != null)
                {
                    if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                    {
                        if (!(circuit.CircuitTerminator is CircuitMotorLoad))	// Always in TN8-25
                        {
                            if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.IsCircuitBreakerDevice ||
                                circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.IsMotorProtectionDevice)
                            {
                                return false;
                            }
                        }
                        if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.IsFuseForSkilledOperation)
                        {
                            return false;
                        }
                        if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection *
                            circuit.OverloadCircuitProtectiveDevice.ThermalSetValue > 125)
                        {
                            return false;
                        }
                    }
                }
                else if (circuit.ShortCircuitCircuitProtectiveDevice != null)
                {
                    if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                    {
                        if (!(circuit.CircuitTerminator is CircuitMotorLoad))	// Always in TN8-25
                        {
                            if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.IsCircuitBreakerDevice ||
                                circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.IsMotorProtectionDevice)
                            {
                                return false;
                            }
                        }
                        if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.IsFuseForSkilledOperation)
                        {
                            return false;
                        }
                        if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection *
                            circuit.ShortCircuitCircuitProtectiveDevice.ThermalSetValue > 125)
                        {
                            return false;
                        }
                    }
                }
                // Child boards other than junction boxes must qualify by their operation setting:
                // for a dwelling they must be Unskilled, otherwise they must not be Skilled. Their
                // own outgoing circuits are not examined.
                if (circuit.CircuitTerminator is CircuitDistributor && !(circuit.CircuitTerminator is JunctionBox))
                {
                    if (dwelling)
                    {
                        if (((CircuitDistributor)circuit.CircuitTerminator).DistributionBoardOperation ==
                            DistributionBoardOperationEnum.Unskilled)
                        {
                            continue;
                        }
                        return false;
                    }
                    if (((CircuitDistributor)circuit.CircuitTerminator).DistributionBoardOperation ==
                        DistributionBoardOperationEnum.Skilled)
                    {
                        return false;
                    }
                }
            }

            // And checks if Ib < 250
            return Ib <= 250;
        }

        /// <summary>
        /// True if any outgoing circuit's arrangement includes N; only direct circuits are checked.
        /// </summary>
        public bool IsNconductorPresentInOutgoingCircuits
        {
            get
            {
                foreach (var circuit in DbCircuits)
                {
                    if (FebUtil.Entities.LiveConductorArrangement.IsWithN(circuit.LiveConductorArrangement))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Looks only at three-line outgoing circuits. A generator directly on such a circuit
        /// counts, except when the plant's network definition is a GeneratorSupplyNetwork and the
        /// circuit is its generator supply circuit. With checkDownstreamAlso the search recurses
        /// only into DistributionBoard terminators, so other distributor kinds end that branch.
        /// _FebPlant must be set once a generator is found.
        /// </summary>
        public bool IsGeneratorInNet(bool checkDownstreamAlso)
        {
            foreach (var circuit in DbCircuits)
            {
                if (FebUtil.Entities.LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement))
                {
                    // Gen directly downstream and not in HCS-net
                    var circTerm = circuit.CircuitTerminator;
                    if (circTerm != null)
                    {
                        if (circTerm is CircuitGenerator)
                        {
                            if (_FebPlant.NetworkDefinition is GeneratorSupplyNetwork)
                            {
                                if (circuit != ((GeneratorSupplyNetwork)_FebPlant.NetworkDefinition).GeneratorSupplyCircuit)
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else if (checkDownstreamAlso && (circTerm is DistributionBoard) && ((DistributionBoard)circTerm).IsGeneratorInNet(checkDownstreamAlso))
                        {
                            return true;
                        }
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Depth-first search for any circuit with a UPS, recursing through every kind of child
        /// distributor and stopping at the first hit.
        /// </summary>
        public bool IsUpsExistingDownstream
        {
            get
            {
                foreach (var circuit in DbCircuits)
                {
                    if (circuit.UpsInCircuit != null)
                    {
                        return true;
                    }
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        if (((CircuitDistributor)circuit.CircuitTerminator).IsUpsExistingDownstream)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Searches for the circuit that is, or contains, febObj. Each outgoing circuit's elements
        /// are walked from FirstConnectedElement along ConnectedDownstreamInCircuit; at the last
        /// element the search may descend into a distributor and return the circuit found below.
        /// With oneDistributionBoardOnly it descends only into BranchNode, GroupNode or
        /// JunctionBox, otherwise into any distributor except a JunctionBox. Elements of a
        /// separate-feeder UPS switch circuit are searched too and map to the main circuit. Returns
        /// null when nothing matches.
        /// </summary>
        public FebCircuit FindCircuitForObject(FebObject febObj, bool oneDistributionBoardOnly)
        {
            FebObject element;
            var checkJunctionBoxes = true;
            foreach (var circuit in DbCircuits)
            {
                if (febObj == circuit)
                {
                    return circuit;
                }
                element = circuit.FirstConnectedElement;
                while (element != null)
                {
                    if (element == febObj)
                    {
                        return circuit;
                    }
                    // checkJunctionBoxes keeps its initial value of true throughout, so the
                    // descent depends only on the element type and on oneDistributionBoardOnly.
                    if ((element.ConnectedDownstreamInCircuit == null) && checkJunctionBoxes)
                    {
                        if (((oneDistributionBoardOnly == true) &&
                            ((element is BranchNode) || (element is GroupNode) || (element is JunctionBox))) ||
                            ((oneDistributionBoardOnly == false) &&
                            (element is CircuitDistributor) && !(element is JunctionBox)))
                        {
                            var c = ((CircuitDistributor)element).FindCircuitForObject(febObj, oneDistributionBoardOnly);
                            if (c != null)
                            {
                                return c;
                            }
                        }
                    }
                    element = element.ConnectedDownstreamInCircuit;
                }
                if ((circuit.UpsInCircuit != null) && circuit.UpsInCircuit.SeparateFeederStaticSwitch)
                {
                    element = circuit.UpsInCircuit.SwitchCircuit.FirstConnectedElement;
                    while (element != null)
                    {
                        if (element == febObj)
                        {
                            return circuit;
                        }
                        element = element.ConnectedDownstreamInCircuit;
                    }

                }
            }
            return null;
        }

        /// <summary>
        /// Appends in pre-order: this board first, if it has a non-blank ReferenceDesignation, then
        /// each subtree. A board without a designation is left out, but its children are still
        /// visited. With includeJunctionBoxes false, a junction box and everything below it are
        /// skipped; the starting board is added whatever its type.
        /// </summary>
        public void AddToDistributorList(List<CircuitDistributor> listOfDistributors, bool includeJunctionBoxes)
        {
            if (!string.IsNullOrWhiteSpace(ReferenceDesignation))
            {
                listOfDistributors.Add(this);
            }
            foreach (var circuit in DbCircuits)
            {
                CircuitTermination circTerm = circuit.CircuitTerminator;
                if (circTerm is JunctionBox)
                {
                    if (includeJunctionBoxes)
                    {
                        ((CircuitDistributor)circTerm).AddToDistributorList(listOfDistributors, includeJunctionBoxes);
                    }
                }
                else if (circTerm is CircuitDistributor)
                {
                    ((CircuitDistributor)circTerm).AddToDistributorList(listOfDistributors, includeJunctionBoxes);
                }
            }
        }

        /// <summary>
        /// Adds the amount here and on each ancestor up to the root, each through the clamping
        /// Losses setter. For example, adding -50 to a board at 30 whose parent is at 100 leaves 0
        /// and 50.
        /// </summary>
        public void AddLosses(double additionalLosses)
        {
            Losses += additionalLosses;
            var distributor = _ParentDistributor;
            while (distributor != null)
            {
                distributor.Losses += additionalLosses;
                distributor = distributor.ParentDistributor;
            }
        }

        /// <summary>
        /// Marks the feeding circuit, and every feeding circuit above it, as Separate, stopping at
        /// a board with no parent. A missing overload device is added at the end only if the
        /// feeding circuit has a primary or secondary cable or a transformer; an existing one that
        /// is not at the end is relocated. The circuit is marked Separate even when no device was
        /// added.
        /// </summary>
        public void SetParentCircuitProtectiveDeviceFunctionSeparate()
        {
            // Set Parent circuit protective device independant in separate TT/TN-C/IT/Jb circuits i.e. cable object...
            // Add separate protecive device if not existing!
            if (ParentDistributor == null || FeedingCircuit == null)
            {
                return;
            }
            if (FeedingCircuit.OverloadCircuitProtectiveDevice == null)
            {
                if (FeedingCircuit.PrimaryCable != null || FeedingCircuit.SecondaryCable != null || FeedingCircuit.TransformerInCircuit != null)
                {
                    var cpd = new CircuitProtectiveDevice { ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd };
                    FeedingCircuit.InsertBeforeEndOfCircuit(cpd);
                    FeedingCircuit.RelocateOverloadCircuitProtectiveDevice(true);
                }
            }
            else if (!FeedingCircuit.IsOverloadCircuitProtectiveDeviceAtEnd) // set and not at end -> relocate
            {
                FeedingCircuit.RelocateOverloadCircuitProtectiveDevice(true);
            }
            FeedingCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
            ParentDistributor.SetParentCircuitProtectiveDeviceFunctionSeparate();
        }

        /// <summary>
        /// Returns false at the first transformer among this board's direct circuits whose rated
        /// voltages RatedVoltagesDiffersFromSystemVoltages reports as differing from the voltages
        /// on its two sides, otherwise true. With a UPS, up to three transformers are compared. The
        /// input one sits between this board's line-line voltage and the UPS primary, the output
        /// one between the UPS secondary and the terminator's line-line voltage, and the bypass one
        /// between this board and the UPS secondary. Without a UPS, the transformer is compared
        /// against the terminator's reference voltage.
        /// </summary>
        public bool CheckForTransformerCalculationMethod(bool continueDownstream)
        {
            foreach (var circuit in DbCircuits)
            {
                if (circuit.UpsInCircuit != null)
                {
                    // Trans between dist and ups
                    if (circuit.TransformerInCircuit != null)
                    {
                        if (circuit.TransformerInCircuit.RatedVoltagesDiffersFromSystemVoltages(LineLineVoltage, circuit.UpsInCircuit.UnPrimary))
                        {
                            return false;
                        }
                    }
                    // Trans between ups and load
                    if (circuit.UpsOutputTransformer != null)
                    {
                        if (circuit.UpsOutputTransformer.RatedVoltagesDiffersFromSystemVoltages(circuit.UpsInCircuit.UnSecondary, circuit.CircuitTerminator.LineLineVoltage))
                        {
                            return false;
                        }
                    }
                    // Bypass trans 
                    if (circuit.UpsSwitchTransformer != null)
                    {
                        if (circuit.UpsSwitchTransformer.RatedVoltagesDiffersFromSystemVoltages(LineLineVoltage, circuit.UpsInCircuit.UnSecondary))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // No ups in circuit i.e. only trans below dist
                    if (circuit.TransformerInCircuit != null)
                    {
                        if (circuit.TransformerInCircuit.RatedVoltagesDiffersFromSystemVoltages(LineLineVoltage, circuit.CircuitTerminator.SystemReferenceVoltage))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
