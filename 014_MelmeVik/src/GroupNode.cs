/*
 * A group-node distributor whose copies always get their own circuit list, so adding or removing
 * circuits on a copy leaves the original's list alone.
 */
using System.Collections.Generic;
using FebUtil.Entities;
using MelmeVik;

namespace MelmeVik
{
    public class GroupNode : CircuitDistributor
    {
        public override FebUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return FebUtil.Entities.CircuitTerminationTypeEnum.GroupNode; }
        }

        public override FebObject CopyShallow()
        {
            // MemberwiseClone alone would share the list. The new list still holds the same
            // circuit objects, and those stay fed from the original.
            GroupNode cd = (GroupNode) MemberwiseClone();
            cd.DbCircuits = new List<FebCircuit>();
            foreach (FebCircuit febCircuit in DbCircuits)
            {
                cd.DbCircuits.Add(febCircuit);
            }
            return cd;
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            GroupNode cd = (GroupNode) MemberwiseClone();
            cd.DbCircuits = new List<FebCircuit>();
            // With one level, each circuit is shallow-copied; otherwise circuits are deep-copied
            // recursively. Either way each copied circuit is re-fed from the clone. For example, a
            // node with three circuits yields three new circuit objects whose FedFrom is the copy.
            if (onlyOneLevel)
            {
                foreach (FebCircuit c in DbCircuits)
                {
                    FebCircuit dbCircuit = (FebCircuit) c.CopyShallow();
                    dbCircuit.FedFrom = cd;
                    cd.DbCircuits.Add(dbCircuit);
                }
            }
            else
            {
                foreach (FebCircuit c in DbCircuits)
                {
                    FebCircuit dbCircuit = (FebCircuit) c.CopyDeep(onlyOneLevel);
                    if (!onlyOneLevel)
                        dbCircuit.FedFrom = cd;
                    cd.DbCircuits.Add(dbCircuit);
                }
            }

            return cd;
        }
    }
}
