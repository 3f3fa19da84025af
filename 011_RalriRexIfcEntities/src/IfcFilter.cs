using System;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>References from IFC4_ADD2_TC1'-schema: Each IfcFilter object is assigned an IfcFilterType using </para>	
	/// <para>the IfcRelDefinesByType relationship.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFilter : IfcFlowTreatmentDevice
	{
/// <summary>
	/// <para>Identifies the predefined types of a filter element from which the type required may be set.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If the attribute Pre­de­fi­ned­Type is set to USERDEFINED, then a more specific type should be provided by the Ob­ject­Type attribute.</para>
	/// </summary>
	public IfcFilterTypeEnum? PredefinedType { get { return _PredefinedType; } set {_PredefinedType = value;} }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// An absent predefined type leaves the field null; AIRPARTICLEFILTER only identifies the
		// enum type to the reader.
		_PredefinedType = (IfcFilterTypeEnum?)ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcFilterTypeEnum.AIRPARTICLEFILTER );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// A null type is passed through so the attribute is written as unset.
		ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}





#region class members
protected IfcFilterTypeEnum? _PredefinedType;
#endregion
};
} // namespace
