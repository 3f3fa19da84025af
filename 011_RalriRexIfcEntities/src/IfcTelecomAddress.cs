/*
 * Stores an address's contact channels (phone, fax, pager, e-mail, web page and messaging IDs) and
 * converts them to and from STEP attributes after those of IfcAddress. Four of the values are
 * lists, which the parser reads as sets and the generator writes as sets. These are interleaved
 * with single values in one fixed order that both methods must keep. The list properties create an
 * empty list on first read, but both methods work on the backing fields directly.
 */
using System.Collections.Generic;
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTelecomAddress : IfcAddress 
    {
        protected List<IfcLabel> _TelephoneNumbers;
        /// <summary>
        /// The getter replaces a null field with a new empty list and keeps it, so callers can add
        /// numbers without a null check; assigning null through the setter makes the next read
        /// create a fresh list.
        /// </summary>
        public List<IfcLabel> TelephoneNumbers { get { if (_TelephoneNumbers == null) { _TelephoneNumbers = new List<IfcLabel>(); } return _TelephoneNumbers; } set { _TelephoneNumbers = value; } }
        protected List<IfcLabel> _FacsimileNumbers;
        public List<IfcLabel> FacsimileNumbers { get { if (_FacsimileNumbers == null) { _FacsimileNumbers = new List<IfcLabel>(); } return _FacsimileNumbers; } set { _FacsimileNumbers = value; } }
        protected IfcLabel _PagerNumber;
        public IfcLabel PagerNumber { get { return _PagerNumber; } set { _PagerNumber = value; } }
        protected List<IfcLabel> _ElectronicMailAddresses;
        public List<IfcLabel> ElectronicMailAddresses { get { if (_ElectronicMailAddresses == null) { _ElectronicMailAddresses = new List<IfcLabel>(); } return _ElectronicMailAddresses; } set { _ElectronicMailAddresses = value; } }
        protected IfcURIReference _WWWHomePageURL;
        public IfcURIReference WWWHomePageURL { get { return _WWWHomePageURL; } set { _WWWHomePageURL = value; } }
        protected List<IfcURIReference> _MessagingIDs;
        public List<IfcURIReference> MessagingIDs { get { if (_MessagingIDs == null) { _MessagingIDs = new List<IfcURIReference>(); } return _MessagingIDs; } set { _MessagingIDs = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Parsing assigns the reader's list straight to the field, so a list a caller obtained
            // earlier through the property is no longer the one the entity holds.
            _TelephoneNumbers = ifcFile.GetSetOfTypedItems<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation); // 5
            _FacsimileNumbers = ifcFile.GetSetOfTypedItems<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation); // 6
            _PagerNumber = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation); // 7
            _ElectronicMailAddresses = ifcFile.GetSetOfTypedItems<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation); // 8
            _WWWHomePageURL = ifcFile.GetTypedItem<IfcURIReference>(_StepId, _AttributeNo++, ref _StepRepresentation); // 9
            _MessagingIDs = ifcFile.GetSetOfTypedItems<IfcURIReference>(_StepId, _AttributeNo++, ref _StepRepresentation); // 10
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The backing field, not the property, is passed, so a list that was never read or set
            // reaches the writer as null rather than empty.
            ifcFile.RepresentSetOf<IfcLabel>(_TelephoneNumbers, _StepId, _AttributeNo++, ref _StepRepresentation); // 5 OPTIONAL 
            ifcFile.RepresentSetOf<IfcLabel>(_FacsimileNumbers, _StepId, _AttributeNo++, ref _StepRepresentation); // 6 OPTIONAL 
            ifcFile.RepresentAttribute(_PagerNumber, _StepId, _AttributeNo++, ref _StepRepresentation); // 7 OPTIONAL 
            ifcFile.RepresentSetOf<IfcLabel>(_ElectronicMailAddresses, _StepId, _AttributeNo++, ref _StepRepresentation); // 8 OPTIONAL 
            ifcFile.RepresentAttribute(_WWWHomePageURL, _StepId, _AttributeNo++, ref _StepRepresentation); // 9 OPTIONAL 
            ifcFile.RepresentSetOf<IfcURIReference>(_MessagingIDs, _StepId, _AttributeNo++, ref _StepRepresentation); // 10 OPTIONAL 
        }
    }
}
