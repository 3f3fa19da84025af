/*
 * Builds a certificate record from the plant model held by this form and keeps it in step with
 * that model. UpdateCertificate fills the certificate header from plant metadata and the start
 * distribution board. It then walks the distributor tree depth-first through
 * UpdateCertificateDistributionBoard, which writes one board row per distributor and hands each
 * outgoing circuit to UpdateCertificateCircuit. Existing rows are matched by Guid, and the IDs of
 * rows already held go into lists that shrink as matches are found. Whatever IDs remain are
 * removed from the in-memory collections and deleted through FebUserReg. Column values come from
 * FebCalcObject after a fresh CheckCircuit on each circuit, so they depend on the distributor that
 * is active at that moment.
 */
namespace IxdeDex
{
    using RenroLin;
    using SelteVel;
    using FebGui.WinForms;
    using IxbeTor;
    using MelmeVik;
    using FebUtil.DbInterface;
    using FebUtil.Entities;
    using FebUtil.Operations;
    using static FebUtil.Operations.FebDa_tabases;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class FebPlantView : FebDokBaseForm
    {
        /// <summary>
        /// Creates a circuit row under a certificate board and fills it from the circuit's current
        /// calculation results, using the same column logic as UpdateCertificateCircuit except for
        /// Col7. It sets no DBoardID and makes no FebUserReg call, so the new row exists only in
        /// the board's Circuits collection when the method returns.
        /// </summary>
        public void DefineNewCertificateCircuit(IBS7671CertificateDistributionBoard bs7671CertificateDB, FebCircuit circuit, 
                                                int circuitPosition)
        {
            IBS7671CertificateCircuit bs7671CertificateCircuit = new BS7671CertificateCircuit();
            bs7671CertificateDB.Circuits.Add(bs7671CertificateCircuit);
            bs7671CertificateCircuit.DBoardGuid = bs7671CertificateDB.Guid;
            bs7671CertificateCircuit.Guid = circuit.Guid;
            bs7671CertificateCircuit.UsedInFebDokProject = true;
            // The circuit's position becomes the sort key; the cast to short keeps positions 0 to
            // 32767 unchanged.
            bs7671CertificateCircuit.SortingOrder = (short)circuitPosition;
            bs7671CertificateCircuit.Circ_Col1 = circuit.ReferenceDesignation;
            // Col2 names the circuit's terminator by its reference designation, or by its
            // description when the designation is null, empty or whitespace only.
            if (String.IsNullOrWhiteSpace(circuit.CircuitTerminator.ReferenceDesignation))
            {
                bs7671CertificateCircuit.Circ_Col2 = circuit.CircuitTerminator.Description;
            }
            else
            {
                bs7671CertificateCircuit.Circ_Col2 = circuit.CircuitTerminator.ReferenceDesignation;
            }
            // CheckCircuit can change the ProtectiveDeviceFunction of the upstream short-circuit
            // device circuit, so the value is saved before the check and written back after it. If
            // no upstream circuit exists before the check but one exists after it, the placeholder
            // Combined is what gets written.
            CircuitProtectiveDeviceFunctionEnum circuitProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
            {
                circuitProtectiveDeviceFunction = FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
            }
            FebCalcObject.CheckCircuit(circuit, null);
            if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
            {
                FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = circuitProtectiveDeviceFunction;
            }
            // The short-circuit device is preferred, read against the primary cable result. Only
            // when it is missing does the overload device take over, and the cable key then
            // follows where that device sits: with a UPS, the UPS secondary output when that cable
            // exists and the output device is at the end, otherwise the UPS primary output;
            // without a UPS, the secondary cable when it exists and the overload device is at the
            // end. pdConfig and cableConfig index m_BrgProtectiveDevices and PdCableCheck below.
            CircuitProtectiveDevice protectiveDevice = circuit.ShortCircuitCircuitProtectiveDevice;
            CircuitProtectiveDeviceEnum pdConfig = CircuitProtectiveDeviceEnum.ShortCircuit;
            CircuitCableEnum cableConfig = CircuitCableEnum.Primary;
            if (protectiveDevice == null)
            {
                protectiveDevice = circuit.OverloadCircuitProtectiveDevice;
                pdConfig = CircuitProtectiveDeviceEnum.Overload;
                if (circuit.UpsInCircuit != null)
                {
                    if (circuit.UpsOutputSecondaryCable != null && circuit.UpsInCircuit.OutputProtectiveDeviceAtEnd)
                    {
                        cableConfig = CircuitCableEnum.UpsOutputSecondary;
                    }
                    else
                    {
                        cableConfig = CircuitCableEnum.UpsOutputPrimary;
                    }
                }
                else if (circuit.SecondaryCable != null && circuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                {
                    cableConfig = CircuitCableEnum.Secondary;
                }
            }

            // Without a selected device type (ProtectiveDeviceUsed), none of Col4, Col5, Col6 or
            // Col21 to Col23 is written, so they keep whatever the row already held.
            if (protectiveDevice != null && protectiveDevice.ProtectiveDeviceUsed != null)
            {
                // Tripping classes are tested in the order MCB, fuse, bimetal; any other class
                // falls through to the TYPE_3 text.
                if (TrippingClass.IsMCB(protectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    bs7671CertificateCircuit.Circ_Col4 = FebText.GetRCString("IDS_PROTECTION_DEVICE_TYPE_1");
                }
                else if (TrippingClass.IsFuse(protectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    bs7671CertificateCircuit.Circ_Col4 = FebText.GetRCString("IDS_PROTECTION_DEVICE_TYPE_2");
                }
                else if (TrippingClass.IsBimetal(protectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    bs7671CertificateCircuit.Circ_Col4 = FebText.GetRCString("IDS_PROTECTION_DEVICE_TYPE_4");
                }
                else
                {
                    bs7671CertificateCircuit.Circ_Col4 = FebText.GetRCString("IDS_PROTECTION_DEVICE_TYPE_3");
                }
                bs7671CertificateCircuit.Circ_Col5 = (float)protectiveDevice.ThermalSetValueInAmp;
                // Col6 takes the tripping time for the uncertain earth-fault phase only when the
                // matching tripping current is above zero; otherwise Col6 is left as it was.
                if (FebCalcObject.m_BrgProtectiveDevices[pdConfig].PdCableCheck[cableConfig].TrippingIk(EarthFaultTrippingPhase.UnCertain) > 0.0)
                {
                    bs7671CertificateCircuit.Circ_Col6 =
                        (float)FebCalcObject.m_BrgProtectiveDevices[pdConfig].PdCableCheck[cableConfig].TrippingTime[EarthFaultTrippingPhase.UnCertain];
                }
                bs7671CertificateCircuit.Circ_Col21 = protectiveDevice.ProtectiveDeviceUsed.BreakerUnit.Standard;
                bs7671CertificateCircuit.Circ_Col22 = (float)FebCalcObject.m_BrgProtectiveDevices[pdConfig].PdCableCheck[cableConfig].Ic;
                // Col23 is set only for a positive RCD rating, so a device without one leaves the
                // column unchanged.
                if (protectiveDevice.ProtectiveDeviceUsed.InRCD > 0.0f)
                {
                    bs7671CertificateCircuit.Circ_Col23 = protectiveDevice.ProtectiveDeviceUsed.InRCD;
                }
            }
            // Cable columns come from the primary cable, falling back to the secondary one; both
            // the cable and its CableBts must be present, otherwise Col7 to Col9 are not written.
            CircuitCable circuitCable = circuit.PrimaryCable;
            if (circuitCable == null)
            {
                circuitCable = circuit.SecondaryCable;
            }
            if (circuitCable != null && circuitCable.CableBts != null)
            {
                bs7671CertificateCircuit.Circ_Col7 = WiringCodes.ToShortText(circuitCable.LayingConfiguration.WiringCode1);

                bs7671CertificateCircuit.Circ_Col8 = circuitCable.CableBts.LiveConductorCsa;
                bs7671CertificateCircuit.Circ_Col9 = circuitCable.CableBts.PEConductorCsa(circuitCable.DesignBasis);
            }

            // Col24 reads the loop impedance total from the state left by the CheckCircuit call
            // above.
            bs7671CertificateCircuit.Circ_Col24 = (float)FebCalcObject.GetLoopImpedanceTotal();
        }

        /// <summary>
        /// Refreshes the whole certificate from the plant and stores it. The header is filled
        /// first, then the distributor tree is synchronised from the start distribution board, then
        /// stale board rows are removed, and finally the certificate is written with
        /// FullUpdateMultiple.
        /// </summary>
        public void UpdateCertificate(IBS7671Certificate bs7671Certificate)
        {
            bs7671Certificate.UsedInFebDokProject = true;
            bs7671Certificate.FebDokProjectGuid = _FebPlant.PlantMetadata.Guid;
            bs7671Certificate.CertificateType = 3;
            bs7671Certificate.InstallationAddress = FebDokSubClass.GetAddressId(_FebPlant.PlantMetadata.PlantAddress);
            // Client is 0 when the plant has no client; otherwise the client organization's
            // address ID is looked up.
            if (_FebPlant.PlantMetadata.PlantClient == null)
            {
                bs7671Certificate.Client = 0;
            }
            else
            {
                bs7671Certificate.Client = FebDokSubClass.GetAddressId(_FebPlant.PlantMetadata.PlantClient.Organization);
            }
            bs7671Certificate.ConstructorCompany = FebDokSubClass.GetAddressId(_FebPlant.PlantMetadata.PlantLicensee.Organization);
            // ConstructorPerson follows the same 0-when-missing pattern, and its lookup is passed
            // the company ID obtained just above, so ConstructorCompany must be set first.
            if (_FebPlant.PlantMetadata.PlantLicensee.Person == null)
            {
                bs7671Certificate.ConstructorPerson = 0;
            }
            else
            {
                bs7671Certificate.ConstructorPerson = 
                    FebDokSubClass.GetContactPersonId(_FebPlant.PlantMetadata.PlantLicensee.Person, bs7671Certificate.ConstructorCompany);
            }
            // Neither this switch nor the next has a default branch, so an arrangement not listed
            // leaves the stored code as it was. Several arrangements share a code; for example,
            // TN_C and TN_C_S both give 2, and TN_S and IT both give 4.
            switch (_FebPlant.StartDistributionBoard.EarthingArrangement)
            {
                case EarthingArrangementEnum.IMP_NET:
                    bs7671Certificate.EarthingArrangement = 0;
                    break;
                case EarthingArrangementEnum.TN_C:
                case EarthingArrangementEnum.TN_C_S:
                    bs7671Certificate.EarthingArrangement = 2;
                    break;
                case EarthingArrangementEnum.TN_S:
                    bs7671Certificate.EarthingArrangement = 4;
                    break;
                case EarthingArrangementEnum.TT:
                    bs7671Certificate.EarthingArrangement = 3;
                    break;
                case EarthingArrangementEnum.IT:
                    bs7671Certificate.EarthingArrangement = 4;
                    break;
            }
            // All three three-line variants give 2, while L1_L2_N and Lp_Lm both give 3.
            switch (_FebPlant.StartDistributionBoard.LiveConductorArrangement)
            {
                case LiveConductorArrangementEnum.L1_N:
                    bs7671Certificate.LiveConductorArrangement = 0;
                    break;
                case LiveConductorArrangementEnum.L1_L2:
                    bs7671Certificate.LiveConductorArrangement = 1;
                    break;
                case LiveConductorArrangementEnum.L1_L2_N:
                    bs7671Certificate.LiveConductorArrangement = 3;
                    break;
                case LiveConductorArrangementEnum.L1_L2_L3:
                case LiveConductorArrangementEnum.L1_L2_L3_PEN:
                case LiveConductorArrangementEnum.L1_L2_L3_N:
                    bs7671Certificate.LiveConductorArrangement = 2;
                    break;
                case LiveConductorArrangementEnum.Lp_Lm:
                    bs7671Certificate.LiveConductorArrangement = 3;
                    break;
            }
            bs7671Certificate.NominalVoltageLineLine = (float)_FebPlant.StartDistributionBoard.LineLineVoltage;
            // The line-neutral voltage is floored before it is stored, so 230.9 becomes 230; the
            // line-line voltage is only cast.
            bs7671Certificate.NominalVoltageLineNeutral = (float)Math.Floor(_FebPlant.StartDistributionBoard.SystemReferenceVoltage);
            bs7671Certificate.NominalFrequency = (float)_FebPlant.NetworkDefinition.SystemFrequency;
            bs7671Certificate.ProspectiveFaultCurrent = (float)_FebPlant.StartDistributionBoard.IkMax;
            bs7671Certificate.ExternalLoopImpedance = (float)_FebPlant.StartDistributionBoard.Zloop;

            // distributorRecords starts with the ID of every board row the certificate holds, and
            // each board matched during the walk removes its own ID. Afterwards the list holds
            // only rows whose distributor was not found in the plant. Example: IDs [11, 12, 13],
            // with the boards for 11 and 13 still present, leave [12].
            var distributorRecords = new List<int>();
            foreach (var dbRow in bs7671Certificate.DistributionBoards)
            {
                distributorRecords.Add(dbRow.ID);
            }

            UpdateCertificateDistributionBoard(bs7671Certificate, _FebPlant.StartDistributionBoard, distributorRecords);

            // Each leftover board is dropped from the collection, and its circuit rows are deleted
            // by DBoardID before the board rows themselves go in a single DeleteAll.
            foreach (var distributorId in distributorRecords)
            {
                for (int distributorPos = 0; distributorPos < bs7671Certificate.DistributionBoards.Count; distributorPos++)
                {
                    if (bs7671Certificate.DistributionBoards[distributorPos].ID == distributorId)
                    {
                        bs7671Certificate.DistributionBoards.RemoveAt(distributorPos);
                        FebUserReg.CertificateCircuits.DeleteAll(
                            CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.DBoardID, distributorId));
                        break;
                    }
                }
            }
            // The board delete is skipped when no stale IDs remain.
            if (distributorRecords.Count > 0)
            {
                FebUserReg.CertificateDistributionBoards.DeleteAll(distributorRecords);
            }

            // FullUpdateMultiple takes a list, so the single certificate is wrapped in one.
            var certificates = new List<IBS7671Certificate>();
            certificates.Add(bs7671Certificate);
            FebUserReg.Certificates.FullUpdateMultiple(certificates);
        }

        /// <summary>
        /// Synchronises one board row with a distributor, then recurses into every distributor its
        /// circuits end at. distributorRecords is shared by the whole recursion and shrinks here as
        /// matching rows are found. A newly created row has no ID in that list, so it is never
        /// treated as stale.
        /// </summary>
        public void UpdateCertificateDistributionBoard(IBS7671Certificate bs7671Certificate, CircuitDistributor distributor, List<int> distributorRecords)
        {
            bool newDb;
            IBS7671CertificateDistributionBoard bs7671CertificateDB = null;
            // Rows are matched on the distributor's Guid, and the first match wins.
            foreach (var dbRow in bs7671Certificate.DistributionBoards)
            {
                if (dbRow.Guid == distributor.Guid)
                {
                    bs7671CertificateDB = dbRow;
                    break;
                }
            }
            if (bs7671CertificateDB == null)
            {
                bs7671CertificateDB = new BS7671CertificateDistributionBoard();
                bs7671Certificate.DistributionBoards.Add(bs7671CertificateDB);
                bs7671CertificateDB.CertificateId = bs7671Certificate.ID;
                bs7671CertificateDB.CertificateGuid = bs7671Certificate.Guid;
                bs7671CertificateDB.Guid = distributor.Guid;
                bs7671CertificateDB.UsedInFebDokProject = true;
                newDb = true;
            }
            else
            {
                // Marks the matched row as kept by removing its ID from the pending list; only the
                // first occurrence is removed.
                for (int i = 0; i < distributorRecords.Count; i++)
                {
                    if (distributorRecords[i] == bs7671CertificateDB.ID)
                    {
                        distributorRecords.RemoveAt(i);
                        break;
                    }
                }
                newDb = false;
            }

            if (String.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
            {
                bs7671CertificateDB.ReferenceDesignation = distributor.Description;
            }
            else
            {
                bs7671CertificateDB.ReferenceDesignation = distributor.ReferenceDesignation;
            }
            bs7671CertificateDB.ProspectiveFaultCurrent = (float)distributor.IkMax;
            bs7671CertificateDB.EarthLoopImpedance = (float)distributor.Zloop;
            // When FeedingCircuit is null, the sub-main and protective-device fields below keep
            // their previous values.
            FebCircuit circuitToParent = distributor.FeedingCircuit;
            if (circuitToParent != null)
            {
                // The calculation object is pointed at the distributor that feeds this board
                // before the feeding circuit is checked; the result tables read below come from
                // that check.
                FebCalcObject.SetActiveDistributor(circuitToParent.FedFrom);

                CircuitProtectiveDeviceFunctionEnum upsCircuitProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                {
                    upsCircuitProtectiveDeviceFunction = FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
                }
                FebCalcObject.CheckCircuit(circuitToParent, null);
                if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                {
                    FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = upsCircuitProtectiveDeviceFunction;
                }

                // For the sub-main cable the secondary side is tried first: with a UPS, the UPS
                // secondary output and then the primary output; otherwise the secondary cable and
                // then the primary. Circuit rows use the opposite order, primary first.
                CircuitCable circuitCable;
                if (circuitToParent.UpsInCircuit != null)
                {
                    circuitCable = circuitToParent.UpsOutputSecondaryCable;
                    if (circuitCable == null)
                    {
                        circuitCable = circuitToParent.UpsOutputPrimaryCable;
                    }
                }
                else
                {
                    circuitCable = circuitToParent.SecondaryCable;
                    if (circuitCable == null)
                    {
                        circuitCable = circuitToParent.PrimaryCable;
                    }
                }
                if (circuitCable != null && circuitCable.CableBts != null)
                {
                    bs7671CertificateDB.SubMainCableType = circuitCable.CableBts.TypeDesignation;
                    bs7671CertificateDB.SubMainCSA = circuitCable.CableBts.LiveConductorCsa;
                }

                // Unlike for circuit rows, the overload device is preferred here, using the
                // Secondary result when it sits at the end and a secondary cable exists. Without
                // it, a UPS switch device is used with its own UpsSwitch result on the UPS
                // secondary output. Otherwise the short-circuit device is used with the default
                // ShortCircuit and Primary keys.
                MelmeVik.CircuitProtectiveDevice protectiveDevice = circuitToParent.OverloadCircuitProtectiveDevice;
                CircuitProtectiveDeviceEnum pdConfig = CircuitProtectiveDeviceEnum.ShortCircuit;
                CircuitCableEnum cableConfig = CircuitCableEnum.Primary;
                if (protectiveDevice == null)
                {
                    if (circuitToParent.UpsInCircuit != null)
                    {
                        // UPS-integrated circuit switch.
                        if (circuitToParent.UpsSwitchProtectiveDevice != null)
                        {
                            protectiveDevice = circuitToParent.UpsSwitchProtectiveDevice;
                            pdConfig = CircuitProtectiveDeviceEnum.UpsSwitch;
                            cableConfig = CircuitCableEnum.UpsOutputSecondary;
                        }
                        else
                        {
                            protectiveDevice = circuitToParent.ShortCircuitCircuitProtectiveDevice;
                        }
                    }
                    else
                    {
                        protectiveDevice = circuitToParent.ShortCircuitCircuitProtectiveDevice;
                    }
                }
                else
                {
                    pdConfig = CircuitProtectiveDeviceEnum.Overload;
                    if (circuitToParent.IsOverloadCircuitProtectiveDeviceAtEnd && circuitToParent.SecondaryCable != null)
                    {
                        cableConfig = CircuitCableEnum.Secondary;
                    }
                }

                if (protectiveDevice != null && protectiveDevice.ProtectiveDeviceUsed != null)
                {
                    bs7671CertificateDB.ProtectiveDeviceRatedCurrent = (float)protectiveDevice.ThermalSetValueInAmp;
                    bs7671CertificateDB.OvercurrentDeviceBreakingCapacity = (float)FebCalcObject.m_BrgProtectiveDevices[pdConfig].PdCableCheck[cableConfig].Ic;
                }
            }
            // The board row is written before its circuits are handled, because
            // UpdateCertificateCircuit copies bs7671CertificateDB.ID into each new circuit row.
            if (newDb)
            {
                FebUserReg.CertificateDistributionBoards.Insert(bs7671CertificateDB, true);
            }
            else
            {
                FebUserReg.CertificateDistributionBoards.Update(bs7671CertificateDB, false);
            }

            // The form's active distributor is switched to this board for the circuit checks and
            // restored only after every child board has been processed. Each recursive call
            // restores its own saved value, so the nesting unwinds in order.
            var saveActiveDistributor = ActiveDistributor;
            if (distributor != ActiveDistributor)
            {
                SetActiveDistributor(distributor, true);
            }

            // This is the same stale-ID pattern as for boards, scoped to this board: circuit IDs
            // not matched by UpdateCertificateCircuit are removed from the collection and deleted
            // together.
            var circuitRecords = new List<int>();
            foreach (var circuitRow in bs7671CertificateDB.Circuits)
            {
                circuitRecords.Add(circuitRow.ID);
            }
            for (int circuitPosition = 0; circuitPosition < distributor.DbCircuits.Count; circuitPosition++)
            {
                FebCircuit circuit = distributor.DbCircuits[circuitPosition];
                UpdateCertificateCircuit(bs7671CertificateDB, circuit, circuitRecords, circuitPosition);
            }
            foreach (var circuitId in circuitRecords)
            {
                for (int circuitPos = 0; circuitPos < bs7671CertificateDB.Circuits.Count; circuitPos++)
                {
                    if (bs7671CertificateDB.Circuits[circuitPos].ID == circuitId)
                    {
                        bs7671CertificateDB.Circuits.RemoveAt(circuitPos);
                        break;
                    }
                }
            }
            if (circuitRecords.Count > 0)
            {
                FebUserReg.CertificateCircuits.DeleteAll(circuitRecords);
            }

            // Child boards are visited only after all of this board's circuits, depth-first in
            // circuit order, and all share the same distributorRecords list.
            for (int circuitPosition = 0; circuitPosition < distributor.DbCircuits.Count; circuitPosition++)
            {
                FebCircuit circuit = distributor.DbCircuits[circuitPosition];
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    UpdateCertificateDistributionBoard(bs7671Certificate, (CircuitDistributor)circuit.CircuitTerminator, distributorRecords);
                }
            }

            if (saveActiveDistributor != ActiveDistributor)
            {
                SetActiveDistributor(saveActiveDistributor, true);
            }
        }

        /// <summary>
        /// Finds or creates the row for one circuit on a board, fills it from a fresh CheckCircuit,
        /// and then inserts or updates it. A matched row's ID is removed from circuitRecords so
        /// that the caller keeps the row. The column logic matches DefineNewCertificateCircuit
        /// apart from Col7.
        /// </summary>
        public void UpdateCertificateCircuit(IBS7671CertificateDistributionBoard bs7671CertificateDB, FebCircuit circuit, List<int> circuitRecords, 
                                             int circuitPosition)
        {
            bool newCircuit;
            IBS7671CertificateCircuit bs7671CertificateCircuit = null;
            foreach (var circuitRow in bs7671CertificateDB.Circuits)
            {
                if (circuitRow.Guid == circuit.Guid)
                {
                    bs7671CertificateCircuit = circuitRow;
                    break;
                }
            }

            if (bs7671CertificateCircuit == null)
            {
                bs7671CertificateCircuit = new BS7671CertificateCircuit();
                bs7671CertificateDB.Circuits.Add(bs7671CertificateCircuit);
                // A new row gets both the board's ID and its Guid as parent keys.
                bs7671CertificateCircuit.DBoardID = bs7671CertificateDB.ID;
                bs7671CertificateCircuit.DBoardGuid = bs7671CertificateDB.Guid;
                bs7671CertificateCircuit.Guid = circuit.Guid;
                bs7671CertificateCircuit.UsedInFebDokProject = true;
                newCircuit = true;
            }
            else
            {
                for (int i = 0; i < circuitRecords.Count; i++)
                {
                    if (circuitRecords[i] == bs7671CertificateCircuit.ID)
                    {
                        circuitRecords.RemoveAt(i);
                        break;
                    }
                }
                newCircuit = false;
            }

            // Sort order and all columns are rewritten on every run, so reordering circuits in the
            // plant reorders the certificate rows.
            bs7671CertificateCircuit.SortingOrder = (short)circuitPosition;
            bs7671CertificateCircuit.Circ_Col1 = circuit.ReferenceDesignation;
            if (String.IsNullOrWhiteSpace(circuit.CircuitTerminator.ReferenceDesignation))
            {
                bs7671CertificateCircuit.Circ_Col2 = circuit.CircuitTerminator.Description;
            }
            else
            {
                bs7671CertificateCircuit.Circ_Col2 = circuit.CircuitTerminator.ReferenceDesignation;
            }
            // This save and restore of the upstream device function matches
            // DefineNewCertificateCircuit and has the same case where Combined is written.
            CircuitProtectiveDeviceFunctionEnum circuitProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
            {
                circuitProtectiveDeviceFunction = FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
            }
            FebCalcObject.CheckCircuit(circuit, null);
            if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
            {
                FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = circuitProtectiveDeviceFunction;
            }
            // Device and result-key selection follow DefineNewCertificateCircuit: the
            // short-circuit device with the primary result first, and the overload device as
            // fallback with its cable key chosen by UPS and at-end placement.
            CircuitProtectiveDevice protectiveDevice = circuit.ShortCircuitCircuitProtectiveDevice;
            CircuitProtectiveDeviceEnum pdConfig = CircuitProtectiveDeviceEnum.ShortCircuit;
            CircuitCableEnum cableConfig = CircuitCableEnum.Primary;
            if (protectiveDevice == null)
            {
                protectiveDevice = circuit.OverloadCircuitProtectiveDevice;
                pdConfig = CircuitProtectiveDeviceEnum.Overload;
                if (circuit.UpsInCircuit != null)
                {
                    if (circuit.UpsOutputSecondaryCable != null && circuit.UpsInCircuit.OutputProtectiveDeviceAtEnd)
                    {
                        cableConfig = CircuitCableEnum.UpsOutputSecondary;
                    }
                    else
                    {
                        cableConfig = CircuitCableEnum.UpsOutputPrimary;
                    }
                }
                else if (circuit.SecondaryCable != null && circuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                {
                    cableConfig = CircuitCableEnum.Secondary;
                }
            }

            if (protectiveDevice != null && protectiveDevice.ProtectiveDeviceUsed != null)
            {
                if (TrippingClass.IsMCB(protectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    bs7671CertificateCircuit.Circ_Col4 = FebText.GetRCString("IDS_PROTECTION_DEVICE_TYPE_1");
                }
                else if (TrippingClass.IsFuse(protectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    bs7671CertificateCircuit.Circ_Col4 = FebText.GetRCString("IDS_PROTECTION_DEVICE_TYPE_2");
                }
                else if (TrippingClass.IsBimetal(protectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                {
                    bs7671CertificateCircuit.Circ_Col4 = FebText.GetRCString("IDS_PROTECTION_DEVICE_TYPE_4");
                }
                else
                {
                    bs7671CertificateCircuit.Circ_Col4 = FebText.GetRCString("IDS_PROTECTION_DEVICE_TYPE_3");
                }
                bs7671CertificateCircuit.Circ_Col5 = (float)protectiveDevice.ThermalSetValueInAmp;
                if (FebCalcObject.m_BrgProtectiveDevices[pdConfig].PdCableCheck[cableConfig].TrippingIk(EarthFaultTrippingPhase.UnCertain) > 0.0)
                {
                    bs7671CertificateCircuit.Circ_Col6 =
                        (float)FebCalcObject.m_BrgProtectiveDevices[pdConfig].PdCableCheck[cableConfig].TrippingTime[EarthFaultTrippingPhase.UnCertain];
                }
                bs7671CertificateCircuit.Circ_Col21 = protectiveDevice.ProtectiveDeviceUsed.BreakerUnit.Standard;
                bs7671CertificateCircuit.Circ_Col22 = (float)FebCalcObject.m_BrgProtectiveDevices[pdConfig].PdCableCheck[cableConfig].Ic;
                if (protectiveDevice.ProtectiveDeviceUsed.InRCD > 0.0f)
                {
                    bs7671CertificateCircuit.Circ_Col23 = protectiveDevice.ProtectiveDeviceUsed.InRCD;
                }
            }
            CircuitCable circuitCable = circuit.PrimaryCable;
            if (circuitCable == null)
            {
                circuitCable = circuit.SecondaryCable;
            }
            // Col7 here is derived from the whole laying configuration, whereas
            // DefineNewCertificateCircuit uses the short text of the first wiring code.
            if (circuitCable != null && circuitCable.CableBts != null)
            {
                bs7671CertificateCircuit.Circ_Col7 = IzObjectStatic.GetReferenceInstallationMethod(circuitCable.LayingConfiguration);   // Reference installation method.
                bs7671CertificateCircuit.Circ_Col8 = circuitCable.CableBts.LiveConductorCsa;
                bs7671CertificateCircuit.Circ_Col9 = circuitCable.CableBts.PEConductorCsa(circuitCable.DesignBasis);
            }

            bs7671CertificateCircuit.Circ_Col24 = (float)FebCalcObject.GetLoopImpedanceTotal();

            // Circuit rows are inserted or updated without the bool argument that board rows pass.
            if (newCircuit)
            {
                FebUserReg.CertificateCircuits.Insert(bs7671CertificateCircuit);
            }
            else
            {
                FebUserReg.CertificateCircuits.Update(bs7671CertificateCircuit);
            }
        }
    }
}
