using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcDirection defines a vector or orientation by a set of coefficients, which represent the effect of a unit coordinate. The processor should note that a default value of [1., 0., 0.] is supplied by IfcAxis2Placement3D and [1., 0.] by IfcAxis2Placement2D. When used to define vectors then the default values should be overridden using IfcVector.
    /// </summary>
    public class IfcDirection : IfcGeometricRepresentationItem
    {
        /// <summary>
        /// The list length gives the dimension: two ratios for 2D, three for 3D.
        /// </summary>
        protected List<IfcReal> _DirectionRatios;

        /// <summary>
        /// A list of values for the orientation around each vector, which when combined define the rotation. These values are unbounded, as the length of the vector will be taken into account to calculate the actual orientation.
        /// </summary>
        [Browsable(true), DisplayName("Direction Ratios"), Category("")]
        public List<IfcReal> DirectionRatios
        {
            // Creates an empty list on first read, so the property never returns null.
            get
            {
                if (this._DirectionRatios == null)
                {
                    this._DirectionRatios = new List<IfcReal>();
                }
                return this._DirectionRatios;
            }
            set { this._DirectionRatios = value; }

        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read as a set of typed reals, so the ratios stay in the order they appear in the
            // file. For example, (0.,0.,1.) gives three entries.
            this._DirectionRatios = ifcFile.GetSetOfTypedItems<IfcReal>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The field is written directly, so a list never accessed through the property goes
            // out as null.
            ifcFile.RepresentSetOf<IfcReal>(this._DirectionRatios, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
