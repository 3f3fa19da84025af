/*
 * Declares a generic contract whose Clone method returns the implementing type itself.
 */
namespace FebUtil.Entities.BaseClasses
{
    public interface ICloneable<TThis>
    {
        TThis Clone();
    }
}
