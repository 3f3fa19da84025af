using System.Collections.Generic;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// Indicates that the Available shape representation is of the specified type.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcProductDefinitionShape : IfcProductRepresentation
  {
    /// <summary>
    /// Filled on first read and cached; stays null until then, so an import that has not finished
    /// indexing is not captured too early.
    /// </summary>
    protected List<IfcProduct> _ShapeOfProduct = null;
    public List<IfcProduct> ShapeOfProduct
    {
      get
      {
        if (_ShapeOfProduct == null)
        {
          // While a file is being imported the set is rebuilt from every product whose
          // Representation points here; outside an import it starts empty and is kept by the
          // caller.
          if (RalriRexRoot.ImportingStepFile)
          {
            // The string must match the attribute name on IfcProduct exactly, or the lookup finds
            // no owners.
            _ShapeOfProduct = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcProduct>(this, "Representation");
          }
          else
          {
            _ShapeOfProduct = new List<IfcProduct>();
          }
        }
        return _ShapeOfProduct;
      }
      set { _ShapeOfProduct = value; }
    }
    protected List<IfcShapeAspect> _HasShapeAspects = null;
    public List<IfcShapeAspect> HasShapeAspects    {
      get
      {
        if (_HasShapeAspects == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            _HasShapeAspects = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcShapeAspect>(this, "PartOfProductDefinitionShape");
          }
          else
          {
            _HasShapeAspects = new List<IfcShapeAspect>();
          }
        }
        return _HasShapeAspects;
      }
      set { _HasShapeAspects = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Reset to 1 so the base class reads the attributes from the first position of this
      // instance.
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);
    }
  }
}
