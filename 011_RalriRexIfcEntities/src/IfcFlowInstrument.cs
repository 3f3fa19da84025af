using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>An IfcFlowInstrument is a device to observe - usually "physical quantities/properties" - in </para>	
	/// <para>a building service system.</para>	
	/// <para>It has in the course of instantiation as a complex element </para>	
	/// <para>for instance a face or a dial, </para>	
	/// <para>and instrument part leading to an indicator such as a broken or stripped line.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFlowInstrument : IfcDistributionControlElement
	{
/// <summary>
	/// <para>Identifies the predefined types of a flow instrument element from which the type required may be set.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	/// </summary>
	public IfcFlowInstrumentTypeEnum? PredefinedType { get { return _PredefinedType; } set {_PredefinedType = value;} }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		// The instrument type is optional on the occurrence; PRESSUREGAUGE only passes the enum
		// type to the reader.
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		_PredefinedType = (IfcFlowInstrumentTypeEnum?)ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFlowInstrumentTypeEnum.PRESSUREGAUGE );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// A null type is written as an unset attribute.
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}





#region class members
protected IfcFlowInstrumentTypeEnum? _PredefinedType;
#endregion
};
} // namespace
