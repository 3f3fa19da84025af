/*
 * Adds a set of closed shells as voids after the attributes of IfcAdvancedBrep, reading and
 * writing them as one STEP set attribute.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAdvancedBrepWithVoids : IfcAdvancedBrep
	{
		public IfcAdvancedBrepWithVoids()
		{
		}

		protected List<IfcClosedShell> _Voids;

		public List<IfcClosedShell> Voids
		{
			get
			{
				// Gives code that builds the solid by hand an empty list to add to; parsing
				// replaces the field with the reader's result.
				if (_Voids == null)
				{
					_Voids = new List<IfcClosedShell>();
				}
				return _Voids;

			}
			set
			{
				_Voids = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_Voids = ifcFile.GetSetOfReferenceItems<IfcClosedShell>(_StepId, _AttributeNo++, ref _StepRepresentation);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentSetOf(_Voids, _StepId, _AttributeNo++, ref _StepRepresentation); // Voids
		}//GenerateStepRepresentation
	}
}
