/*
 * Two menu handlers each build a new circuit fed from the active distributor and copy its live
 * conductor arrangement onto both the circuit and its first element. The generator path hands the
 * circuit to CreateNewCircuit. The spare path inserts a combined protective device, assigns
 * identifiers, then opens EditSpareCircuit. Both cast _ActiveDistributor to CircuitTermination, so
 * it must be one.
 */
namespace IxdeDex;

using System;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Entities;

public partial class FebPlantView : FebDokBaseForm
{
  private void FebPlantMenuNetworkNewCircuitGenerator_Click(object sender, EventArgs e)
  {
    // This ensures that equipotential bonding is created when necessary
    bool tempEBond = ((CircuitTermination)_ActiveDistributor).EquipotentialBonding;
    FebCircuit generatorCircuit = new FebCircuit();
    CircuitGenerator circuitGenerator = new CircuitGenerator();

    generatorCircuit.FirstConnectedElement = circuitGenerator;
    generatorCircuit.LiveConductorArrangement = ((CircuitTermination)_ActiveDistributor).LiveConductorArrangement;
    // Reads the value just copied from the distributor, so it must stay after the circuit's
    // assignment.
    circuitGenerator.LiveConductorArrangement = generatorCircuit.LiveConductorArrangement;

    circuitGenerator.DbConnectedTo = _ActiveDistributor;
    CreateNewCircuit(generatorCircuit, circuitGenerator, -1, false, true);
  }

  private void FebPlantMenuNetworkNewCircuitSpareCircuit_Click(object sender, EventArgs e)
  {
    // Create a new distributioncircuit with a spare circuit
    FebCircuit distCircuit = new FebCircuit();
    CircuitSpareCircuit spareCircuit = new CircuitSpareCircuit();

    distCircuit.DesignBasis = ActiveDistributor.DesignBasis;
    distCircuit.FirstConnectedElement = spareCircuit;
    // Links the spare element back to its circuit, matching the forward link set on the line
    // above.
    spareCircuit.PartOfCircuit = distCircuit;

    CircuitProtectiveDevice protDevice = new CircuitProtectiveDevice();
    protDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
    // The device and the circuit both get the Combined function, so the two agree.
    distCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;

    distCircuit.InsertDeviceUpstreamOfDevice(protDevice, spareCircuit);

    // EN 81346 designations are generated only when the plant's usage setting is anything other
    // than NoUsage.
    if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
      FebDokIdentifiers.Generate81346ForCircuit(_ActiveDistributor, distCircuit, FebPlant.PlantDesignCriteriaData.EN81346Usage, true);

    distCircuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(_ActiveDistributor, true, 1, "");
    distCircuit.LiveConductorArrangement = ((CircuitTermination)_ActiveDistributor).LiveConductorArrangement;
    spareCircuit.LiveConductorArrangement = ((CircuitTermination)_ActiveDistributor).LiveConductorArrangement;
    // The plant and feeder links are set last, so the circuit is complete before it goes to the
    // editor.
    distCircuit.FebPlant = _FebPlant;
    distCircuit.FedFrom = _ActiveDistributor;
    EditSpareCircuit(distCircuit, true);
  }
}
