/*
 * Abstract base holding an integer ID; ToString prints the runtime type and ID.
 */
namespace FebUtil.Entities.BaseClasses
{
    public abstract class AEntityWithId
    {
        public int ID { get; set; }


        public override string ToString() => $"{GetType()} #{ID}";
    }
}
