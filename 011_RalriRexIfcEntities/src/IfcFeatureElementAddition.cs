using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>References from IFC4_ADD2_TC1'-schema: An IfcFeatureElementAddition is a special kind of feature element </para>	
	/// <para>that is used to define an additive shape. </para>	
	/// <para>The IfcFeatureElementAddition includes the Projection Element that is used </para>	
	/// <para>to describe such parts like sills, columns, chimneys or trims. </para>	
	/// <para>Plenty of elements of standard IfcProduct are associated </para>	
	/// <para>to several spatial elements (like rooms, zones, group  or structures), </para>	
	/// <para>they are all connected with building structural elements like walls or slabs. </para>	
	/// <para>So a building element (base element, wall, column, beam, slab, covering, railing, and so on) </para>	
	/// <para>of the project structure is connected with a sill, a chimney and a building component </para>	
	/// <para>of standard IfcComponent that was assigned to the wall aggregation (specified at IfcRelAggregates) </para>	
	/// <para>to specify the building component in more detail. </para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public abstract class IfcFeatureElementAddition : IfcFeatureElement
	{
/// <remarks>
	/// <para>Inverse attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </remarks>
	public IfcRelProjectsElement ProjectsElements { 
		get { 
		// Resolved lazily only while a step file is being imported, by searching for relations
		// whose RelatedFeatureElement points at this object; outside import a null field stays
		// null.
		if (_ProjectsElements == null && RalriRexRoot.ImportingStepFile)
		{ _ProjectsElements = RalriRexRoot.ImportStepFile.GenerateInverseAttribute<IfcRelProjectsElement>( this, "RelatedFeatureElement"); }

		// Once found or set, the cached value is returned without another search, so a later
		// change to the relations is not seen here.
		return _ProjectsElements;} set { _ProjectsElements = value;}}
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		// No own attributes; the inverse relation above is not part of the step record and is
		// never read or written here.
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
/// Cache for the inverse relation; filled by the getter during import or by the setter.
/// </summary>
protected IfcRelProjectsElement _ProjectsElements;
#endregion
	}
} // namespace
