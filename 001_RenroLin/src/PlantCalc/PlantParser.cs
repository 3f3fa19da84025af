/*
 * Flattens a plant's distribution tree into a list of circuit objects, each tagged with its
 * distributor, circuit, terminator, depth and path-like position. A fresh parser holds the plant
 * and output list for one call; the walk starts at the high-voltage board if present, otherwise
 * the start board, and descends into each circuit that ends in another distributor.
 */
using MelmeVik;
using System.Collections.Generic;

namespace RenroLin.PlantCalc
{
  public class PlantParser
  {
    private FebDokPlant _plant;
    private List<FebObjectInCircuit> _output;

    private PlantParser() { }

    public static IEnumerable<FebObjectInCircuit> EnumerateComponents(FebDokPlant plant)
    {
      // A new instance per call keeps the shared fields from mixing results across calls.
      PlantParser parser = new PlantParser();
      return parser.InternalEnumerateComponents(plant);
    }

    private IEnumerable<FebObjectInCircuit> InternalEnumerateComponents(FebDokPlant plant)
    {
      _plant = plant;
      _output = new List<FebObjectInCircuit>();
      if (plant.HighVoltageDistributionBoard != null)
      {
        RecursivelyParseInstallation(plant.HighVoltageDistributionBoard, "HighVoltageDistributionBoard", 0);
      }
      else
      {
        RecursivelyParseInstallation(plant.StartDistributionBoard, "StartDistributionBoard", 0);
      }
      return _output;
    }

    private void RecursivelyParseInstallation(CircuitDistributor distributor, string position, int depth)
    {
      foreach (var circuit in distributor.DbCircuits)
      {
        string circuitPosition = position + "_Circuit[" + circuit.ReferenceDesignation + "]";
        int k = 0;
        // k restarts at 0 per circuit, giving positions like "..._Circuit[X]_Object0", then
        // "_Object1".
        for (FebObject febj = circuit.FirstConnectedElement; febj != null; febj = febj.ConnectedDownstreamInCircuit)
        {
          _output.Add(new FebObjectInCircuit()
          {
            FebObject = febj,
            Source = distributor,
            Circuit = circuit,
            Target = circuit.CircuitTerminator,
            Depth = depth,
            Position = string.Format("{0}_Object{1}", circuitPosition, k++)
          });
        }
        // Recursing after adding this circuit's objects puts parent entries before their children,
        // with depth one higher.
        if (circuit.CircuitTerminator is CircuitDistributor)
        {
          RecursivelyParseInstallation(circuit.CircuitTerminator as CircuitDistributor, circuitPosition, depth + 1);
        }
      }
    }
  }
}
