using System;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Solid bounded by a surface; the flag picks which side of that surface is the solid.
    /// </summary>
    public class IfcHalfSpaceSolid : IfcGeometricRepresentationItem
    {
        //ATTRIBUTE VARIABLES
        public IfcSurface BaseSurface { get { return _BaseSurface; } set { _BaseSurface = value; } }
        protected IfcSurface _BaseSurface = null; //:IfcSurface;

        public IfcBoolean AgreementFlag { get { return _AgreementFlag; } set { _AgreementFlag = value; } }
        /// <summary>
        /// Defaults to false so an unset flag still writes a value.
        /// </summary>
        protected IfcBoolean _AgreementFlag = (IfcBoolean)false; //:BOOLEAN

        /// <summary>
        /// Base attributes come first, so this entity's two values take the positions after them.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The counter must start at one before the base parse consumes positions.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _BaseSurface = ifcFile.GetReferenceItem<IfcSurface>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Must stay after the surface read, since positions are taken in the order the file
            // stores them.
            _AgreementFlag = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentAttribute(_BaseSurface, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Written in the same order as parsed so a round trip keeps positions aligned.
            ifcFile.RepresentAttribute(_AgreementFlag, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
