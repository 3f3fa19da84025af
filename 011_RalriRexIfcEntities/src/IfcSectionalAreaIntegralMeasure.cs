/*
 * Holds a double in a RalriRexDefinedType tagged Double; implicit operators let callers pass a
 * double in and read a double or float out.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcSectionalAreaIntegralMeasure : RalriRexDefinedType
    {

        public IfcSectionalAreaIntegralMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the Double tag is already set when the
        /// value is stored.
        /// </summary>
        public IfcSectionalAreaIntegralMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcSectionalAreaIntegralMeasure(double value)
        {
            return new IfcSectionalAreaIntegralMeasure(value);
        }

        public static implicit operator double(IfcSectionalAreaIntegralMeasure input)
        {
            return (double)(((IfcSectionalAreaIntegralMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcSectionalAreaIntegralMeasure input)
        {
            // For instance, 0.1 becomes about 0.10000000149 as a float.
            return (float)(double)(((IfcSectionalAreaIntegralMeasure)(input))).InternalValue;
        }

    }
}
