/*
 * Holds the parts of a postal address (internal location, address lines, postal box, town, region,
 * postal code and country) and maps them to consecutive STEP attributes after those of the address
 * base class. The read and write methods list the seven attributes in the same order, so adding or
 * reordering a field means changing both methods together.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPostalAddress : IfcAddress
    {
        protected IfcLabel _InternalLocation;
        public IfcLabel InternalLocation { get { return _InternalLocation; } set { _InternalLocation = value; } }
        protected List<IfcLabel> _AddressLines;
        /// <summary>
        /// Address lines are a list of labels rather than a single label; the getter creates an
        /// empty list on first read.
        /// </summary>
        public List<IfcLabel> AddressLines { get { if (_AddressLines == null) _AddressLines = new List<IfcLabel>(); return _AddressLines; } set { _AddressLines = value; } }
        protected IfcLabel _PostalBox;
        public IfcLabel PostalBox { get { return _PostalBox; } set { _PostalBox = value; } }
        protected IfcLabel _Town;
        public IfcLabel Town { get { return _Town; } set { _Town = value; } }
        protected IfcLabel _Region;
        public IfcLabel Region { get { return _Region; } set { _Region = value; } }
        protected IfcLabel _PostalCode;
        public IfcLabel PostalCode { get { return _PostalCode; } set { _PostalCode = value; } }
        protected IfcLabel _Country;
        public IfcLabel Country { get { return _Country; } set { _Country = value; } }

        /// <summary>
        /// The counter is set to 1 before the base call. Each read below takes the current position
        /// and advances it by one, so InternalLocation gets the position right after the base's
        /// last attribute.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            _InternalLocation = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Read with the set reader because this one attribute holds several labels.
            _AddressLines = ifcFile.GetSetOfTypedItems<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PostalBox = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Town = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Region = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PostalCode = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Country = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Continues numbering from wherever the base generation leaves _AttributeNo.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_InternalLocation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf<IfcLabel>(_AddressLines, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_PostalBox, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Town, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Region, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PostalCode, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Country, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
