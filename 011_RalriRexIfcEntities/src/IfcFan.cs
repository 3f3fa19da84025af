using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>A fan is a machine that creates an airflow by the rotation of the impeller.</para>	
	/// <para>References from IFC4_ADD2_TC1'-schema: The fan type IfcFan is used </para>	
	/// <para>to define the physical aspects of the device, </para>	
	/// <para>as part of a  0 .. n "Distribution Flow Elements". </para>	
	/// <para>The fan type object may optionally be located in a containment structure, </para>	
	/// <para>which defines the location of the fan as a universal resource within a model. </para>	
	/// <para>In the aggregation structure, </para>	
	/// <para>a fan object may be aggregated within the physical composition </para>	
	/// <para>for a complex fan element.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFan : IfcFlowMovingDevice
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// The predefined type is optional on the occurrence, so a missing value leaves the field
		// null; the enum member passed is handed to the reader as a reference value for the enum
		// type.
		_PredefinedType = (IfcFanTypeEnum?)ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFanTypeEnum.CENTRIFUGALFORWARDCURVED );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// Null is passed through when no type was set, letting the writer emit an unset attribute.
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}


/// <summary>
	/// <para>Identifies the predefined types of a fan element from which the type required may be set.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	/// </summary>
	public IfcFanTypeEnum? PredefinedType { get { return _PredefinedType; } set {_PredefinedType = value;} }






#region class members
/// <summary>
/// Nullable because the occurrence may leave the type to its type object.
/// </summary>
protected IfcFanTypeEnum? _PredefinedType;
#endregion
};
} // namespace
