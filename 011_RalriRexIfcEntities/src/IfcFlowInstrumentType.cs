using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>The IfcFlowInstrumentType defines common information to all instances created </para>	
	/// <para>from a specific IfcFlowInstrument. </para>	
	/// <para>The IfcRelDefinesByType relationship is used to relate the instances of IfcFlowInstrument </para>	
	/// <para>to their type definition.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFlowInstrumentType : IfcDistributionControlElementType
	{
	///<summary>
	///<para>Identifies the predefined types of a flow instrument element from which the type required may be set.</para>
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	///</summary>
	public IfcFlowInstrumentTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// The type object always stores a member after parsing, never null.
		_PredefinedType = (IfcFlowInstrumentTypeEnum)ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFlowInstrumentTypeEnum.PRESSUREGAUGE );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}


#region class members
/// <summary>
/// Starts as NOTDEFINED until parsing or the setter replaces it.
/// </summary>
protected IfcFlowInstrumentTypeEnum _PredefinedType = IfcFlowInstrumentTypeEnum.NOTDEFINED;
#endregion
};
} // namespace
