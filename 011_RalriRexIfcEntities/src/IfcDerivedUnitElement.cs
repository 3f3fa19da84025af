using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// A derived unit element identifies a component of a derived unit, which is raised to the power of its exponents.
    /// </summary>
    public class IfcDerivedUnitElement : RalriRexBaseObject
    {
        protected IfcNamedUnit _Unit;
        /// <summary>
        /// Stored as long. An exponent of 2 on a length unit gives area, and -1 on a time unit
        /// gives a per-second factor.
        /// </summary>
        protected long _Exponent;

        /// <summary>
        /// The unit, which is part of the derived units. The instantiation of the unit may be context dependent, and may be either a reference to a SI unit. Only named units, i.e. IfcNamedUnit, or their supertypes are allowed.
        /// </summary>
        [Browsable(true), DisplayName("Unit"), Category("")]
        public IfcNamedUnit Unit
        {
            get { return this._Unit; }
            set { this._Unit = value; }
        }

        /// <summary>
        /// The exponent of the named unit brought to the independent base, greater zero (positive). The exponent specifies by how much the named unit must be multiplied in order to arrive at the coherent unit of the derived unit.
        /// </summary>
        [Browsable(true), DisplayName("Exponent"), Category("")]
        public long Exponent
        {
            get { return this._Exponent; }
            set { this._Exponent = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            // The unit reference comes first, then the exponent, at positions 1 and 2.
            this._Unit = ifcFile.GetReferenceItem<IfcNamedUnit>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // Read with GetLongItem, so the exponent is a whole number and keeps its sign.
            this._Exponent = ifcFile.GetLongItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(this._Unit, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._Exponent, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
