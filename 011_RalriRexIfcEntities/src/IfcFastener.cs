using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>An IfcFastener is a mechanical construction  </para>	
	/// <para>that provides a mechanical, magnetically or adhesive joint between elements, </para>	
	/// <para>typically from metal or plastic.</para>	
	/// <para>There are various types of fasteners, </para>	
	/// <para>that may be specified with the ENUMERATION OF IfcFastenerTypeEnum.</para>	
	/// <para>References from IFC4_ADD2_TC1'-schema: An IfcFastener may define the connection </para>	
	/// <para>between an IfcBuildingElement </para>	
	/// <para>that "has as its component" </para>	
	/// <para>an IfcBuildingElementProxy. The connection between an IfcBuildingElement </para>	
	/// <para>with its associated component, </para>	
	/// <para>as an IfcBuildingElementProxy, </para>	
	/// <para>is defined by the IfcRelAggregates relationship.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFastener : IfcElementComponent
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// Optional on the occurrence: a missing value leaves the field null, and GLUE only passes
		// the enum type to the reader.
		_PredefinedType = (IfcFastenerTypeEnum?)ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFastenerTypeEnum.GLUE );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// A null type is forwarded to the writer as an unset attribute.
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}


/// <summary>
	/// <para>Identifies the predefined types of a fastener element from which the type required may be set.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	/// </summary>
	public IfcFastenerTypeEnum? PredefinedType { get { return _PredefinedType; } set {_PredefinedType = value;} }






#region class members
/// <summary>
/// Null means the fastener type is given elsewhere, for example by its type object.
/// </summary>
protected IfcFastenerTypeEnum? _PredefinedType;
#endregion
};
} // namespace
