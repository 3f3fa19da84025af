/*
 * Gives a group an inverse list of the IfcRelServicesBuildings entities whose RelatingSystem
 * attribute refers to this system. The list is not part of the record, so parsing and generation
 * only delegate to the base. The getter builds the list lazily, through the importing file during
 * an import and as an empty list otherwise, and caches either result.
 */
using RalriRex;
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
	public class IfcSystem : IfcGroup
	{
		protected List<IfcRelServicesBuildings> _ServicesBuildings;

		public List<IfcRelServicesBuildings> ServicesBuildings
		{
			get{
				if( _ServicesBuildings == null ) { 
					if ( RalriRexRoot.ImportingStepFile ) 
					{
						_ServicesBuildings = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelServicesBuildings>( this, "RelatingSystem" );
					} else {
						_ServicesBuildings = new List<IfcRelServicesBuildings>();
					}
				} return _ServicesBuildings; }
			set{ _ServicesBuildings = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
		}
		#endregion
	}
}
