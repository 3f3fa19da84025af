using System;
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcUnitAssignment
    /// Meta information for representation of engineering units. Units may represent non-SI units, such as US units (foot, pound, etc.), or SI units, indicating a change of the defined defaults.
    /// </summary>
    /// IFC4 Entity
    public class IfcUnitAssignment : RalriRexBaseObject
    {
	    protected List<IfcUnit> _Units = null;

	    /// <summary>
	    /// Property Units of Class IfcUnitAssignment.  Set of units used within the context. The type of units is limited to one of those in the select list.
	    /// </summary>
	    /// IFC4 Attribute item0: SET [1:?] OF IfcUnit
	    public List<IfcUnit> Units
	    {
		    get {
			    if (_Units == null) {
				    _Units = new List<IfcUnit>();
			    }
			    return _Units;
		    }
		    set { _Units = value; }
	    }

        /// <summary>
        /// Unlike the other entities, this one calls no base parse, so the units start at attribute
        /// 1.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

		    // Each unit is a select value, kept as a list in file order.
		    _Units = ifcFile.GetSetOfSelectItems<IfcUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Writes only the units, and nothing for a base class. The counter must already be at
            // the first attribute when this runs.
            ifcFile.RepresentSetOf<IfcUnit>(_Units, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
