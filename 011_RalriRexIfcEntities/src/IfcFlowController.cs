using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>IfcFlowController provides an access to and may control the flow of a medium</para>	
	/// <para>along the pipework or the duct network system </para>	
	/// <para>by adjusting the cross-sectional pipe area of a distribution system.</para>	
	/// <para>References from IFC4_ADD2_TC1'-schema: The flow controller always has a specific context, </para>	
	/// <para>which is expressed by inclusion into the IfcDistributionFlowElement.</para>	
	/// </summary>
	public class IfcFlowController : IfcDistributionFlowElement
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		// Adds no attributes; the reset keeps attribute numbering consistent for subclasses.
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
