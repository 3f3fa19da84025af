/*
 * Pairs a value with the unit it is measured in, both held as select types. It derives directly
 * from RalriRexBaseObject and calls no base, so parsing reads the value at position 1 and the unit
 * at position 2 through GetSelectItem. Generation writes them in that order.
 */
namespace RalriRex.IfcEntities
{
  using System;
  using System.Numerics;
  using RalriRex.StepFile;

  // ENTITY IfcMeasureWithUnit;
  //  ValueComponent : IfcValue;
  //  UnitComponent : IfcUnit;
  // END_ENTITY;

  public class IfcMeasureWithUnit : RalriRexBaseObject
  {
    // Attributes
    protected IfcValue _ValueComponent;
    protected IfcUnit _UnitComponent;

    public IfcValue ValueComponent
    {
      get
      {
        return _ValueComponent;
      }

      set
      {
        _ValueComponent = value;
      }
    }

    public IfcUnit UnitComponent
    {
      get
      {
        return _UnitComponent;
      }

      set
      {
        _UnitComponent = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Attribute 1: ValueComponent of type IfcValue

      _AttributeNo = 1;
      // The value is read before the unit, and the generate method keeps the same sequence.
      // Swapping either pair of calls would swap the two positions in the record.
      _ValueComponent = ifcFile.GetSelectItem<IfcValue>(_StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 2: UnitComponent of type IfcUnit

      _UnitComponent = ifcFile.GetSelectItem<IfcUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // Attribute 1

      ifcFile.RepresentAttribute(_ValueComponent, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

      // Attribute 2

      ifcFile.RepresentAttribute(_UnitComponent, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
