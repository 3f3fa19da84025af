/*
 * Reads and writes a pump occurrence whose only own STEP attribute is an optional predefined type.
 * Parsing and generation both let the base chain handle the inherited attributes first. Each then
 * uses the next value of the shared `_AttributeNo` counter for this enum, so writing keeps the
 * same attribute order as reading.
 */
using RalriRex.StepFile;
using System;

namespace RalriRex.IfcEntities
{
    public class IfcPump : IfcFlowMovingDevice
    {
        protected Nullable<IfcPumpTypeEnum> _PredefinedType;
        /// <summary>
        /// <para>ENTITY IfcPump</para>
        /// <para>PredefinedType: Identifies the predefined types of a pump element from which the type required may be set.</para>
        /// </summary>
        public Nullable<IfcPumpTypeEnum> PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcPump")~
            // @ParceStepRepresentation[$]
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The cast targets the nullable enum, so a null result from the reader leaves
            // `PredefinedType` null. `CIRCULATOR` is only handed to `GetNullableEnumItem`, which
            // decides how it is used.
            _PredefinedType = (IfcPumpTypeEnum?)
              ifcFile.GetNullableEnumItem
                         (_StepId, _AttributeNo++, ref _StepRepresentation
                          , IfcPumpTypeEnum.CIRCULATOR);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // This is written after the base output, so it lands in the slot parsing reads it
            // from.
            ifcFile.RepresentAttribute(_PredefinedType,
                _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
