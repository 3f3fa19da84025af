/*
 * Wraps a breaker unit Ic entity in the same pattern, with float rating values and a CopyData that
 * fills the entity in one call without notifying.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class BreakerUnitIc_NotifyingChange : NotifyingChange_Base<BreakerUnitIc, IBreakerUnitIc>, IBreakerUnitIc, IEntityWithId
    {
        public BreakerUnitIc_NotifyingChange() { }
        public BreakerUnitIc_NotifyingChange(IBreakerUnitIc entity) : base(entity) { }

        public int ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged("ID"); } }
        public int BreakerUnitID { get { return Entity.BreakerUnitID; } set { Entity.BreakerUnitID = value; NotifyPropertyChanged("BreakerUnitID"); } }
        public string PerformanceClass { get { return Entity.PerformanceClass; } set { Entity.PerformanceClass = value; NotifyPropertyChanged("PerformanceClass"); } }
        /// <summary>
        /// Uoperational and the four Ic values are floats stored exactly as given; this class
        /// checks no ranges and does not relate them to one another.
        /// </summary>
        public float Uoperational { get { return Entity.Uoperational; } set { Entity.Uoperational = value; NotifyPropertyChanged("Uoperational"); } }
        public float Icu { get { return Entity.Icu; } set { Entity.Icu = value; NotifyPropertyChanged("Icu"); } }
        public float Ics { get { return Entity.Ics; } set { Entity.Ics = value; NotifyPropertyChanged("Ics"); } }
        public float Icw { get { return Entity.Icw; } set { Entity.Icw = value; NotifyPropertyChanged("Icw"); } }
        public float Icm { get { return Entity.Icm; } set { Entity.Icm = value; NotifyPropertyChanged("Icm"); } }

        /// <summary>
        /// Hands from to the entity's CopyData. Because the wrapper's setters are bypassed, no
        /// NotifyPropertyChanged call is made for the copied values.
        /// </summary>
        public void CopyData(IBreakerUnitIc from)
        {
            Entity.CopyData(from);
        }
    }
}
