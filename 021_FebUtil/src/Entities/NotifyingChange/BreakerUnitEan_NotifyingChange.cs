/*
 * Wraps a breaker unit EAN entity: getters read from Entity, and setters write to Entity and then
 * call NotifyPropertyChanged with the property name. Bulk updates go through CopyData, which
 * writes to the entity directly instead of through these setters.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class BreakerUnitEan_NotifyingChange : NotifyingChange_Base<BreakerUnitEan, IBreakerUnitEan>, IBreakerUnitEan, IEntityWithId
    {
        public BreakerUnitEan_NotifyingChange() { }
        public BreakerUnitEan_NotifyingChange(IBreakerUnitEan entity) : base(entity) { }

        public int ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged("ID"); } }
        /// <summary>
        /// BreakerUnitID is a plain int passed through; this class does not look up or check the
        /// breaker unit it refers to.
        /// </summary>
        public int BreakerUnitID { get { return Entity.BreakerUnitID; } set { Entity.BreakerUnitID = value; NotifyPropertyChanged("BreakerUnitID"); } }
        public string PerformanceClass { get { return Entity.PerformanceClass; } set { Entity.PerformanceClass = value; NotifyPropertyChanged("PerformanceClass"); } }
        /// <summary>
        /// RatedInProtection and PowerLoss are floats stored as given, with no range check or unit
        /// conversion here.
        /// </summary>
        public float RatedInProtection { get { return Entity.RatedInProtection; } set { Entity.RatedInProtection = value; NotifyPropertyChanged("RatedInProtection"); } }
        public float PowerLoss { get { return Entity.PowerLoss; } set { Entity.PowerLoss = value; NotifyPropertyChanged("PowerLoss"); } }
        /// <summary>
        /// The article numbers and EAN numbers share the suffixes 1p, 2p, 3p, 4p, 1pN and 3pN. Each
        /// is a separate string, so setting one does not change the entry with the same suffix in
        /// the other group.
        /// </summary>
        public string ArtNo1p { get { return Entity.ArtNo1p; } set { Entity.ArtNo1p = value; NotifyPropertyChanged("ArtNo1p"); } }
        public string ArtNo2p { get { return Entity.ArtNo2p; } set { Entity.ArtNo2p = value; NotifyPropertyChanged("ArtNo2p"); } }
        public string ArtNo3p { get { return Entity.ArtNo3p; } set { Entity.ArtNo3p = value; NotifyPropertyChanged("ArtNo3p"); } }
        public string ArtNo4p { get { return Entity.ArtNo4p; } set { Entity.ArtNo4p = value; NotifyPropertyChanged("ArtNo4p"); } }
        public string ArtNo1pN { get { return Entity.ArtNo1pN; } set { Entity.ArtNo1pN = value; NotifyPropertyChanged("ArtNo1pN"); } }
        public string ArtNo3pN { get { return Entity.ArtNo3pN; } set { Entity.ArtNo3pN = value; NotifyPropertyChanged("ArtNo3pN"); } }
        public string EanNo1p { get { return Entity.EanNo1p; } set { Entity.EanNo1p = value; NotifyPropertyChanged("EanNo1p"); } }
        public string EanNo2p { get { return Entity.EanNo2p; } set { Entity.EanNo2p = value; NotifyPropertyChanged("EanNo2p"); } }
        public string EanNo3p { get { return Entity.EanNo3p; } set { Entity.EanNo3p = value; NotifyPropertyChanged("EanNo3p"); } }
        public string EanNo4p { get { return Entity.EanNo4p; } set { Entity.EanNo4p = value; NotifyPropertyChanged("EanNo4p"); } }
        public string EanNo1pN { get { return Entity.EanNo1pN; } set { Entity.EanNo1pN = value; NotifyPropertyChanged("EanNo1pN"); } }
        public string EanNo3pN { get { return Entity.EanNo3pN; } set { Entity.EanNo3pN = value; NotifyPropertyChanged("EanNo3pN"); } }

        /// <summary>
        /// Passes from to the entity's own CopyData and makes no NotifyPropertyChanged call, so
        /// listeners are not told which properties changed. A caller that needs per-property
        /// notifications must set the properties one by one instead.
        /// </summary>
        public void CopyData(IBreakerUnitEan from)
        {
            Entity.CopyData(from);
        }
    }
}
