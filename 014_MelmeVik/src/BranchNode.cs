/*
 * Makes a distributor a branch node and keeps a three-slot array of downstream sums next to its
 * list of fed circuits. The copy methods share different things. CopyShallow gives the copy its
 * own list of the same circuit objects. CopyDeep also clones the array and copies each circuit.
 * CopyData overwrites this node's values in place.
 */
using FebUtil.Entities;
using System.Collections.Generic;


namespace MelmeVik
{
    public class BranchNode : CircuitDistributor
    {
        /// <summary>
        /// Three slots, one per entry copied in CopyData; the array is shared by shallow copies,
        /// so those copies see each other's writes.
        /// </summary>
        public double[] SumRatedInProtectiveDeviceDownstream = new double[3];

        public override CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return CircuitTerminationTypeEnum.BranchNode; }
        }

        public override FebObject CopyShallow()
        {
            // Only the list object is new, so adding or removing circuits on the copy leaves the
            // original alone, but each child's FedFrom still points at this node.
            BranchNode Copy = (BranchNode)this.MemberwiseClone();
            Copy.DbCircuits = new List<FebCircuit>();
            foreach (FebCircuit subCircuit in DbCircuits)
            {
                Copy.DbCircuits.Add(subCircuit);
            }
            return Copy;
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            BranchNode Copy = (BranchNode)this.MemberwiseClone();
            Copy.DbCircuits = new List<FebCircuit>();
            Copy.SumRatedInProtectiveDeviceDownstream = (double[])SumRatedInProtectiveDeviceDownstream.Clone();

            if (onlyOneLevel)
            {
                foreach (FebCircuit subCircuit in DbCircuits)
                {
                    FebCircuit temp = (FebCircuit)subCircuit.CopyShallow();
                    // Each copied child is re-parented to the copy, so the copy's tree does not
                    // lead back into the original.
                    temp.FedFrom = Copy;
                    Copy.DbCircuits.Add(temp);
                }
            }
            else
            {
                foreach (FebCircuit subCircuit in DbCircuits)
                {
                    FebCircuit temp = (FebCircuit)subCircuit.CopyDeep(onlyOneLevel);
                    if (!onlyOneLevel) temp.FedFrom = Copy; // nästa nivå har inte är satt ännu
                    Copy.DbCircuits.Add(temp);
                }
            }
            return Copy;
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);
            BranchNode Copy = (BranchNode)from;
            // Values are written into this node's own array, so an array shared with shallow
            // copies stays shared. A from that is not a BranchNode throws InvalidCastException.
            for (int i = 0; i < SumRatedInProtectiveDeviceDownstream.GetLength(0); i++) SumRatedInProtectiveDeviceDownstream[i] = Copy.SumRatedInProtectiveDeviceDownstream[i];
        }
    }
}
