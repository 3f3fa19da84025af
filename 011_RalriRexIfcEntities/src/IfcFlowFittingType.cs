using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>The IfcFlowFittingType defines common information to all instances created </para>	
	/// <para>from a specific IfcFlowFitting. </para>	
	/// <para>The IfcRelDefinesByType relationship is used to relate the instances of IfcFlowFitting </para>	
	/// <para>to their type definition.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public abstract class IfcFlowFittingType : IfcDistributionFlowElementType
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		// Abstract with no own attributes; it exists to group fitting types.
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
