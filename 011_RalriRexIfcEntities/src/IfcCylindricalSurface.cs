using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcCylindricalSurface defines a cylindrical surface in 3D space. The "placement" (position and orientation) of the cylindrical surface is described by IfcAxis2Placement3D. The radius  describes the radius of the cylindrical surface, with its "center line" being the Z axis. The cylindrical surface itself is described by parameters SurfaceParameterU and SurfaceParameterV, where SurfaceParameterU describes the position along the circular curve along the cylinder, with 0 <= SurfaceParameter < 2 * PI; and SurfaceParameterV is the distance along the cylinder axis; its value ranges from minus infinity to plus infinity. The surface normal points outwards from the central axis.
    /// </summary>
    public class IfcCylindricalSurface : IfcElementarySurface
    {
        /// <summary>
        /// Starts at 0 until a file is parsed or the property is set. The property setter does no
        /// range check.
        /// </summary>
        protected IfcPositiveLengthMeasure _Radius = (IfcPositiveLengthMeasure)0d;

        /// <summary>
        /// The radius of the surface. Its value must be greater than 0..
        /// </summary>
        [Browsable(true), DisplayName("Radius"), Category("")]
        public IfcPositiveLengthMeasure Radius
        {
            get { return this._Radius; }
            set { this._Radius = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The radius is taken from the position right after the base attributes.
            this._Radius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The radius is written at the next position after the base attributes, so the record
            // lines up with parsing.
            ifcFile.RepresentAttribute(this._Radius, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
