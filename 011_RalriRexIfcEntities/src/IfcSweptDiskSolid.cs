/*
 * Describes a solid swept as a disk along a curve: the curve reference, an outer radius, an inner
 * radius, and start and end parameters. Parsing and generation visit these five attributes in one
 * fixed order after the inherited ones. Both use the _AttributeNo position counter shared with the
 * base class.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcSweptDiskSolid : IfcSolidModel
	{
		protected IfcCurve _Directrix;
		/// <summary>
		/// Radius starts at 0.0 until it is parsed or set, while the other measures keep their
		/// type's default.
		/// </summary>
		protected IfcPositiveLengthMeasure _Radius = (IfcPositiveLengthMeasure)0.0;
		protected IfcPositiveLengthMeasure _InnerRadius;
		protected IfcParameterValue _StartParam;
		protected IfcParameterValue _EndParam;

		public IfcCurve Directrix
		{
			get{ return _Directrix; }
			set{ _Directrix = value; }
		}
		public IfcPositiveLengthMeasure Radius
		{
			get{ return _Radius; }
			set{ _Radius = value; }
		}
		public IfcPositiveLengthMeasure InnerRadius
		{
			get{ return _InnerRadius; }
			set{ _InnerRadius = value; }
		}
		public IfcParameterValue StartParam
		{
			get{ return _StartParam; }
			set{ _StartParam = value; }
		}
		public IfcParameterValue EndParam
		{
			get{ return _EndParam; }
			set{ _EndParam = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			// IfcSweptDiskSolidPolygonal resets the counter and then calls this method, which
			// resets it again before its own base call. When control returns, the subclass reads
			// its fillet radius at the position after EndParam.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_Directrix = ifcFile.GetReferenceItem<IfcCurve>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Radius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_InnerRadius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_StartParam = ifcFile.GetTypedItem<IfcParameterValue>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_EndParam = ifcFile.GetTypedItem<IfcParameterValue>( _StepId, _AttributeNo++, ref _StepRepresentation );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _Directrix, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _Radius, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _InnerRadius, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _StartParam, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _EndParam, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
