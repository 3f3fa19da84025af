/*
 * Works out, for the active circuit, the voltage left at the terminator and the drop across the
 * primary cable, the transformer and the secondary cable. It does this by carrying complex
 * per-conductor current and voltage vectors along the route. CalculateVoltageDropTotal reads the
 * active circuit, distributor and terminator fields, which must be set before the call. It picks
 * the UPS or the normal cable and transformer set, builds reference vectors, chooses the circuit
 * currents and subtracts impedance-times-current drops segment by segment; a distributed load is
 * walked tap by tap instead. It then picks a conductor pair and turns the vector differences into
 * magnitudes. CalculateVoltageDropFinalize converts each into a clamped percentage, and results go
 * into shared fields and the m_BrgCables and m_BrgTransformers entries.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

using MelmeVik;
using FebUtil.Entities;

namespace RenroLin
{
    /// <summary>
    /// Contains global cable routing results, and the cable routing or voltage drop calulation method RenroLin.
    /// </summary>
    public partial class RenroLinClass
    {
        /// <summary>
        /// Calculates global cable routing voltage drop results, i. e. m_VoltageDropsCalculated, m_VoltageDropTotal, m_VoltageDropRelativeTotal, m_VoltageDropDistributor, m_VoltageDropRelativeDistributor, m_VoltageAtTerminatorTerminals, and fills the voltage drop results of the BRG cable and transformer instances.
        /// </summary>
        public void CalculateVoltageDropTotal()
        {
            LiveConductorArrangementEnum transformerLiveConductorArrangement;
            CircuitCableEnum primaryCableEnum;
            CircuitCableEnum secondaryCableEnum;
            int phasesNumber;
            CircuitTransformerEnum transformerEnum;
            double voltageDropPart;
            // Scratch value: it first holds the magnitude checked at the transformer secondary,
            // then receives each relative drop from CalculateVoltageDropFinalize before that value
            // is copied to a cable or transformer.
            double sinceLastBusbarTrunkingVoltageRelative = 0.0;
            int phaseDisplacement = 0;
            int phaseDisplacementNextDistributorSide = 0;
            Complex transformerImpedance = Complex.Zero;
            // Each vector array has four slots indexed by conductor. Loops run from 0 to
            // phasesNumber, so AC uses all four slots and DC only indices 0 and 1.
            // distributorVoltageVectors is the distributor voltage after any busbar trunking drop,
            // while voltageVectorsAtDistributor keeps the unloaded reference; their difference
            // becomes m_VoltageDropDistributor.
            Complex[] distributorVoltageVectors = new Complex[4];
            Complex[] voltageVectorsAtDistributor;
            Complex[] voltageVectorsAtNextDistributor;
            // In the distributed load path this array receives the per-load current vectors from
            // LoadCurrentVectors, which are subtracted from the running current at each tap.
            Complex[] voltageVectorsAtLoadForBranch = new Complex[4];
            Complex[] accumulatedCircuitCurrentVectors = new Complex[4];
            bool primaryExists;
            double currentToEvaluateA;
            // lineNumber is the floor of the primary cable's MinVoltageLevel. It is copied into
            // lineNumberNextDistributorSide when no transformer exists, and that value is passed
            // as the ratedVoltage argument of every CalculateVoltageDropFinalize call.
            double lineNumber;
            double lineNumberNextDistributorSide;
            double transformerRatedVoltageHighSide;
            double transformerRatedVoltageLowSide;
            double voltageDropMax;
            // A DC start distribution board gives phasesNumber 1, so the conductor loops cover
            // indices 0 and 1. Otherwise it is 3 and the loops cover 0 to 3.
            if (EarthingArrangement.IsDC(((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement))
            {
                phasesNumber = 1;
            }
            else
            {
                phasesNumber = 3;
            }
            // A spare circuit carries no load, so it is marked as calculated at once and every
            // result field keeps its earlier value.
            if (m_ActiveTerminator is CircuitSpareCircuit)
            {
                // Nothing to do
                m_VoltageDropsCalculated = true;
                return;
            }
            // With aggregated load currents enabled, a non-distributor terminator also gets the
            // drop up to its distributor recomputed. A distributed load first transfers its own
            // currents into the aggregation.
            if (m_Plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents && !(m_ActiveTerminator is CircuitDistributor))
            {
                if (m_ActiveTerminator is CircuitDistributedLoad)
                {
                    TransferLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual, (CircuitDistributedLoad)m_ActiveTerminator);
                }
                // AggregateLoadCurrents is called with factors (1, -1) before
                // CalculateVoltageDropToDistributer and again with (-1, 1) after it. The pair must
                // stay around that call in this order.
                AggregateLoadCurrents(1.0, -1.0, m_ActiveDistributor);
                // Inside this branch the aggregation flag is true, so the argument passed here is
                // always false.
                CalculateVoltageDropToDistributer(!m_Plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents);
                AggregateLoadCurrents(-1.0, 1.0, m_ActiveDistributor);
            }
            // A UPS circuit uses the UPS output cable and transformer entries and builds its
            // voltages from the UPS secondary rating instead of the distributor's system voltage.
            if (m_ActiveCircuit.UpsInCircuit != null)
            {
                // Active circuit comprises an UPS
                SetUpsCableLoadCurrents(m_ActiveTerminator.Ib);
                primaryCableEnum = CircuitCableEnum.UpsOutputPrimary;
                secondaryCableEnum = CircuitCableEnum.UpsOutputSecondary;
                primaryExists = m_BrgTransformers[CircuitTransformerEnum.UpsOutput].IsExisting;
                transformerEnum = CircuitTransformerEnum.UpsOutput;
                phaseDisplacement = 0; // Delta/ Wye winding connection is not supported for UPS output transformers.
                double upsRatedVoltage = m_ActiveCircuit.UpsInCircuit.UnSecondary;
                // A distributor terminator supplies its own conductor arrangement; any other
                // terminator takes the arrangement from the circuit.
                if ((m_ActiveCircuit.CircuitTerminator is CircuitDistributor))
                {
                    transformerLiveConductorArrangement = m_ActiveCircuit.CircuitTerminator.LiveConductorArrangement;
                }
                else
                {
                    transformerLiveConductorArrangement = m_ActiveCircuit.LiveConductorArrangement;
                }
                // For arrangements other than line-and-neutral, the UPS secondary rating is
                // divided by FebMath.SQR3 before the vectors are built.
                if (!LiveConductorArrangement.IsLineAndN(transformerLiveConductorArrangement))
                {
                    upsRatedVoltage = upsRatedVoltage / FebMath.SQR3;
                }
                // Both arrays start from the same UPS voltage. The busbar trunking subtraction
                // below is skipped for UPS circuits, so m_VoltageDropDistributor comes out as zero
                // for them.
                voltageVectorsAtDistributor = VoltageVectors(m_Plant, upsRatedVoltage);
                distributorVoltageVectors = VoltageVectors(m_Plant, upsRatedVoltage);
            }
            else
            {
                // Circuit is not UPS
                primaryCableEnum = CircuitCableEnum.Primary;
                secondaryCableEnum = CircuitCableEnum.Secondary;
                primaryExists = m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting;
                transformerEnum = CircuitTransformerEnum.Normal;
                phaseDisplacement = m_TransformersPhaseDisplacement;
                // A DC distributor passes its system reference voltage unchanged. An AC one passes
                // it divided by FebMath.SQR3.
                if (EarthingArrangement.IsDC(m_ActiveDistributor.EarthingArrangement))
                {
                    voltageVectorsAtDistributor = VoltageVectors(m_Plant, ((CircuitTermination)m_ActiveDistributor).SystemReferenceVoltage);
                }
                else
                {
                    voltageVectorsAtDistributor = VoltageVectors(m_Plant, ((CircuitTermination)m_ActiveDistributor).SystemReferenceVoltage / FebMath.SQR3);
                }
                // The reference vectors are rotated by the upstream transformers' phase
                // displacement, so angles downstream line up with the supply.
                TransformerPhaseDisplacementUI(voltageVectorsAtDistributor, phaseDisplacement);
                // Copies the field m_VoltageVectorsAtDistributor element by element. The busbar
                // trunking subtraction later therefore changes only this local copy, not the
                // field.
                for (int lineNo = 0; lineNo < 4; lineNo++)
                {
                    distributorVoltageVectors[lineNo] = m_VoltageVectorsAtDistributor[lineNo];
                }
            }
            // Captured before the code below overwrites the cables' VoltageReferenceVoltageDrop.
            // The high-side value is the base for the primary cable and distributor percentages;
            // the low-side value is the base for the total, secondary cable and transformer
            // percentages.
            lineNumber = System.Math.Floor(m_BrgCables[primaryCableEnum].LoadLaying.MinVoltageLevel);
            transformerRatedVoltageHighSide = m_BrgCables[primaryCableEnum].VoltageReferenceVoltageDrop;
            transformerRatedVoltageLowSide = m_BrgCables[secondaryCableEnum].VoltageReferenceVoltageDrop;
            if (primaryExists)
            {
                double b;
                // With fewer than three design conductors, b is 0.5, so only half of the
                // positive-sequence impedance is applied per conductor. The result is then divided
                // by 1000 like the three-conductor case.
                if ((m_ActiveTerminator.NoOfDesignConductors) < 3)
                {
                    b = 0.5;
                }
                else
                {
                    b = 1.0;
                }
                transformerImpedance = (Complex)b * m_BrgTransformers[transformerEnum].TransformerInCircuit.ZPositiveSequence(true) / 1000.0;
                // The primary cable reference is chosen in this order: the cable's Ubase for a
                // three-line terminator, then the UPS secondary rating, then the distributor's
                // line-to-neutral voltage for a three-line distributor, and otherwise the
                // distributor's Un.
                if (LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement))
                {
                    m_BrgCables[primaryCableEnum].VoltageReferenceVoltageDrop = m_BrgCables[primaryCableEnum].Ubase;
                }
                else if (m_ActiveCircuit.UpsInCircuit != null)
                {
                    m_BrgCables[primaryCableEnum].VoltageReferenceVoltageDrop = m_ActiveCircuit.UpsInCircuit.UnSecondary;
                }
                else if (LiveConductorArrangement.Is3Line(((CircuitTermination)m_ActiveDistributor).LiveConductorArrangement))
                {
                    m_BrgCables[primaryCableEnum].VoltageReferenceVoltageDrop = FebMath.LineLineToLineNeutralRatedVoltage(((CircuitTermination)m_ActiveDistributor).Un);
                }
                else
                {
                    m_BrgCables[primaryCableEnum].VoltageReferenceVoltageDrop = ((CircuitTermination)m_ActiveDistributor).Un;
                }
                // Behind a transformer, the downstream side takes its level from the secondary
                // cable rather than the primary.
                lineNumberNextDistributorSide = System.Math.Floor(m_BrgCables[secondaryCableEnum].LoadLaying.MinVoltageLevel);
                // A three-line terminator is referenced to the secondary cable's base voltage. Any
                // other terminator is referenced to its own rated voltage Un.
                if (LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement))
                {
                    // Downstream circuit terminator is something like circuit distributor, distributed load, distributed ring load or distributed ring load with control cable)
                    m_BrgCables[secondaryCableEnum].VoltageReferenceVoltageDrop = m_BrgCables[secondaryCableEnum].Ubase;
                }
                else
                {
                    // Downstream circuit terminator is something like control load, lump load, generator or distributor transformer unit)
                    m_BrgCables[secondaryCableEnum].VoltageReferenceVoltageDrop = m_ActiveTerminator.Un;
                }
                // The vector group's displacement is added to the upstream displacement so that
                // the expected downstream vectors carry both rotations.
                phaseDisplacementNextDistributorSide = VectorGroupEnumStatic.PhaseDisplacement(m_BrgTransformers[transformerEnum].TransformerInCircuit.VectorGroup);
                voltageVectorsAtNextDistributor = VoltageVectors(m_Plant, m_BrgCables[secondaryCableEnum].Ubase);
                TransformerPhaseDisplacementUI(voltageVectorsAtNextDistributor, (phaseDisplacement + phaseDisplacementNextDistributorSide));
            }
            else
            {
                // Without a transformer, both sides share one level and one reference voltage, and
                // the expected downstream vectors are built from the primary cable's base voltage.
                lineNumberNextDistributorSide = lineNumber;
                if (LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement))
                {
                    m_BrgCables[secondaryCableEnum].VoltageReferenceVoltageDrop = m_BrgCables[secondaryCableEnum].Ubase;
                }
                else
                {
                    m_BrgCables[secondaryCableEnum].VoltageReferenceVoltageDrop = m_ActiveTerminator.Un;
                }
                m_BrgCables[primaryCableEnum].VoltageReferenceVoltageDrop = m_BrgCables[secondaryCableEnum].VoltageReferenceVoltageDrop;
                voltageVectorsAtNextDistributor = VoltageVectors(m_Plant, m_BrgCables[primaryCableEnum].Ubase);
                TransformerPhaseDisplacementUI(voltageVectorsAtNextDistributor, phaseDisplacement);
            }
            // Clears the drop vectors of every cable and transformer for indices 0 to
            // phasesNumber. A cable that does not exist or is not computed below therefore
            // contributes zero when its drop is subtracted or measured.
            for (int lineNo = 0; lineNo <= phasesNumber; lineNo++)
            {
                foreach (KeyValuePair<CircuitCableEnum, BrgCircuitCable> kvpair in this.m_BrgCables)
                {
                    kvpair.Value.VoltageDropVectors[lineNo] = Complex.Zero;
                }
                foreach (KeyValuePair<CircuitTransformerEnum, BrgTransformer> kvpair in m_BrgTransformers)
                {
                    kvpair.Value.VoltageDropPrimarySideVectors[lineNo] = Complex.Zero;
                }
            }
            // A distributed load is treated as one feeder with loads tapped off at intervals. The
            // drop is built up segment by segment with the current that remains downstream of each
            // tap.
            if (m_ActiveTerminator is CircuitDistributedLoad)
            {
                transformerLiveConductorArrangement = m_ActiveTerminator.LiveConductorArrangement;
                // The terminator's Un replaces the level value and becomes the reference for both
                // cables.
                lineNumberNextDistributorSide = m_ActiveTerminator.Un;
                m_BrgCables[primaryCableEnum].VoltageReferenceVoltageDrop = lineNumberNextDistributorSide;
                m_BrgCables[secondaryCableEnum].VoltageReferenceVoltageDrop = lineNumberNextDistributorSide;
                // The walk starts with the total circuit current. The first segment,
                // DistanceToFirstLoad long, carries all of it through the primary cable impedance.
                accumulatedCircuitCurrentVectors = ((CircuitDistributedLoad)m_ActiveTerminator).TotalCircuitLoadCurrentsCopy;
                for (int phase = 0; phase <= phasesNumber; phase++)
                {
                    m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] = (Complex)(m_BrgCables[primaryCableEnum].Zbase * ((CircuitDistributedLoad)m_ActiveTerminator).DistanceToFirstLoad) * m_BrgCables[primaryCableEnum].CableImpedances[22] * accumulatedCircuitCurrentVectors[phase];
                }
                // Two-line-only and line-and-neutral loads compute one per-load current here and
                // reuse it at every tap. Three-line and two-line-with-neutral loads instead get a
                // starting single pair or single line, which rotates in the tap loop.
                if (LiveConductorArrangement.Is2LineOnly(m_ActiveTerminator.LiveConductorArrangement) || LiveConductorArrangement.IsLineAndN(m_ActiveTerminator.LiveConductorArrangement))
                {
                    voltageVectorsAtLoadForBranch = LoadCurrentVectors(m_Plant, m_ActiveDistributor, m_ActiveTerminator.LiveConductorArrangement, m_ActiveTerminator.Ib, m_ActiveTerminator.Un, m_ActiveTerminator.CosPhi, 1.0, 1.0, m_ActiveDistributor.TransformersPhaseDisplacement, true);
                    transformerLiveConductorArrangement = m_ActiveTerminator.LiveConductorArrangement;
                }
                else if (m_ActiveTerminator.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
                {
                    transformerLiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                }
                else if (m_ActiveTerminator.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
                {
                    transformerLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                }
                else if (m_ActiveTerminator.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                {
                    transformerLiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                }
                else if (m_ActiveTerminator.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N)
                {
                    transformerLiveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                }
                else if (m_ActiveTerminator.LiveConductorArrangement == LiveConductorArrangementEnum.L2_L3_N)
                {
                    transformerLiveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                }
                // Runs NoOfLoads minus one times. For example, with three equal loads of current i
                // and a total of 3i, the segments carry 3i over DistanceToFirstLoad, then 2i and i
                // over IntermediateLoadDistance, and i over BranchingLength.
                for (int tap = 1; tap < ((CircuitDistributedLoad)m_ActiveTerminator).NoOfLoads; tap++)
                {
                    // This tap's current is computed on the current arrangement before it is
                    // advanced. Line pairs cycle L1_L2, L2_L3, L1_L3. Line-to-neutral cycles
                    // through the lines present: L1_L2_L3_N visits L1_N, L2_N, L3_N, while L1_L3_N
                    // alternates L3_N and L1_N.
                    if (LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement) || LiveConductorArrangement.Is2LineAndN(m_ActiveTerminator.LiveConductorArrangement))
                    {
                        voltageVectorsAtLoadForBranch = LoadCurrentVectors(m_Plant, m_ActiveDistributor, transformerLiveConductorArrangement, m_ActiveTerminator.Ib, m_ActiveTerminator.Un, m_ActiveTerminator.CosPhi, 1.0, 1.0, m_ActiveDistributor.TransformersPhaseDisplacement, true);

                        if (transformerLiveConductorArrangement == LiveConductorArrangementEnum.L1_L2)
                        {
                            transformerLiveConductorArrangement = LiveConductorArrangementEnum.L2_L3;
                        }
                        else if (transformerLiveConductorArrangement == LiveConductorArrangementEnum.L2_L3)
                        {
                            transformerLiveConductorArrangement = LiveConductorArrangementEnum.L1_L3;
                        }
                        else if (transformerLiveConductorArrangement == LiveConductorArrangementEnum.L1_L3)
                        {
                            transformerLiveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                        }
                        else if (transformerLiveConductorArrangement == LiveConductorArrangementEnum.L1_N)
                        {
                            if (m_ActiveTerminator.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N)
                            {
                                transformerLiveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                            }
                            else
                            {
                                transformerLiveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                            }
                        }
                        else if (transformerLiveConductorArrangement == LiveConductorArrangementEnum.L2_N)
                        {
                            if (m_ActiveTerminator.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                            {
                                transformerLiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                            }
                            else
                            {
                                transformerLiveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                            }
                        }
                        else if (transformerLiveConductorArrangement == LiveConductorArrangementEnum.L3_N)
                        {
                            if (m_ActiveTerminator.LiveConductorArrangement == LiveConductorArrangementEnum.L2_L3_N)
                            {
                                transformerLiveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                            }
                            else
                            {
                                transformerLiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                            }
                        }
                    }
                    for (int phase = 0; phase <= phasesNumber; phase++)
                    {
                        // The tapped load's current leaves the feeder first, so the next segment's
                        // drop uses only the current still flowing downstream.
                        accumulatedCircuitCurrentVectors[phase] = accumulatedCircuitCurrentVectors[phase] - voltageVectorsAtLoadForBranch[phase];
                        m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] += (Complex)(m_BrgCables[primaryCableEnum].Zbase * ((CircuitDistributedLoad)m_ActiveTerminator).IntermediateLoadDistance) * m_BrgCables[primaryCableEnum].CableImpedances[22] * accumulatedCircuitCurrentVectors[phase];
                    }
                }
                // The branch to the last load uses the secondary cable's impedance but is added to
                // the primary cable's vectors. The secondary cable's drop vectors stay zero on
                // this path.
                for (int phase = 0; phase <= phasesNumber; phase++)
                {
                    m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] += (Complex)(m_BrgCables[secondaryCableEnum].Zbase * ((CircuitDistributedLoad)m_ActiveTerminator).BranchingLength) * m_BrgCables[secondaryCableEnum].CableImpedances[22] * accumulatedCircuitCurrentVectors[phase];
                }
                bool voltageDropReached = false;
                // Each conductor's drop is taken relative to the drop in the last index. If any
                // such drop exceeds the expected downstream voltage magnitude, the load voltage is
                // treated as collapsed.
                for (int phase = 0; phase <= phasesNumber; phase++)
                {
                    double cableVoltageDrop = (m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] - m_BrgCables[primaryCableEnum].VoltageDropVectors[phasesNumber]).Magnitude;
                    if (cableVoltageDrop > voltageVectorsAtNextDistributor[phase].Magnitude)
                    {
                        voltageDropReached = true;
                        break;
                    }
                }
                // After a collapse, every load voltage is set to zero; otherwise each is the
                // distributor voltage minus the accumulated feeder drop.
                for (int phase = 0; phase <= phasesNumber; phase++)
                {
                    if (voltageDropReached)
                    {
                        m_VoltageVectorsAtLoad[phase] = Complex.Zero;
                    }
                    else
                    {
                        m_VoltageVectorsAtLoad[phase] = distributorVoltageVectors[phase] - m_BrgCables[primaryCableEnum].VoltageDropVectors[phase];
                    }
                }
                // The arrangement reached after the last tap, or the one set before the loop,
                // decides the conductor indices used for the reported drops.
                LiveConductorArrangement.LiveConductorNumbers(transformerLiveConductorArrangement, out m_LiveConductorNoVoltageDropA, out m_LiveConductorNoVoltageDropB, out m_LiveConductorNoVoltageDropB);
            }
            else
            {
                // When the active distributor is busbar trunking and this circuit's tap-off
                // position is known (non-negative), the drop inside the trunking up to the tap-off
                // is subtracted from the distributor voltage. UPS circuits skip this.
                if (m_ActiveDistributor is CircuitBusbarTrunking && m_TapOffPositionInActiveBts >= 0 && m_ActiveCircuit.UpsInCircuit == null)
                {
                    Complex[] btsVoltageDropVectors = CalculateVoltageDropInBts((CircuitBusbarTrunking)m_ActiveDistributor, m_TapOffCircuitsInActiveBts, m_TapOffDistancesInActiveBts, m_TapOffPositionInActiveBts, m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsImpedances[22], m_BrgCables[CircuitCableEnum.Primary].Ibase, !m_Plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents);
                    for (int phase = 0; phase <= phasesNumber; phase++)
                    {
                        distributorVoltageVectors[phase] = distributorVoltageVectors[phase] - btsVoltageDropVectors[phase];
                    }
                }
                // Fresh currents are established here unless the terminator is a distributor and
                // aggregated currents are in use. In that case m_LoadCurrentsVoltageDropActual is
                // taken as it stands, without being refreshed in this method.
                if (!(m_ActiveTerminator is CircuitDistributor) || !m_Plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents)
                {
                    if (m_ActiveCircuit.UpsInCircuit != null)
                    {
                        // With an output protective device, the terminator's Ib is used, scaled by
                        // the UPS output transformer ratio when that transformer exists. Without
                        // one, the UPS rated secondary current is used.
                        if (m_ActiveCircuit.UpsInCircuit.OutputProtectiveDevice)
                        {
                            currentToEvaluateA = m_ActiveTerminator.Ib;
                            if (m_ActiveCircuit.UpsOutputTransformer != null)
                            {
                                currentToEvaluateA = currentToEvaluateA * m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
                            }
                        }
                        else
                        {
                            currentToEvaluateA = m_ActiveCircuit.UpsInCircuit.InSecondary;
                        }
                        // UPS currents are built with zero phase displacement and the terminator's
                        // utilization factor.
                        accumulatedCircuitCurrentVectors = LoadCurrentVectors(m_Plant, m_ActiveDistributor, m_ActiveTerminator.LiveConductorArrangement, currentToEvaluateA, m_ActiveTerminator.Un, m_ActiveTerminator.CosPhi, m_ActiveTerminator.UtilizationFactor, 1.0, 0, true);
                    }
                    else
                    {
                        // Non-UPS currents come from EstablishLoadCurrents and are divided by the
                        // diversity factor. For example, 40 A with a diversity factor of 0.8 gives
                        // 50 A.
                        EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForVoltageDropActual);
                        for (int phase = 0; phase <= phasesNumber; phase++)
                        {
                            accumulatedCircuitCurrentVectors[phase] = m_LoadCurrentsVoltageDropActual[phase] / (Complex)m_ActiveTerminator.DiversityFactor;
                        }
                    }
                }
                else
                {
                    for (int phase = 0; phase <= phasesNumber; phase++)
                    {
                        accumulatedCircuitCurrentVectors[phase] = m_LoadCurrentsVoltageDropActual[phase] / (Complex)m_ActiveTerminator.DiversityFactor;
                    }
                }
                if (primaryExists)
                {
                    // Distributor transformer
                    if (m_ActiveTerminator is CircuitDistributor && m_Plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents)
                    {
                        // Aggregated currents of a downstream distributor are on the transformer's
                        // secondary side. They are rotated back by the vector group displacement
                        // and scaled by TransformerRatio(false) before the primary-side drops are
                        // computed.
                        TransformerPhaseDisplacementUI(accumulatedCircuitCurrentVectors, (-phaseDisplacementNextDistributorSide));
                        for (int phase = 0; phase <= phasesNumber; phase++)
                        {
                            accumulatedCircuitCurrentVectors[phase] *= (Complex)m_BrgTransformers[transformerEnum].TransformerInCircuit.TransformerRatio(false);
                        }
                    }
                    // The primary cable drop is Zbase times Length times impedance entry 22 times
                    // current. The transformer drop uses the impedance from above, but is skipped
                    // for the last index when the terminator is three-line.
                    for (int phase = 0; phase <= phasesNumber; phase++)
                    {
                        if (m_BrgCables[primaryCableEnum].IsExisting)
                        {
                            m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] = (Complex)(m_BrgCables[primaryCableEnum].Zbase * m_BrgCables[primaryCableEnum].Length) * m_BrgCables[primaryCableEnum].CableImpedances[22] * accumulatedCircuitCurrentVectors[phase];
                        }
                        if (phase < phasesNumber || !LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement))
                        {
                            m_BrgTransformers[transformerEnum].VoltageDropPrimarySideVectors[phase] = transformerImpedance * accumulatedCircuitCurrentVectors[phase];
                        }
                    }
                    bool voltageDropReached = false;
                    // The check covers indices below phasesNumber only. The combined primary cable
                    // and transformer drop, scaled to the secondary, is compared with the expected
                    // downstream voltage.
                    for (int phase = 0; phase < phasesNumber; phase++)
                    {
                        sinceLastBusbarTrunkingVoltageRelative = ((m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] + m_BrgTransformers[transformerEnum].VoltageDropPrimarySideVectors[phase]) * (Complex)m_BrgTransformers[transformerEnum].TransformerInCircuit.TransformerRatio(false)).Magnitude;
                        if (sinceLastBusbarTrunkingVoltageRelative >= voltageVectorsAtNextDistributor[phase].Magnitude)
                        {
                            voltageDropReached = true;
                            break;
                        }
                    }
                    // The secondary voltage is the distributor voltage minus both primary-side
                    // drops, scaled by TransformerRatio(false). The transformer drop gets the same
                    // factor, so later magnitudes are taken on that basis.
                    for (int phase = 0; phase <= phasesNumber; phase++)
                    {
                        if (voltageDropReached)
                        {
                            m_BrgTransformers[transformerEnum].VoltageSecondarySideVectors[phase] = Complex.Zero;
                        }
                        else
                        {
                            m_BrgTransformers[transformerEnum].VoltageSecondarySideVectors[phase] = (distributorVoltageVectors[phase] - m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] - m_BrgTransformers[transformerEnum].VoltageDropPrimarySideVectors[phase]) * (Complex)m_BrgTransformers[transformerEnum].TransformerInCircuit.TransformerRatio(false);
                        }
                        m_BrgTransformers[transformerEnum].VoltageDropPrimarySideVectors[phase] *= (Complex)m_BrgTransformers[transformerEnum].TransformerInCircuit.TransformerRatio(false);
                    }
                    // Currents and secondary voltages are rotated forward by the vector group
                    // displacement. This must happen before the secondary cable drop is computed,
                    // so that it carries the downstream angles.
                    TransformerPhaseDisplacementUI(accumulatedCircuitCurrentVectors, phaseDisplacementNextDistributorSide);
                    TransformerPhaseDisplacementUI(m_BrgTransformers[transformerEnum].VoltageSecondarySideVectors, phaseDisplacementNextDistributorSide);
                    for (int phase = 0; phase <= phasesNumber; phase++)
                    {
                        // The currents are converted to the secondary side with
                        // TransformerRatio(true) before the secondary cable drop is computed.
                        accumulatedCircuitCurrentVectors[phase] *= (Complex)m_BrgTransformers[transformerEnum].TransformerInCircuit.TransformerRatio(true);
                        if (m_BrgCables[secondaryCableEnum].IsExisting)
                        {
                            m_BrgCables[secondaryCableEnum].VoltageDropVectors[phase] = (Complex)(m_BrgCables[secondaryCableEnum].Zbase * m_BrgCables[secondaryCableEnum].Length) * m_BrgCables[secondaryCableEnum].CableImpedances[22] * accumulatedCircuitCurrentVectors[phase];
                        }
                    }
                    // The secondary cable drop is compared with the transformer's secondary
                    // voltage. If it is larger in any line, the load voltages are set to zero.
                    voltageDropReached = false;
                    for (int phase = 0; phase < phasesNumber; phase++)
                    {
                        if (m_BrgCables[secondaryCableEnum].VoltageDropVectors[phase].Magnitude > m_BrgTransformers[transformerEnum].VoltageSecondarySideVectors[phase].Magnitude)
                        {
                            voltageDropReached = true;
                            break;
                        }
                    }
                    for (int phase = 0; phase <= phasesNumber; phase++)
                    {
                        if (voltageDropReached)
                        {
                            m_VoltageVectorsAtLoad[phase] = Complex.Zero;
                        }
                        else
                        {
                            m_VoltageVectorsAtLoad[phase] = m_BrgTransformers[transformerEnum].VoltageSecondarySideVectors[phase] - m_BrgCables[secondaryCableEnum].VoltageDropVectors[phase];
                        }
                    }
                }
                else
                {
                    // No distributor transformer
                    bool voltageDropReached = false;
                    // Without a transformer, each existing cable gets its own drop from the same
                    // current. A cable that does not exist keeps the zero vectors set earlier.
                    if (m_BrgCables[primaryCableEnum].IsExisting)
                    {
                        for (int phase = 0; phase <= phasesNumber; phase++)
                        {
                            m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] = (Complex)(m_BrgCables[primaryCableEnum].Zbase * m_BrgCables[primaryCableEnum].Length) * m_BrgCables[primaryCableEnum].CableImpedances[22] * accumulatedCircuitCurrentVectors[phase];
                            // A ring load takes a quarter of the straight-run drop for the cable
                            // length.
                            if (m_ActiveTerminator is CircuitRingLoad)
                            {
                                m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] /= 4.0;
                            }
                        }
                        for (int phase = 0; phase < phasesNumber; phase++)
                        {
                            if (m_BrgCables[primaryCableEnum].VoltageDropVectors[phase].Magnitude > voltageVectorsAtNextDistributor[phase].Magnitude)
                            {
                                voltageDropReached = true;
                                break;
                            }
                        }
                    }
                    if (m_BrgCables[secondaryCableEnum].IsExisting)
                    {
                        // The secondary cable's Losses is reset to zero before its drop vectors
                        // are filled.
                        m_BrgCables[secondaryCableEnum].CableInCircuit.Losses = 0.0;
                        for (int phase = 0; phase <= phasesNumber; phase++)
                        {
                            m_BrgCables[secondaryCableEnum].VoltageDropVectors[phase] = (Complex)(m_BrgCables[secondaryCableEnum].Zbase * m_BrgCables[secondaryCableEnum].Length) * m_BrgCables[secondaryCableEnum].CableImpedances[22] * accumulatedCircuitCurrentVectors[phase];
                            if (m_ActiveTerminator is CircuitRingLoad)
                            {
                                m_BrgCables[secondaryCableEnum].VoltageDropVectors[phase] /= 4.0;
                            }
                        }
                        for (int phase = 0; phase < phasesNumber; phase++)
                        {
                            if (m_BrgCables[secondaryCableEnum].VoltageDropVectors[phase].Magnitude > voltageVectorsAtNextDistributor[phase].Magnitude)
                            {
                                voltageDropReached = true;
                                break;
                            }
                        }
                    }
                    // The load voltage subtracts both cable drops from the distributor voltage; a
                    // missing cable subtracts zero.
                    for (int phase = 0; phase <= phasesNumber; phase++)
                    {
                        if (voltageDropReached)
                        {
                            m_VoltageVectorsAtLoad[phase] = Complex.Zero;
                        }
                        else
                        {
                            m_VoltageVectorsAtLoad[phase] = distributorVoltageVectors[phase] - m_BrgCables[primaryCableEnum].VoltageDropVectors[phase] - m_BrgCables[secondaryCableEnum].VoltageDropVectors[phase];
                        }
                    }
                }
                // -1 marks that no conductor pair has been chosen yet. The pair picks the voltages
                // used for every drop reported below.
                m_LiveConductorNoVoltageDropA = -1;
                if (m_ActiveTerminator.NoOfDesignConductors >= 3 && !(m_ActiveTerminator is CircuitControlLoad))
                {
                    // This starting value is larger than any realistic voltage magnitude, so the
                    // first pair examined always replaces it. currentToEvaluateA is reused here to
                    // hold a voltage magnitude.
                    voltageDropMax = 1000000.0;
                    if (m_ActiveTerminator.NoOfDesignConductors == 3)
                    {
                        // All ordered pairs of the three lines are checked, and the pair with the
                        // lowest line-to-line voltage at the load is kept. With 398, 395 and 397 V
                        // for L1-L2, L2-L3 and L1-L3, indices 1 and 2 win. Ties keep the first
                        // pair found.
                        for (int line = 0; line < 3; line++)
                        {
                            for (int otherLine = 0; otherLine < 3; otherLine++)
                            {
                                currentToEvaluateA = (m_VoltageVectorsAtLoad[line] - m_VoltageVectorsAtLoad[otherLine]).Magnitude;
                                if (line != otherLine && currentToEvaluateA < voltageDropMax)
                                {
                                    voltageDropMax = currentToEvaluateA;
                                    m_LiveConductorNoVoltageDropA = line;
                                    m_LiveConductorNoVoltageDropB = otherLine;
                                }
                            }
                        }
                        // With three conductors the reported drop is line-to-line, so both rated
                        // bases are multiplied by FebMath.SQR3 to match.
                        transformerRatedVoltageHighSide = transformerRatedVoltageHighSide * FebMath.SQR3;
                        transformerRatedVoltageLowSide = transformerRatedVoltageLowSide * FebMath.SQR3;
                    }
                    else
                    {
                        // With more than three conductors, the line whose voltage against index 3
                        // is lowest at the load is chosen, and index 3 is fixed as the second
                        // conductor.
                        for (int phase = 0; phase < 3; phase++)
                        {
                            currentToEvaluateA = (m_VoltageVectorsAtLoad[phase] - m_VoltageVectorsAtLoad[3]).Magnitude;
                            if (currentToEvaluateA < voltageDropMax)
                            {
                                voltageDropMax = currentToEvaluateA;
                                m_LiveConductorNoVoltageDropA = phase;
                            }
                        }
                        m_LiveConductorNoVoltageDropB = 3;
                    }
                }
                else
                {
                    // Control loads and terminators with fewer than three design conductors take
                    // the pair from their own arrangement. The expected downstream vectors are
                    // rebuilt from the terminator's Un, divided by FebMath.SQR3 unless the
                    // arrangement is line-and-neutral.
                    LiveConductorArrangement.LiveConductorNumbers(m_ActiveTerminator.LiveConductorArrangement, out m_LiveConductorNoVoltageDropA, out m_LiveConductorNoVoltageDropB, out m_LiveConductorNoVoltageDropB);
                    if (LiveConductorArrangement.IsLineAndN(m_ActiveTerminator.LiveConductorArrangement))
                    {
                        voltageVectorsAtNextDistributor = VoltageVectors(m_Plant, m_ActiveTerminator.Un);
                    }
                    else
                    {
                        voltageVectorsAtNextDistributor = VoltageVectors(m_Plant, m_ActiveTerminator.Un / FebMath.SQR3);
                    }
                }
            }

            // Each drop is a difference of magnitudes on the chosen pair, so it can come out
            // negative when the load voltage exceeds the expected voltage. Without a chosen pair,
            // these fields keep their earlier values.
            if (m_LiveConductorNoVoltageDropA >= 0)
            {
                m_VoltageDropTotal = (voltageVectorsAtNextDistributor[m_LiveConductorNoVoltageDropA] - voltageVectorsAtNextDistributor[m_LiveConductorNoVoltageDropB]).Magnitude - (m_VoltageVectorsAtLoad[m_LiveConductorNoVoltageDropA] - m_VoltageVectorsAtLoad[m_LiveConductorNoVoltageDropB]).Magnitude;
                m_VoltageDropDistributor = (voltageVectorsAtDistributor[m_LiveConductorNoVoltageDropA] - voltageVectorsAtDistributor[m_LiveConductorNoVoltageDropB]).Magnitude - (distributorVoltageVectors[m_LiveConductorNoVoltageDropA] - distributorVoltageVectors[m_LiveConductorNoVoltageDropB]).Magnitude;
                m_BrgCables[primaryCableEnum].VoltageDrop = (m_BrgCables[primaryCableEnum].VoltageDropVectors[m_LiveConductorNoVoltageDropA] - m_BrgCables[primaryCableEnum].VoltageDropVectors[m_LiveConductorNoVoltageDropB]).Magnitude;
                m_BrgCables[secondaryCableEnum].VoltageDrop = (m_BrgCables[secondaryCableEnum].VoltageDropVectors[m_LiveConductorNoVoltageDropA] - m_BrgCables[secondaryCableEnum].VoltageDropVectors[m_LiveConductorNoVoltageDropB]).Magnitude;
                m_BrgTransformers[transformerEnum].VoltageDrop = (m_BrgTransformers[transformerEnum].VoltageDropPrimarySideVectors[m_LiveConductorNoVoltageDropA] - m_BrgTransformers[transformerEnum].VoltageDropPrimarySideVectors[m_LiveConductorNoVoltageDropB]).Magnitude;
            }
            // The distributor and primary cable percentages are based on the high-side reference;
            // the total, secondary cable and transformer percentages are based on the low-side
            // reference.
            CalculateVoltageDropFinalize(ref m_VoltageDropTotal, ref m_VoltageDropRelativeTotal, lineNumberNextDistributorSide, transformerRatedVoltageLowSide);
            CalculateVoltageDropFinalize(ref m_VoltageDropDistributor, ref m_VoltageDropRelativeDistributor, lineNumberNextDistributorSide, transformerRatedVoltageHighSide);
            voltageDropPart = m_BrgCables[primaryCableEnum].VoltageDrop;
            // The shared scratch variable carries each relative result out and must be copied
            // before the next CalculateVoltageDropFinalize call overwrites it.
            CalculateVoltageDropFinalize(ref voltageDropPart, ref sinceLastBusbarTrunkingVoltageRelative, lineNumberNextDistributorSide, transformerRatedVoltageHighSide);
            m_BrgCables[primaryCableEnum].VoltageDrop = voltageDropPart;
            m_BrgCables[primaryCableEnum].VoltageDropRelative = sinceLastBusbarTrunkingVoltageRelative;
            voltageDropPart = m_BrgCables[secondaryCableEnum].VoltageDrop;
            CalculateVoltageDropFinalize(ref voltageDropPart, ref sinceLastBusbarTrunkingVoltageRelative, lineNumberNextDistributorSide, transformerRatedVoltageLowSide);
            m_BrgCables[secondaryCableEnum].VoltageDrop = voltageDropPart;
            m_BrgCables[secondaryCableEnum].VoltageDropRelative = sinceLastBusbarTrunkingVoltageRelative;
            voltageDropPart = m_BrgTransformers[transformerEnum].VoltageDrop;
            CalculateVoltageDropFinalize(ref voltageDropPart, ref sinceLastBusbarTrunkingVoltageRelative, lineNumberNextDistributorSide, transformerRatedVoltageLowSide);
            m_BrgTransformers[transformerEnum].VoltageDrop = voltageDropPart;
            m_BrgTransformers[transformerEnum].VoltageDropRelative = sinceLastBusbarTrunkingVoltageRelative;

            // A three-line terminator, other than a distributed load, reports the L1-L2 voltage.
            // Every other terminator reports the chosen pair. Both are rounded to one decimal.
            if (LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement) && !(m_ActiveTerminator is CircuitDistributedLoad))
            {
                // Line to line voltage levels provided
                m_VoltageAtTerminatorTerminals = System.Math.Round((m_VoltageVectorsAtLoad[0] - m_VoltageVectorsAtLoad[1]).Magnitude, 1);
            }
            else
            {
                // Line to line or Line to neutral provided
                m_VoltageAtTerminatorTerminals = System.Math.Round((m_VoltageVectorsAtLoad[m_LiveConductorNoVoltageDropA] - m_VoltageVectorsAtLoad[m_LiveConductorNoVoltageDropB]).Magnitude, 1);
            }
            m_VoltageDropsCalculated = true;
        }

        /// <summary>
        /// Turns an absolute drop into a percentage of voltageReference, rounded to two decimals,
        /// for example 6 V on 400 V gives 1.5. Above 100 percent both values are clamped, so 450 V
        /// on 400 V becomes 100 percent and 400 V. Negative drops pass through unclamped, and the
        /// ratedVoltage argument does not enter the result.
        /// </summary>
        internal void CalculateVoltageDropFinalize(ref double voltageDrop, ref double voltageDropRelative, double ratedVoltage, double voltageReference)
        {
            voltageDropRelative = System.Math.Round(100.0 * voltageDrop / voltageReference, 2);
            if (voltageDropRelative > 100.0)
            {
                voltageDropRelative = 100.0;
                voltageDrop = voltageReference;
            }
        }
    }
}
