/*
 * Describes an external library and converts it to and from a STEP record. Six attributes follow
 * the base attributes in a fixed order, mixing typed reads with one select read for the publisher.
 * Two inverse lists are not read from the record. Their getters build each list on first access,
 * from the file being imported while an import runs or as an empty list otherwise, and keep the
 * result in the backing field.
 */
namespace RalriRex.IfcEntities
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLibraryInformation : IfcExternalInformation
	{
		protected IfcLabel _Name;
		protected IfcLabel _Version;
		protected IfcActorSelect _Publisher;
		protected IfcDateTime _VersionDate;
		protected IfcURIReference _Location;
		protected IfcText _Description;

		public IfcLibraryInformation()
		{
		}

		public IfcLabel Name { get { return _Name; } set { _Name = value; } }
		public IfcLabel Version { get { return _Version; } set { _Version = value; } }
		public IfcActorSelect Publisher { get { return _Publisher; } set { _Publisher = value; } }
		public IfcDateTime VersionDate { get { return _VersionDate; } set { _VersionDate = value; } }
		public IfcURIReference Location { get { return _Location; } set { _Location = value; } }
		public IfcText Description { get { return _Description; } set { _Description = value; } }
		/// <summary>
		/// Null marks an inverse list as not yet built; the getters test for it to decide when to
		/// fill the list.
		/// </summary>
		protected List<IfcRelAssociatesLibrary> _LibraryInfoForObjects = null;
		protected List<IfcLibraryReference> _HasLibraryReferences = null;
		/// <summary>
		/// On first read during an import, this calls GenerateInverseAttributeSet with this object
		/// and the name RelatingLibrary; outside an import the list starts empty. The list is
		/// cached, so a later import does not refresh it unless the setter first puts null back.
		/// </summary>
		public List<IfcRelAssociatesLibrary> LibraryInfoForObjects { get { if (_LibraryInfoForObjects == null) { if (RalriRexRoot.ImportingStepFile) { _LibraryInfoForObjects = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociatesLibrary>(this, "RelatingLibrary"); } else { _LibraryInfoForObjects = new List<IfcRelAssociatesLibrary>(); } } return _LibraryInfoForObjects; } set { _LibraryInfoForObjects = value; } } // INVERSE
		/// <summary>
		/// Built the same way, using the name ReferencedLibrary. Once created it stays cached until
		/// the setter replaces it.
		/// </summary>
		public List<IfcLibraryReference> HasLibraryReferences { get { if (_HasLibraryReferences == null) { if (RalriRexRoot.ImportingStepFile) { _HasLibraryReferences = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcLibraryReference>(this, "ReferencedLibrary"); } else { _HasLibraryReferences = new List<IfcLibraryReference>(); } } return _HasLibraryReferences; } set { _HasLibraryReferences = value; } } // INVERSE


		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Version = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// The publisher is a select type, so it uses GetSelectItem. Its position is fixed
			// between Version and VersionDate.
			_Publisher = ifcFile.GetSelectItem<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_VersionDate = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Location = ifcFile.GetTypedItem<IfcURIReference>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			// Writes mirror the read order above; any change in one list must be made in the
			// other.
			ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Version, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Publisher, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_VersionDate, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Location, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
