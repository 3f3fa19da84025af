using System;

namespace FebUtil.DbInterface.IManager
{
    public class DbColumn : IDbColumn
    {
        public string Name { get; set; }

        public Type Type { get; set; }

        public int? FieldLength { get; set; }

        public bool AllowNull { get; set; }

        public object DefaultValue { get; set; }

        public DbColumn(string name, Type type, object defaultValue = null) : base()
        {
            Name = name;
            Type = type;
            DefaultValue = defaultValue;
            AllowNull = true;
        }
    }
}
