using System;
using FebUtil.Entities;
using Version = System.Version;

namespace MelmeVik
{
    public partial class PlantFileBinaryReader
    {
        /// <summary>
        /// The shared component record (reference designation, ratings, SPD) that precedes every
        /// board and terminator in a pre-6.0 file. Its layout is not described anywhere in this
        /// tree, so such a file cannot be read past its first component.
        /// </summary>
        private void ReadFebCmpFromBinaryFile(FebBinaryReader reader, CircuitTermination component, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd, bool isTerminator = false)
        {
            throw new NotSupportedException("Pre-6.0 component records (FebCmp) cannot be read.");
        }

        /// <summary>
        /// The motor load record of a pre-6.0 file; its layout is not described in this tree.
        /// </summary>
        private void ReadFebMotFromBinaryFile(FebBinaryReader reader, CircuitMotorLoad motor, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd)
        {
            throw new NotSupportedException("Pre-6.0 motor load records cannot be read.");
        }

        /// <summary>
        /// The variable load record of a pre-6.0 file; its layout is not described in this tree.
        /// </summary>
        private void ReadFebLstFromBinaryFile(FebBinaryReader reader, CircuitVariableLoad load, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd)
        {
            throw new NotSupportedException("Pre-6.0 variable load records cannot be read.");
        }

        /// <summary>
        /// The fixed load record of a pre-6.0 file; its layout is not described in this tree.
        /// </summary>
        private void ReadFebFstFromBinaryFile(FebBinaryReader reader, CircuitFixedLoad load, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd)
        {
            throw new NotSupportedException("Pre-6.0 fixed load records cannot be read.");
        }

        /// <summary>
        /// The distributed (lighting) load record of a pre-6.0 file; its layout is not described in
        /// this tree.
        /// </summary>
        private void ReadFebLightFromBinaryFile(FebBinaryReader reader, CircuitDistributedLoad load, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd)
        {
            throw new NotSupportedException("Pre-6.0 distributed load records cannot be read.");
        }

        /// <summary>
        /// The ring load record of a pre-6.0 file; its layout is not described in this tree.
        /// </summary>
        private void ReadFebRingFromBinaryFile(FebBinaryReader reader, CircuitRingLoad load, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd)
        {
            throw new NotSupportedException("Pre-6.0 ring load records cannot be read.");
        }

        /// <summary>
        /// The UPS record of a pre-6.0 file; its layout is not described in this tree.
        /// </summary>
        private void ReadCircuitUpsDeviceFromBinaryFile(FebBinaryReader reader, CircuitUps ups, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd)
        {
            throw new NotSupportedException("Pre-6.0 UPS records cannot be read.");
        }

        /// <summary>
        /// Passes a board's system reference voltage on to every circuit terminator that no
        /// transformer or UPS separates from it, and from each board so reached to its own
        /// circuits.
        /// </summary>
        private static void UpdateCircuitsSystemReferenceVoltage(CircuitDistributor distributor)
        {
            foreach (var circuit in distributor.DbCircuits)
            {
                if (circuit.CircuitTerminator == null || circuit.TransformerInCircuit != null || circuit.UpsInCircuit != null)
                    continue;
                circuit.CircuitTerminator.SystemReferenceVoltage = distributor.SystemReferenceVoltage;
                if (circuit.CircuitTerminator is CircuitDistributor board)
                    UpdateCircuitsSystemReferenceVoltage(board);
            }
        }
    }
}
