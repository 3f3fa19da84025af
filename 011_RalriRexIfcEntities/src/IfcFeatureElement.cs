
using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>An IfcFeatureElement is a shape, either additive or subtractive, </para>	
	/// <para>that is used to define a recognizable aspect of shape of a building element, </para>	
	/// <para>either occurrence or type.</para>	
	/// <para>Examples for Subtypes are IfcOpeningElement.</para>	
	/// </summary>
	public abstract class IfcFeatureElement : IfcElement
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		// Adds no attributes; resetting the counter keeps numbering consistent for its additive
		// and subtractive subtypes.
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
	}








	}
} // namespace
