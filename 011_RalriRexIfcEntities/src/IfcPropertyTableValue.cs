using RalriRex.StepFile;
using System;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: An IfcPropertyTableValue is a property with a tabular collection of values.</para>
    /// </summary>
    /// <remarks>
    /// <para>It can be used to assess the permissible moment influence line of a steel beam as a function of the acting axial force.</para>
    /// </remarks>
    public class IfcPropertyTableValue : IfcSimpleProperty
    {
        /// <summary>
        /// Defining values and defined values are separate lists that are meant to pair up by
        /// index. Nothing here checks that their lengths match.
        /// </summary>
        protected List<IfcValue> _DefiningValues;
        /// <summary>
        /// <para>ENTITY IfcPropertyTableValue</para>
        /// <para>DefiningValues: the defining values of a table.</para>
        /// </summary>
        public List<IfcValue> DefiningValues
        {
            // Never returns null: first access creates an empty list.
            get
            {
                if (_DefiningValues == null)
                    _DefiningValues = new List<IfcValue>();
                return _DefiningValues;
            }

            set { _DefiningValues = value; }
        }
        protected List<IfcValue> _DefinedValues;
        /// <summary>
        /// <para>DefinedValues: the values corresponding to the defining values of a table.</para>
        /// </summary>
        public List<IfcValue> DefinedValues
        {
            // The getter creates an empty list if none is set, the same as for DefiningValues.
            get
            {
                if (_DefinedValues == null)
                    _DefinedValues = new List<IfcValue>();
                return _DefinedValues;
            }

            set { _DefinedValues = value; }
        }
        protected IfcText _Expression;
        /// <summary>
        /// <para>Expression: an optional expression string.</para>
        /// </summary>
        /// <history>
        /// <para>IFC4: 'Expression' were not given as optional in the schema.</para>
        /// </history>
        public IfcText Expression
        {
            get { return _Expression; }
            set { _Expression = value; }
        }
        protected IfcUnit _DefiningUnit;
        /// <summary>
        /// <para>DefiningUnit:  an optional unit of the defining value.</para>
        /// </summary>
        public IfcUnit DefiningUnit
        {
            get { return _DefiningUnit; }
            set { _DefiningUnit = value; }
        }
        protected IfcUnit _DefinedUnit;
        /// <summary>
        /// <para>DefinedUnit:an optional unit of the defined values.</para>
        /// </summary>
        public IfcUnit DefinedUnit
        {
            get { return _DefinedUnit; }
            set { _DefinedUnit = value; }
        }
        protected
        Nullable<IfcCurveInterpolationEnum> _CurveInterpolation;
        /// <summary>
        /// <para>CurveInterpolation: the interpolation method that shall be used between the elements of the tables.</para>
        /// </summary>
        /// <remarks>
        /// <para>Currently only 'LINEAR' or 'LOGARITHMIC' is defined within IfcCurveInterpolationEnum.</para>
        /// <para>If no interpolation method is specified 'LINEAR' is taken as default.</para>
        /// </remarks>
        public Nullable<IfcCurveInterpolationEnum> CurveInterpolation
        {
            // A missing value is kept as null and not replaced with LINEAR. The default described
            // above is left to the caller to apply.
            get { return _CurveInterpolation; }
            set { _CurveInterpolation = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcPropertyTableValue")[IfcValueSelectImple]~
            // @ParceStepRepresentation[IfcValueSelectImple]
            // @ParceStepRepresentation[IfcLabelImple]
            // @ParceStepRepresentation[IfcUnitSelectImple]~
            // @ParceStepRepresentation[IfcUnitSelectImple]
            // @ParceStepRepresentation[IfcCurveInterpolationEnumImple]
            _AttributeNo = 1;
            // Six attributes follow the base ones in a fixed order: DefiningValues, DefinedValues,
            // Expression, DefiningUnit, DefinedUnit, CurveInterpolation.
            base.ParceStepRepresentation(ifcFile);
            // Each list entry is read as a select, so one table may mix value types.
            _DefiningValues = ifcFile.GetSetOfSelectItems<IfcValue>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _DefinedValues = ifcFile.GetSetOfSelectItems<IfcValue>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _Expression = ifcFile.GetTypedItem<IfcText>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _DefiningUnit = ifcFile.GetSelectItem<IfcUnit>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _DefinedUnit = ifcFile.GetSelectItem<IfcUnit>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            // The last argument to GetNullableEnumItem is LINEAR. The parser decides whether it is
            // used when the attribute is absent.
            _CurveInterpolation = (IfcCurveInterpolationEnum?)
              ifcFile.GetNullableEnumItem
                         (_StepId, _AttributeNo++, ref _StepRepresentation
                          , IfcCurveInterpolationEnum.LINEAR);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writes the backing fields, so a list left null is handed over as null and is not
            // replaced by an empty set.
            ifcFile.RepresentSetOf<IfcValue>(_DefiningValues,
                             _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcValue>(_DefinedValues,
                             _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Expression,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DefiningUnit,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DefinedUnit,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Written last, to match its place in the parse order.
            ifcFile.RepresentAttribute(_CurveInterpolation,
                _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
