/*
 * Models an abstract surface texture with two repeat flags, a mode, an optional 2D transform and a
 * list of identifiers. These are read from and written to a STEP record in that order, after the
 * inherited attributes. The two inverse lists, IsMappedBy and UsedInStyles, are never parsed or
 * written. Their getters build them lazily instead: while an import runs, they ask the importing
 * file to collect the entities that point here, and otherwise they start empty. UsedInStyles is
 * the reverse of IfcSurfaceStyleWithTextures.Textures, found through that class's Textures
 * attribute.
 */
using RalriRex;
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
	public abstract class IfcSurfaceTexture : IfcPresentationItem
	{
		/// <summary>
		/// Both repeat flags start false, and parsing overwrites them with whatever the record
		/// holds.
		/// </summary>
		protected IfcBoolean _RepeatS = (IfcBoolean)false;
		protected IfcBoolean _RepeatT = (IfcBoolean)false;
		protected IfcIdentifier _Mode;
		protected IfcCartesianTransformationOperator2D _TextureTransform;
		protected List<IfcIdentifier> _Parameter;
		protected List<IfcTextureCoordinate> _IsMappedBy;
		protected List<IfcSurfaceStyleWithTextures> _UsedInStyles;

		public IfcBoolean RepeatS
		{
			get{ return _RepeatS; }
			set{ _RepeatS = value; }
		}
		public IfcBoolean RepeatT
		{
			get{ return _RepeatT; }
			set{ _RepeatT = value; }
		}
		public IfcIdentifier Mode
		{
			get{ return _Mode; }
			set{ _Mode = value; }
		}
		public IfcCartesianTransformationOperator2D TextureTransform
		{
			get{ return _TextureTransform; }
			set{ _TextureTransform = value; }
		}
		public List<IfcIdentifier> Parameter
		{
			get{ if( _Parameter == null ) { _Parameter = new List<IfcIdentifier>(); } return _Parameter; }
			set{ _Parameter = value; }
		}
		public List<IfcTextureCoordinate> IsMappedBy
		{
			get{
				if( _IsMappedBy == null ) { 
					// The result is cached, so a list created empty outside an import is not
					// rebuilt by a later import. Setting the property to null makes the next read
					// build it again.
					if ( RalriRexRoot.ImportingStepFile ) 
					{
						_IsMappedBy = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcTextureCoordinate>( this, "Maps" );
					} else {
						_IsMappedBy = new List<IfcTextureCoordinate>();
					}
				} return _IsMappedBy; }
			set{ _IsMappedBy = value; }
		}
		public List<IfcSurfaceStyleWithTextures> UsedInStyles
		{
			get{
				if( _UsedInStyles == null ) { 
					if ( RalriRexRoot.ImportingStepFile ) 
					{
						_UsedInStyles = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcSurfaceStyleWithTextures>( this, "Textures" );
					} else {
						_UsedInStyles = new List<IfcSurfaceStyleWithTextures>();
					}
				} return _UsedInStyles; }
			set{ _UsedInStyles = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The order here must match GenerateStepRepresentation exactly, because each value is
			// located by the position counter and not by name.
			_RepeatS = ifcFile.GetTypedItem<IfcBoolean>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_RepeatT = ifcFile.GetTypedItem<IfcBoolean>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Mode = ifcFile.GetTypedItem<IfcIdentifier>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_TextureTransform = ifcFile.GetReferenceItem<IfcCartesianTransformationOperator2D>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Parameter = ifcFile.GetSetOfTypedItems<IfcIdentifier>( _StepId, _AttributeNo++, ref _StepRepresentation );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _RepeatS, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _RepeatT, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _Mode, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _TextureTransform, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentSetOf<IfcIdentifier>( _Parameter, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
