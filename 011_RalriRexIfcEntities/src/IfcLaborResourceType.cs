/*
 * Maps a labor resource type to and from its STEP record, adding one required predefined type
 * after the inherited attributes.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLaborResourceType : IfcConstructionResourceType
	{
		/// <summary>
		/// Not nullable and initialised to NOTDEFINED, so the type holds a value before any parse,
		/// unlike the optional field on the occurrence.
		/// </summary>
		protected IfcLaborResourceTypeEnum _PredefinedType = IfcLaborResourceTypeEnum.NOTDEFINED;

		public IfcLaborResourceType()
		{
		}

		public IfcLaborResourceTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// A non-nullable read and cast, so this position is treated as required.
			_PredefinedType = (IfcLaborResourceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLaborResourceTypeEnum.ADMINISTRATION);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
