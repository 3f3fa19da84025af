/*
 * Builds up a shared matrix of per-unit impedances, m_DistributionBoardImp, indexed by [element,
 * state], for a chain of feeders and distributors. AddNetworkCircuitCableImpedance takes an
 * impedance vector from a busbar-trunking run or a cable and decides whether PE and N conductors
 * exist. It folds those answers into the upstream availability flags, scales the vector, and adds
 * chosen entries to matrix rows according to the earthing arrangement, any upstream transformer
 * and equipotential bonding. AddImpedancesForDistributorInMatrix adds a distributor's stored
 * impedances for each state and, for IT systems, earth-electrode terms. Both methods only add to
 * the matrix and only AND into the flags, and nothing here resets them.
 */
using System.Linq;
using System.Numerics;
using MelmeVik;
using SelteVel;
using FebUtil.Entities;
using FebUtil;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Returns false without touching the matrix or the flags when neither a trunking run nor a
        /// cable is given, or when the one given has no product set (BtsUsed or CableBts null);
        /// otherwise it returns true. A non-null circuitBTS takes precedence over circuitCable.
        /// </summary>
        internal bool AddNetworkCircuitCableImpedance(bool distributorInImpedanceMatricesFound, 
            CircuitDistributor distributor, FebCircuit circuit, CircuitCable circuitCable,
            double Zbase, double transformerRatioFactor, bool ITsystemForTNsystem, CircuitBusbarTrunking circuitBTS = null, double BtsLength = 0)
        {
            //For some distribution boards only some Impedance matrix information is needed
            //such as type P9 or 4dot2. One of these may exist upstream of the CircuitDistributor
            //we are deailing with know. When distributorInImpedanceMatricesFound is true
            //this info need not be added to list of matrix elements m_DistributionBoardImp 
            //Default values 
            int i;
            // Both flags start false, and each branch that goes on to the matrix overwrites them
            // from the chosen product.
            bool PEconductorExist = false;
            bool Nconductorexist = false;
            // z stays null only on the paths that return false, so the scaling loop below always
            // has a vector to work on.
            Complex[] z = null;
            if (circuitBTS != null)
            {
                if (circuitBTS.BtsUsed != null)
                {
                    // The new laying configuration gets only the distributor's ambient temperature
                    // here, so the trunking impedance is taken at that temperature.
                    CircuitLayingConfiguration layingConfig = new CircuitLayingConfiguration();
                    layingConfig.AmbientTemperature = distributor.AmbientTemperature;
                    // The run length BtsLength and the system frequency go into the impedance
                    // calculation, so the vector already covers the whole run.
                    z = circuitBTS.BtsUsed.Impedances(m_Plant.NetworkDefinition.SystemFrequency, distributor.LiveConductorArrangement,
                               distributor.EarthingArrangement, true, false, distributor.DesignBasis,
                               layingConfig, 1, BtsLength);//Base impedance, so we don't want mutual 

                    // PE counts as present only for a nonzero PE cross-section. N counts as
                    // present for more than three live conductors, so 4 conductors gives true and
                    // 3 gives false.
                    PEconductorExist = circuitBTS.BtsUsed.PEConductorCsa(circuitBTS.DesignBasis) > 0;
                    Nconductorexist = circuitBTS.BtsUsed.NoOfLiveConductors > 3;

                }
                else
                {
                    return false;
                }

            }
            else if (circuitCable != null)
            {

                // A cable with no applied product leaves nothing to add, so the method gives up
                // below.
                if (circuitCable.CableBts != null)
                {

                    z = circuitCable.Impedances(distributor.LiveConductorArrangement,
                        distributor.EarthingArrangement, true, false, false);//Base impedance, so we don't want mutual
                                                                             //and we don't want swer for this distributor
                    Nconductorexist = circuitCable.CableBts.NoOfLiveConductors > 3;
                    PEconductorExist = circuitCable.CableBts.PEConductorCsa(circuitCable.DesignBasis) > 0;

                    // This compares exact types, so only CableApplied itself takes this branch and
                    // any other applied type is treated as BtsApplied below.
                    if (circuitCable.CableBts.GetType() == typeof(CableApplied))
                    {//If
                        // Country rules run only when the cable has no dedicated PE conductor, and
                        // they can only turn PE from false to true.
                        if (!PEconductorExist)
                        {//If
                         //For different countries the distingtion between PE usable and not is different!
                            if (DesignBasis.IsDenmark(circuitCable.DesignBasis))
                            {
                                // In Denmark a cable without PE still counts as having one
                                // whenever it carries a neutral, for example a 4-core cable with
                                // no PE core.
                                PEconductorExist = Nconductorexist;
                            }
                            else if (DesignBasis.IsUK(circuitCable.DesignBasis))
                            {
                                RefInstMethodsEnum refinst = circuitCable.LayingConfiguration.WiringCode1;
                                // Both sides of this OR test the same thing, so this branch
                                // depends only on WiringCode1 being below BS_RM100 and
                                // WiringCode7 being nonzero.
                                if ((circuitCable.LayingConfiguration.WiringCode1 < RefInstMethodsEnum.BS_RM100 || circuitCable.LayingConfiguration.WiringCode1 < RefInstMethodsEnum.BS_RM100)
                                    && circuitCable.LayingConfiguration.WiringCode7 != 0)
                                {
                                    // In the UK the wiring codes of the laying configuration can
                                    // be enough to count a PE path as present.
                                    PEconductorExist = true;
                                }
                                else if (((CableApplied)circuitCable.CableBts).CableUsed.CableArmourArea > 0)
                                {//If
                                    PEconductorExist = true;
                                }//EndIf
                            }//EndIf
                        }//EndIf
                    }//EndIf
                    else
                    {
                        // A trunking product reached through the cable takes its PE and N answers
                        // from the trunking itself rather than from the cable values read above.
                        PEconductorExist = ((BtsApplied)circuitCable.CableBts).BtsUsed.PEConductorCsa > 0;
                        Nconductorexist = ((BtsApplied)circuitCable.CableBts).BtsUsed.NoOfLiveConductors > 3;
                    }

                }
                else
                {
                    return false;
                }

            }
            else
            {
                return false;
            }

            // This rule checks the start board's design basis, not the cable's, and applies only
            // to a TN-C-S distributor. A missing PE is replaced by the neutral, and N is then
            // cleared so the conductor is counted once, as PEN. Example: PE false, N true becomes
            // PE true, N false.
            if (DesignBasis.IsDenmark(m_Plant.StartDistributionBoard.DesignBasis) && FebUtil.Entities.EarthingArrangement.IsTN_C_S(distributor.EarthingArrangement))
            {//If
                if (!PEconductorExist)
                {//If
                    PEconductorExist = Nconductorexist;
                    Nconductorexist = false;
                }//EndIf
            }//EndIf
            // The availability flags are updated only when no transformer lies upstream. The
            // matrix additions further down run in either case.
            if (!m_UpstreamTransformer)
            {
                // An IT distributor with equipotential bonding upstream leaves the PE flag
                // unchanged.
                if (!(FebUtil.Entities.EarthingArrangement.IsIT(distributor.EarthingArrangement) && m_EquipotentialBondingExistUpstream))
                {
                    // When the active distributor is a GroupNode, the PE flag is not updated.
                    if (!(m_ActiveDistributor is GroupNode))
                    {
                       
                            //In Denmark - TN-S, TN-CS and TN-C have the same behaviour.
                            if (FebUtil.Entities.EarthingArrangement.IsTN(distributor.EarthingArrangement))
                            {
                                // TN case: if the circuit has a transformer, this cable lies
                                // downstream of it and the distributor has an earth electrode,
                                // then a missing PE is counted as present whenever N exists.
                                if (circuit.TransformerInCircuit != null)
                                {
                                    if (circuit.IsObjectDownstreamOfObject(circuitCable, circuit.TransformerInCircuit))
                                    {


                                  
                                        if (distributor.EarthElectrode != EarthElectrodeEnum.NoElectrode)
                                        {
                                            if (!PEconductorExist)
                                            {//If
                                                PEconductorExist = Nconductorexist;
                                            }//EndIf
                                        }
                                    }
                                } 
                            }

                        //to begin with, this variable is set to true. m_PEConductorAvailableUpstream &= PEconductorExist,
                        //if an entire chain of circuit cables single-phase PE
                        //conductor less than 10 mm sq exists, the PE conductor is not connected to earth - unless
                        //the group is in TN system, in which case PEN (when C)) can be counted as PE conductor
                        m_PEConductorAvailableUpstream &= PEconductorExist;
                    }
                }
                // The N flag is narrowed only for a TN active distributor whose circuit terminator
                // is a TN-S board with three lines and N, and is not the plant's start board. The
                // terminator is cast to CircuitDistributor here.
                if (FebUtil.Entities.EarthingArrangement.IsTN(m_ActiveDistributor.EarthingArrangement))
                {
                    if (FebUtil.Entities.EarthingArrangement.IsTN_S(((CircuitDistributor)circuit.CircuitTerminator).EarthingArrangement) && 
                        FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(circuit.CircuitTerminator.LiveConductorArrangement))
                    {
                        if (circuit.CircuitTerminator != m_Plant.StartDistributionBoard)
                        {

                            // Like the PE flag, this uses &=. Once any feeder in the chain lacks
                            // N, the flag stays false: true then false gives false, and a later
                            // true cannot restore it.
                            m_NConductorAvailableUpstream &= Nconductorexist;
                        }
                    }
                }
                // For an active distributor whose arrangement IsImpNet accepts, any
                // three-line-and-N terminator narrows the N flag, including the start board.
                if (FebUtil.Entities.EarthingArrangement.IsImpNet(m_ActiveDistributor.EarthingArrangement))
                {
                    if (FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(circuit.CircuitTerminator.LiveConductorArrangement))
                    {
                        m_NConductorAvailableUpstream &= Nconductorexist;
                    }
                }
            }
            // Each of the first MAXIMP entries is divided by Zbase * transformerRatioFactor.
            // Example: 0.02+0.01i with Zbase 0.4 and factor 1 gives 0.05+0.025i.
            for (i = 0; i < FebMath.MAXIMP; i++)
            {
                // impedance / base * step factor
                z[i] = z[i] / (Zbase * transformerRatioFactor);
            }
            // The same scaled vector is added in every state, so a feeder contributes equally to
            // subtransient, transient, stationary and regulator values.
            for (int state = 0; state < m_NoOfStates; state++)
            {
                // 0 = subtransient, 1 = transient, 2 = stationary, 3=regulator
                if (!distributorInImpedanceMatricesFound)
                {
                    //Types 4, P5, P6
                    for (i = 0; i < 3; i++)
                    {
                        // table 2 - table 1 row 1
                        // positive sequence LN-PE
                        m_DistributionBoardImp[i, state] += z[i];
                        // table 7 - table 1 row 4
                        //	positive sequence L-L
                        m_DistributionBoardImp[i + 3, state] += z[i];
                    }
                    //Types 4.1,P6.2
                    for (i = 12; i < 21; i++)
                    {
                        // table 21 - table 1 row 2
                        // positive sequence LN-N
                        m_DistributionBoardImp[i, state] += z[i - 3];
                    }
                    // table 22 - table 1 row 3
                    m_DistributionBoardImp[29, state] += z[2];
                    //	end of types 4, P5, P6
                    if (!m_UpstreamTransformerIs3Phase)
                    {
                        //Types P4-P6
                        for (i = 6; i < 12; i++)
                        {
                            //table 13 - table 1 row 1 - NOTE: table 1 has no entries for Z0N and Z0PE
                            //zero sequence LN-PE
                            m_DistributionBoardImp[i, state] += z[i - 3];
                        }

                        // table 13 - table 1 row 1
                        // zero sequence LN-PE
                        m_DistributionBoardImp[42, state] += z[39];
                        // Rows 42 to 44 take z[39] to z[41], offset by three like rows 6 to 11.
                        m_DistributionBoardImp[43, state] += z[40];
                        m_DistributionBoardImp[44, state] += z[41];
                        //	end of types 4, P5, P6

                    }//EndIf
                }//EndIf
                 //Types may 1-6
                if (!m_UpstreamTransformer)
                {
                    // IT without upstream bonding: rows 21, 22, 48 and 49 get twice their entry
                    // and rows 23, 24, 50 and 51 get it once. For example z[18] of 0.1 adds 0.2 to
                    // row 21.
                    if (FebUtil.Entities.EarthingArrangement.IsIT(distributor.EarthingArrangement))
                    {//If
                        if (!m_EquipotentialBondingExistUpstream)
                        {
                            // table 8 - table 7 row 1 
                            // positive sequence L-LPE
                            m_DistributionBoardImp[21, state] += 2 * z[18];
                            // table 9 - table 7 row 2
                            // positive sequence L-L
                            m_DistributionBoardImp[22, state] += 2 * z[19];
                            // table 10 - table 7 row 3
                            m_DistributionBoardImp[23, state] += z[20];
                            // table 11 - table 7 row 4
                            m_DistributionBoardImp[24, state] += z[21];
                            // table 19 - table 1 row 1
                            // zero sequence LN-PE
                            m_DistributionBoardImp[48, state] += 2 * z[45];
                            // table 20 - table 1 row 2
                            // zero sequence LN-N
                            m_DistributionBoardImp[49, state] += 2 * z[46];
                            // table 16 - table 13 row 6
                            // zero sequence LN-PE
                            m_DistributionBoardImp[50, state] += z[47];
                            // table 17 - table 13 row 7
                            // Zero sequence LN-N
                            m_DistributionBoardImp[51, state] += z[48];
                        }//EndIf
                        else
                        {
                            // IT with bonding: rows 25 and 26 combine two entries. For example
                            // z[1]=0.1 and z[10]=0.3 add 2*0.1+0.3 = 0.5 to row 25.
                            if (!distributorInImpedanceMatricesFound)
                            {

                                m_DistributionBoardImp[25, state] += 2 * z[1] + z[10];//positive sequence
                                m_DistributionBoardImp[26, state] += 2 * z[2] + z[11];//positive sequence
                            }

                        }
                    }//EndIf
                    else if (FebUtil.Entities.EarthingArrangement.IsTN(distributor.EarthingArrangement) ||
                       FebUtil.Entities.EarthingArrangement.IsImpNet(distributor.EarthingArrangement))
                    {
                        // TN and IsImpNet arrangements add rows 23 and 24 once, the same as the IT
                        // case without bonding.
                        m_DistributionBoardImp[23, state] += z[20];
                        m_DistributionBoardImp[24, state] += z[21];
                    }
                    // The bonding rows are added for any earthing arrangement once bonding exists
                    // upstream, in addition to the branch above.
                    if (m_EquipotentialBondingExistUpstream)
                    {
                        m_DistributionBoardImp[27, state] += z[20];
                        m_DistributionBoardImp[28, state] += z[21];
                        m_DistributionBoardImp[52, state] += z[49];
                        m_DistributionBoardImp[53, state] += z[50];
                    }
                    // Rows 36 to 41 take z[9] to z[11] and then z[15] to z[17]; entries 12 to 14
                    // are not used here.
                    if (!distributorInImpedanceMatricesFound)
                    {//If
                        m_DistributionBoardImp[36, state] += z[9];
                        m_DistributionBoardImp[37, state] += z[10];
                        m_DistributionBoardImp[38, state] += z[11];
                        m_DistributionBoardImp[39, state] += z[15];
                        m_DistributionBoardImp[40, state] += z[16];
                        m_DistributionBoardImp[41, state] += z[17];
                    }//EndIf
                }
                else
                {//transformer upstream
                    // With a transformer upstream, rows 25 and 26 are built by one of three
                    // formulas, chosen by ITsystemForTNsystem and the transformer's phase count.
                    if (!distributorInImpedanceMatricesFound)
                    {

                        if (ITsystemForTNsystem)
                        {
                            // table 5 - table 4 row 3
                            //ITsystemForTNsystem always false in Denmark because transformers not used in Denmark.
                            if (m_UpstreamTransformerIs3Phase)
                            {
                                // Example: z[1]=0.1 and z[13]=0.2 give 2*0.1+3*0.2 = 0.8, which is
                                // then divided by FebMath.SQR3.
                                m_DistributionBoardImp[25, state] += (2 * z[1] + 3 * z[13]) / FebMath.SQR3;  // calc PE-L
                                m_DistributionBoardImp[26, state] += (2 * z[2] + 3 * z[14]) / FebMath.SQR3;  // calc PE-N
                            }
                            else
                            {
                                // The single-phase form also includes z[4] or z[5] inside the sum
                                // before the division.
                                m_DistributionBoardImp[25, state] += (2 * z[1] + z[4] + 3 * z[13]) / FebMath.SQR3;  // calc PE-L
                                m_DistributionBoardImp[26, state] += (2 * z[2] + z[5] + 3 * z[14]) / FebMath.SQR3;  // calc PE-N

                            }
                            //end of ITsystemForTNsystem variable
                        }
                        else
                        {

                            // The same formula as the bonded IT case without a transformer.
                            m_DistributionBoardImp[25, state] += 2 * z[1] + z[10];//positive sequence
                            m_DistributionBoardImp[26, state] += 2 * z[2] + z[11];//positive sequence
                                                                                  //this completes tables 1 to 11
                        }
                    }
                    if (!distributorInImpedanceMatricesFound)
                    {//If 1,2, 3, 4
                        // Rows 30 to 35 take the contiguous entries z[9] to z[14], unlike rows 36
                        // to 41 in the case without a transformer.
                        m_DistributionBoardImp[30, state] += z[9];// positive sequence
                        m_DistributionBoardImp[31, state] += z[10];// positive sequence
                        m_DistributionBoardImp[32, state] += z[11];// positive sequence
                        m_DistributionBoardImp[33, state] += z[12];// positive sequence
                        m_DistributionBoardImp[34, state] += z[13];// positive sequence
                        m_DistributionBoardImp[35, state] += z[14];// positive sequence
                    }
                }
            }//Next
            return true;
        }

        /// <summary>
        /// Adds the stored impedances of networkDistributor to the matrix for every state, dividing
        /// only by transformerRatioFactor and not by any Zbase. When transformerNotInMatrix is
        /// true, the zero-sequence rows 6 to 11 are skipped.
        /// </summary>
        internal void AddImpedancesForDistributorInMatrix(CircuitDistributor networkDistributor, CircuitDistributor earthElectrodeDistributor, bool transformerNotInMatrix, double transformerRatioFactor)
        {
            for (int state = 0; state < m_NoOfStates; state++)
            {
                // The state picks the property set: 0 is subtransient, 1 transient, 2 stationary
                // and 3 regulator. Row 0 takes the Max value and rows 1, 2 and 29 take the Min
                // value.
                switch (state)
                {
                    case 0:
                        m_DistributionBoardImp[0, state] += networkDistributor.ZposSubtransientMax / transformerRatioFactor;
                        m_DistributionBoardImp[1, state] += networkDistributor.ZposSubtransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[2, state] += networkDistributor.ZposSubtransientMin / transformerRatioFactor;
                        // Unlike states 1 to 3, state 0 fills rows 3 to 5 from the
                        // negative-sequence properties; the other states reuse the
                        // positive-sequence values.
                        m_DistributionBoardImp[3, state] += networkDistributor.ZnegSubtransientMax / transformerRatioFactor;
                        m_DistributionBoardImp[4, state] += networkDistributor.ZnegSubtransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[5, state] += networkDistributor.ZnegSubtransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[29, state] += networkDistributor.ZposSubtransientMin / transformerRatioFactor;
                        if (transformerNotInMatrix)
                        {
                            // Inside a switch within the for loop, continue moves on to the next
                            // state and skips the zero-sequence rows for this one.
                            continue;
                        }
                        // Zero-sequence rows: 6 takes the Max and 7 and 8 the Min for N, and 9
                        // takes the Max and 10 and 11 the Min for PE.
                        m_DistributionBoardImp[6, state] += networkDistributor.Z0NSubtransientMax / transformerRatioFactor;
                        m_DistributionBoardImp[7, state] += networkDistributor.Z0NSubtransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[8, state] += networkDistributor.Z0NSubtransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[9, state] += networkDistributor.Z0PESubtransientMax / transformerRatioFactor;
                        m_DistributionBoardImp[10, state] += networkDistributor.Z0PESubtransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[11, state] += networkDistributor.Z0PESubtransientMin / transformerRatioFactor;
                        break;
                    case 1:
                        m_DistributionBoardImp[0, state] += networkDistributor.ZposTransientMax / transformerRatioFactor;
                        m_DistributionBoardImp[1, state] += networkDistributor.ZposTransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[2, state] += networkDistributor.ZposTransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[3, state] += networkDistributor.ZposTransientMax / transformerRatioFactor;
                        m_DistributionBoardImp[4, state] += networkDistributor.ZposTransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[5, state] += networkDistributor.ZposTransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[29, state] += networkDistributor.ZposTransientMin / transformerRatioFactor;
                        if (transformerNotInMatrix)
                        {
                            continue;
                        }
                        m_DistributionBoardImp[6, state] += networkDistributor.Z0NTransientMax / transformerRatioFactor;
                        m_DistributionBoardImp[7, state] += networkDistributor.Z0NTransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[8, state] += networkDistributor.Z0NTransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[9, state] += networkDistributor.Z0PETransientMax / transformerRatioFactor;
                        m_DistributionBoardImp[10, state] += networkDistributor.Z0PETransientMin / transformerRatioFactor;
                        m_DistributionBoardImp[11, state] += networkDistributor.Z0PETransientMin / transformerRatioFactor;
                        break;
                    case 2:
                        m_DistributionBoardImp[0, state] += networkDistributor.ZposStationaryMax / transformerRatioFactor;
                        m_DistributionBoardImp[1, state] += networkDistributor.ZposStationaryMin / transformerRatioFactor;
                        m_DistributionBoardImp[2, state] += networkDistributor.ZposStationaryMin / transformerRatioFactor;
                        m_DistributionBoardImp[3, state] += networkDistributor.ZposStationaryMax / transformerRatioFactor;
                        m_DistributionBoardImp[4, state] += networkDistributor.ZposStationaryMin / transformerRatioFactor;
                        m_DistributionBoardImp[5, state] += networkDistributor.ZposStationaryMin / transformerRatioFactor;
                        m_DistributionBoardImp[29, state] += networkDistributor.ZposStationaryMin / transformerRatioFactor;
                        if (transformerNotInMatrix)
                        {
                            continue;
                        }
                        m_DistributionBoardImp[6, state] += networkDistributor.Z0NStationaryMax / transformerRatioFactor;
                        m_DistributionBoardImp[7, state] += networkDistributor.Z0NStationaryMin / transformerRatioFactor;
                        m_DistributionBoardImp[8, state] += networkDistributor.Z0NStationaryMin / transformerRatioFactor;
                        m_DistributionBoardImp[9, state] += networkDistributor.Z0PEStationaryMax / transformerRatioFactor;
                        m_DistributionBoardImp[10, state] += networkDistributor.Z0PEStationaryMin / transformerRatioFactor;
                        m_DistributionBoardImp[11, state] += networkDistributor.Z0PEStationaryMin / transformerRatioFactor;
                        break;
                    case 3:
                        m_DistributionBoardImp[0, state] += networkDistributor.ZposRegulatorMax / transformerRatioFactor;
                        m_DistributionBoardImp[1, state] += networkDistributor.ZposRegulatorMin / transformerRatioFactor;
                        m_DistributionBoardImp[2, state] += networkDistributor.ZposRegulatorMin / transformerRatioFactor;
                        m_DistributionBoardImp[3, state] += networkDistributor.ZposRegulatorMax / transformerRatioFactor;
                        m_DistributionBoardImp[4, state] += networkDistributor.ZposRegulatorMin / transformerRatioFactor;
                        m_DistributionBoardImp[5, state] += networkDistributor.ZposRegulatorMin / transformerRatioFactor;
                        m_DistributionBoardImp[29, state] += networkDistributor.ZposRegulatorMin / transformerRatioFactor;
                        // Written as an if rather than continue, but with the same effect: the
                        // zero-sequence rows are added only when the transformer is in the matrix.
                        if (!transformerNotInMatrix)
                        {
                            m_DistributionBoardImp[6, state] += networkDistributor.Z0NRegulatorMax / transformerRatioFactor;
                            m_DistributionBoardImp[7, state] += networkDistributor.Z0NRegulatorMin / transformerRatioFactor;
                            m_DistributionBoardImp[8, state] += networkDistributor.Z0NRegulatorMin / transformerRatioFactor;
                            m_DistributionBoardImp[9, state] += networkDistributor.Z0PERegulatorMax / transformerRatioFactor;
                            m_DistributionBoardImp[10, state] += networkDistributor.Z0PERegulatorMin / transformerRatioFactor;
                            m_DistributionBoardImp[11, state] += networkDistributor.Z0PERegulatorMin / transformerRatioFactor;
                        }
                        break;
                }
            }
            //if an earth electrode is connected, start from the closest board with an 
            //earth electrode
            if (earthElectrodeDistributor == null)
            {
                // Without a given earth-electrode board, the active distributor supplies the earth
                // terms.
                earthElectrodeDistributor = m_ActiveDistributor;
            }
            if (earthElectrodeDistributor != null)
            {
                // The IT test uses the active distributor's arrangement, not the electrode
                // board's.
                if (FebUtil.Entities.EarthingArrangement.IsIT(m_ActiveDistributor.EarthingArrangement))
                {
                    // Columns 0 to 3 are written directly, whatever m_NoOfStates is. Each adds
                    // twice the minimum positive impedance, for example 2*(0.01+0.02i)/0.5 =
                    // 0.04+0.08i.
                    m_DistributionBoardImp[25, 0] += 2 * earthElectrodeDistributor.ZposSubtransientMin / transformerRatioFactor;
                    m_DistributionBoardImp[26, 0] += 2 * earthElectrodeDistributor.ZposSubtransientMin / transformerRatioFactor;
                    m_DistributionBoardImp[25, 1] += 2 * earthElectrodeDistributor.ZposTransientMin / transformerRatioFactor;
                    m_DistributionBoardImp[26, 1] += 2 * earthElectrodeDistributor.ZposTransientMin / transformerRatioFactor;
                    m_DistributionBoardImp[25, 2] += 2 * earthElectrodeDistributor.ZposStationaryMin / transformerRatioFactor;
                    m_DistributionBoardImp[26, 2] += 2 * earthElectrodeDistributor.ZposStationaryMin / transformerRatioFactor;
                    m_DistributionBoardImp[25, 3] += 2 * earthElectrodeDistributor.ZposRegulatorMin / transformerRatioFactor;
                    m_DistributionBoardImp[26, 3] += 2 * earthElectrodeDistributor.ZposRegulatorMin / transformerRatioFactor;
                }
            }
        }
    }

}
