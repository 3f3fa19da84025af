/*
 * Describes a reference into a library and converts it to and from a STEP record. After the base
 * attributes it reads a description, a language and an IfcLibraryInformation, and writes them back
 * in the same order. The LibraryRefForObjects inverse list is not read from the record; it is
 * filled on first access.
 */
namespace RalriRex.IfcEntities
{
	using System.Collections.Generic;
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLibraryReference : IfcExternalReference
	{
		protected IfcText _Description;
		protected IfcLanguageId _Language;
		protected IfcLibraryInformation _ReferencedLibrary;
		/// <summary>
		/// Null means the inverse list has not been built yet.
		/// </summary>
		protected List<IfcRelAssociatesLibrary> _LibraryRefForObjects = null;

		public IfcLibraryReference()
		{
		}

		public IfcText Description { get { return _Description; } set { _Description = value; } }
		public IfcLanguageId Language { get { return _Language; } set { _Language = value; } }
		public IfcLibraryInformation ReferencedLibrary { get { return _ReferencedLibrary; } set { _ReferencedLibrary = value; } }
		/// <summary>
		/// During an import this builds the list through GenerateInverseAttributeSet with the name
		/// RelatingLibrary, the same name IfcLibraryInformation uses for its LibraryInfoForObjects
		/// list. Outside an import it starts empty. Once created it stays cached.
		/// </summary>
		public List<IfcRelAssociatesLibrary> LibraryRefForObjects { get { if (_LibraryRefForObjects == null) { if (RalriRexRoot.ImportingStepFile) { _LibraryRefForObjects = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociatesLibrary>(this, "RelatingLibrary"); } else { _LibraryRefForObjects = new List<IfcRelAssociatesLibrary>(); } } return _LibraryRefForObjects; } set { _LibraryRefForObjects = value; } } // INVERSE


		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Language = ifcFile.GetTypedItem<IfcLanguageId>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// ReferencedLibrary goes through GetReferenceItem, unlike the two typed values before
			// it.
			_ReferencedLibrary = ifcFile.GetReferenceItem<IfcLibraryInformation>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Language, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_ReferencedLibrary, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
