using System;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFillAreaStyleHatching : IfcGeometricRepresentationItem
	{
/// <summary>
	/// <para>Curve style attributes to apply to hatch lines. </para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcCurveStyle HatchLineAppearance { get { return _HatchLineAppearance; } set {_HatchLineAppearance = value;} }
/// <summary>
	/// <para>Distance between the parallel hatch lines. </para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcHatchLineDistanceSelect StartOfNextHatchLine { get { return _StartOfNextHatchLine; } set {_StartOfNextHatchLine = value;} }
/// <summary>
	/// <para>Indicates the planar location in the CS of the current drawing  through which new hatch lines will be offset. </para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcCartesianPoint PointOfReferenceHatchLine { get { return _PointOfReferenceHatchLine; } set {_PointOfReferenceHatchLine = value;} }
/// <summary>
	/// <para>Indicates a location on the first hatch line.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcCartesianPoint PatternStart { get { return _PatternStart; } set {_PatternStart = value;} }
/// <summary>
	/// <para>Angle between the hatch lines and the X-axis.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcPlaneAngleMeasure HatchLineAngle { get { return _HatchLineAngle; } set {_HatchLineAngle = value;} }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		_HatchLineAppearance = ifcFile.GetReferenceItem<IfcCurveStyle>( _StepId, _AttributeNo++, ref _StepRepresentation );
		// StartOfNextHatchLine is a select, so it is read with the select reader and may resolve
		// to either of the types the select allows.
		_StartOfNextHatchLine = ifcFile.GetSelectItem<IfcHatchLineDistanceSelect>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_PointOfReferenceHatchLine = ifcFile.GetReferenceItem<IfcCartesianPoint>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_PatternStart = ifcFile.GetReferenceItem<IfcCartesianPoint>( _StepId, _AttributeNo++, ref _StepRepresentation );
		// The angle is read last; if the record gives no value, whatever the reader returns
		// replaces the 0 default.
		_HatchLineAngle = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// Five attributes are written in parse order; the point of reference may be absent, and
		// whatever the field holds is passed on as is.
		ifcFile.RepresentAttribute( _HatchLineAppearance, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _StartOfNextHatchLine, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _PointOfReferenceHatchLine, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _PatternStart, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _HatchLineAngle, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}





#region class members
protected IfcCurveStyle _HatchLineAppearance;
protected IfcHatchLineDistanceSelect _StartOfNextHatchLine;
protected IfcCartesianPoint _PointOfReferenceHatchLine;
protected IfcCartesianPoint _PatternStart;
/// <summary>
/// Defaults to an angle of 0, so hatching built in code without an angle runs parallel to the X
/// axis.
/// </summary>
protected IfcPlaneAngleMeasure _HatchLineAngle = (IfcPlaneAngleMeasure) 0d;
#endregion
};
} // namespace
