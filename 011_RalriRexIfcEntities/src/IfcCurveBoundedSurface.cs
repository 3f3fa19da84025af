using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// DEPRECATED IFC4 - Was ExpressLanguageContext.; The IfcCurveBoundedSurface represents a surface bounded by a list of boundary curves on a basis surface. HISTORY New entity in Ifc2x.
    /// </summary>
    public class IfcCurveBoundedSurface : IfcBoundedSurface
    {
        protected IfcSurface _BasisSurface;
        protected List<IfcBoundaryCurve> _Boundaries;
        /// <summary>
        /// Holds false until a file is parsed; parsing then overwrites it with whatever
        /// GetTypedItem returns for that position.
        /// </summary>
        protected IfcBoolean _ImplicitOuter = (IfcBoolean)false;  //IfcOptional

        /// <summary>
        /// The reference surface for the bounded surface.
        /// </summary>
        [Browsable(true), DisplayName("Basis Surface"), Category("")]
        public IfcSurface BasisSurface
        {
            get { return this._BasisSurface; }
            set { this._BasisSurface = value; }
        }

        /// <summary>
        /// The domain for the identified basis surface, using a list of boundary curves.
        /// </summary>
        [Browsable(true), DisplayName("Boundaries"), Category("")]
        public List<IfcBoundaryCurve> Boundaries
        {
            // Creates an empty list on first read, so callers of this property never see null.
            get
            {
                if (this._Boundaries == null)
                {
                    this._Boundaries = new List<IfcBoundaryCurve>();
                }
                return this._Boundaries;
            }
            set { this._Boundaries = value; }

        }

        /// <summary>
        /// A switch to indicate the existence of an implicit outer boundary, which is the outer domain of the surface, not including any boundaries. When the BasisSurface is a bounded surface, then this argument is set to .TRUE.. If it is an unbounded surface, it can still be set to .TRUE., if only a look as if the surface were bounded is  wanted; otherwise it is set to .FALSE..
        /// </summary>
        [Browsable(true), DisplayName("Implicit Outer"), Category("")]
        public IfcBoolean ImplicitOuter
        {
            get { return this._ImplicitOuter; }
            set { this._ImplicitOuter = value; }

        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The three reads must follow this order, and the writes in GenerateStepRepresentation
            // repeat it.
            this._BasisSurface = ifcFile.GetReferenceItem<IfcSurface>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._Boundaries = ifcFile.GetSetOfReferenceItems<IfcBoundaryCurve>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._ImplicitOuter = ifcFile.GetTypedItem<IfcBoolean>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._BasisSurface, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // Uses the field directly, so a boundary list that was never created is written as
            // null rather than as an empty set.
            ifcFile.RepresentSetOf<IfcBoundaryCurve>(this._Boundaries, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._ImplicitOuter, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
