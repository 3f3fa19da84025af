using System;
using System.ComponentModel;

namespace MelmeVik
{
    /// <summary>
    /// The description a property grid shows for a class or property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class DescrAttribute : DescriptionAttribute
    {
        public DescrAttribute(string description) : base(description) { }
    }

    /// <summary>
    /// The name a property grid shows for a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string displayName) : base(displayName) { }
    }

    /// <summary>
    /// The unit a property's value is given in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class UnitAttribute : Attribute
    {
        public UnitAttribute(string unit) { Unit = unit; }

        public string Unit { get; }
    }

    /// <summary>
    /// Marks a property that belongs to the class's group of editable values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyGroupAttribute : Attribute
    {
    }

    /// <summary>
    /// The range a property's value must lie in, and the step it is changed by.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyMinMaxAttribute : Attribute
    {
        public PropertyMinMaxAttribute(double min, double max, double step)
        {
            Min = min;
            Max = max;
            Step = step;
        }

        public double Min { get; }
        public double Max { get; }
        public double Step { get; }
    }
}
