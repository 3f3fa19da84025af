/*
 * Abstract base for tessellated face sets. It owns the shared 3D point list and exposes the colour
 * and texture maps linked to the set. Only the coordinates are parsed and written. The two map
 * lists are inverse sets built on demand and never written by these methods.
 */
using System.Collections.Generic;
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcTessellatedFaceSet : IfcTessellatedItem 
    {
        protected IfcCartesianPointList3D _Coordinates;
        public IfcCartesianPointList3D Coordinates { get { return _Coordinates; } set { _Coordinates = value; } }
        protected List<IfcIndexedColourMap> _HasColours;
        /// <summary>
        /// Built on first read: during a STEP import it asks the import file for the
        /// IfcIndexedColourMap objects linked to this set through their MappedTo attribute,
        /// otherwise it starts empty; the list is cached, so a first read outside import yields an
        /// empty list that stays until replaced through the setter.
        /// </summary>
        public List<IfcIndexedColourMap> HasColours { get { if (_HasColours == null) { if (RalriRexRoot.ImportingStepFile) { _HasColours = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcIndexedColourMap>(this, "MappedTo"); } else { _HasColours = new List<IfcIndexedColourMap>(); } } return _HasColours; } set { _HasColours = value; } }
        protected List<IfcIndexedTextureMap> _HasTextures;
        /// <summary>
        /// The same lazy inverse lookup as HasColours, for texture maps linked through MappedTo.
        /// </summary>
        public List<IfcIndexedTextureMap> HasTextures { get { if (_HasTextures == null) { if (RalriRexRoot.ImportingStepFile) { _HasTextures = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcIndexedTextureMap>(this, "MappedTo"); } else { _HasTextures = new List<IfcIndexedTextureMap>(); } } return _HasTextures; } set { _HasTextures = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Coordinates = ifcFile.GetReferenceItem<IfcCartesianPointList3D>(_StepId, _AttributeNo++, ref _StepRepresentation); // 0
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Coordinates, _StepId, _AttributeNo++, ref _StepRepresentation); // 0
        }
    }
}
