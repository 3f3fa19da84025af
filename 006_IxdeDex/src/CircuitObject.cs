using MelmeVik;
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;

namespace IxdeDex {
    /// <summary>
    /// A circuit object groups every placement of one type and name; Instances holds one entry per
    /// placement and has no default, so it is null until assigned.
    /// </summary>
    public class CircuitObject {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public CircuitObjectType Type { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Typed as IEntityWithGuid so any persisted entity with a GUID can back the object.
        /// </summary>
        public IEntityWithGuid DbObject { get; set; }

        public List<CircuitObjectInstance> Instances { get; set; }
    }

    /// <summary>
    /// One placement of a circuit object, running from a source distributor to a target
    /// termination.
    /// </summary>
    public class CircuitObjectInstance {
        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>The source.</value>
        public CircuitDistributor Source { get; set; }

        /// <summary>
        /// Gets the circuit.
        /// </summary>
        /// <value>The circuit.</value>
        public FebCircuit Circuit { get; internal set; }
        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        /// <value>The target.</value>
        public CircuitTermination Target { get; set; }
        /// <summary>
        /// If part of a cable chain, this is its depth.
        /// </summary>
        public int Depth { get; set; }

        public FebObject FebObject { get; set; }

        /// <summary>
        /// Back reference to the owning object, so an instance can be handled alone and still reach
        /// its type and name.
        /// </summary>
        public CircuitObject CircuitObject { get; set; }
    }
}
