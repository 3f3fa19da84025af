/*
 * Plain data shapes describing a select view: a table's qualified columns and string-keyed
 * criteria, joined to further tables through relations that pair a source column with a target
 * column.
 */
using System.Collections.Generic;
using FebUtil.DbInterface;

namespace SolmeRa.Managers.Views
{
    public class RelationalTable
    {
        public string TableName { set; get; }
        public IEnumerable<string> Columns { set; get; }
        public CriteriaBase<string> Criteria { set; get; }
        public List<TableRelation> Relations { set; get; }
    }

    public class TableRelation
    {
        public RelationalTable TargetTable { set; get; }
        public string TargetTableProperty { set; get; }
        public string SourceTableProperty { set; get; }
    }
}
