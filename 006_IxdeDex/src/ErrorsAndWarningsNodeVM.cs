using MelmeVik;

namespace IxdeDex {
    /// <summary>
    /// One row of the errors and warnings list, tied to the circuit it reports on.
    /// </summary>
    internal class ErrorsAndWarningsNodeVM {
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text { get; set; }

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
            // The image key is the enum member name, so the image list needs a key for every
            // CircuitObjectType member.
            get { return Type.ToString(); }
        }

        /// <summary>
        /// Gets the circuit.
        /// </summary>
        /// <value>The circuit.</value>
        public FebCircuit Circuit { get; internal set; }
    }
}
