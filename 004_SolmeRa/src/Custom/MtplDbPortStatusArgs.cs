/*
 * Event data for multi-database porting, carrying a MultiDbPortStateEvent plus an optional
 * database name, table name, table counts and message. The constructors chain, each adding fields
 * on top of the previous one, so Type is always set and properties a constructor does not take
 * keep their defaults.
 */
using System;

namespace SolmeRa.Custom
{
    public class MtplDbPortStatusArgs : EventArgs
    {
        public readonly MultiDbPortStateEvent Type;

        public MtplDbPortStatusArgs(MultiDbPortStateEvent type)
        {
            Type = type;
        }

        public MtplDbPortStatusArgs(MultiDbPortStateEvent type, string databaseName) : this(type)
        {
            DatabaseName = databaseName;
        }

        /// <summary>
        /// Both counts are stored exactly as given, with no range checks.
        /// </summary>
        public MtplDbPortStatusArgs(MultiDbPortStateEvent type, string databaseName, string tableName, int portedNumberOfTables, int totalNumberOfTables)
            : this(type, databaseName)
        {
            TableName = tableName;
            PortedNumberOfTables = portedNumberOfTables;
            TotalNumberOfTables = totalNumberOfTables;
        }

        /// <summary>
        /// Table name stays null and both counts stay zero here.
        /// </summary>
        public MtplDbPortStatusArgs(MultiDbPortStateEvent type, string databaseName, string message) : this(type, databaseName)
        {
            Message = message;
        }

        /// <summary>
        /// These properties stay settable after construction, unlike the readonly Type.
        /// </summary>
        public string Message { get; set; }
        public int PortedNumberOfTables { get; set; }
        public int TotalNumberOfTables { get; set; }
        public string DatabaseName { get; set; }
        public string TableName { get; set; }
    }
}
