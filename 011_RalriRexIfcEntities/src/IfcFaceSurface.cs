using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>A face with an associated surface geometry on which the face lies.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	/// <remarks>
	/// <para>Rules for corrections of IFC4_ADD2_TC1-aggregated schema version:</para>	
    /// <para>Rule wr1: </para>
    /// <para>SIZEOF(QUERY(s1 &lt;*SELF\IfcFace.Bounds | (NOT (('IFC4_ADD2_TC1.IFCFACEBOUND') IN TYPEOF(s1)))) ) = 0</para>
    /// <para>Each item in the Bounds attribute shall be of type IfcFaceBound.</para>
	/// </remarks>
	public class IfcFaceSurface : IfcFace
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		// The counter restarts at 1 before the base parse; each level of the hierarchy then
		// advances it past its own attributes, which is how derived attributes find their
		// positions.
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// Attributes are read in schema order after the base class has consumed its own, so
		// FaceSurface must come before SameSense; swapping these two reads would misassign
		// positions in the step record.
		_FaceSurface = ifcFile.GetReferenceItem<IfcSurface>( _StepId, _AttributeNo++, ref _StepRepresentation );
		// If the file holds no value here, whatever GetTypedItem returns replaces the false
		// default set on the field.
		_SameSense = ifcFile.GetTypedItem<IfcBoolean>( _StepId, _AttributeNo++, ref _StepRepresentation );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// Written in the same order as they are parsed, continuing the attribute counter the base
		// class advanced, so a round trip keeps each value at its position.
		ifcFile.RepresentAttribute( _FaceSurface, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _SameSense, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}


/// <summary>
	/// <para>The surface geometry on which the face lies. </para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>According to [ISO 10303-44: 1992] the surface attached to a face is assumed to be internally connected (see also BRepProperties).</para>
	/// </summary>
	public IfcSurface FaceSurface { get { return _FaceSurface; } set {_FaceSurface = value;} }
/// <summary>
	/// <para>Flag valid for the following types: IfcPlanarFace, IfcSurfaceOfLinearExtrusion, IfcSurfaceOfRevolution, IfcCurveBoundedPlane, IfcRectangularTrimmedSurface. </para>	
	/// <para>If TRUE (default) the normal to the underlying surface points towards the side of the face that is outside of the bounds. </para>	
	/// <para>If FALSE the opposite is true. SameSense is used to control the direction of the face normal independently of the values of the attributes defining the placement of the surface.</para>	
	/// <para>If the setting of the SameSense attribute would be subject to inconsistent changes in system exchanges, it might be useful to restrict the possible values of the SameSense attribute. This is to be done by redefining the SameSense attribute in those partial complex entitytypes where these inconsistent usages may appear (see the figure below). </para>	
	/// <para>For a given type hierarchy (such as the subtypes of IfcDirectionSense or complex entities with otherwise no relationship) the intended types of orientations are declared as entity data type range in the type declaration as follows:</para>	
	/// <para>CONSTANT</para>	
	/// <para>STANDARD_TYPES : SET[1:?] OF STRING := [IfcSurface.IfcPlane];</para>	
	/// <para>NON_STANDARD_TYPES : SET[1:?] OF STRING := [IfcSurface.IfcElementarySurface,IfcSurface.IfcSweptSurface,IfcSurface.IfcBSplineSurface];</para>	
	/// <para>TYPE</para>	
	/// <para>IfcDirectionSenseEnum = ENUMERATION OF (POSITIVE,NEGATIVE);</para>	
	/// <para>ENDTYPE;</para>	
	/// <para>CONSTANT shall be </para>	
	/// <para>constants for standard types of this hierarchy in case this standard type allows for the SameSense property. </para>	
	/// <para>STANDARD_TYPES is used to collect all standard types of the subtypes that allow for this property.</para>	
	/// <para>shall be </para>	
	/// <para>constants for non-standard types of this hierarchy in case this non-standard type allows for the SameSense property. </para>	
	/// <para>NON_STANDARD_TYPES is used to collect all non-standard types of the subtypes that allow for this property. </para>	
	/// <para>TYPE;</para>	
	/// <para>declaration of a type used for the SameSense attribute. </para>	
	/// <para>Note: A TYPE declaration is placed here to have a resource available for the following redeclaration. The usually articulated reason to have another level of type (here IfcDirectionSenseEnum) instead of using the final type (here IfcBoolean) is the improvement of possibilities for SPF based data sharing computer-to-computer interfaces (in particular upwards conversion) when extending the schema. There is no other reason to have it here.</para>	
	/// <para>IfcDirectionSenseEnum = ENUMERATION OF (POSITIVE,NEGATIVE);</para>	
	/// <para>ENDTYPE;</para>	
	/// <para>shall state</para>	
	/// <para>the control over the SameSense property. The standard and non-standard types need to be collected seperately to prevent the error that was reported for IFC4_ADD1.</para>	
	/// <para>The WHERE RULE in the partial complex entity restricts the SameSense parameter where this is required. </para>	
	/// <para>In case the new subtype is a standard type that do not allow for the SameSense property, no removal of the respective constant from the STANDARD_TYPES SET is necessary. Neither for the WHERE RULE, since this one would just pass through this subtype without any influence.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>The direction given by SameSense is dependent also on the two-dimensional system given by the Position, as it is given by Position.P[1] x Position.P[2].</para>
	/// </summary>
	public IfcBoolean SameSense { get { return _SameSense; } set {_SameSense = value;} }






#region class members
/// <summary>
/// Holds the surface the face lies on; stays null until parsing or a setter assigns it.
/// </summary>
protected IfcSurface _FaceSurface;
/// <summary>
/// Defaults to false, not to TRUE as the property summary describes, so an object built in code and
/// never set writes false.
/// </summary>
protected IfcBoolean _SameSense = (IfcBoolean)false;
#endregion
};
} // namespace
