using MelmeVik;
using System.Collections.Generic;

namespace IxdeDex {
    /// <summary>
    /// One node of the structure tree; Parent and Children both have to be set for the tree to be
    /// walked both ways.
    /// </summary>
    internal class StructureNodeVM {
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text { get; set; }

        public StructureNodeVM Parent { get; set; }

        public List<StructureNodeVM> Children { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public CircuitObjectType Type { get; set; }

        /// <summary>
        /// Gets the image key.
        /// </summary>
        /// <value>The image key.</value>
        public string ImageKey {
            // The icon comes from the enum name, so renaming a CircuitObjectType member breaks its
            // image lookup.
            get { return Type.ToString(); }
        }

        /// <summary>
        /// The circuit's own level is kept apart from the level gathered from its children, so a
        /// clean node can still flag a problem below it.
        /// </summary>
        public StructureNodeWarningLevel CircuitWarningLevel { get; set; }

        public StructureNodeWarningLevel ChildWarningLevel { get; set; }

        public string WarningText { get; set; }

        public string ErrorText { get; set; }
        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>The source.</value>
        public CircuitDistributor Source { get; set; }

        /// <summary>
        /// Gets or sets the circuit.
        /// </summary>
        /// <value>The circuit.</value>
        public FebCircuit Circuit { get; set; }

        public CircuitTermination Termination {
            get; set;
        }

        /// <summary>
        /// Only code in this assembly can set the report.
        /// </summary>
        public string RichTextReport { get; internal set; }
    }
}
