using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>References from IFC4_ADD2_TC1'-schema: Each IfcFilter object is assigned an IfcFilterType using the IfcRelDefinesByType relationship.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFilterType : IfcFlowTreatmentDeviceType
	{
	///<summary>
	///<para>Identifies the predefined types of a filter element from which the type required may be set.</para>
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	///</summary>
	public IfcFilterTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// The type object always receives an enum member here, read with the non-nullable reader.
		_PredefinedType = (IfcFilterTypeEnum)ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFilterTypeEnum.AIRPARTICLEFILTER );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}


#region class members
/// <summary>
/// NOTDEFINED is the value written when no type was assigned.
/// </summary>
protected IfcFilterTypeEnum _PredefinedType = IfcFilterTypeEnum.NOTDEFINED;
#endregion
};
} // namespace
