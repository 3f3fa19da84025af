using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>IfcFlowFitting is a connection element in a distribution network </para>	
	/// <para>for one or more medium (such as water, gas, viscous air etc.) </para>	
	/// <para>flowing between connected distribution elements. It may </para>	
	/// <para>either be there to adjust the direction (bend, elbow), to allow changes in medium pressure </para>	
	/// <para>thereby changing the medium velocity (adjustable transitioning), to allow changes </para>	
	/// <para>in size (concentric transitioning or transition fitting with change </para>	
	/// <para>in centerline alignment, transition) or for flow direction changes </para>	
	/// <para>(consuming fitting – cross- and tee-fittings, producing fitting – elbow-fitting). </para>	
	/// <para>References from IFC4_ADD2_TC1'-schema: The flow fitting always has a specific context, </para>	
	/// <para>which is expressed by inclusion into the IfcDistributionFlowElement.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFlowFitting : IfcDistributionFlowElement
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		// A concrete class with no own attributes, so its record holds only the inherited ones.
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
