/*
 * Carries the settings of a goniometric light source and converts them to and from a STEP record
 * on top of what IfcLightSource handles. The parser lets the base read first, then reads six
 * attributes in record order. It uses a different file reader for each kind of value: entity
 * reference, typed measure, enumeration or select. The generator writes the same six in the same
 * order through the shared _AttributeNo counter, so the two methods must be kept aligned.
 */
namespace RalriRex.IfcEntities
{
    public class IfcLightSourceGoniometric : IfcLightSource
    {
        protected IfcAxis2Placement3D _Position = null;
        public IfcAxis2Placement3D Position { get { return _Position; } set { _Position = value; } }
        protected IfcColourRgb _ColourAppearance = null;
        public IfcColourRgb ColourAppearance { get { return _ColourAppearance; } set { _ColourAppearance = value; } }
        protected IfcThermodynamicTemperatureMeasure _ColourTemperature = 0;
        public IfcThermodynamicTemperatureMeasure ColourTemperature { get { return _ColourTemperature; } set { _ColourTemperature = value; } }
        protected IfcLuminousFluxMeasure _LuminousFlux = 0;
        public IfcLuminousFluxMeasure LuminousFlux { get { return _LuminousFlux; } set { _LuminousFlux = value; } }
        /// <summary>
        /// The field starts as NOTDEFINED, so an instance that is never parsed or assigned still
        /// holds a valid member of the enumeration.
        /// </summary>
        protected IfcLightEmissionSourceEnum _LightEmissionSource = IfcLightEmissionSourceEnum.NOTDEFINED;
        public IfcLightEmissionSourceEnum LightEmissionSource { get { return _LightEmissionSource; } set { _LightEmissionSource = value; } }
        protected IfcLightDistributionDataSourceSelect _LightDistributionDataSource = null;
        public IfcLightDistributionDataSourceSelect LightDistributionDataSource { get { return _LightDistributionDataSource; } set { _LightDistributionDataSource = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // Numbering restarts at 1 so that the inherited IfcLightSource attributes come first
            // and Position lands on the next free position.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The reader follows the field's type. GetReferenceItem is used for the entity
            // instances Position and ColourAppearance, GetTypedItem for the temperature and flux
            // measures, GetEnumItem for the emission source and GetSelectItem for the distribution
            // data source.
            _Position = ifcFile.GetReferenceItem<IfcAxis2Placement3D>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ColourAppearance = ifcFile.GetReferenceItem<IfcColourRgb>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ColourTemperature = ifcFile.GetTypedItem<IfcThermodynamicTemperatureMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LuminousFlux = ifcFile.GetTypedItem<IfcLuminousFluxMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // GetEnumItem's result is cast back to IfcLightEmissionSourceEnum. The
            // COMPACTFLUORESCENT argument is a member of the same enum, and it differs from the
            // field's NOTDEFINED default.
            _LightEmissionSource = (IfcLightEmissionSourceEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLightEmissionSourceEnum.COMPACTFLUORESCENT);
            _LightDistributionDataSource = ifcFile.GetSelectItem<IfcLightDistributionDataSourceSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Attributes are appended in exactly the order the parser reads them, continuing the
            // counter after the base class's output.
            ifcFile.RepresentAttribute(_Position, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ColourAppearance, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ColourTemperature, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LuminousFlux, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LightEmissionSource, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LightDistributionDataSource, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
