/*
 * Abstract base for a time series with a name, a description, start and end date-times, a data
 * type, a data origin with a free-text alternative, and a unit. These map to STEP attributes 1 to
 * 8 because the class derives directly from RalriRexBaseObject and calls no base parser. The
 * external-reference list is not one of those attributes and is built on first read instead.
 */
using RalriRex.StepFile;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
  public abstract class IfcTimeSeries : RalriRexBaseObject
  {
    protected IfcLabel _Name;

    public IfcLabel Name { get { return _Name; } set { _Name = value; } }

    protected IfcText _Description;

    public IfcText Description { get { return _Description; } set { _Description = value; } }

    protected IfcDateTime _StartTime;

    public IfcDateTime StartTime { get { return _StartTime; } set { _StartTime = value; } }

    protected IfcDateTime _EndTime;

    public IfcDateTime EndTime { get { return _EndTime; } set { _EndTime = value; } }

    /// <summary>
    /// Both enum fields start at NOTDEFINED and keep that value until parsing or a setter replaces
    /// it.
    /// </summary>
    protected IfcTimeSeriesDataTypeEnum _TimeSeriesDataType = IfcTimeSeriesDataTypeEnum.NOTDEFINED;

    public IfcTimeSeriesDataTypeEnum TimeSeriesDataType { get { return _TimeSeriesDataType; } set { _TimeSeriesDataType = value; } }

    protected IfcDataOriginEnum _DataOrigin = IfcDataOriginEnum.NOTDEFINED;

    public IfcDataOriginEnum DataOrigin { get { return _DataOrigin; } set { _DataOrigin = value; } }

    protected IfcLabel _UserDefinedDataOrigin;

    public IfcLabel UserDefinedDataOrigin { get { return _UserDefinedDataOrigin; } set { _UserDefinedDataOrigin = value; } }

    protected IfcUnit _Unit;

    public IfcUnit Unit { get { return _Unit; } set { _Unit = value; } }

    protected List<IfcExternalReferenceRelationship> _HasExternalReference;

    /// <summary>
    /// The getter picks its source once and caches the result. During a STEP import it calls
    /// GenerateInverseAttributeSet on the importing file with this object and the attribute name
    /// RelatedResourceObjects; otherwise it creates an empty list. Assigning null through the
    /// setter makes the next read choose again.
    /// </summary>
    public List<IfcExternalReferenceRelationship> HasExternalReference { get { if (_HasExternalReference == null) { if (RalriRexRoot.ImportingStepFile) { _HasExternalReference = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects"); } else { _HasExternalReference = new List<IfcExternalReferenceRelationship>(); } } return _HasExternalReference; } set { _HasExternalReference=value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _StartTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _EndTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // GetEnumItem's result is cast to the field's enum type, with a member of that enum passed
      // as the last argument. The data type and data origin are attributes 5 and 6.
      _TimeSeriesDataType = (IfcTimeSeriesDataTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTimeSeriesDataTypeEnum.CONTINUOUS);
      _DataOrigin = (IfcDataOriginEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDataOriginEnum.MEASURED);
      // The free-text origin is attribute 7, and Unit, read as a select, is attribute 8.
      _UserDefinedDataOrigin = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _Unit = ifcFile.GetSelectItem<IfcUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // Writes the eight attributes in parse order. HasExternalReference is not written here.
      ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_StartTime, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_EndTime, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TimeSeriesDataType, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_DataOrigin, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_UserDefinedDataOrigin, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_Unit, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
