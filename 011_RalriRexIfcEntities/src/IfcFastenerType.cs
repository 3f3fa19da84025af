using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>The type object IfcFastenerType defines commonly shared information for </para>	
	/// <para>occurrences of a fastener. If properties or materials are attached to this level, </para>	
	/// <para>they will be passed onto all occurrences of that type </para>	
	/// <para>(through the IfcRelDefinesByType relationship).</para>	
	/// <para>A fastener may either by semantically typed by using this entity or by using the spatial structure.</para>	
	/// <para>References from IFC4_ADD2_TC1'-schema: The type of fastener may be provided by using the type object IfcFastenerType to which </para>	
	/// <para>occurrences of fasteners may be related, </para>	
	/// <para>thus providing the common type information for all those IfcFastener objects. </para>	
	/// <para>The unambiguous specification of the fastener type may be given by placing the occurrence </para>	
	/// <para>inside a spatial structure. </para>	
	/// <para>Currently the construction data model uses the spatial structure and the product placement </para>	
	/// <para>to express this element and its type.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	/// <remarks>
	/// <para>Rules for corrections of IFC4_ADD2_TC1-aggregated schema version:</para>	
    /// <para>Rule wr41: </para>
    /// <para> For a fastener type it shall be either GLUE, MORTAR, NAIL, USERDEFINED or not defined. </para>
    /// <para>Rule wr42: </para>
    /// <para> If the predefined type is USERDEFINED then the element shall have a user defined fastener type. </para>
	/// </remarks>
	public class IfcFastenerType : IfcElementComponentType
	{
	///<summary>
	///<para>Identifies the predefined types of a fastener element from which the type required may be set.</para>
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	///</summary>
	public IfcFastenerTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// Type objects always carry a predefined type, so the non-nullable reader is used and its
		// result is cast directly to the enum.
		_PredefinedType = (IfcFastenerTypeEnum)ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFastenerTypeEnum.GLUE );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// Writes the stored member; NOTDEFINED is written when nothing else was set.
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}


#region class members
/// <summary>
/// Starts as NOTDEFINED; when the value is USERDEFINED, rule wr42 requires a user defined fastener
/// type on the element.
/// </summary>
protected IfcFastenerTypeEnum _PredefinedType = IfcFastenerTypeEnum.NOTDEFINED;
#endregion
};
} // namespace
