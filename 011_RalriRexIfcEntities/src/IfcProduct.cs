/*
 * Abstract product that adds a placement and a product representation, both referenced records
 * read from and written to the two positions after the IfcObject attributes. The ReferencedBy
 * inverse list is not part of the record; it is filled on first access from the file being
 * imported, and is otherwise an empty list.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public abstract class IfcProduct : IfcObject
    {
        protected IfcObjectPlacement _ObjectPlacement;
        public IfcObjectPlacement ObjectPlacement { get { return _ObjectPlacement; } set { _ObjectPlacement = value; } }
        protected IfcProductRepresentation _Representation;
        public IfcProductRepresentation Representation { get { return _Representation; } set { _Representation = value; } }

        protected List<IfcRelAssignsToProduct> _ReferencedBy;
        /// <summary>
        /// Once built, the list stays cached, so reading it before an import starts caches an empty
        /// list that this getter will not rebuild.
        /// </summary>
        public List<IfcRelAssignsToProduct> ReferencedBy { get { if (_ReferencedBy == null) { if (RalriRexRoot.ImportingStepFile) _ReferencedBy = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssignsToProduct>(this, "RelatingProduct"); else _ReferencedBy = new List<IfcRelAssignsToProduct>(); }; return _ReferencedBy; } set { _ReferencedBy = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            _ObjectPlacement = ifcFile.GetReferenceItem<IfcObjectPlacement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Representation = ifcFile.GetReferenceItem<IfcProductRepresentation>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_ObjectPlacement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Representation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
