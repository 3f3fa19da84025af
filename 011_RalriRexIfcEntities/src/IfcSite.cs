/*
 * Models a site as a spatial structure element with reference latitude, longitude and elevation, a
 * land title label and a postal address. The record's inherited part is read first through
 * IfcSpatialStructureElement and IfcSpatialElement, so the site's five values follow LongName and
 * CompositionType. Writing replays the same sequence.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSite : IfcSpatialStructureElement
    {
        #region Attributes

        /// <summary>
        /// Latitude and longitude both use the compound plane angle measure type rather than a
        /// single number.
        /// </summary>
        protected IfcCompoundPlaneAngleMeasure _RefLatitude;

        public IfcCompoundPlaneAngleMeasure RefLatitude
        {
            get { return _RefLatitude; }
            set { _RefLatitude = value; }
        }

        protected IfcCompoundPlaneAngleMeasure _RefLongitude;

        public IfcCompoundPlaneAngleMeasure RefLongitude
        {
            get { return _RefLongitude; }
            set { _RefLongitude = value; }
        }

        /// <summary>
        /// Elevation is a length measure read through the typed reader.
        /// </summary>
        protected IfcLengthMeasure _RefElevation;

        public IfcLengthMeasure RefElevation
        {
            get { return _RefElevation; }
            set { _RefElevation = value; }
        }

        protected IfcLabel _LandTitleNumber;

        public IfcLabel LandTitleNumber
        {
            get { return _LandTitleNumber; }
            set { _LandTitleNumber = value; }
        }

        /// <summary>
        /// Points at a separate postal address entity, read through the reference reader.
        /// </summary>
        protected IfcPostalAddress _SiteAddress;

        public IfcPostalAddress SiteAddress
        {
            get { return _SiteAddress; }
            set { _SiteAddress = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // After this call the counter sits past CompositionType, the last attribute read by
            // IfcSpatialStructureElement.
            base.ParceStepRepresentation(ifcFile);

            // Five sequential reads; their order is the record's attribute order and must match
            // the writes below.
            _RefLatitude = ifcFile.GetTypedItem<IfcCompoundPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RefLongitude = ifcFile.GetTypedItem<IfcCompoundPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RefElevation = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LandTitleNumber = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SiteAddress = ifcFile.GetReferenceItem<IfcPostalAddress>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // The base writes the inherited attributes first, so these five land where they were
            // parsed from.
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_RefLatitude, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RefLongitude, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RefElevation, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_LandTitleNumber, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_SiteAddress, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
