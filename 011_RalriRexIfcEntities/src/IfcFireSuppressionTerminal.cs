using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>References from IFC4_ADD2_TC1'-schema: Each IfcFireSuppressionTerminal object is assigned an IfcFireSuppressionTerminalType </para>	
	/// <para>using the IfcRelDefinesByType relationship.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFireSuppressionTerminal : IfcFlowTerminal
	{
/// <summary>
	/// <para>Identifies the predefined types of a fire suppression terminal element from which the type required may be set.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	/// </summary>
	public IfcFireSuppressionTerminalTypeEnum? PredefinedType { get { return _PredefinedType; } set {_PredefinedType = value;} }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// Optional on the occurrence: null when the file leaves the attribute empty;
		// BREECHINGINLET only identifies the enum type.
		_PredefinedType = (IfcFireSuppressionTerminalTypeEnum?)ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFireSuppressionTerminalTypeEnum.BREECHINGINLET );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// Null is forwarded so that the terminal may take its type from its type object.
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}





#region class members
protected IfcFireSuppressionTerminalTypeEnum? _PredefinedType;
#endregion
};
} // namespace
