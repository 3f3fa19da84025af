/*
 * Holds a string as a RalriRex defined type tagged String, converting implicitly between the
 * wrapper and string.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLanguageId : RalriRexDefinedType
    {
        public IfcLanguageId() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }
        public IfcLanguageId(System.String value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            InternalValue = value;
        }

        public static implicit operator IfcLanguageId(System.String value)
        {
            return new IfcLanguageId(value);
        }

        /// <summary>
        /// Checks the wrapper before touching InternalValue, so converting a null IfcLanguageId
        /// yields null rather than throwing.
        /// </summary>
        public static implicit operator System.String(IfcLanguageId input)
        {
            if (input == null || input.InternalValue == null)
            {
                return null;
            }
            return (System.String)(input.InternalValue);
        }

    }
}
