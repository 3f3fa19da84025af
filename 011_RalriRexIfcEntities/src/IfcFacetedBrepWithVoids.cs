using System;
using System.Collections.Generic;
using System.Linq;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>Definition from IFC4_ADD2_TC1: An IfcFacetedBrepWithVoids is a Boundary Representation (B-Rep) that is bounded by </para>	
	/// <para>a closed shell of IfcFace that have a planar surface shape (IfcPlanarFace). </para>	
	/// <para>It contains one outer shell, which defines the outer boundary of the object, and a set of inner shells, each separating the outer boundary from an inner void. </para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	/// <remarks>
	/// <para>Rules for corrections of IFC4_ADD2_TC1-aggregated schema version:</para>	
    /// <para>Rule wr1: </para>
    /// <para>(VALUE_IN(SELF\IfcManifoldSolidBrep.Outer.CfsFaces, </para>
    /// <para>'IFC4_ADD2_TC1.IFCPLANARFACE')) AND (VALUE_IN(Voids.CfsFaces, </para>
    /// <para>'IFC4_ADD2_TC1.IFCPLANARFACE')) </para>
    /// <para>All faces of the outer and the inner shell, need to be of type IfcPlanarFace. </para>
    /// <para>Rule wr2: </para>
    /// <para>(VALUE_IN(SELF\IfcManifoldSolidBrep.Outer.CfsFaces, </para>
    /// <para>'IFC4_ADD2_TC1.IFCPLANARFACE')) AND (VALUE_IN(Voids.CfsFaces, </para>
    /// <para>'IFC4_ADD2_TC1.IFCPLANARFACE')) </para>
    /// <para>All faces of the outer and the inner shell, need to be of type IfcPlanarFace. </para>
	/// </remarks>
	public class IfcFacetedBrepWithVoids : IfcFacetedBrep
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// Voids are read as a set of references after all inherited attributes; the result
		// replaces any list the property getter may have created.
		_Voids = ifcFile.GetSetOfReferenceItems<IfcClosedShell>( _StepId, _AttributeNo++, ref _StepRepresentation );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// The voids set is written last, in the same position it is parsed from.
		ifcFile.RepresentSetOf<IfcClosedShell>( _Voids, _StepId, _AttributeNo++, ref _StepRepresentation );
	}


/// <summary>
	/// <para>The set of voids embedded in the bounding shell. </para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>Any void shell will be defined to have topologically opposite orientation to the orientation of the outermost surface. </para>
	/// </summary>
	public System.Collections.Generic.List<IfcClosedShell> Voids { get { if (_Voids == null) {_Voids = new System.Collections.Generic.List<IfcClosedShell>();} return _Voids; } set {_Voids = value;} }





#region class members
/// <summary>
/// Stays null until parsed or touched; the Voids getter creates an empty list on first read, so
/// reading the property never returns null, while the field itself may still be null when writing.
/// </summary>
protected System.Collections.Generic.List<IfcClosedShell> _Voids;
#endregion
};
} // namespace
