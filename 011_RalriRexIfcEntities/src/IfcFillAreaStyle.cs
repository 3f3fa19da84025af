using System;
using System.Collections.Generic;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>A presentation style that is used to define or reference  </para>	
	/// <para>a pattern or symbols used to fill a cross-section area of a model.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFillAreaStyle : IfcPresentationStyle
	{
/// <summary>
	/// <para>The graphical items that are used to draw the fill area.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public System.Collections.Generic.List<IfcFillStyleSelect> FillStyles { get { if (_FillStyles == null) {_FillStyles = new System.Collections.Generic.List<IfcFillStyleSelect>();} return _FillStyles; } set {_FillStyles = value;} }
/// <summary>
	/// <para>An indication if the fill area style is for use at draughting level (TRUE) or for combination for usage on model level (FALSE).</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcBoolean ModelorDraughting { get { return _ModelorDraughting; } set {_ModelorDraughting = value;} }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// FillStyles are read before ModelorDraughting because that is their order in the record,
		// even though the properties are declared in the same order here.
		_FillStyles = ifcFile.GetSetOfSelectItems<IfcFillStyleSelect>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_ModelorDraughting = ifcFile.GetTypedItem<IfcBoolean>( _StepId, _AttributeNo++, ref _StepRepresentation );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// The set is written from the field, not the property, so a style list never touched
		// through the getter is handed to the writer as null.
		ifcFile.RepresentSetOf<IfcFillStyleSelect>( _FillStyles, _StepId, _AttributeNo++, ref _StepRepresentation );
		ifcFile.RepresentAttribute( _ModelorDraughting, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}





#region class members
protected System.Collections.Generic.List<IfcFillStyleSelect> _FillStyles;
/// <summary>
/// Stays unset until parsed or assigned; nothing gives it a default, unlike SameSense on
/// IfcFaceSurface.
/// </summary>
protected IfcBoolean _ModelorDraughting;
#endregion
};
} // namespace
