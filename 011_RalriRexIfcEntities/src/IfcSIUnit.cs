/*
 * Models an SI unit as a named unit with an optional prefix and a required unit name. Both values
 * are read from and written to the STEP record after the inherited attributes, in the same order.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSIUnit : IfcNamedUnit
    {
        #region Attributes

        protected IfcSIPrefix? _Prefix;

        public IfcSIPrefix? Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }

        protected IfcSIUnitName _Name;

        public IfcSIUnitName Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // The base reads the inherited attributes first and moves _AttributeNo past them, so
            // Prefix is read at the next position.
            base.ParceStepRepresentation(ifcFile);

            // The result is cast to a nullable enum, so a unit without a prefix keeps null instead
            // of an enum value.
            _Prefix = (IfcSIPrefix?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSIPrefix.EXA);
            // Name uses the non-nullable reader because the field cannot hold null.
            _Name = (IfcSIUnitName)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSIUnitName.AMPERE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Base output comes first, so Prefix and Name land in the positions they were parsed
            // from.
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Prefix, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
