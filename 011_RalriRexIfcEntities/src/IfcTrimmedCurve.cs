using System;
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcTrimmedCurve
    /// IfcTrimmedCurve represents an intersection between an underlying curve (instance of IfcCurve) and two cutting planes (instances of IfcCartesianPoint, IfcPoint or IfcParameterValue).
    /// The arguments SenseAgreement and MasterRepresentation identify the parameter values to be used to represent the point.
    /// SenseAgreement says that the IfcCurve is traversed in a positive sense, if TRUE, from Trim1 towards Trim2 , otherwise negative.
    /// 
    /// Where IfcPoints are used for the Trim1 or Trim2 that have a nested IfcCartesianPoint and IfcParameterValue that are in disagreement, then the MasterRepresentation argument identifies which shall be used.  
    /// Note that for IfcCartesianPoints in 2 or 3D space, the IfcParameterValue shall also be measured in a length unit.
    /// 
    /// The MasterRepresentation is used for the resolution, when the instances attributes TRIM_PARAMETER (IfcParameterValue) , and TRIM_CARTESIAN_POINT (IfcCartesianPoint) are contradicting. 
    /// Allowed values are the preset CARTESIAN, PARAMETER (both of type IfcTrimmingPreference), and UNSPECIFIED (of type IfcTrimmingSelect).
    /// CARTESIAN  indicates that TRIM_CARTESIAN_POINT is overruling  
    /// PARAMETER indicates that TRIM_PARAMETER is overruling, and
    /// UNSPECIFIED that both values are not in conflict.
    /// If MasterRepresentation is UNSPECIFIED, then the Cartesian point shall be output first, followed by the IfcParameterValue.
    /// NOTE: Formal proposition: Whenever MasterRepresentation is UNSPECIFIED, then the mapping function specified for the BasisCurve, making use of TRIM_PARAMETER shall not overrule or differ from the Cartesians in the TRIM_CARTESIAN. 
    /// 
    /// EXAMPLE: values of IfcTrimmedCurve:
    /// IfcTrimmedCurve(#1200,( TRIMMED 3.0E0), ( TRIMMED 4.RE0),T,.PARAMETER.)
    /// Trim1 = TRIMMED 3.0, Trim2 = TRIMMED 4.0, SenseAgreement = .T., MasterRepresentation = .PARAMETER.
    /// </summary>
    /// IFC4 Entity
    public class IfcTrimmedCurve : IfcBoundedCurve
    {
	    protected IfcCurve _BasisCurve = null;
	    protected List<IfcTrimmingSelect> _Trim1 = null;
	    protected List<IfcTrimmingSelect> _Trim2 = null;
	    protected IfcBoolean _SenseAgreement = (IfcBoolean)false;
	    protected IfcTrimmingPreference _MasterRepresentation = IfcTrimmingPreference.UNSPECIFIED;

	    /// <summary>
	    /// Property BasisCurve of Class IfcTrimmedCurve. Defines the geometric curve which is limited by the trim curves when instantiated as the basis for the bounded curve instance.
	    /// </summary>
	    /// IFC4 Attribute item3: IfcCurve
	    public IfcCurve BasisCurve
	    {
		    get { return _BasisCurve; }
		    set { _BasisCurve = value; }
	    }

	    /// <summary>
	    /// Property Trim1 of Class IfcTrimmedCurve. Defines the first trimming point to limit the basis curve. Refer to the Geometry Resource Overview clause of the IFC Architecture, Engineering and Construction Technical Specifications for what is meant by trimming.
	    /// </summary>
	    /// IFC4 Attribute item4: SET [1:2] OF IfcTrimmingSelect
	    public List<IfcTrimmingSelect> Trim1
	    {
		    get {
			    if (_Trim1 == null) {
				    _Trim1 = new List<IfcTrimmingSelect>();
			    }
			    return _Trim1;
		    }
		    set { _Trim1 = value; }
	    }

	    /// <summary>
	    /// Property Trim2 of Class IfcTrimmedCurve. Defines the second trimming point to limit the basis curve. Refer to the Geometry Resource Overview clause of the IFC Architecture, Engineering and Construction Technical Specifications for what is meant by trimming.
	    /// </summary>
	    /// IFC4 Attribute item5: SET [1:2] OF IfcTrimmingSelect
	    public List<IfcTrimmingSelect> Trim2
	    {
		    get {
			    if (_Trim2 == null) {
				    _Trim2 = new List<IfcTrimmingSelect>();
			    }
			    return _Trim2;
		    }
		    set { _Trim2 = value; }
	    }

	    /// <summary>
	    /// Property SenseAgreement of Class IfcTrimmedCurve. This argument is utilized to indicate if the direction of the transition curve is the same as the direction of the basis curve (SenseAgreement = TRUE) or opposite to the direction of the basis curve (SenseAgreement = FALSE).
	    /// </summary>
	    /// IFC4 Attribute item6: IfcBoolean
	    public IfcBoolean SenseAgreement
	    {
		    get { return _SenseAgreement; }
		    set { _SenseAgreement = value; }
	    }

	    /// <summary>
	    /// Property MasterRepresentation of Class IfcTrimmedCurve. Indicates which trim representations should be used if there is a discrepancy between equivalent trim information. This applies when both the parameter and cartesian point are in the set and they are not equivalent (i.e. not consistent). In this case the MasterRepresentation value of CARTESIAN or PARAMETER) indicates which representation should be used.
	    /// </summary>
	    /// IFC4 Attribute item7: IfcTrimmingPreference
	    public IfcTrimmingPreference MasterRepresentation
	    {
		    get { return _MasterRepresentation; }
		    set { _MasterRepresentation = value; }
	    }

	    /// <summary>
	    /// The fields are read in this order: BasisCurve, Trim1, Trim2, SenseAgreement,
	    /// MasterRepresentation. GenerateStepRepresentation writes them in exactly the same order.
	    /// </summary>
	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // BasisCurve is a reference to another entity, not an inline value, so it is resolved
		    // through GetReferenceItem.
		    _BasisCurve = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    // Each trim is a set of one or two select values, such as a point and a parameter.
		    // Both are read as a list of select items and keep the order found in the file.
		    _Trim1 = ifcFile.GetSetOfSelectItems<IfcTrimmingSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _Trim2 = ifcFile.GetSetOfSelectItems<IfcTrimmingSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _SenseAgreement = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    // CARTESIAN is passed to GetEnumItem to give it the enum type, so it can map the text
		    // to an IfcTrimmingPreference. The field's own initial value is UNSPECIFIED.
		    _MasterRepresentation = (IfcTrimmingPreference)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTrimmingPreference.CARTESIAN);
        }

        /// <summary>
        /// The counter continues from where the base class left it, so these five values follow the
        /// inherited attributes.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

	        ifcFile.RepresentAttribute(_BasisCurve, _StepId, _AttributeNo++, ref _StepRepresentation);
	        ifcFile.RepresentSetOf<IfcTrimmingSelect>(_Trim1, _StepId, _AttributeNo++, ref _StepRepresentation);
	        ifcFile.RepresentSetOf<IfcTrimmingSelect>(_Trim2, _StepId, _AttributeNo++, ref _StepRepresentation);
	        ifcFile.RepresentAttribute(_SenseAgreement, _StepId, _AttributeNo++, ref _StepRepresentation);
	        ifcFile.RepresentAttribute(_MasterRepresentation, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
