using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// A derived unit is composed of a set of named units (IfcNamedUnit) raised to the power of exponents.
    /// </summary>
    public class IfcDerivedUnit : RalriRexBaseObject
    {
        /// <summary>
        /// USERDEFINED is the value before parsing. UserDefinedType holds the text that goes with
        /// it.
        /// </summary>
        protected IfcDerivedUnitEnum _UnitType = IfcDerivedUnitEnum.USERDEFINED;
        protected List<IfcDerivedUnitElement> _Elements;
        protected IfcLabel _UserDefinedType;

        /// <summary>
        /// The units, from which the SI derived unit is built; it is an unordered set of 1 to n units.
        /// </summary>
        [Browsable(true), DisplayName("Elements"), Category("")]
        public List<IfcDerivedUnitElement> Elements
        {
            // Creates an empty list on first read, so the property never returns null.
            get
            {
                if (this._Elements == null)
                {
                    this._Elements = new List<IfcDerivedUnitElement>();
                }
                return this._Elements;
            }
            set { this._Elements = value; }
        }

        /// <summary>
        /// Identifies the type of unit of measure to which the derived unit is assigned.
        /// </summary>
        [Browsable(true), DisplayName("Unit Type"), Category("")]
        public IfcDerivedUnitEnum UnitType
        {
            get { return this._UnitType; }
            set { this._UnitType = value; }
        }

        /// <summary>
        /// User defined similar to UserDefinedType. If DerivedUnitEnum, is USERDEFINED, this attribute shall be given.
        /// </summary>
        [Browsable(true), DisplayName("User Defined Type"), Category("")]
        public IfcLabel UserDefinedType
        {
            get { return this._UserDefinedType; }
            set { this._UserDefinedType = value; }

        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            // With no base call, Elements sits at position 1, UnitType at 2 and UserDefinedType at
            // 3.
            this._Elements = ifcFile.GetSetOfReferenceItems<IfcDerivedUnitElement>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // The enum value given as the last argument is passed through to GetEnumItem, and the
            // result is cast to IfcDerivedUnitEnum.
            this._UnitType = (IfcDerivedUnitEnum)ifcFile.GetEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcDerivedUnitEnum.ANGULARVELOCITYUNIT);
            this._UserDefinedType = ifcFile.GetTypedItem<IfcLabel>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // The field is written directly, so an element list never created is written as null.
            ifcFile.RepresentSetOf<IfcDerivedUnitElement>(this._Elements, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._UnitType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._UserDefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
