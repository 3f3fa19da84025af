namespace RenroLin
{
    using System;
    using System.Numerics;

    using MelmeVik;

    using FebUtil.Entities;

    public partial class RenroLinClass
    {
        /// <summary>
        /// Compute brg.LoadCurrents based on receiver terminal conditions
        /// </summary>
        /// <param name="function"></param>
        public void EstablishLoadCurrents(EstablishLoadCurrentsEnum function)
        {
            // compute the load currents including each phase to n, using consolidated receiver terminal properties
            Complex[] newLoadCurrents = LoadCurrentVectors(
                this.m_Plant,
                this.m_ActiveDistributor,
                this.m_ActiveCircuit.LiveConductorArrangement,
                this.m_BrgCables[CircuitCableEnum.Primary].LoadLaying.LoadCurrent,
                this.m_BrgCables[CircuitCableEnum.Primary].LoadLaying.MinVoltageLevel,
                this.m_ActiveTerminator.CosPhi,
                this.m_ActiveTerminator.UtilizationFactor,
                this.m_ActiveTerminator.DiversityFactor,
                this.m_TransformersPhaseDisplacement,
                true);

            // set the result based on the indicated function
            switch (function)
            {
                case EstablishLoadCurrentsEnum.ForAggregationOriginal:
                    this.m_LoadCurrentsOriginal = newLoadCurrents;
                    this.m_LoadCurrentsOriginalUpstream = this.LoadCurrentVectorsAtUpstreamDistributor(newLoadCurrents, this.m_ActiveCircuit);
                    break;
                case EstablishLoadCurrentsEnum.ForAggregationActual:
                    this.m_LoadCurrentsActual = newLoadCurrents;
                    this.m_LoadCurrentsActualUpstream = this.LoadCurrentVectorsAtUpstreamDistributor(newLoadCurrents, this.m_ActiveCircuit);
                    break;
                case EstablishLoadCurrentsEnum.ForVoltageDropOriginal:
                    this.m_LoadCurrentsVoltageDropOriginal = newLoadCurrents;
                    break;
                case EstablishLoadCurrentsEnum.ForVoltageDropActual:
                    this.m_LoadCurrentsVoltageDropActual = newLoadCurrents;
                    break;
            }
        }

        /// <summary>
        /// Compute brg.LoadCurrents based on receiver terminal conditions for a specific circuit
        /// </summary>
        /// <param name="function"></param>
        /// <param name="circuit"></param>
        public void EstablishLoadCurrents(EstablishLoadCurrentsEnum function, FebCircuit circuit)
        {
            // establish the receiver terminal conditions of the circuit to be checked
            CircuitTermination terminator = circuit.CircuitTerminator;

            // compute the load currents including each phase to n, using consolidated receiver terminal properties
            Complex[] newLoadCurrents = LoadCurrentVectors(
                this.m_Plant,
                this.m_ActiveDistributor,
                circuit.LiveConductorArrangement,
                terminator.Ib,
                terminator.SystemReferenceVoltage,
                terminator.CosPhi,
                terminator.UtilizationFactor,
                terminator.DiversityFactor,
                circuit.FedFrom.TransformersPhaseDisplacement,
                true);

            // set the result based on the indicated function
            switch (function)
            {
                case EstablishLoadCurrentsEnum.ForAggregationOriginal:
                    this.m_LoadCurrentsOriginal = newLoadCurrents;
                    this.m_LoadCurrentsOriginalUpstream = this.LoadCurrentVectorsAtUpstreamDistributor(newLoadCurrents, circuit);
                    break;
                case EstablishLoadCurrentsEnum.ForAggregationActual:
                    this.m_LoadCurrentsActual = newLoadCurrents;
                    this.m_LoadCurrentsActualUpstream = this.LoadCurrentVectorsAtUpstreamDistributor(newLoadCurrents, circuit);
                    break;
                case EstablishLoadCurrentsEnum.ForVoltageDropOriginal:
                    this.m_LoadCurrentsVoltageDropOriginal = newLoadCurrents;
                    break;
                case EstablishLoadCurrentsEnum.ForVoltageDropActual:
                    this.m_LoadCurrentsVoltageDropActual = newLoadCurrents;
                    break;
            }
        }

        /// <summary>
        /// LoadCurrentVectorsAtUpstreamDistributor returns the load currents of the load and modifies them if transformers or ups are involved upstream including vector rotation. 
        /// </summary>
        /// <param name="loadCurrents"></param>
        /// <param name="circuit"></param>
        /// <returns></returns>
        public Complex[] LoadCurrentVectorsAtUpstreamDistributor(Complex[] loadCurrents, FebCircuit circuit)
        {
            // Copies the four entries so that the transformations below, which rewrite the array
            // in place through ref, leave the caller's load currents untouched. Needs at least
            // four entries: L1, L2, L3 and N.
            Complex[] newLoadCurrents = new Complex[] { new Complex(loadCurrents[0].Real, loadCurrents[0].Imaginary), new Complex(loadCurrents[1].Real, loadCurrents[1].Imaginary), new Complex(loadCurrents[2].Real, loadCurrents[2].Imaginary), new Complex(loadCurrents[3].Real, loadCurrents[3].Imaginary) };
            if (circuit != null)
            {
                CircuitTransformer transformer = circuit.TransformerInCircuit;
                // A UPS takes precedence over a transformer in the same circuit, because the UPS
                // transformation handles its own feeder transformers. Only one of the two paths is
                // ever applied.
                if (circuit.UpsInCircuit != null)
                {
                    TransformLoadCurrentsViaUps(circuit.FedFrom, circuit, true, ref newLoadCurrents);
                }
                else if (transformer != null)
                {
                    // Ratio 1 leaves magnitudes unchanged, so only the vector group rotation
                    // applies. For example, a ratio of 160/250 with Yy0 scales every current by
                    // 250/160 = 1.5625.
                    TransformerPhaseDisplacementLoadCurrents(transformer.TransformerRatio(true), transformer.VectorGroup, ref newLoadCurrents);
                }
            }
            return newLoadCurrents;
        }

        /// <summary>
        /// LoadCurrentVectors returns the load currents of L1, L2 L3 and N to the earth, adapting to their corresponding voltages and including vector rotation. The loadcurrents are normalised or in ampere depending of the inAmpere flag. Load is based either on current or power, cosPhi.
        /// </summary>
        /// <param name="febPlant"></param>
        /// <param name="activeDistributor"></param>
        /// <param name="liveConductorArrangement"></param>
        /// <param name="loadCurrent"></param>
        /// <param name="loadVoltage"></param>
        /// <param name="cosPhi"></param>
        /// <param name="utilizationFactor"></param>
        /// <param name="diversityFactor"></param>
        /// <param name="transformersPhaseDisplacement"></param>
        /// <param name="inAmpere"></param>
        /// <returns></returns>
        public static Complex[] LoadCurrentVectors(
            FebDokPlant febPlant,
            CircuitDistributor activeDistributor,
            LiveConductorArrangementEnum liveConductorArrangement,
            double loadCurrent, double loadVoltage, double cosPhi, double utilizationFactor, double diversityFactor,
            int transformersPhaseDisplacement,
            bool inAmpere = false)
        {
            // declaration of variables
            // phase numbers for L1, L2, L3 and N
            int i;
            int terminal1;
            int terminal2;
            int n;

            // voltage of L to n or the 2 line with n
            double voltage;

            // normalised base current
            double baseCurrent;

            // power related to L1
            Complex sp;

            // voltage vectors for L1, L2, L3 and N
            Complex[] voltageVectors;

            // composition of load currents for L1, L2, L3 and N
            Complex[] currentVectors = new Complex[4];

            // if no currents leave subroutine with all currents set to zero
            if (loadCurrent <= 0 || loadVoltage <= 0)
            {
                // All four entries are Complex.Zero here. A non-positive current or voltage means
                // no load, and it also avoids dividing by a zero voltage further down.
                return currentVectors;
            }

            // establish the base voltage and base current
            voltage = loadVoltage;
            // Arrangements other than line and neutral are given a line-to-line voltage, so the
            // base is taken phase to neutral. For example, 400 V / 1.732 gives about 230.9 V.
            if (!LiveConductorArrangement.IsLineAndN(liveConductorArrangement))
            {
                voltage /= FebMath.SQR3;
            }

            // The base current is used only to normalise when inAmpere is false. It is computed
            // before the branch so that every arrangement uses the same base.
            baseCurrent = FebMath.Sbase / voltage;

            // establish the vectors of L1, L2, L3 and N1
            voltageVectors = VoltageVectors(febPlant, voltage);

            // establish power and currents
            sp = new Complex(cosPhi, -Math.Sqrt(1.0 - (cosPhi * cosPhi))) * (Complex)loadCurrent * (Complex)loadVoltage * (Complex)utilizationFactor * (Complex)diversityFactor;

            // The terminal indexes 0..2 select L1..L3 and index 3 is N. A negative terminal or n
            // marks a conductor that is not used by the arrangement.
            LiveConductorArrangement.LiveConductorNumbers(liveConductorArrangement, out terminal1, out terminal2, out n);

            // for power loads balanced currents are applied with the algorythm 3- and current = power/(SQR3*Conjugate(VoltL1+))
            // for all other arrangements, the currents result from the power devided by the conjugated voltages
            if (LiveConductorArrangement.Is2LineAndN(liveConductorArrangement))
            {
                // Each loaded line gets the share of a balanced three-phase load, and N carries
                // the return so the currents sum to zero.
                currentVectors[terminal1] = sp / ((Complex)FebMath.SQR3 * Complex.Conjugate(voltageVectors[terminal1]));
                currentVectors[terminal2] = sp / ((Complex)FebMath.SQR3 * Complex.Conjugate(voltageVectors[terminal2]));
                currentVectors[3] = -currentVectors[terminal1] - currentVectors[terminal2];
            }
            else if (LiveConductorArrangement.Is3Line(liveConductorArrangement))
            {
                // Balanced three-line load with no neutral. The three currents already sum to
                // zero, so currentVectors[3] stays zero.
                for (i = 0; i < 3; i++)
                {
                    currentVectors[i] = sp / ((Complex)FebMath.SQR3 * Complex.Conjugate(voltageVectors[i]));
                }
            }
            else if (n > 0)
            {
                // Single line to neutral: the full power flows on one line and returns through N
                // with the opposite sign.
                currentVectors[terminal1] = sp / Complex.Conjugate(voltageVectors[terminal1]);
                currentVectors[3] = -currentVectors[terminal1];
            }
            else if (!((terminal1 < 0) || (terminal2 < 0) || (terminal1 == terminal2)))
            {
                // On DC the voltage is real, so the current is the power divided by the plain load
                // voltage instead of a conjugated phasor difference.
                if (EarthingArrangement.IsDC(activeDistributor.EarthingArrangement))
                {
                    currentVectors[terminal1] = sp / new Complex(loadVoltage, 0);
                }
                else
                {
                    // A line-to-line load sees the difference of the two phase voltages. For
                    // example, L1-L2 has a magnitude of about 1.732 times the phase voltage.
                    currentVectors[terminal1] = sp / Complex.Conjugate(voltageVectors[terminal1] - voltageVectors[terminal2]);
                }

                // The current entering one line returns on the other, so the pair sums to zero.
                currentVectors[terminal2] = -currentVectors[terminal1];
            }

            // normalise the load currents based on the base current
            if (!inAmpere)
            {
                for (i = 0; i < 4; i++)
                {
                    // Normalised currents are per unit of FebMath.Sbase / voltage. Ampere values
                    // bypass this so that callers summing real currents get amperes.
                    currentVectors[i] /= (Complex)baseCurrent;
                }
            }

            // perform transformer phase displacement and return the rotated values
            TransformerPhaseDisplacementUI(currentVectors, transformersPhaseDisplacement);
            // The rotation is applied last, after normalising. Because it keeps magnitudes, the
            // order relative to normalising does not change the result.
            return currentVectors;
        }

        /// <summary>
        /// Builds the total per-phase currents of a distributed load. Multi-phase schemes spread
        /// the individual loads in rotation over the phases, while single connections take all
        /// loads at once.
        /// </summary>
        public void UpdateDistributedLoadCurrents(CircuitDistributedLoad distributedLoad, int transformersPhaseDisplacement)
        {
            LiveConductorArrangementEnum liveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
            Complex[] loadCurrents = new Complex[4];
            Complex[] loadCurrentsPerResistor = new Complex[4];

            for (int i = 0; i < 4; i++)
            {
                loadCurrentsPerResistor[i] = Complex.Zero;
            }

            // two lines only or line and neutral form a single connection for all loads
            if (LiveConductorArrangement.Is2LineOnly(distributedLoad.LiveConductorArrangement) || LiveConductorArrangement.IsLineAndN(distributedLoad.LiveConductorArrangement))
            {
                // With one connection only, the loads are lumped: NoOfLoads times Ib is sent
                // through a single call. For example, 6 loads of 2 A give 12 A on that pair.
                loadCurrentsPerResistor = LoadCurrentVectors(
                this.m_Plant,
                this.m_ActiveDistributor,
                distributedLoad.LiveConductorArrangement,
                distributedLoad.NoOfLoads * distributedLoad.Ib,
                distributedLoad.Un,
                distributedLoad.CosPhi,
                1,
                1,
                transformersPhaseDisplacement,
                true);
            }
            else
            {
                // Picks the starting connection of the rotation. Three lines with neutral start at
                // L1-N, and three lines without neutral start at L1-L2.
                if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
                {
                    liveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                }
                else if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
                {
                    liveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                }
                else if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                {
                    liveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                }
                else if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N)
                {
                    liveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                }
                else if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L2_L3_N)
                {
                    liveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                }

                // Each load is placed on the current connection and then the connection advances.
                // For example, 4 loads on L1 L2 L3 N fall on L1-N, L2-N, L3-N and L1-N again.
                for (int i = 0; i < distributedLoad.NoOfLoads; i++)
                {
                    loadCurrents = LoadCurrentVectors(
                        this.m_Plant,
                        this.m_ActiveDistributor,
                        liveConductorArrangement,
                        distributedLoad.Ib,
                        distributedLoad.Un,
                        distributedLoad.CosPhi,
                        1,
                        1,
                        transformersPhaseDisplacement,
                        true);

                    // accumulate the load currents of each resistor
                    for (int j = 0; j < 4; j ++)
                    {
                        // Sums the phasors rather than the magnitudes, so that unbalance and
                        // neutral cancellation are kept.
                        loadCurrentsPerResistor[j] = loadCurrentsPerResistor[j] + loadCurrents[j];
                    }

                    // move on to the next connection of the scheme
                    switch (liveConductorArrangement)
                    {
                        // The line-to-line rotation cycles L1-L2, L3-L1, L2-L3.
                        case LiveConductorArrangementEnum.L1_L2:
                            liveConductorArrangement = LiveConductorArrangementEnum.L1_L3;
                            break;

                        case LiveConductorArrangementEnum.L1_L3:
                            liveConductorArrangement = LiveConductorArrangementEnum.L2_L3;
                            break;

                        case LiveConductorArrangementEnum.L2_L3:
                            liveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                            break;

                        // For L3 L1 N the cycle alternates between L1-N and L3-N. Otherwise it
                        // moves on to L2-N.
                        case LiveConductorArrangementEnum.L1_N:
                            if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N)
                            {
                                // two lines with neutral alternate between their two connections
                                liveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                            }
                            else
                            {
                                liveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                            }

                            break;

                        // For L1 L2 N the cycle alternates between L2-N and L1-N. Otherwise it
                        // moves on to L3-N.
                        case LiveConductorArrangementEnum.L2_N:
                            if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                            {
                                // two lines with neutral alternate between their two connections
                                liveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                            }
                            else
                            {
                                liveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                            }

                            break;

                        // For L2 L3 N the cycle alternates between L3-N and L2-N. Otherwise it
                        // wraps to L1-N.
                        case LiveConductorArrangementEnum.L3_N:
                            if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L2_L3_N)
                            {
                                // two lines with neutral alternate between their two connections
                                liveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                            }
                            else
                            {
                                liveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                            }

                            break;
                    }
                }
            }

            // The array is replaced as a whole. With zero loads in a rotating scheme, all four
            // entries are zero.
            distributedLoad.TotalCircuitLoadCurrents = loadCurrentsPerResistor;
        }

        /// <summary>
        /// TransformerPhaseDisplacementUI modifies the voltage and currents in directions 11 computed by the algorithms, to the evaluated absolute directions.
        /// </summary>
        /// <param name="voltageOrCurrents"></param>
        /// <param name="transformerPhaseDisplacement"></param>
        public static void TransformerPhaseDisplacementUI(Complex[] voltageOrCurrents, int transformerPhaseDisplacement)
        {
            double magnitude;
            double phase;
            // All four entries, including N, are rotated in place, so the array must hold at least
            // four entries.
            for (int i = 0; i < 4; i++)
            {
                magnitude = voltageOrCurrents[i].Magnitude;
                // Each step of the displacement equals 30 degrees (pi/6), and the rotation is
                // clockwise. For example, 11 rotates by -330 degrees, which is the same as +30
                // degrees. The magnitude is kept.
                phase = voltageOrCurrents[i].Phase - ((transformerPhaseDisplacement * Math.PI) / 6.0);
                voltageOrCurrents[i] = new Complex(magnitude * Math.Cos(phase), magnitude * Math.Sin(phase));
            }
        }

        /// <summary>
        /// TransformerPhaseDisplacementLoadCurrents modifies the load currents, voltage and power vectors via the transformer  ratio and vector group rotation to the outgoing terminals
        /// </summary>
        /// <param name="transformerRatio">value of 1 equals 400/400; 160/250, 160 is the step-down side</param>
        /// <param name="vectorGroup"></param>
        /// <param name="loadCurrents"></param>
        public void TransformerPhaseDisplacementLoadCurrents(double transformerRatio, VectorGroupEnum vectorGroup, ref Complex[] loadCurrents)
        {
            Complex[] n = new Complex[4];
            double h;
            int i;

            if (vectorGroup == VectorGroupEnum.Yy0)
            {
                for (i = 0; i < 4; i++)
                {
                    // Yy0 needs no rotation or mixing, and every entry including N is only scaled
                    // by the ratio.
                    loadCurrents[i] = loadCurrents[i] / (Complex)transformerRatio;
                }

                return;
            }

            // downstream currents (which are normally smaller than upstream when stepping down) are divided by the h factor, which can be for SQR3 for most cases in three phase transformers, except for Dd and Dd with phase revert, or var 1 for single phase transformers
            h = transformerRatio;
            if (VectorGroupEnumStatic.IsDd(vectorGroup))
            {
                if (vectorGroup == VectorGroupEnum.Dd6)
                {
                    // phase revert
                    h = 0 - h;
                }

                for (i = 0; i < 4; i++)
                {
                    // Delta-delta maps each phase straight across, so N gets no current and n[3]
                    // stays zero.
                    n[i] = loadCurrents[i] / (Complex)h;
                }
            }
            else if (VectorGroupEnumStatic.IsDy(vectorGroup))
            {
                // With a delta primary, the star-side phase currents combine in pairs. The sqrt(3)
                // keeps the magnitudes for a balanced load. For example, a ratio of 1 gives
                // |I1-I3|/1.732 = |I|.
                h = FebMath.SQR3 * h;
                if ((vectorGroup == VectorGroupEnum.Dy7) || (vectorGroup == VectorGroupEnum.Dy11))
                {
                    // phase revert
                    h = 0 - h;
                }

                if (vectorGroup == VectorGroupEnum.Dy5 || (vectorGroup == VectorGroupEnum.Dy11))
                {
                    // Dy5 and Dy11 pair each phase with the one before it, and the other Dy groups
                    // pair it with the one after. The negative h adds the 180 degree reversal.
                    n[0] = (loadCurrents[2] - loadCurrents[0]) / (Complex)h;
                    n[1] = (loadCurrents[0] - loadCurrents[1]) / (Complex)h;
                    n[2] = (loadCurrents[1] - loadCurrents[2]) / (Complex)h;
                }
                else
                {
                    // The delta primary carries no neutral, so n[3] stays zero for all Dy groups.
                    n[0] = (loadCurrents[1] - loadCurrents[0]) / (Complex)h;
                    n[1] = (loadCurrents[2] - loadCurrents[1]) / (Complex)h;
                    n[2] = (loadCurrents[0] - loadCurrents[2]) / (Complex)h;
                }
            }
            else if (VectorGroupEnumStatic.IsDz(vectorGroup))
            {
                // Each zigzag-side current is spread over two cores, which gives (2a-b-c)/3. For a
                // balanced set this equals a itself, because b+c = -a.
                h = 3 * h;
                if (vectorGroup == VectorGroupEnum.Dz6)
                {
                    // phase revert
                    h = 0 - h;
                }

                n[0] = ((2.0 * loadCurrents[0]) - loadCurrents[1] - loadCurrents[2]) / (Complex)h;
                n[1] = ((2.0 * loadCurrents[1]) - loadCurrents[0] - loadCurrents[2]) / (Complex)h;
                n[2] = ((2.0 * loadCurrents[2]) - loadCurrents[0] - loadCurrents[1]) / (Complex)h;
            }
            else if (VectorGroupEnumStatic.IsYy(vectorGroup))
            {
                if (vectorGroup == VectorGroupEnum.Yy6)
                {
                    // phase revert
                    h = 0 - h;
                }

                // The neutral is rebuilt as the sum of the transformed phase currents, not taken
                // from the incoming N entry.
                for (i = 0; i < 3; i++)
                {
                    n[i] = loadCurrents[i] / (Complex)h;
                    n[3] = n[3] + n[i];
                }
            }
            else if (VectorGroupEnumStatic.IsYz(vectorGroup))
            {
                h = FebMath.SQR3 * h;
                if (vectorGroup == VectorGroupEnum.Yz11)
                {
                    // phase revert
                    h = 0 - h;
                }

                // This uses the same pairing as Dy5 and Dy11. A negative h covers Yz11.
                n[0] = (loadCurrents[2] - loadCurrents[0]) / (Complex)h;
                n[1] = (loadCurrents[0] - loadCurrents[1]) / (Complex)h;
                n[2] = (loadCurrents[1] - loadCurrents[2]) / (Complex)h;
                for (i = 0; i < 3; i++)
                {
                    // N sums the untransformed incoming phase currents, unlike the Yy branch,
                    // which sums the scaled ones.
                    n[3] = n[3] + loadCurrents[i];
                }
            }
            else
            {
                // vectorGroup other then known vector groups, apply the phase displacement to loadcurrents and divide by the ratio
                TransformerPhaseDisplacementUI(loadCurrents, -VectorGroupEnumStatic.PhaseDisplacement(vectorGroup));

                for (i = 0; i < 4; i++)
                {
                    loadCurrents[i] = loadCurrents[i] / (Complex)transformerRatio;
                }

                return;
            }

            // assign the modified currents back onto the incoming variables
            for (i = 0; i < 4; i++)
            {
                // Entries that a branch did not set stay zero, because n is freshly allocated.
                loadCurrents[i] = n[i];
            }
        }

        /// <summary>
        /// TransformerPhaseDisplacementLoadCurrents modifies the actual load currents via the new transformer and the currents circulating via the old transformer
        /// </summary>
        /// <param name="newTransformer"></param>
        /// <param name="oldTransformer"></param>
        public void TransformerPhaseDisplacementLoadCurrentsModify(CircuitTransformer newTransformer, CircuitTransformer oldTransformer)
        {
            CircuitDistributor distributor = this.m_ActiveDistributor;
            Complex[] oldLoadCurrents = new Complex[4];
            Complex[] newLoadCurrents = new Complex[4];

            // Nothing changes when there was no transformer before and there is none now.
            if (newTransformer == null && oldTransformer == null)
            {
                return;
            }

            // Unchanged vector groups leave the rotation alone. A changed ratio with the same
            // group is not propagated here.
            if (newTransformer != null && oldTransformer != null && newTransformer.VectorGroup == oldTransformer.VectorGroup)
            {
                return;
            }

            for (int i = 0; i < 4; i++)
            {
                // Works on copies so that the stored actual and original currents keep their
                // values.
                newLoadCurrents[i] = this.m_LoadCurrentsActual[i];
                oldLoadCurrents[i] = this.m_LoadCurrentsOriginal[i];
            }

            // derive the load currents at the upstream terminal of the old transformer
            if (oldTransformer != null)
            {
                TransformerPhaseDisplacementLoadCurrents(oldTransformer.TransformerRatio(true), oldTransformer.VectorGroup, ref oldLoadCurrents);
            }

            // derive the load currents at the upstream terminal of the new transformer
            if (newTransformer != null)
            {
                TransformerPhaseDisplacementLoadCurrents(newTransformer.TransformerRatio(true), newTransformer.VectorGroup, ref newLoadCurrents);
            }

            // find the difference
            for (int i = 0; i < 4; i++)
            {
                // The delta is applied, not the absolute value, so the aggregates of other
                // circuits already in the distributors stay as they are.
                newLoadCurrents[i] -= oldLoadCurrents[i];
            }

            // the difference is the change of Aggregated Currents of the summing distributor of the circuit. the differences must also be made upstream
            while (distributor != null)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Applied before the feeding transformer of this distributor is crossed, so
                    // the delta is still expressed on this side of it.
                    distributor.AggregatedLoadCurrents[i] += newLoadCurrents[i];
                }

                if (distributor.FeedingCircuit != null)
                {
                    if (distributor.FeedingCircuit.TransformerInCircuit != null)
                    {
                        // the load change factor needs also to be reevaluated then
                        TransformerPhaseDisplacementLoadCurrents(distributor.FeedingCircuit.TransformerInCircuit.TransformerRatio(true), distributor.FeedingCircuit.TransformerInCircuit.VectorGroup, ref newLoadCurrents);
                    }

                    // continue upstream 
                    distributor = distributor.ParentDistributor;
                }
                else
                {
                    // stop when there are no upstream distributors left
                    distributor = null;
                }
            }
        }

        /// <summary>
        /// TransferRatedInOverloadPds adds circuit breaker ratings and tripping setting values for overcurrent into array entities updated only after system analysis
        /// </summary>
        /// <param name="circuit"></param>
        /// <param name="originalValues"></param>
        public void TransferRatedInOverloadPds(FebCircuit circuit, bool originalValues)
        {
            double[] pdRating = new double[3];
            CircuitProtectiveDevice pd;
            double overloadSetValue;
            for (int i = 0; i < 3; i = i + 1)
            {
                // Both the local array and the target array are reset first, so an early return
                // leaves zeros rather than stale ratings.
                pdRating[i] = 0;
                if (originalValues)
                {
                    this.m_RatedInOverloadProtectiveDeviceOriginal[i] = 0;
                }
                else
                {
                    this.m_RatedInOverloadProtectiveDeviceActual[i] = 0;
                }
            }

            // add circuit breaker ratings and tripping setting values for overcurrent
            pd = circuit.OverloadCircuitProtectiveDevice;
            if (pd == null)
            {
                // with short circuit only overcurrent is also considered
                if (circuit.ProtectiveDeviceFunction != CircuitProtectiveDeviceFunctionEnum.Combined)
                {
                    return;
                }

                // or else if with short circuit protection, overcurrent is also considered and therefore listed
                pd = circuit.ShortCircuitCircuitProtectiveDevice;
                if (pd == null)
                {
                    return;
                }
            }

            // the existance of a protective device is a required condition
            if (pd.ProtectiveDeviceUsed == null)
            {
                return;
            }

            overloadSetValue = pd.ThermalSetValueInAmp;

            // set the overcurrent values to the possible phases
            switch (circuit.LiveConductorArrangement)
            {
                // Neutral is not part of pdRating, which covers L1..L3 only.
                case LiveConductorArrangementEnum.L1_L2_L3_N:
                case LiveConductorArrangementEnum.L1_L2_L3:
                    pdRating[0] = overloadSetValue;
                    pdRating[1] = overloadSetValue;
                    pdRating[2] = overloadSetValue;
                    break;

                case LiveConductorArrangementEnum.L1_L2:
                case LiveConductorArrangementEnum.L1_L2_N:
                    pdRating[0] = overloadSetValue;
                    pdRating[1] = overloadSetValue;
                    break;

                case LiveConductorArrangementEnum.L1_L3:
                case LiveConductorArrangementEnum.L1_L3_N:
                    pdRating[0] = overloadSetValue;
                    pdRating[2] = overloadSetValue;
                    break;

                case LiveConductorArrangementEnum.L2_L3:
                case LiveConductorArrangementEnum.L2_L3_N:
                    pdRating[1] = overloadSetValue;
                    pdRating[2] = overloadSetValue;
                    break;

                case LiveConductorArrangementEnum.L1_N:
                    pdRating[0] = overloadSetValue;
                    break;

                case LiveConductorArrangementEnum.L2_N:
                    pdRating[1] = overloadSetValue;
                    break;

                case LiveConductorArrangementEnum.L3_N:
                    pdRating[2] = overloadSetValue;
                    break;
            }

            for (int i = 0; i < 3; i = i + 1)
            {
                if (originalValues)
                {
                    this.m_RatedInOverloadProtectiveDeviceOriginal[i] = pdRating[i];
                }
                else
                {
                    this.m_RatedInOverloadProtectiveDeviceActual[i] = pdRating[i];
                }
            }
        }

        /// <summary>
        /// TransferRatedInOverloadPds transfers the ratings of a branch distributor into the defined vector of this class object
        /// </summary>
        /// <param name="branchDistributor"></param>
        /// <param name="originalValues"></param>
        public void TransferRatedInOverloadPds(BranchNode branchDistributor, bool originalValues)
        {
            // differentiated filling of values
            for (int i = 0; i < 3; i++)
            {
                if (originalValues)
                {
                    this.m_RatedInOverloadProtectiveDeviceOriginal[i] = branchDistributor.SumRatedInProtectiveDeviceDownstream[i];
                }
                else
                {
                    this.m_RatedInOverloadProtectiveDeviceActual[i] = branchDistributor.SumRatedInProtectiveDeviceDownstream[i];
                }
            }
        }

        /// <summary>
        /// AggregateRatedInOverloadPd adds or subtracts the brg class terminator properties to or off the summing distributors of a branch node.
        /// </summary>
        /// <param name="aggregateFunction"></param>
        /// <param name="distributor"></param>
        public void AggregateRatedInOverloadPd(AggregateLoadCurrentsEnum aggregateFunction, CircuitDistributor distributor)
        {
            // starting distributor terminal
            CircuitDistributor activeDistributor = distributor;

            // indexes to be added and substracted
            int i;
            // Factors of 1, -1 or 0. AddDifference adds actual and removes original in a single
            // pass, so an update does not need two climbs.
            double adder = 0;
            double subtractor = 0;

            // differentiate
            switch (aggregateFunction)
            {
                case AggregateLoadCurrentsEnum.AddActual:
                    adder = 1;
                    break;

                case AggregateLoadCurrentsEnum.AddDifference:
                    adder = 1;
                    subtractor = 0 - 1;
                    break;

                case AggregateLoadCurrentsEnum.WithdrawOriginal:
                    subtractor = 0 - 1;
                    break;

                default:
                    // circuit not valid
                    break;
            }

            while (activeDistributor != null)
            {
                // stop at the first distributor which is no branch node
                if (!(activeDistributor is BranchNode))
                {
                    // Climbing ends at the first distributor that is not a BranchNode, even if a
                    // branch node exists above it.
                    return;
                }

                for (i = 0; i < 3; i++)
                {
                    ((BranchNode)activeDistributor).SumRatedInProtectiveDeviceDownstream[i] = Math.Max(0, ((BranchNode)activeDistributor).SumRatedInProtectiveDeviceDownstream[i] + (adder * this.m_RatedInOverloadProtectiveDeviceActual[i]) + (subtractor * this.m_RatedInOverloadProtectiveDeviceOriginal[i]));
                }

                // continue upstream 
                activeDistributor = activeDistributor.ParentDistributor;
            }
        }

        /// <summary>
        /// UpdateRatedInOverloadPd builds new rating properties downstream of distributors or circuitrcd. those can be transferred also into the brg class object
        /// </summary>
        /// <param name="distributor">ref start the update from distributor level and move on downstream recursively</param>
        public void UpdateRatedInOverloadPd(CircuitDistributor distributor)
        {
            if (distributor is BranchNode)
            {
                // The sum is rebuilt from scratch: reset first, then each outgoing circuit adds
                // its actual rating.
                for (int i = 0; i < 3; i++)
                {
                    ((BranchNode)distributor).SumRatedInProtectiveDeviceDownstream[i] = 0;
                }

                foreach (FebCircuit dbC in distributor.DbCircuits)
                {
                    this.TransferRatedInOverloadPds(dbC, false);
                    // Each addition also climbs through all parent branch nodes, so ancestors grow
                    // as well. Calling this on a tree that has already been summed adds the
                    // ratings again upstream.
                    this.AggregateRatedInOverloadPd(AggregateLoadCurrentsEnum.AddActual, distributor);
                }
            }

            // add for downstream distributors
            foreach (FebCircuit dbC in distributor.DbCircuits)
            {
                // Recursion runs for every distributor, not only branch nodes, so branch nodes
                // further down are also rebuilt.
                if (dbC.CircuitTerminator is CircuitDistributor)
                {
                    this.UpdateRatedInOverloadPd((CircuitDistributor)dbC.CircuitTerminator);
                }
            }
        }

        /// <summary>
        /// SetUpsCableLoadCurrents modifies the three Cables for ups
        /// </summary>
        /// <param name="Ib">basic load current which is the incoming basis for UPS</param>
        public void SetUpsCableLoadCurrents(double Ib)
        {
            CircuitUps ups;

            // factor linking the phases of the receiver to the neutral
            double neutralFactor;

            // establish the power factors for primary, secondary and switch side of the ups
            double primaryFactor = 0;
            double secondaryFactor = 0;
            double secondaryOutsideOfFactor = 0;
            double switchFactor = 0;
            double switchOutsideOfFactor = 0;

            // define outside values
            double upsPrimaryOutsideOfIb = 0;
            double upsPrimaryIb = 0;
            double upsSecondaryOutsideOfIb = 0;

            ups = this.m_ActiveCircuit.UpsInCircuit;

            // the basics, upstream with transformation
            upsPrimaryIb = Ib;
            // With an output protective device, the UPS secondary carries the load current Ib.
            // Without one, the rated secondary current of the UPS is used.
            if (ups.OutputProtectiveDevice)
            {
                // the secondary load current is task of the ups protective device
                secondaryFactor = Ib;

                if (ups.OutputFeederTransformer)
                {
                    // TransformerRatio(false) converts to the upstream side of the output
                    // transformer, and TransformerRatio(true) converts the other way.
                    secondaryOutsideOfFactor = secondaryFactor * this.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
                    upsSecondaryOutsideOfIb = upsPrimaryIb * this.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
                }
                else
                {
                    secondaryOutsideOfFactor = secondaryFactor;
                    upsSecondaryOutsideOfIb = upsPrimaryIb; 
                }
            }
            else
            {
                secondaryOutsideOfFactor = ups.InSecondary;

                if (ups.OutputFeederTransformer)
                {
                    secondaryFactor = secondaryOutsideOfFactor * this.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(true);
                    upsSecondaryOutsideOfIb = upsPrimaryIb * this.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
                }
                else
                {
                    secondaryFactor = secondaryOutsideOfFactor;
                    upsSecondaryOutsideOfIb = upsPrimaryIb;
                }
            }
            
            // start establishing the switch
            switchFactor = Ib;
            // The switch feeder carries the full load after a transfer, so it is sized from Ib.
            // Without a separate static switch, both switch factors stay zero.
            if (ups.SeparateFeederStaticSwitch)
            {
                // the load of the ups feeders is forwarded full to the switch load which uses the feeders to transfer the load after breakdown
                if (ups.OutputFeederTransformer)
                {
                    switchFactor = switchFactor * this.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
                }

                if (ups.SwitchFeederTransformer)
                {
                    switchOutsideOfFactor = switchFactor * this.m_ActiveCircuit.UpsSwitchTransformer.TransformerRatio(false);
                }
                else
                {
                    switchOutsideOfFactor = switchFactor;
                }
            }

            // establish the primary loading corrected by the receivers factor to link the phases to the neutral
            if (!LiveConductorArrangement.Is3Line(this.m_ActiveTerminator.LiveConductorArrangement) && LiveConductorArrangement.Is3Line(this.m_ActiveCircuit.LiveConductorArrangement))
            {
                neutralFactor = FebMath.SQR3;
            }
            else
            {
                neutralFactor = 1;
            }

            // establish the basic load factor of the overall current
            primaryFactor = Ib;
            if (ups.OutputFeederTransformer)
            {
                primaryFactor *= this.m_ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
            }

            // correct linkage back to the neutral
            primaryFactor /= neutralFactor;

            // ... and finally the direct load taken from the 3-phase-n-system with (line-line)-loads not linked to the neutral 
            primaryFactor += (ups.InPrimary - (ups.InSecondary / neutralFactor));

            // also establish the upstream impact of distribution transformers  
            if (ups.PrimaryFeederTransformer)
            {
                // The primary feeder transformer is taken from TransformerInCircuit, which must be
                // set whenever PrimaryFeederTransformer is true.
                upsPrimaryOutsideOfIb = primaryFactor * this.m_ActiveCircuit.TransformerInCircuit.TransformerRatio(false);
            }
            else
            {
                upsPrimaryOutsideOfIb = primaryFactor;
            }

            // write the main ups feeder load current and voltage
            this.m_BrgCables[CircuitCableEnum.Primary].SetData(upsPrimaryOutsideOfIb, this.m_ActiveDistributor.SystemReferenceVoltage, this.m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
            if (ups.PrimaryFeederTransformer)
            {
                // The secondary cable exists only with a primary feeder transformer and is loaded
                // at its secondary voltage.
                this.m_BrgCables[CircuitCableEnum.Secondary].SetData(primaryFactor, this.m_ActiveCircuit.TransformerInCircuit.UnSecondary, this.m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
            }

            if (ups.SeparateFeederStaticSwitch)
            {
                this.m_BrgCables[CircuitCableEnum.UpsSwitchPrimary].SetData(switchOutsideOfFactor, this.m_ActiveDistributor.SystemReferenceVoltage, this.m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                if (ups.SwitchFeederTransformer)
                {
                    if (ups.OutputFeederTransformer)
                    {
                        this.m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].SetData(switchFactor, this.m_ActiveCircuit.UpsSwitchTransformer.UnSecondary, this.m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                    }
                    else
                    {
                        this.m_BrgCables[CircuitCableEnum.UpsSwitchSecondary].SetData(switchFactor, this.m_ActiveDistributor.SystemReferenceVoltage, this.m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                    }
                }
            }

            if (ups.OutputFeederTransformer)
            {
                this.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].SetData(secondaryOutsideOfFactor, ups.UnSecondary, this.m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                this.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].SetData(secondaryFactor, this.m_ActiveTerminator.SystemReferenceVoltage, this.m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                // The protective device check uses the plain Ib path instead of the sizing
                // factors, so a UPS rating larger than the load does not trip the check.
                this.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IbForCheckingByPd = upsSecondaryOutsideOfIb;
                this.m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IbForCheckingByPd = upsPrimaryIb;
            }
            else
            {
                this.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].SetData(secondaryOutsideOfFactor, this.m_ActiveTerminator.SystemReferenceVoltage, this.m_Plant.PlantDesignCriteriaData.MaxLoadingOfCables);
                this.m_BrgCables[CircuitCableEnum.UpsOutputPrimary].IbForCheckingByPd = upsSecondaryOutsideOfIb;
            }
        }

        /// <summary>
        /// Returns the highest residual current rating among the circuits of this distributor and
        /// downstream. A distributor with no circuits gives 0.
        /// </summary>
        public double InRcdInNetMax(CircuitDistributor distributor)
        {
            double result = 0;
            CircuitProtectiveDevice pD = null;
            ProtectiveDeviceApplied pDEntity = null;

            CircuitRCD rcd = null;
            CircuitTransformer transformer = null;
            CircuitUps ups = null;

            foreach (FebCircuit febC in distributor.DbCircuits)
            {
                pD = febC.ShortCircuitCircuitProtectiveDevice;
                if (pD != null)
                {
                    pDEntity = pD.ProtectiveDeviceUsed;
                    if (pDEntity != null)
                    {
                        // The short-circuit device counts wherever it sits, because it lies on the
                        // side of the network that is being checked.
                        result = Math.Max(result, pDEntity.InRCD);
                    }
                }

                pD = febC.OverloadCircuitProtectiveDevice;
                if (pD != null)
                {
                    pDEntity = pD.ProtectiveDeviceUsed;
                }
                else
                {
                    pDEntity = null;
                }

                rcd = febC.RcdInCircuit;
                transformer = febC.TransformerInCircuit;
                if (transformer != null)
                {
                    // Behind a transformer, only devices placed downstream of it are counted,
                    // since they belong to the network of this distributor.
                    if ((rcd != null) && febC.IsObjectDownstreamOfObject(transformer, rcd))
                    {
                        result = Math.Max(result, rcd.RatedResidualReleaseCurrent);
                    }

                    if ((pDEntity != null) && febC.IsObjectDownstreamOfObject(transformer, pD))
                    {
                        result = Math.Max(result, pDEntity.InRCD);
                    }

                    ups = null;
                }
                else
                {
                    // A UPS separates the network, so with a UPS only the short-circuit device
                    // above contributes.
                    ups = febC.UpsInCircuit;
                    if (ups == null)
                    {
                        if (rcd != null)
                        {
                            result = Math.Max(result, rcd.RatedResidualReleaseCurrent);
                        }

                        if (pDEntity != null)
                        {
                            result = Math.Max(result, pDEntity.InRCD);
                        }
                    }
                }

                // Recursion stops at a transformer or UPS, because beyond them lies a separate
                // network.
                if ((febC.CircuitTerminator is CircuitDistributor) && (transformer == null) && (ups == null))
                {
                    result = Math.Max(result, this.InRcdInNetMax((CircuitDistributor)febC.CircuitTerminator));
                }
            }

            return result;
        }
    }
}
