namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// The auto-numbered primary key column of a table to be created; only its name is given, the
    /// adapter chooses the type.
    /// </summary>
    public class DbPrimaryColumn : IDbColumn
    {
        public DbPrimaryColumn(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
