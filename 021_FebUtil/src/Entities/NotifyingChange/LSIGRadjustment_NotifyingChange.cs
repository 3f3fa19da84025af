/*
 * Wraps an ILSIGRadjustment entity so its changes can be observed: each property reads from and
 * writes to the wrapped Entity, and each setter then calls NotifyPropertyChanged with that
 * property's name. The class implements ILSIGRadjustment itself, so it can be used wherever the
 * interface is expected. Its methods pass their arguments straight to the same entity and return
 * its results. All data and computation stay in the entity, and this class adds only the
 * notifications.
 */
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;
namespace FebUtil.Entities.NotifyingChange
{
    public class LSIGRadjustment_NotifyingChange :
        NotifyingChange_Base<LSIGRadjustment, ILSIGRadjustment>,
        ILSIGRadjustment
    {
        public LSIGRadjustment_NotifyingChange()
        {

        }

        /// <summary>
        /// Passes the given entity to the base constructor, and every member below reads and writes
        /// through Entity.
        /// </summary>
        public LSIGRadjustment_NotifyingChange(ILSIGRadjustment entity) : base(entity)
        {

        }

        public int ID
        {
            get { return Entity.ID; }
            // The entity is updated before the notification, so a listener that reads ID in its
            // handler sees the new value. There is no equality check, so assigning the same value
            // still raises a notification. The string passed must match the property name exactly,
            // and the same holds for every setter below.
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        public int LSIGRprotectionID
        {
            get { return Entity.LSIGRprotectionID; }
            set
            {
                Entity.LSIGRprotectionID = value;
                NotifyPropertyChanged("LSIGRprotectionID");
            }
        }

        public AdjustmentTypeEnum AdjustmentType
        {
            get { return Entity.AdjustmentType; }
            set
            {
                Entity.AdjustmentType = value;
                NotifyPropertyChanged("AdjustmentType");
            }
        }

        public bool SpecificValues
        {
            get { return Entity.SpecificValues; }
            set
            {
                Entity.SpecificValues = value;
                NotifyPropertyChanged("SpecificValues");
            }
        }

        public float TimeAdjustmentAtI
        {
            get { return Entity.TimeAdjustmentAtI; }
            set
            {
                Entity.TimeAdjustmentAtI = value;
                NotifyPropertyChanged("TimeAdjustmentAtI");
            }
        }

        public float LowerValue
        {
            get { return Entity.LowerValue; }
            set
            {
                Entity.LowerValue = value;
                NotifyPropertyChanged("LowerValue");
            }
        }

        public float UpperValue
        {
            get { return Entity.UpperValue; }
            set
            {
                Entity.UpperValue = value;
                NotifyPropertyChanged("UpperValue");
            }
        }

        public float StepValue
        {
            get { return Entity.StepValue; }
            set
            {
                Entity.StepValue = value;
                NotifyPropertyChanged("StepValue");
            }
        }

        public List<float> Adjustments
        {
            get { return Entity.Adjustments; }
            // Only replacing the whole list raises a notification. Adding to or changing items of
            // the list returned by the getter changes the entity's list, and this class sends no
            // notification for that.
            set
            {
                Entity.Adjustments = value;
                NotifyPropertyChanged("Adjustments");
            }
        }

        public string Designation
        {
            get { return Entity.Designation; }
            set
            {
                Entity.Designation = value;
                NotifyPropertyChanged("Designation");
            }
        }

        /// <summary>
        /// metoda za prepisivanje tudih podatkov v ta entiteta.
        /// </summary>
        /// <param name="from">iz tega entiteta se prepišejo podatki.</param>
        public void CopyData(ILSIGRadjustment from)
        {
            // The copy goes straight to the entity and no NotifyPropertyChanged call is made here,
            // so listeners get no notification for the copied values.
            Entity.CopyData(from);
        }

        public float GetMinValue()
        {
            return Entity.GetMinValue();
        }

        public float GetMaxValue()
        {
            return Entity.GetMaxValue();
        }

        /// <summary>
        /// Both flags default to false in this wrapper, and the arguments are forwarded to the
        /// entity unchanged.
        /// </summary>
        public double GetRealMinSetting(double minSetting, bool setMinimumAtMaximum = false)
        {
            return Entity.GetRealMinSetting(minSetting, setMinimumAtMaximum);
        }

        public double GetRealMaxSetting(double minSetting, bool setMaximumAtMinimum = false)
        {
            return Entity.GetRealMaxSetting(minSetting, setMaximumAtMinimum);
        }

        public List<AdjustmentRangeItem> GetAdjustmentRangeList(float minSetValue, float maxSetValue, float setValue,
            float multiplicator, out int selectedIndex)
        {
            // selectedIndex receives whatever the entity's call assigns, since the out parameter
            // is passed straight through.
            return Entity.GetAdjustmentRangeList(minSetValue, maxSetValue, setValue, multiplicator, out selectedIndex);
        }
    }
}
