using MelmeVik;

namespace RenroLin.PlantCalc
{
    public class CalcProp
    {
        /// <summary>
        /// Not mapped to any column, so it stays zero both on insert and when read back.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// The foreign key of the associated fdw file.
        /// </summary>
        public int PlantId { get; set; }

        /// <summary>
        /// Used as an optional filter when reading values back, alongside plant, position and
        /// property.
        /// </summary>
        public string FebdokVersion { get; set; }

        /// <summary>
        /// A unique target designation. The target may either be a component, or a circuit.
        /// </summary>
        public string ComponentPosition { get; set; }

        /// <summary>
        /// A string representing the calculated value (e.g. Ib / In)
        /// </summary>
        public string Property { get; set; }

        /// <summary>
        /// The calculated value (usually Ib/In, sometimes also In)
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Indicator, whether the calculated value has been verified with xPlant.
        /// </summary>
        public bool Verified { get; set; }

        /// <summary>
        /// The calculated component.
        /// Only used for export
        /// </summary>
        public FebObject Component { get; set; }


        /// <summary>
        ///  The calculated component.
        /// Only used for export
        /// </summary>
        public FebCircuit Circuit { get; set; }
    }
}
