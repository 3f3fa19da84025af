using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>Definition from IFC4_ADD2_TC1: A IfcFixedReferenceSweptAreaSolid denotes the sweeping of </para>	
	/// <para>a cross section along a directrix with a degree of rotation about a fixed reference direction. </para>	
	/// <para>The resulting volume of the swept area solid is closed by sweeping the area from the start position to the end position </para>	
	/// <para>and closing it with the starting 'cap' and with the 'ending' cap. </para>	
	/// <para>The profile used to define the cross section shall be created in the x-y plane of the position coordinate system.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// <para>The IfcFixedReferenceSweptAreaSolid is defined as a subtype of IfcSweptAreaSolid. </para>	
	/// <para>It inherits the attribute SweptArea  which defines the area to be swept along the directrix. </para>	
	/// <para>The local 2D coordinate system is defined by the attribute IfcSweptAreaSolid.Position. </para>	
	/// <para>The SweptArea is thereby placed in the xy-dimension of the 3D position coordinate system.	 </para>	
	/// </summary>
	public class IfcFixedReferenceSweptAreaSolid : IfcSweptAreaSolid
	{
/// <summary>
	/// <para> The curve or directrix describes the movement of the cross section to generate the solid.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcCurve Directrix { get { return _Directrix; } set {_Directrix = value;} }
/// <summary>
	/// <para>Defines the start of the profiles movement along the Directrix by the provision of values mapping the start position onto the parameter range of the parameterized Directrix curve. </para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcParameterValue StartParam { get { return _StartParam; } set {_StartParam = value;} }
/// <summary>
	/// <para>Defines the end of the profiles movement along the Directrix by the provision of values mapping the end position onto the parameter range of the parameterized Directrix curve. </para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcParameterValue EndParam { get { return _EndParam; } set {_EndParam = value;} }
/// <summary>
	/// <para>Fixes the forward tangent of the directrix curve to be parallel to the reference</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcDirection FixedReference { get { return _FixedReference; } set {_FixedReference = value;} }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// Directrix, StartParam, EndParam and FixedReference are read in this order after the
		// inherited swept area and position.
		_Directrix = ifcFile.GetReferenceItem<IfcCurve>( _StepId, _AttributeNo++, ref _StepRepresentation );
		// Start and end parameters map onto the directrix parameter range; nothing here checks
		// that the start comes before the end or that either lies within the curve.
		_StartParam = ifcFile.GetTypedItem<IfcParameterValue>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_EndParam = ifcFile.GetTypedItem<IfcParameterValue>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_FixedReference = ifcFile.GetReferenceItem<IfcDirection>( _StepId, _AttributeNo++, ref _StepRepresentation );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// Written in parse order; reordering these four lines would swap the two parameters or
		// misplace the reference direction in the output.
		ifcFile.RepresentAttribute( _Directrix, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _StartParam, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _EndParam, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _FixedReference, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}





#region class members
protected IfcCurve _Directrix;
protected IfcParameterValue _StartParam;
protected IfcParameterValue _EndParam;
/// <summary>
/// The sweep keeps the profile oriented relative to this direction; stays null until parsed or
/// assigned.
/// </summary>
protected IfcDirection _FixedReference;
#endregion
};
} // namespace
