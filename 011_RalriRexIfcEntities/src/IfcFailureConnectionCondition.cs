using System;


using RalriRex.StepFile;




namespace RalriRex.IfcEntities
{
	/// <summary>		
	/// <para>IfcFailureConnectionCondition describes the failure behavior of a connection or boundary condition, </para>	
	/// <para>that is simulating a restraint of a support or a connection between two object.</para>	
	/// <para>Entity of formal standard IFC4_ADD2_TC1</para>	
	/// </summary>
	/// <remarks>
	/// <para>Rules for corrections of IFC4_ADD2_TC1-aggregated schema version:</para>	
    /// <para>Rule wr1: </para>
    /// <para>WR1: (EXISTS(SELF\IfcStructuralConnectionCondition.TensionFailureX)) OR (EXISTS(SELF\IfcStructuralConnectionCondition.CompressionFailureX)) OR (EXISTS(SELF\IfcStructuralConnectionCondition.TensionFailureY)) OR (EXISTS(SELF\IfcStructuralConnectionCondition.CompressionFailureY)) OR (EXISTS(SELF\IfcStructuralConnectionCondition.TensionFailureZ)) OR (EXISTS(SELF\IfcStructuralConnectionCondition.CompressionFailureZ)) </para>
    /// <para> At least one failure effect shall be provided; that is specified in one of the six attributes. </para>
	/// </remarks>
	public class IfcFailureConnectionCondition : IfcStructuralConnectionCondition
	{
/// <inheritdoc />	
	public override void ParceStepRepresentation( IfcStepFile ifcFile )
	{
		_AttributeNo = 1;
		base.ParceStepRepresentation( ifcFile );
		// The six forces are read in the order tension X, Y, Z then compression X, Y, Z; the
		// public properties are declared in the same order, and both reading and writing must keep
		// it to line up with the step record.
		_TensionFailureX = ifcFile.GetTypedItem<IfcForceMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_TensionFailureY = ifcFile.GetTypedItem<IfcForceMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_TensionFailureZ = ifcFile.GetTypedItem<IfcForceMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_CompressionFailureX = ifcFile.GetTypedItem<IfcForceMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_CompressionFailureY = ifcFile.GetTypedItem<IfcForceMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
		_CompressionFailureZ = ifcFile.GetTypedItem<IfcForceMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
	}
	
	/// <inheritdoc />	
	public override void GenerateStepRepresentation( IfcStepFile ifcFile )
	{
		base.GenerateStepRepresentation( ifcFile );
		// Written in exactly the parse order above; changing the order of any of these six lines
		// would swap tension and compression values in the output.
		ifcFile.RepresentAttribute( _TensionFailureX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _TensionFailureY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _TensionFailureZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _CompressionFailureX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _CompressionFailureY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
		ifcFile.RepresentAttribute( _CompressionFailureZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true );
	}


/// <summary>
	/// <para>Force for failure by tension in X-direction.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If not set, no failure due to tension in X direction shall occur.</para>
	/// </summary>
	public IfcForceMeasure TensionFailureX { get { return _TensionFailureX; } set {_TensionFailureX = value;} }
/// <summary>
	/// <para>Force for failure by tension in Y-direction.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If not set, no failure due to tension in Y direction shall occur.</para>
	/// </summary>
	public IfcForceMeasure TensionFailureY { get { return _TensionFailureY; } set {_TensionFailureY = value;} }
/// <summary>
	/// <para>Force for failure by tension in Z-direction.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If not set, no failure due to tension in Z direction shall occur.</para>
	/// </summary>
	public IfcForceMeasure TensionFailureZ { get { return _TensionFailureZ; } set {_TensionFailureZ = value;} }
/// <summary>
	/// <para>Force for failure by compression in X-direction.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If not set, no failure due to compression in X direction shall occur.</para>
	/// </summary>
	public IfcForceMeasure CompressionFailureX { get { return _CompressionFailureX; } set {_CompressionFailureX = value;} }
/// <summary>
	/// <para>Force for failure by compression in Y-direction.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If not set, no failure due to compression in Y direction shall occur.</para>
	/// </summary>
	public IfcForceMeasure CompressionFailureY { get { return _CompressionFailureY; } set {_CompressionFailureY = value;} }
/// <summary>
	/// <para>Force for failure by compression in Z-direction.</para>	
	/// <para>Attribute of formal standard IFC4_ADD2_TC1</para>	
	/// <para>If not set, no failure due to compression in Z direction shall occur.</para>
	/// </summary>
	public IfcForceMeasure CompressionFailureZ { get { return _CompressionFailureZ; } set {_CompressionFailureZ = value;} }






#region class members
/// <summary>
/// Each force may stay unset, which per the property notes means no failure in that direction; the
/// class rule asks that at least one of the six is present, but nothing here enforces it.
/// </summary>
protected IfcForceMeasure _TensionFailureX;
protected IfcForceMeasure _TensionFailureY;
protected IfcForceMeasure _TensionFailureZ;
protected IfcForceMeasure _CompressionFailureX;
protected IfcForceMeasure _CompressionFailureY;
protected IfcForceMeasure _CompressionFailureZ;
#endregion
};
} // namespace
