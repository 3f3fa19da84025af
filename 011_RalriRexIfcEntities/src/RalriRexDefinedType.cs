/*
 * Base class for single-value IFC defined types. Each subclass sets UnderlayingDataType and stores
 * its payload boxed in InternalValue. The typed properties and ToString cast that boxed object
 * back, so they work only when its runtime type matches the property used. TypeName records the
 * concrete subclass name when any subclass is constructed.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public abstract class RalriRexDefinedType : RalriRexRoot
    {
        /// <summary>
        /// The runtime type of this boxed payload, not UnderlayingDataType, decides which getter
        /// succeeds and which ToString branch runs.
        /// </summary>
        protected object InternalValue;
        internal string TypeName;
        protected RalriRexDefinedTypeDataTypeEnum UnderlayingDataType;

        public RalriRexDefinedTypeDataTypeEnum DataType
        {
            get { return this.UnderlayingDataType; }
        }

        public RalriRexDefinedType()
        {
            // GetType returns the runtime subclass, so an IfcAreaMeasure instance gets the
            // TypeName "IfcAreaMeasure".
            this.TypeName = this.GetType().Name;
        }

        public virtual string StringValue
        {
            // Each getter casts the payload directly: a mismatched type throws
            // InvalidCastException, and null throws for value-type properties. Setters leave
            // UnderlayingDataType unchanged.
            get { return (string)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public virtual long LongValue
        {
            get { return (long)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public virtual double DoubleValue
        {
            get { return (double)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public virtual bool BoolValue
        {
            get { return (bool)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public virtual bool? LogicalValue
        {
            // Unlike the other value-type getters, an unset payload unboxes to a null bool?
            // instead of throwing.
            get { return (bool?)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public virtual Complex ComplexValue
        {
            get { return (Complex)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public virtual List<long> LongListValue
        {
            get { return (List<long>)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public virtual List<double> DoubleListValue
        {
            get { return (List<double>)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public virtual List<IfcPropertySetDefinition> ReferenceListValue
        {
            get { return (List<IfcPropertySetDefinition>)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public virtual List<List<double>> ListOfDoubleListValue
        {
            get { return (List<List<double>>)this.InternalValue; }
            set { this.InternalValue = value; }
        }

        public override string ToString()
        {
            // Checked in order: string, then long, then bool. A boxed bool? that has a value also
            // matches the bool test.
            if (this.InternalValue is string) { return (string)this.InternalValue; }
            if (this.InternalValue is long) { return ((long)this.InternalValue).ToString(); }
            if (this.InternalValue is bool)
            {
                if (this.BoolValue) { return ".T."; }
                return ".F.";
            }
            // The invariant culture keeps the decimal point, e.g. 2.5 prints as "2.5" even where
            // the comma is the separator. Null, Complex or list payloads reach this cast and
            // throw.
            return ((double)this.InternalValue).ToString("G", CultureInfo.InvariantCulture);
        }
    }
}
