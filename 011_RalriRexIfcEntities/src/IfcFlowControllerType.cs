using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>The IfcFlowControllerType defines common information to all instances created </para>	
	/// <para>from a specific IfcFlowController. </para>	
	/// <para>The IfcRelDefinesByType relationship is used to relate the instances of IfcFlowController </para>	
	/// <para>to their type definition.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public abstract class IfcFlowControllerType : IfcDistributionFlowElementType
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		// Abstract type with no own attributes; the counter reset only keeps numbering in step for
		// subclasses.
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
	}






#region class members

#endregion
	};
} // namespace
