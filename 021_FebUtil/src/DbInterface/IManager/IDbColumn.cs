/*
 * Names a database column; CreateTable takes a list of these.
 */
namespace FebUtil.DbInterface.IManager
{
    public interface IDbColumn
    {
        string Name { get; set; }
    }
}
