using System;
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcTriangulatedFaceSet
    /// </summary>
    /// IFC4 Entity
    public class IfcTriangulatedFaceSet : IfcTessellatedFaceSet
    {
	    /// <summary>
	    /// Normals, CoordIndex and PnIndex stay null until their getter or the parser sets them.
	    /// The getters replace null with an empty list, but the serializer reads the fields
	    /// directly.
	    /// </summary>
	    protected List<List<IfcParameterValue>> _Normals = null;
	    protected IfcBoolean _Closed = null;
	    protected List<List<IfcPositiveInteger>> _CoordIndex = null;
	    protected List<IfcPositiveInteger> _PnIndex = null;

	    /// <summary>
	    /// Property Normals of Class IfcTriangulatedFaceSet.
	    /// </summary>
	    /// IFC4 Attribute item3: LIST [1:?] OF LIST [3:3] OF IfcParameterValue (NVL)
	    public List<List<IfcParameterValue>> Normals
	    {
		    get {
			    if (_Normals == null) {
				    _Normals = new List<List<IfcParameterValue>>();
			    }
			    return _Normals;
		    }
		    set { _Normals = value; }
	    }

        /// <summary>
        /// Property Closed of Class IfcTriangulatedFaceSet.
        /// </summary>
        /// IFC4 Attribute item4: IfcBoolean (B)
        public IfcBoolean Closed
        {
            get { return _Closed; }
            set { _Closed = value; }
        }

	    /// <summary>
	    /// Property CoordIndex of Class IfcTriangulatedFaceSet.
	    /// </summary>
	    /// IFC4 Attribute item5: LIST [1:?] OF LIST [3:3] OF IfcPositiveInteger (I)
	    public List<List<IfcPositiveInteger>> CoordIndex
	    {
		    get {
			    if (_CoordIndex == null) {
				    _CoordIndex = new List<List<IfcPositiveInteger>>();
			    }
			    return _CoordIndex;
		    }
		    set { _CoordIndex = value; }
	    }

	    /// <summary>
	    /// Property PnIndex of Class IfcTriangulatedFaceSet.
	    /// </summary>
	    /// IFC4 Attribute item6: OPTIONAL LIST [1:?] OF IfcPositiveInteger (ID)
	    public List<IfcPositiveInteger> PnIndex
	    {
		    get {
			    if (_PnIndex == null) {
				    _PnIndex = new List<IfcPositiveInteger>();
			    }
			    return _PnIndex;
		    }
		    set { _PnIndex = value; }
	    }

        /// <summary>
        /// The attributes are read in the order Normals, Closed, CoordIndex, PnIndex, right after
        /// the inherited ones. This order must stay identical to the write order.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

	        // Each inner list is meant to hold exactly three parameter values. The parser reads
	        // whatever nesting the file contains and checks no count.
	        _Normals = ifcFile.GetSetOfSetOfTypedItems<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
	        _Closed = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
	        // Each inner list is a triangle of three positive indices into the coordinate list. No
	        // count or range check happens here.
	        _CoordIndex = ifcFile.GetSetOfSetOfTypedItems<IfcPositiveInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
	        // PnIndex is optional. When it is absent, the result depends on what
	        // GetSetOfTypedItems returns for a missing set.
	        _PnIndex = ifcFile.GetSetOfTypedItems<IfcPositiveInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the raw fields, not the lazy getters, so a list that was never touched is passed
        /// as null to the Represent calls.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentSetOfSetOf<IfcParameterValue>(_Normals, _StepId, _AttributeNo++, ref _StepRepresentation);
	        ifcFile.RepresentAttribute(_Closed, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOfSetOf<IfcPositiveInteger>(_CoordIndex, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcPositiveInteger>(_PnIndex, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
