/*
 * A junction-box distributor that records which kind of load it serves. It can check, recursively
 * through nested junction boxes, whether everything it feeds matches that kind. Copying follows
 * the same list-cloning scheme as the group node, and CopyData adds the usage field to the shared
 * data.
 */
using MelmeVik;
using FebUtil.Entities;

namespace MelmeVik
{
    public class JunctionBox : CircuitDistributor
    {
        private FebUtil.Entities.JunctionBoxLoadTypeEnum _JunctionBoxUsage;

        public override FebUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return FebUtil.Entities.CircuitTerminationTypeEnum.JunctionBox; }
        }


        public override FebObject CopyShallow()
        {
            JunctionBox jbox = (JunctionBox) MemberwiseClone();
            // The new list keeps the copy's circuit changes apart from the original, but the
            // circuits themselves are shared.
            jbox.DbCircuits = new System.Collections.Generic.List<FebCircuit>();
            foreach (FebCircuit febCircuit in DbCircuits)
            {
                jbox.DbCircuits.Add(febCircuit);
            }

            return jbox;
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            JunctionBox jbox = (JunctionBox) MemberwiseClone();
            jbox.DbCircuits = new System.Collections.Generic.List<FebCircuit>();
            if (onlyOneLevel)
            {
                foreach (FebCircuit c in DbCircuits)
                {
                    FebCircuit dbCircuit = (FebCircuit) c.CopyShallow();
                    // Re-feeding each copied circuit from the clone makes the copied branch point
                    // at the new box rather than at the original.
                    dbCircuit.FedFrom = jbox;
                    jbox.DbCircuits.Add(dbCircuit);
                }
            }
            else
            {
                foreach (FebCircuit c in DbCircuits)
                {
                    FebCircuit dbCircuit = (FebCircuit) c.CopyDeep(onlyOneLevel);
                    if (!onlyOneLevel)
                        dbCircuit.FedFrom = jbox;
                    jbox.DbCircuits.Add(dbCircuit);
                }
            }

            return jbox;
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);
            // The source must be a JunctionBox; otherwise this cast throws InvalidCastException
            // after the base fields have already been copied.
            _JunctionBoxUsage = ((JunctionBox) from).JunctionBoxUsage;
        }

        public JunctionBoxLoadTypeEnum JunctionBoxUsage
        {
            get { return _JunctionBoxUsage; }
            set { _JunctionBoxUsage = value; }
        }

        public bool HasSocketOutletsOnly
        {
            get
            {
                // A box not marked for socket outlets fails at once. A socket box with no circuits
                // returns true.
                if (_JunctionBoxUsage != JunctionBoxLoadTypeEnum.SocketOutlet)
                {
                    return false;
                }

                foreach (var c in DbCircuits)
                {
                    // A nested box must pass the same test, including its own usage check.
                    // Example: a socket box that feeds a nested socket box with one socket load
                    // and also feeds a fixed load returns false, because the fixed load is not a
                    // CircuitVariableLoad.
                    JunctionBox child = c.CircuitTerminator as JunctionBox;

                    // Nested recursion
                    if (child != null)
                    {
                        if (!child.HasSocketOutletsOnly)
                        {
                            return false;
                        }
                        continue;
                    }

                    CircuitVariableLoad cvl = c.CircuitTerminator as CircuitVariableLoad;
                    // A circuit with no terminator, or with any other terminator type, also fails
                    // here.
                    if (cvl == null)
                    {
                        return false;
                    }

                    if (!cvl.HasSocketOutlets)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public bool HasFixedLoadsOnly
        {
            get
            {
                // Any usage other than SocketOutlet passes this check, so the two properties are
                // never both true. A non-socket box with no circuits returns true.
                if (_JunctionBoxUsage == JunctionBoxLoadTypeEnum.SocketOutlet)
                {
                    return false;
                }

                foreach (var c in DbCircuits)
                {
                    JunctionBox child = c.CircuitTerminator as JunctionBox;

                    // Nested recursion
                    if (child != null)
                    {
                        if (!child.HasFixedLoadsOnly)
                        {
                            return false;
                        }
                        continue;
                    }

                    // Only CircuitFixedLoad terminators count. A missing terminator or a variable
                    // load makes the result false.
                    CircuitFixedLoad cfl = c.CircuitTerminator as CircuitFixedLoad;
                    if (cfl == null)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
