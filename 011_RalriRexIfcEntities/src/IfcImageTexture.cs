using System;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Surface texture taken from an image reference, added after the base texture attributes.
    /// </summary>
    public class IfcImageTexture : IfcSurfaceTexture
    {
        //ATTRIBUTE VARIABLES
        public IfcURIReference URLReference { get { return _URLReference; } set { _URLReference = value; } }
        /// <summary>
        /// Null until parsed or set; it is still written through the shared attribute writer.
        /// </summary>
        protected IfcURIReference _URLReference = null; //:IfcURIReference;

        /// <summary>
        /// The reference is read at the position after all base attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset so the base parse starts numbering at the first attribute.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _URLReference = ifcFile.GetTypedItem<IfcURIReference>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentAttribute(_URLReference, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
