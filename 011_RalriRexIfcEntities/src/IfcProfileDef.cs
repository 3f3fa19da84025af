using System;
using System.Collections.Generic;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// Provides as an abstract supertype the definition of the shape of cross-sections.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcProfileDef : RalriRexBaseObject
  {
    // Attribute Data
    protected IfcProfileTypeEnum _ProfileType = IfcProfileTypeEnum.AREA;
    /// <summary>
    /// Direct attribute ProfileType.
    /// </summary>
    public IfcProfileTypeEnum ProfileType
    {
      // Defaults to AREA for new objects; a parsed file sets it from the record.
      get { return _ProfileType; }
      set { _ProfileType = value; }
    }
    protected IfcLabel _ProfileName;
    /// <summary>
    /// Direct attribute ProfileName. The identifier under which the profile is categorized, e.g. IfcRectangleHollowProfileDef.
    /// </summary>
    public IfcLabel ProfileName
    {
      get { return _ProfileName; }
      set { _ProfileName = value; }
    }

    /// <summary>
    /// Inverse set: filled during import from relationships that list this profile in
    /// RelatedResourceObjects, otherwise an empty list kept by the caller.
    /// </summary>
    protected List<IfcExternalReferenceRelationship> _HasExternalReference = null;
    public List<IfcExternalReferenceRelationship> HasExternalReference    {
      get
      {
        if (_HasExternalReference == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            // The attribute name must match the relationship's field exactly for owners to be
            // found.
            _HasExternalReference = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects");
          }
          else
          {
            _HasExternalReference = new List<IfcExternalReferenceRelationship>();
          }
        }
        return _HasExternalReference;
      }
      set { _HasExternalReference = value; }
    }
    protected List<IfcProfileProperties> _HasProperties = null;
    public List<IfcProfileProperties> HasProperties    {
      get
      {
        if (_HasProperties == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            // Collects every profile-properties object whose ProfileDefinition points at this
            // profile.
            _HasProperties = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcProfileProperties>(this, "ProfileDefinition");
          }
          else
          {
            _HasProperties = new List<IfcProfileProperties>();
          }
        }
        return _HasProperties;
      }
      set { _HasProperties = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Profile type is attribute 1 and profile name attribute 2; subclasses read after these.
      _AttributeNo = 1;

      // CURVE is passed as the fallback value for the enum read; it differs from the AREA default
      // of the field.
      _ProfileType = (IfcProfileTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation,IfcProfileTypeEnum.CURVE);
      _ProfileName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // The written order must mirror the parse order or a read-back file puts values in the wrong
      // fields.
      ifcFile.RepresentAttribute(_ProfileType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ProfileName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
