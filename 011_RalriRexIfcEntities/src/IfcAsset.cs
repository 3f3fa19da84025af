namespace RalriRex.IfcEntities
{
  using System.Linq;

  using StepFile;

  /// <summary>
  /// The IfcAsset defines a group of physical components that belongs to the organization, which typically represents an element of infra-structure. An IfcAsset will have associations with organizational roles (IfcActorSelect) either to represent the owner or user of the asset, the costs associated with the asset, and provide an identifier by which the asset is known within organization.
  /// <para />
  /// EXAMPLE: Within most road authorities, a road is treated as an asset which has an identifier, and an owner.
  /// </summary>
  ///
  /// <remarks>
  /// The IfcAsset is defined independently from its geometric representation (which will be constructed by Elements that are defined as being within the asset). This permits work arounds where, although components are part of the asset, an applicable geometric representation for them has not been defined.
  /// <para />
  /// HISTORY: New entity in IFC4.
  ///
  /// </remarks>
  public class IfcAsset : IfcGroup
  {
    /// <summary>
    /// Identifier for asset within the organization that references the IfcAsset.
    /// <para />
    /// NOTE:                  This is an optional attribute.
    /// </summary>
    protected IfcIdentifier _Identification;
    public IfcIdentifier Identification { get { return _Identification; } set { _Identification = value; } }



    /// <summary>
    /// Costs for purchasing the asset.
    /// <para />
    /// NOTE:                            This is an optional attribute.
    /// </summary>
    protected IfcCostValue _OriginalValue;
    public IfcCostValue OriginalValue { get { return _OriginalValue; } set { _OriginalValue = value; } }



    /// <summary>
    /// Costs for valuation of asset, taking into account the full support implied within the use of the related IfcCostValue, i.e. IfcCostSchedule
    /// <para />
    /// NOTE:                              This is an optional attribute.
    /// </summary>
    protected IfcCostValue _CurrentValue;
    public IfcCostValue CurrentValue { get { return _CurrentValue; } set { _CurrentValue = value; } }



    /// <summary>
    /// Costs for replacement of asset, taking into account the full support implied within the use of the related IfcCostValue, i.e. IfcCostSchedule
    /// <para />
    /// NOTE:                          This is an optional attribute.
    /// </summary>
    protected IfcCostValue _TotalReplacementCost;
    public IfcCostValue TotalReplacementCost { get { return _TotalReplacementCost; } set { _TotalReplacementCost = value; } }



    /// <summary>
    /// Organization or individual which owns the use or purchase rights to use the asset.
    /// <para />
    /// NOTE:      This is an optional attribute.
    /// </summary>
    protected IfcActorSelect _Owner;
    public IfcActorSelect Owner { get { return _Owner; } set { _Owner = value; } }



    /// <summary>
    /// Organization or individual which uses the asset, when not the same as the party which owns the asset.
    /// <para />
    /// NOTE:      This is an optional attribute.
    /// </summary>
    protected IfcActorSelect _User;
    public IfcActorSelect User { get { return _User; } set { _User = value; } }



    /// <summary>
    /// Individual who is responsible for the maintenance of the asset.
    /// <para />
    /// NOTE:      This is an optional attribute.
    /// </summary>
    protected IfcPerson _ResponsiblePerson;
    /// <summary>
    /// This field takes only an IfcPerson, while Owner and User accept any actor through a select.
    /// </summary>
    public IfcPerson ResponsiblePerson { get { return _ResponsiblePerson; } set { _ResponsiblePerson = value; } }



    /// <summary>
    /// Date that the asset was incorporated into the ownership of the owning organization.
    /// <para />
    /// NOTE:      This is an optional attribute.
    /// </summary>
    protected IfcDate _IncorporationDate;
    public IfcDate IncorporationDate { get { return _IncorporationDate; } set { _IncorporationDate = value; } }



    /// <summary>
    /// Costs that represent depreicated value for the asset.
    /// <para />
    /// NOTE:                This is an optional attribute.
    /// </summary>
    protected IfcCostValue _DepreciatedValue;
    public IfcCostValue DepreciatedValue { get { return _DepreciatedValue; } set { _DepreciatedValue = value; } }


    /// <summary>
    /// Reads after the base group attributes. The four cost fields are references to IfcCostValue
    /// records, not inline numbers.
    /// </summary>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;   // The invocation of this method is aware of the actual Step ID, so the _AttributeNo is initialized

      base.ParceStepRepresentation(ifcFile);
      this._Identification = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._OriginalValue = ifcFile.GetReferenceItem<IfcCostValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._CurrentValue = ifcFile.GetReferenceItem<IfcCostValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._TotalReplacementCost = ifcFile.GetReferenceItem<IfcCostValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // Owner and User are selects and are resolved with GetSelectItem. ResponsiblePerson is a
      // plain reference.
      this._Owner = ifcFile.GetSelectItem<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._User = ifcFile.GetSelectItem<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._ResponsiblePerson = ifcFile.GetReferenceItem<IfcPerson>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._IncorporationDate = ifcFile.GetTypedItem<IfcDate>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // DepreciatedValue is the last attribute, even though it sits with the other costs in
      // meaning.
      this._DepreciatedValue = ifcFile.GetReferenceItem<IfcCostValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    /// <summary>
    /// Keeps the same order as the parser, including DepreciatedValue written last after
    /// IncorporationDate.
    /// </summary>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_Identification, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_OriginalValue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_CurrentValue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TotalReplacementCost, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Owner, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_User, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ResponsiblePerson, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_IncorporationDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_DepreciatedValue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }

  }
}
