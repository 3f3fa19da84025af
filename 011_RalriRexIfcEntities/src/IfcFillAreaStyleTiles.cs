using System;
using System.Collections.Generic;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public class IfcFillAreaStyleTiles : IfcGeometricRepresentationItem
	{
/// <summary>
	/// <para>The transformation properties which adjust the tiling pattern. </para>	
	/// <para>The provided tuple of point representations resembles the pattern of symbols, which is applied to fill the area.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public System.Collections.Generic.List<IfcVector> TilingPattern { get { if (_TilingPattern == null) {_TilingPattern = new System.Collections.Generic.List<IfcVector>();} return _TilingPattern; } set {_TilingPattern = value;} }
/// <summary>
	/// <para>Styles used to draw the symbols. </para>	
	/// <para>All OuterBoundary entities of the styles are used to generate 2D AnnotationFillArea entities.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public System.Collections.Generic.List<IfcStyledItem> Tiles { get { if (_Tiles == null) {_Tiles = new System.Collections.Generic.List<IfcStyledItem>();} return _Tiles; } set {_Tiles = value;} }
/// <summary>
	/// <para>The scaling factor to be applied to the symbols.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	public IfcPositiveRatioMeasure TilingScale { get { return _TilingScale; } set {_TilingScale = value;} }
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// TilingPattern and Tiles are both read as sets of references, pattern first, then tiles,
		// then scale, in record order.
		_TilingPattern = ifcFile.GetSetOfReferenceItems<IfcVector>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_Tiles = ifcFile.GetSetOfReferenceItems<IfcStyledItem>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_TilingScale = ifcFile.GetTypedItem<IfcPositiveRatioMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// Both lists are written from the fields, so a list never read through its lazy getter
		// reaches the writer as null rather than empty.
		ifcFile.RepresentSetOf<IfcVector>( _TilingPattern, _StepId, _AttributeNo++, ref _StepRepresentation );
		ifcFile.RepresentSetOf<IfcStyledItem>( _Tiles, _StepId, _AttributeNo++, ref _StepRepresentation );
		ifcFile.RepresentAttribute( _TilingScale, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}





#region class members
protected System.Collections.Generic.List<IfcVector> _TilingPattern;
protected System.Collections.Generic.List<IfcStyledItem> _Tiles;
/// <summary>
/// Has no default; the positive-ratio type gives no guarantee in this class that a value has been
/// set before writing.
/// </summary>
protected IfcPositiveRatioMeasure _TilingScale;
#endregion
};
} // namespace
