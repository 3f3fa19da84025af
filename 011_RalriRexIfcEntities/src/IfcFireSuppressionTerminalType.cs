using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>References from IFC4_ADD2_TC1'-schema: Each IfcFireSuppressionTerminal object is assigned an IfcFireSuppressionTerminalType using the IfcRelDefinesByType relationship.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFireSuppressionTerminalType : IfcFlowTerminalType
	{
	///<summary>
	///<para>Identifies the predefined types of a fire suppression terminal element from which the type required may be set.</para>
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	///</summary>
	public IfcFireSuppressionTerminalTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// Read as a plain enum, so the type object always holds a member after parsing.
		_PredefinedType = (IfcFireSuppressionTerminalTypeEnum)ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFireSuppressionTerminalTypeEnum.BREECHINGINLET );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}


#region class members
/// <summary>
/// Default NOTDEFINED keeps a code-built type object writable without setting a type.
/// </summary>
protected IfcFireSuppressionTerminalTypeEnum _PredefinedType = IfcFireSuppressionTerminalTypeEnum.NOTDEFINED;
#endregion
};
} // namespace
