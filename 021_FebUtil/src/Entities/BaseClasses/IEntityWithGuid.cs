/*
 * Gives an entity a settable string property named Guid.
 */
namespace FebUtil.Entities.BaseClasses
{
    public interface IEntityWithGuid
    {
        string Guid { get; set; }
    }
}
