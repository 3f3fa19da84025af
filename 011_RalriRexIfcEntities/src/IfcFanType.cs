using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>The type object IfcFanType defines commonly shared information for </para>	
	/// <para>occurrences of a fan. If properties or materials are attached to this level, </para>	
	/// <para>they will be passed onto all occurrences of that type </para>	
	/// <para>(through the IfcRelDefinesByType relationship).</para>	
	/// <para>A fan may either by semantically typed by using this entity or by using the spatial structure.</para>	
	/// <para>References from IFC4_ADD2_TC1'-schema: The type of fan may be provided by using the type object IfcFanType to </para>	
	/// <para>which occurrences of fans may be related, </para>	
	/// <para>thus providing the common type information for all those IfcFan objects. </para>	
	/// <para>The unambiguous specification of the fan type may be given by placing the occurrence </para>	
	/// <para>inside a spatial structure. </para>	
	/// <para>The building services data model uses the spatial structure and the product placement </para>	
	/// <para>to express this element and its type. </para>	
	/// <para>The containment is defined by IfcRelContainedInSpatialStructure.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	/// <remarks>
	/// <para>Rules for corrections of IFC4_ADD2_TC1-aggregated schema version:</para>	
    /// <para>Rule wr41: </para>
    /// <para> For a fan type it would have to be a Centrifugal, Axial or Vane or a user defined type. </para>
	/// </remarks>
	public class IfcFanType : IfcFlowMovingDeviceType
	{
	///<summary>
	///<para>Identifies the predefined types of a fan element from which the type required may be set.</para>
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	///</summary>
	public IfcFanTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// Unlike IfcFan, the type object reads a non-nullable enum, so the field always holds a
		// member after parsing.
		_PredefinedType = (IfcFanTypeEnum)ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFanTypeEnum.CENTRIFUGALFORWARDCURVED );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// Always writes an enum value, never an unset one.
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}


#region class members
/// <summary>
/// Defaults to NOTDEFINED so a type object built in code still writes a valid member; the rule in
/// the remarks limits which members are acceptable.
/// </summary>
protected IfcFanTypeEnum _PredefinedType = IfcFanTypeEnum.NOTDEFINED;
#endregion
};
} // namespace
