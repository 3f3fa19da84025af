/*
 * Holds a surface style's list of textures and moves it to and from a STEP entity record. Parsing
 * and generation both run the base class first, so the texture set is read or written as the
 * attribute right after the inherited ones. IfcSurfaceTexture.UsedInStyles is the reverse of this
 * list.
 */
using RalriRex;
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
	public class IfcSurfaceStyleWithTextures : IfcPresentationItem
	{
		protected List<IfcSurfaceTexture> _Textures;

		public List<IfcSurfaceTexture> Textures
		{
			// Creates an empty list on first read so callers can add textures without a null
			// check, though the setter can still store null.
			get{ if( _Textures == null ) { _Textures = new List<IfcSurfaceTexture>(); } return _Textures; }
			set{ _Textures = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_Textures = ifcFile.GetSetOfReferenceItems<IfcSurfaceTexture>( _StepId, _AttributeNo++, ref _StepRepresentation );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentSetOf<IfcSurfaceTexture>( _Textures, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
