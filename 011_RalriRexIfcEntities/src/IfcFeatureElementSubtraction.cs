
using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>An IfcFeatureElementSubtraction is a special kind of feature element </para>	
	/// <para>that is used to define a subtractive shape. </para>	
	/// <para>The IfcFeatureElementSubtraction includes an Opening Element that is used </para>	
	/// <para>to describe such openings as windows, doors and skylights or any other voids </para>	
	/// <para>in building elements, such as slabs or walls.</para>	
	/// </summary>
	public abstract class IfcFeatureElementSubtraction : IfcFeatureElement
	{
/// <remarks>
	/// <para>Inverse attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </remarks>
	public IfcRelVoidsElement VoidsElements { 
		get { 
		// Searches the importing file for relations whose RelatedOpeningElement is this object,
		// only during import and only while nothing is cached.
		if (_VoidsElements == null && RalriRexRoot.ImportingStepFile)
		{ _VoidsElements = RalriRexRoot.ImportStepFile.GenerateInverseAttribute<IfcRelVoidsElement>( this, "RelatedOpeningElement"); }

		return _VoidsElements;} set { _VoidsElements = value;}}
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
	}



#region class members
/// <summary>
/// Holds the inverse relation once resolved; it is not written to the step record.
/// </summary>
protected IfcRelVoidsElement _VoidsElements;
#endregion
	}
} // namespace
