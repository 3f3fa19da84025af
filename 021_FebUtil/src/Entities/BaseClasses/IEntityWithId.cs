/*
 * Gives an entity a settable integer ID property.
 */
namespace FebUtil.Entities.BaseClasses
{
    public interface IEntityWithId
    {
        int ID { get; set; }
    }
}
