/*
 * Stores the seven exponents of a unit's dimensions as plain long fields and maps them one-to-one
 * onto the seven attributes of its STEP record. The type derives straight from RalriRexBaseObject,
 * so neither method calls a base and the exponents alone fill positions 1 to 7. Parsing and
 * generating walk the fields in the same fixed sequence, and that sequence is what ties each
 * property to its attribute position.
 */
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcDimensionalExponents define the dimensional analysis with respect to the seven base measures.<br>
    /// HISTORY:<br>
    /// IFC2x Edition 2 changes descriptions and comments from 'dimensional horsepower of type designation' to 'dimensional exponents of a unit or a measure'. The new definition allows the direct use of the entity.<br>
    /// Change of name from 'dimensional_horsepower_of_type_designation' to 'IfcDimensionalExponents' indicating a change in use as well as implementation.
    /// </summary>
    public class IfcDimensionalExponents : RalriRexBaseObject
    {
        /// <summary>
        /// Each exponent is 0 until parsed or set, since long fields default to zero; the type also
        /// allows negative values.
        /// </summary>
        protected long _LengthExponent;
        protected long _MassExponent;
        protected long _TimeExponent;
        protected long _ElectricCurrentExponent;
        protected long _ThermodynamicTemperatureExponent;
        protected long _AmountOfSubstanceExponent;
        protected long _LuminousIntensityExponent;

        public long LengthExponent
        {
            get { return this._LengthExponent; }
            set { this._LengthExponent = value; }
        }

        public long MassExponent
        {
            get { return this._MassExponent; }
            set { this._MassExponent = value; }
        }

        public long TimeExponent
        {
            get { return this._TimeExponent; }
            set { this._TimeExponent = value; }
        }

        public long ElectricCurrentExponent
        {
            get { return this._ElectricCurrentExponent; }
            set { this._ElectricCurrentExponent = value; }
        }

        public long ThermodynamicTemperatureExponent
        {
            get { return this._ThermodynamicTemperatureExponent; }
            set { this._ThermodynamicTemperatureExponent = value; }
        }

        public long AmountOfSubstanceExponent
        {
            get { return this._AmountOfSubstanceExponent; }
            set { this._AmountOfSubstanceExponent = value; }
        }

        public long LuminousIntensityExponent
        {
            get { return this._LuminousIntensityExponent; }
            set { this._LuminousIntensityExponent = value; }

        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Starts at attribute 1 because no inherited attributes come before the exponents. For
            // a record whose attributes are (1, 0, -1, 0, 0, 0, 0), LengthExponent gets 1 from
            // position 1, TimeExponent gets -1 from position 3, and the rest get 0.
            this._AttributeNo = 1;
            // The post-increment hands the current position to GetLongItem and then advances it,
            // so reordering these seven lines silently swaps exponents between properties.
            this._LengthExponent = ifcFile.GetLongItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._MassExponent = ifcFile.GetLongItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._TimeExponent = ifcFile.GetLongItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._ElectricCurrentExponent = ifcFile.GetLongItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._ThermodynamicTemperatureExponent = ifcFile.GetLongItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._AmountOfSubstanceExponent = ifcFile.GetLongItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._LuminousIntensityExponent = ifcFile.GetLongItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Written in the same order as the parse reads them; a mismatch would make a written
            // record read back with exponents in the wrong properties.
            ifcFile.RepresentAttribute(this._LengthExponent, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._MassExponent, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._TimeExponent, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._ElectricCurrentExponent, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._ThermodynamicTemperatureExponent, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._AmountOfSubstanceExponent, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._LuminousIntensityExponent, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
