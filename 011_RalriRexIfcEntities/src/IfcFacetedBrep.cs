using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>Definition from IFC4_ADD2_TC1: An IfcFacetedBrep is a Boundary Representation (B-Rep) that is bounded by </para>	
	/// <para>a closed shell of IfcFace that have a planar surface shape (IfcPlanarFace). </para>	
	/// <para>It contains exactly one such shell, which defines the outer boundary of the object. </para>	
	/// <para>It does not (and should not) contain any IfcClosedShells that define any inner voids. </para>	
	/// <para>If inner voids are needed, (a) the IfcFacetedBrepWithVoids type (which adds the requirement of at least one such void) </para>	
	/// <para>should be used, or (b) the IfcBooleanResult type with IfcBooleanOperators.DIFFERENCE should be used. </para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	/// <remarks>
	/// <para>Rules for corrections of IFC4_ADD2_TC1-aggregated schema version:</para>	
    /// <para>Rule wr1: </para>
    /// <para>VALUE_IN(SELF\IfcManifoldSolidBrep.Outer.CfsFaces, 'IFC4_ADD2_TC1.IFCPLANARFACE') </para>
    /// <para>All faces of the outer shell, need to be of type IfcPlanarFace. </para>
    /// <para>Rule wr2: </para>
    /// <para>VALUE_IN(SELF\IfcManifoldSolidBrep.Outer.CfsFaces, 'IFC4_ADD2_TC1.IFCPLANARFACE') </para>
    /// <para>All faces of the outer shell, need to be of type IfcPlanarFace. </para>
	/// </remarks>
	public class IfcFacetedBrep : IfcManifoldSolidBrep
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		// This class adds no attributes of its own; the reset and base call only keep the shared
		// counter in step for subclasses such as IfcFacetedBrepWithVoids.
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		// Nothing is written beyond the base attributes, so the planar-face rule in the remarks is
		// not checked here.
		base.GenerateStepRepresentation( ifcFile );
	}







#region class members

#endregion
};
} // namespace
