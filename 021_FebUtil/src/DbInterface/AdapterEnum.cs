/*
 * Names two data adapter kinds, SQL and OLE DB, as selectable options.
 */
namespace FebUtil.DbInterface
{
    public enum AdapterEnum
    {
        SqlAdapter,
        OleDbAdapter
    }
}
