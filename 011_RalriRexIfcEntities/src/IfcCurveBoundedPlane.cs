using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// DEPRECATED IFC4 - Was ExpressLanguageContext.; The IfcCurveBoundedPlane represents a plane that is bounded by a closed curve, possibly with internal holes.
    /// </summary>
    public class IfcCurveBoundedPlane : IfcBoundedSurface
    {
        protected IfcPlane _BasisSurface;
        protected IfcCurve _OuterBoundary;
        protected List<IfcCurve> _InnerBoundaries;

        /// <summary>
        /// The reference surface for the bounding surface.
        /// </summary>
        [Browsable(true), DisplayName("Basis Surface"), Category("")]
        public IfcPlane BasisSurface
        {
            get { return this._BasisSurface; }
            set { this._BasisSurface = value; }
        }

        /// <summary>
        /// The outer boundary of the surface, in the DefinitionDomain of the BasisSurface.
        /// </summary>
        [Browsable(true), DisplayName("Outer Boundary"), Category("")]
        public IfcCurve OuterBoundary
        {
            get { return this._OuterBoundary; }
            set { this._OuterBoundary = value; }
        }

        /// <summary>
        /// A set of closed curves describing the loops inside the outer boundary. The curve traverse the loops in clockwise direction viewed from outside.
        /// </summary>
        [Browsable(true), DisplayName("Inner Boundaries"), Category("")]
        public List<IfcCurve> InnerBoundaries
        {
            // Creates an empty list on first read, so callers never get null here, even after null
            // is assigned through the setter.
            get
            {
                if (this._InnerBoundaries == null)
                {
                    this._InnerBoundaries = new List<IfcCurve>();
                }
                return this._InnerBoundaries;
            }
            set { this._InnerBoundaries = value; }

        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Attribute order is basis surface, outer boundary, then inner boundaries. Generate
            // must keep the same order or a written file will not read back.
            this._BasisSurface = ifcFile.GetReferenceItem<IfcPlane>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._OuterBoundary = ifcFile.GetReferenceItem<IfcCurve>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // Replaces any list built through the property getter with the set read from the file.
            this._InnerBoundaries = ifcFile.GetSetOfReferenceItems<IfcCurve>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._BasisSurface, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._OuterBoundary, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // The list is passed as the field, not through the getter, so a list that was never
            // touched goes out as null.
            ifcFile.RepresentSetOf<IfcCurve>(this._InnerBoundaries, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
