/*
 * Groups shape models into a named aspect of a product shape. It also carries a description, a
 * logical product-definitional flag and a select pointing to the owning product representation. It
 * derives straight from RalriRexBaseObject and calls no base methods, so its five attributes are
 * positions 1 to 5. IfcShapeModel.OfShapeAspect builds its inverse list through the string
 * "ShapeRepresentations", so renaming that property means updating the string.
 */
using System.Collections.Generic;
using RalriRex;

namespace RalriRex.IfcEntities
{
    public class IfcShapeAspect : RalriRexBaseObject
    {
        #region Fields
        protected List<IfcShapeModel> _ShapeRepresentations;
        protected IfcLabel _Name;
        protected IfcText _Description;
        protected IfcLogical _ProductDefinitional;
        protected IfcProductRepresentationSelect _PartOfProductDefinitionShape;
        #endregion

        #region Properties
        /// <summary>
        /// Returns an empty list instead of null when no shape models are set, and stores it so
        /// later additions persist.
        /// </summary>
        public List<IfcShapeModel> ShapeRepresentations
        {
            get
            {
                if (_ShapeRepresentations == null)
                {
                    _ShapeRepresentations = new List<IfcShapeModel>();
                }
                return _ShapeRepresentations;
            }
            set
            {
                _ShapeRepresentations = value;
            }
        }

        public IfcLabel Name { get => _Name; set => _Name = value; }

        public IfcText Description { get => _Description; set => _Description = value; }

        public IfcLogical ProductDefinitional { get => _ProductDefinitional; set => _ProductDefinitional = value; }

        public IfcProductRepresentationSelect PartOfProductDefinitionShape { get => _PartOfProductDefinitionShape; set => _PartOfProductDefinitionShape = value; }



        #endregion Properties

        #region Methods

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // Resets the counter itself because no base parse does it, so ShapeRepresentations is
            // attribute 1.
            _AttributeNo = 1;

            _ShapeRepresentations = ifcFile.GetSetOfReferenceItems<IfcShapeModel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ProductDefinitional = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The owning representation is a select type, so it is read with the select reader
            // rather than as a plain reference.
            _PartOfProductDefinitionShape = ifcFile.GetSelectItem<IfcProductRepresentationSelect>(_StepId, _AttributeNo++,
                ref _StepRepresentation);

        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {

            // Written without a counter reset, in the parse order: the shape model set first, then
            // name, description, flag and owner.
            ifcFile.RepresentSetOf(_ShapeRepresentations, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ProductDefinitional, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PartOfProductDefinitionShape, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion Methods
    }
}
