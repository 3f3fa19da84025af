/*
 * Computes the complex voltage vectors at a distributor by subtracting the drops along its supply
 * path. CalculateVoltageDropToDistributer climbs from the active or given distributor through its
 * feeding circuits to a stop point. It seeds the phase voltages there with VoltageVectors, then
 * walks back down, summing cable, transformer and busbar-trunking drops into a running total that
 * it subtracts from m_VoltageVectorsAtDistributor. The busbar-trunking drop comes from
 * CalculateVoltageDropInBts, which adds one drop per segment between tap-offs, using the current
 * of the taps beyond that segment. Every array holds four conductors with index 3 as neutral; when
 * the start board is DC, only indexes 0 and 1 are worked on.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

using SelteVel;
using MelmeVik;
using FebUtil.Entities;

#endregion

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Builds the four source vectors for a plant. DC puts SystemReferenceVoltage on index 0
        /// and zero elsewhere. AC gives indexes 0 to 2 magnitude Ubase, with index 1 and 2 turned
        /// by the factors (-0.5, ∓SQR3/2). Index 3 is always zero. Example: voltageLineN 230 gives
        /// vv[0] = 230 and vv[1] = -115 - 115·SQR3 i.
        /// </summary>
        public static Complex[] VoltageVectors(FebDokPlant febPlant, double voltageLineN)
        {
            Complex[] vv = new Complex[4];
            vv[3] = Complex.Zero;

            if (EarthingArrangement.IsDC(febPlant.StartDistributionBoard.EarthingArrangement))
            {
                vv[0] = new Complex(febPlant.StartDistributionBoard.SystemReferenceVoltage, 0);
                vv[1] = Complex.Zero;
                vv[2] = Complex.Zero;
            }
            else
            {
                double Ubase;

                // A zero or negative voltageLineN falls back to the start board's
                // SystemReferenceVoltage divided by SQR3.
                if (voltageLineN > 0)
                {
                    Ubase = voltageLineN;
                }
                else
                {
                    Ubase = febPlant.StartDistributionBoard.SystemReferenceVoltage/FebMath.SQR3;
                }
           
                vv[0] = Ubase*new Complex(1.0, 0.0);
                vv[1] = Ubase*new Complex(-0.5, -FebMath.SQR3/2);
                vv[2] = Ubase*new Complex(-0.5, +FebMath.SQR3/2);
            }

            return vv;
        }

        #region Voltage drop to distributer

        /// <summary>
        /// Writes the result into m_VoltageVectorsAtDistributor and clears m_VoltageVectorsAtLoad.
        /// With useDesignCurrent, currents come from each distributor's Ib; otherwise they come
        /// from its aggregated load currents.
        /// </summary>
        public void CalculateVoltageDropToDistributer(bool useDesignCurrent, CircuitDistributor distributor = null)
        {
            CircuitDistributor db = null;
            CircuitCable c;
            FebCircuit circuit = null;
            CircuitTransformer upsOutputTransformer = null;

            List<FebCircuit> upsInCircuits = new List<FebCircuit>();
            
            Complex[] vvBts;
            Complex[] VLoad = new Complex[4] { 0, 0, 0, 0 };

            var vvU = new Complex[4] { 0, 0, 0, 0 };
            double Ubase;

            double Uload;
            int iPhDispl = 0;
            int posCur;
            int nCond, n0;
            // n0 is the last conductor index that the drop loops touch and the reference conductor
            // for the short-circuit check: 1 for DC, 3 (neutral) for AC.
            if (EarthingArrangement.IsDC(m_Plant.StartDistributionBoard.EarthingArrangement))
            {
                n0 = 1;
            }
            else
            {
                n0 = 3;
            }

            // vvU is the running drop sum; it must start at zero because every stage adds into it.
            for (int iVl = 0; iVl < 4; iVl++)
            {
                m_VoltageVectorsAtLoad[iVl] = System.Numerics.Complex.Zero;
                vvU[iVl] = System.Numerics.Complex.Zero;
            }

            #region Calcute voltage drop and load currents

            LiveConductorArrangementEnum lc;
            bool clearDropInBcc = false;

            db = m_ActiveDistributor;
            if (distributor != null)
            {
                db = distributor;
            }

            // Climbs toward the source. The loop stops at the configured reference distributor, at
            // the HV board, at the start board of a non-HV network, at a missing circuit, at a UPS
            // circuit, or at a cable with no CableBts.
            while (db != null)
            {
                // The stop distributor itself is not added, so the drop is measured from it.
                if (db.ReferenceDesignation == m_Plant.PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor ||
                    db == m_Plant.HighVoltageDistributionBoard)
                {
                    break;
                }

                if (db == m_Plant.StartDistributionBoard)
                {
                    // In an HV network the start board is fed through the first circuit of the HV
                    // board.
                    if (m_Plant.NetworkDefinition is HighVoltageNetwork)
                    {
                        circuit = ((CircuitDistributor) m_Plant.HighVoltageDistributionBoard).DbCircuits[0];
                    }
                    else
                    {
                         break;
                    }     
                }
                else
                {
                    circuit = db.FeedingCircuit;
                }

                if (circuit == null)
                {
                    break;
                }

                // A UPS circuit is kept but ends the climb; its output voltage becomes the new
                // source instead of db.Ubase.
                if (circuit.UpsInCircuit != null)
                {
                    upsInCircuits.Add(circuit);
                    clearDropInBcc = true;
                    break;
                }

                c = circuit.PrimaryCable;

                // With a transformer, both the primary and the secondary cable must have CableBts
                // if present, or the climb stops.
                if (circuit.TransformerInCircuit != null)
                {
                    if (c != null && c.CableBts == null)
                    {
                        break;
                    }
                    c = circuit.SecondaryCable;
                    if (c != null && c.CableBts == null)
                    {
                        break;
                    }
                    
                }
                else if (c == null)
                {
                    // DB sekundærside fra trafo kobles direkte til sinleskinne eller gruppenode
                    // En Gruppenode kan være en punktlast på slutten av en kurs uten kabel, men med sjuntkondensator
                    if (!(db is GroupNode || db is CircuitBusbarTrunking || (db.ParentDistributor is BranchNode))) break;
                }
                else if (c.CableBts == null)
                {
                   // A cable without CableBts cannot give impedances, so the climb ends below it.
                   break;
                }

                // The list fills bottom-up, with the active distributor's feeding circuit first
                // and the circuit nearest the source last.
                upsInCircuits.Add(circuit);

                if (db == m_Plant.StartDistributionBoard)
                {
                    if (m_Plant.NetworkDefinition is HighVoltageNetwork)
                    {
                        db = m_Plant.HighVoltageDistributionBoard;
                    }
                    else
                    {
                        break;
                    }     
                }
                else
                {
                    db = db.ParentDistributor;
                }
            }

            // For a UPS stop, the source is the UPS secondary rated voltage. It is divided by SQR3
            // unless the terminating arrangement already has line and neutral.
            if (clearDropInBcc)
            {
                Uload = circuit.UpsInCircuit.UnSecondary;

                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    lc = circuit.CircuitTerminator.LiveConductorArrangement;
                }
                else
                {
                    lc = circuit.LiveConductorArrangement;
                }

                if (!(LiveConductorArrangement.IsLineAndN(lc)))
                {
                    Uload = Uload/FebMath.SQR3;
                }

                m_VoltageVectorsAtDistributor = VoltageVectors(m_Plant, Uload);
            }
            else
            {
                // db is the distributor where the climb stopped; it is null only if a parent chain
                // ran out, in which case the start board is used.
                Ubase = (db ?? m_Plant.StartDistributionBoard).Ubase;
                m_VoltageVectorsAtDistributor = VoltageVectors(m_Plant, Ubase);
            }

            if (db == null)
            {
                db = m_Plant.StartDistributionBoard;
            }

            // Rotates the source vectors by the stop point's transformer phase displacement so
            // that they line up with the load currents.
            TransformerPhaseDisplacementUI(m_VoltageVectorsAtDistributor, db.TransformersPhaseDisplacement);

            // Walks the collected circuits from the source side down to the active distributor; db
            // is always the upstream end of the current circuit.
            for (posCur = upsInCircuits.Count; posCur > 0; posCur--)
            {
                circuit = upsInCircuits[posCur - 1];

                // A circuit tapped off a busbar trunking first gets the trunking drop up to its
                // tap-off position. impedances[22] is the trunking impedance per unit length
                // passed to CalculateVoltageDropInBts.
                if (db is CircuitBusbarTrunking && !clearDropInBcc)
                {
                    if (((CircuitBusbarTrunking) db).BtsUsed == null) break;

                    CircuitLayingConfiguration layingConfiguration = new CircuitLayingConfiguration();
                    layingConfiguration.AmbientTemperature = db.AmbientTemperature;

                    var impedances = ((CircuitBusbarTrunking)db).BtsUsed.Impedances(
                        m_Plant.NetworkDefinition.SystemFrequency,
                        db.LiveConductorArrangement,
                        db.EarthingArrangement,
                        true, true,
                        db.DesignBasis,
                        layingConfiguration,
                        1,
                        1);

                    vvBts = CalculateVoltageDropInBts((CircuitBusbarTrunking)db, db.CircuitPositionInCircuitList(circuit), impedances[22], 1.0, useDesignCurrent);

                    for (nCond = 0; nCond <= n0; nCond++)
                    {
                        vvU[nCond] +=  vvBts[nCond];
                    }
                }

                // From here on, db is the downstream end that this circuit feeds.
                db = ((CircuitDistributor)circuit.CircuitTerminator);

                // Ubase here carries a current. For a UPS it is db.Ib when the UPS has an output
                // protective device; otherwise it is the UPS secondary current, scaled by the
                // output transformer ratio.
                if (circuit.UpsInCircuit != null)
                {
                    upsOutputTransformer = circuit.UpsOutputTransformer;

                    if (circuit.UpsInCircuit.OutputProtectiveDevice)
                    {
                        Ubase = db.Ib;
                    }
                    else
                    {
                        Ubase = circuit.UpsInCircuit.InSecondary;
                        if (upsOutputTransformer != null)
                        {
                            Ubase = Ubase*circuit.UpsOutputTransformer.TransformerRatio(true);
                        }
                    }
                }
                else
                {
                    upsOutputTransformer = circuit.TransformerInCircuit;
                    Ubase = db.Ib;
                }

                // VLoad holds the four conductor currents that flow through this circuit.
                if (useDesignCurrent)
                {
                    VLoad = LoadCurrentVectors(m_Plant, db, db.LiveConductorArrangement, Ubase,
                        db.Un, db.CosPhi, 1, 1, db.TransformersPhaseDisplacement, true);
                }
                else
                {
                    VLoad = db.AggregatedLoadCurrentsCopy;
                }

                // Before the primary cable is reached, the currents are turned back by the
                // transformer displacement and scaled with TransformerRatio(false). For a UPS
                // stop, the source vectors are turned back as well.
                if (upsOutputTransformer != null)
                {
                    iPhDispl = upsOutputTransformer.VectorGroup.PhaseDisplacement();

                    if (clearDropInBcc && circuit.UpsInCircuit != null)
                    {
                        TransformerPhaseDisplacementUI(m_VoltageVectorsAtDistributor, -iPhDispl);
                    }

                    TransformerPhaseDisplacementUI(VLoad, -iPhDispl);
                    for (nCond = 0; nCond <= n0; nCond++)
                    {
                        VLoad[nCond] *= upsOutputTransformer.TransformerRatio(false);
                    }
                }

                if (circuit.UpsInCircuit != null)
                {
                    c = circuit.UpsOutputPrimaryCable;
                }
                else
                {
                    c = circuit.PrimaryCable;
                }

                // The primary cable adds impedances[22] times each conductor current. A cable
                // without CableBts ends the walk, leaving the drop summed so far.
                if (c != null)
                {
                    if (c.CableBts == null)
                    {
                        break;
                    }

                    var impedances = c.Impedances(
                        db.LiveConductorArrangement,
                        db.EarthingArrangement,
                        true,
                        false, false);

                    for (nCond = 0; nCond <= n0; nCond++)
                    {
                        vvU[nCond] +=  impedances[22]*VLoad[nCond];
                    }
                }

                if (upsOutputTransformer != null)
                {

                    double cond;
                    // With fewer than three design conductors, the positive-sequence impedance is
                    // halved before use.
                    if (db.NoOfDesignConductors < 3)
                    {
                        cond = 0.5;
                    }
                    else
                    {
                        cond = 1;
                    }

                    // ZPositiveSequence is divided by 1000 before being multiplied by the
                    // currents.
                    var Z1Tr = cond*upsOutputTransformer.ZPositiveSequence(true)/1000.0;

                    for (nCond = 0; nCond < 4; nCond++)
                    {
                        // The neutral gets no transformer drop when the arrangement is three-line.
                        if (nCond < 3 || !LiveConductorArrangement.Is3Line(db.LiveConductorArrangement))
                        {
                            vvU[nCond] += Z1Tr*VLoad[nCond];
                        } 
                    }

                    {
                        bool shortCircuit = false;

                        // If any phase drop, taken relative to the reference conductor, is larger
                        // than the source voltage between the same conductors, the voltage
                        // collapses to zero.
                        for (nCond = 0; nCond < n0; nCond++)
                        {
                            if ((vvU[nCond] - vvU[n0]).Magnitude > (m_VoltageVectorsAtDistributor[nCond] - m_VoltageVectorsAtDistributor[n0]).Magnitude)
                            {
                                shortCircuit = true;
                                break;
                            }
                        }

                        for (nCond = 0; nCond <= n0; nCond++)
                        {
                            if (shortCircuit)
                            {
                                m_VoltageVectorsAtDistributor[nCond] = Complex.Zero;
                            }
                            else
                            {
                                // Otherwise the summed drop is subtracted and the result is moved
                                // across the transformer with TransformerRatio(false). vvU is then
                                // cleared so that later drops build on the new voltage.
                                m_VoltageVectorsAtDistributor[nCond] = (m_VoltageVectorsAtDistributor[nCond] - vvU[nCond]) * upsOutputTransformer.TransformerRatio(false);
                            }
                            vvU[nCond] = System.Numerics.Complex.Zero;
                        }
                    }

                    Ubase = db.SystemReferenceVoltage/FebMath.SQR3;

                    for (nCond = 0; nCond <= n0; nCond++)
                    {
                        // The ratio and displacement steps above are undone on the currents and
                        // the voltage vectors, so the secondary cable is worked on the original
                        // side.
                        VLoad[nCond] *= upsOutputTransformer.TransformerRatio(true);
                    }

                    TransformerPhaseDisplacementUI(VLoad, iPhDispl);
                    TransformerPhaseDisplacementUI(m_VoltageVectorsAtDistributor, iPhDispl);
                }

                if (circuit.UpsInCircuit != null)
                {
                    c = circuit.UpsOutputSecondaryCable;
                }
                else
                {
                    c = circuit.SecondaryCable;
                }

                // The secondary cable drop is added the same way as the primary one and is
                // subtracted only after the loop.
                if (c != null)
                {
                    if (c.CableBts == null)
                    {
                        break;
                    }

                    var impedances = c.Impedances(
                        db.LiveConductorArrangement,
                        db.EarthingArrangement,
                        true, false, false);

                    for (nCond = 0; nCond <= n0; nCond++)
                    {
                        vvU[nCond] +=   impedances[22]*VLoad[nCond];
                    }
                }
            }

            #endregion

            // Final subtraction. A conductor whose drop relative to the reference is larger than
            // its own voltage magnitude is set to zero; otherwise the drop is subtracted.
            for (nCond = 0; nCond <= n0; nCond++)
            {
                if ((vvU[nCond] - vvU[n0]).Magnitude > (m_VoltageVectorsAtDistributor[nCond]).Magnitude)
                {
                    m_VoltageVectorsAtDistributor[nCond] = Complex.Zero;
                }
                else
                {
                    m_VoltageVectorsAtDistributor[nCond] = m_VoltageVectorsAtDistributor[nCond] - vvU[nCond];
                }
            }
        }

        /// <summary>
        /// Calculate voltage drop in BTS cable with multiple tap offs
        /// </summary>
        /// <param name="tapOffPositionInBts">Position of the calculated circuit, the tap-off</param>
        /// <param name="btsImpedance">Total impedance of the BTS phases</param>
        /// <param name="useDesignCurrent">Use design currents if true</param>
        internal Complex[] CalculateVoltageDropInBts(CircuitBusbarTrunking Bts, int tapOffPositionInBts,
                                                    Complex btsImpedance, double Ibase,
                                                    bool useDesignCurrent)
        {
            // Uses the trunking's own tap-off circuits and distances.
            return CalculateVoltageDropInBts(Bts, Bts.DbCircuits, Bts.TapOffDistance, tapOffPositionInBts, btsImpedance, Ibase, useDesignCurrent);
        }

        /// <summary>
        /// Calculate total voltage drop from impedance, load currents and distances in a bts including possible branches
        /// For branches the circuits and tap-off distances must be available.
        /// </summary>
        internal Complex[] CalculateVoltageDropInBts(CircuitBusbarTrunking Bts,
                                                    List<FebCircuit> tapOffCircuits,
                                                    List<double> tapOffDistances,
                                                    int tapOffPositionInBts,
                                                    Complex btsImpedance,
                                                    double Ibase,
                                                    bool useDesignCurrent)
        {
            CircuitTermination db;
            Complex[] Itot, Iic;
            Complex[] vvBts = new Complex[4];
            int tapOffindex;
            int n0;
            // n0 limits the conductors exactly as in CalculateVoltageDropToDistributer.
            if (EarthingArrangement.IsDC(m_Plant.StartDistributionBoard.EarthingArrangement))
            {
                n0 = 1;
            }
            else
            {
                n0 = 3;
            }

            int nCond;
            for (nCond = 0; nCond < 4; nCond++)
            {
                vvBts[nCond] = Complex.Zero;
            }

            double length;
            // With design currents, the whole trunking design current is taken over the full
            // distance to the tap-off, as one segment.
            if (useDesignCurrent)
            {
                Itot = LoadCurrentVectors(m_Plant, Bts, Bts.LiveConductorArrangement, Bts.Ib,
                    Bts.Un, Bts.CosPhi, 1,  1,
                    Bts.TransformersPhaseDisplacement, true);

                length = Math.Abs(tapOffDistances[tapOffPositionInBts]);
                for (nCond = 0; nCond <= n0; nCond++)
                {
                    // When Ibase is exactly 1.0, the product is used as is; any other Ibase
                    // multiplies it by the primary cable's Zbase.
                    if (Ibase == 1.0)
                    {
                        vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond];
                    }
                    else
                    {
                        vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond] * m_BrgCables[CircuitCableEnum.Primary].Zbase;
                    }
                }
            }
            else
            {
                // Itot collects the currents of the taps beyond each segment as the loops move
                // toward the feed point.
                Itot = new Complex[4] {0, 0, 0, 0};

                // The sign of a distance gives the side of the feed point the tap lies on.
                // Negative taps are read from index 0 toward the feed point and expect ascending
                // order.
                if (tapOffDistances[tapOffPositionInBts] < 0)
                {
                    for (tapOffindex = 0; tapOffindex < tapOffDistances.Count; tapOffindex++)
                    {
                        if (tapOffDistances[tapOffindex] >= 0) break;

                        // Segments between the target tap and the feed point carry the current of
                        // every tap farther out. Example: distances [-30,-20,-10,15] with the
                        // target at index 1 add 10·Z·(I0+I1) at index 2. The final step then adds
                        // 10·Z·(I0+I1+I2).
                        if (tapOffindex > tapOffPositionInBts)
                        {
                            length = Math.Abs(tapOffDistances[tapOffindex] - tapOffDistances[tapOffindex - 1]);

                            for (nCond = 0; nCond <= n0; nCond++)
                            {
                                if (Ibase == 1.0)
                                {
                                    vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond];
                                }
                                else
                                {
                                    vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond] * m_BrgCables[CircuitCableEnum.Primary].Zbase;
                                }
                            }
                        }

                        // A distributor gives its aggregated currents; any other terminator gets
                        // currents computed from its own Ib, Un, CosPhi and factors.
                        db = tapOffCircuits[tapOffindex].CircuitTerminator;

                        if (db is CircuitDistributor)
                        {
                            Iic = ((CircuitDistributor) db).AggregatedLoadCurrentsCopy;
                        }
                        else
                        {
                            Iic = LoadCurrentVectors(m_Plant, Bts,
                                db.LiveConductorArrangement, db.Ib, db.Un, db.CosPhi, db.UtilizationFactor,
                                db.DiversityFactor, Bts.TransformersPhaseDisplacement, true);
                        }

                        // Currents behind a transformer are turned back by its phase displacement
                        // before they are summed.
                        if (tapOffCircuits[tapOffindex].TransformerInCircuit != null)
                        {
                            TransformerPhaseDisplacementUI(Iic, -tapOffCircuits[tapOffindex].TransformerInCircuit.VectorGroup.PhaseDisplacement());
                        }

                        for (nCond = 0; nCond <= n0; nCond++)
                        {
                            Itot[nCond] += Iic[nCond];
                        }
                    }

                    // The last segment runs from the feed point to the nearest negative tap.
                    // tapOffindex is at least 1 here because the target distance is negative.
                    length = Math.Abs(tapOffDistances[tapOffindex - 1]);

                    for (nCond = 0; nCond <= n0; nCond++)
                    {
                        if (Ibase == 1.0)
                        {
                            vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond];
                        }
                        else
                        {
                            vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond] * m_BrgCables[CircuitCableEnum.Primary].Zbase;
                        }
                    }
                }
                else
                {
                    // Zero or positive taps are read from the last index back toward the feed
                    // point, the mirror of the negative side. Example: distances [-10,5,12,20]
                    // with the target at index 2 add 7·Z·(I2+I3) at index 1, then 5·Z·(I1+I2+I3).
                    for (tapOffindex = tapOffDistances.Count - 1; tapOffindex >= 0; tapOffindex--)
                    {
                        if (tapOffDistances[tapOffindex] <= 0) break;

                        if (tapOffindex < tapOffPositionInBts)
                        {
                            length = Math.Abs(tapOffDistances[tapOffindex + 1] - tapOffDistances[tapOffindex]);

                            for (nCond = 0; nCond <= n0; nCond++)
                            {
                                if (Ibase == 1.0)
                                {
                                    vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond];
                                }
                                else
                                {
                                    vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond] * m_BrgCables[CircuitCableEnum.Primary].Zbase;
                                }
                            }
                        }

                        db = tapOffCircuits[tapOffindex].CircuitTerminator;

                        if (db is CircuitDistributor)
                        {
                            Iic = ((CircuitDistributor) db).AggregatedLoadCurrentsCopy;
                        }
                        else
                        {
                            Iic = LoadCurrentVectors(m_Plant, Bts,
                                db.LiveConductorArrangement, db.Ib, db.Un, db.CosPhi, db.UtilizationFactor,
                                db.DiversityFactor, Bts.TransformersPhaseDisplacement, true);
                        }

                        if (tapOffCircuits[tapOffindex].TransformerInCircuit != null)
                        {
                            TransformerPhaseDisplacementUI(Iic, -tapOffCircuits[tapOffindex].TransformerInCircuit.VectorGroup.PhaseDisplacement());
                        }

                        for (nCond = 0; nCond <= n0; nCond++)
                        {
                            Itot[nCond] += Iic[nCond];
                        }
                    }

                    // Math.Min keeps the index in range when the loop stops at once on the last
                    // entry; Itot is still zero then, so nothing is added.
                    length = Math.Abs(tapOffDistances[Math.Min(tapOffDistances.Count - 1, tapOffindex + 1)]);

                    for (nCond = 0; nCond <= n0; nCond++)
                    {
                        if (Ibase == 1.0)
                        {
                            vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond];
                        }
                        else
                        {
                            vvBts[nCond] = vvBts[nCond] + length * btsImpedance * Itot[nCond] * m_BrgCables[CircuitCableEnum.Primary].Zbase;
                        }
                    }
                }
            }
            return vvBts;
        }

        #endregion
    }
}
