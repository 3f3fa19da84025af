/*
 * Plain record tying a FebObject to its FebCircuit, with the circuit's source distributor, target
 * termination, a position text and a depth value.
 */
using FebUtil;
using FebUtil.Entities;
using FebGui.WinForms;
using System.Drawing.Design;

namespace MelmeVik
{
    public class FebObjectInCircuit
    {
        public FebObject FebObject { get; set; }
        public CircuitDistributor Source { get; set; }
        public CircuitTermination Target { get; set; }
        public FebCircuit Circuit { get; set; }
        public string Position { get; set; }
        public int Depth { get; set; }
    }
}
