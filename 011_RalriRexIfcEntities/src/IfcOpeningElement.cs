/*
 * Represents an opening feature with an optional predefined type and a lazily built list of
 * filling relationships. Only PredefinedType is read from and written to the STEP record, after
 * the base attributes. HasFillings is not part of the record and is produced on first access.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOpeningElement : IfcFeatureElementSubtraction
    {
        protected IfcOpeningElementTypeEnum? _PredefinedType = null;
        protected List<IfcRelFillsElement> _HasFillings = null;

        public IfcOpeningElementTypeEnum? PredefinedType
        {
            get { return _PredefinedType;}
            set { _PredefinedType = value;}
        }
        public List<IfcRelFillsElement> HasFillings
        {
            get { 
				// During a STEP import the list is requested from the import file by passing this
				// object and the attribute name RelatingOpeningElement. Outside an import it
				// starts empty. Once the field is non-null it is returned as is.
				if (_HasFillings == null) 
				{
					if (RalriRexRoot.ImportingStepFile)
						_HasFillings = RalriRexRoot.ImportStepFile.
							GenerateInverseAttributeSet<IfcRelFillsElement>(this,"RelatingOpeningElement");
					else
						_HasFillings = new List<IfcRelFillsElement>();
				}
				return _HasFillings;
			}
            set { _HasFillings = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            // The as-cast yields null when the item is null or not an IfcOpeningElementTypeEnum,
            // leaving PredefinedType unset.
            _PredefinedType = ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcOpeningElementTypeEnum.OPENING) as IfcOpeningElementTypeEnum?;
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
        }
    }
}
