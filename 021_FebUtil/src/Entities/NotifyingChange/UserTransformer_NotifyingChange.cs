/*
 * Adds change notices to a UserTransformer: each IUserTransformer property reads from the Entity
 * kept by NotifyingChange_Base, and each setter stores into Entity before calling
 * NotifyPropertyChanged with a name string. Copy is forwarded without any notice.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{

    public class UserTransformer_NotifyingChange : NotifyingChange_Base<UserTransformer, IUserTransformer>, IUserTransformer
    {
        /// <summary>
        /// Only a concrete UserTransformer is accepted, which the base then exposes as Entity.
        /// </summary>
        public UserTransformer_NotifyingChange(UserTransformer entity) : base(entity)
        {
        }

        /// <summary>
        /// The notice names are plain strings, so renaming a property means editing the matching
        /// string as well, or listeners will stop seeing that change.
        /// </summary>
        public int ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged("ID"); } }
        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; NotifyPropertyChanged("TransformerGUID"); } }
        public string TransformerName { get { return Entity.TransformerName; } set { Entity.TransformerName = value; NotifyPropertyChanged("TransformerName"); } }
        public string TransformerManufacturer { get { return Entity.TransformerManufacturer; } set { Entity.TransformerManufacturer = value; NotifyPropertyChanged("TransformerManufacturer"); } }
        public string TransformerTypeDesignation { get { return Entity.TransformerTypeDesignation; } set { Entity.TransformerTypeDesignation = value; NotifyPropertyChanged("TransformerTypeDesignation"); } }
        /// <summary>
        /// The enum is stored as given and announced under "VectorGroup"; undefined VectorGroupEnum
        /// values are not filtered out.
        /// </summary>
        public VectorGroupEnum VectorGroup { get { return Entity.VectorGroup; } set { Entity.VectorGroup = value; NotifyPropertyChanged("VectorGroup"); } }
        public float RatedTotalPower { get { return Entity.RatedTotalPower; } set { Entity.RatedTotalPower = value; NotifyPropertyChanged("RatedTotalPower"); } }
        public float RatedVoltagePrimary { get { return Entity.RatedVoltagePrimary; } set { Entity.RatedVoltagePrimary = value; NotifyPropertyChanged("RatedVoltagePrimary"); } }
        public float RatedVoltageSecondary { get { return Entity.RatedVoltageSecondary; } set { Entity.RatedVoltageSecondary = value; NotifyPropertyChanged("RatedVoltageSecondary"); } }
        /// <summary>
        /// Each of these values is announced on every assignment, including one that repeats the
        /// current value, because no comparison is made first.
        /// </summary>
        public float ShortCircuitVoltageR { get { return Entity.ShortCircuitVoltageR; } set { Entity.ShortCircuitVoltageR = value; NotifyPropertyChanged("ShortCircuitVoltageR"); } }
        public float ShortCircuitVoltageX { get { return Entity.ShortCircuitVoltageX; } set { Entity.ShortCircuitVoltageX = value; NotifyPropertyChanged("ShortCircuitVoltageX"); } }
        public float R0Rpos { get { return Entity.R0Rpos; } set { Entity.R0Rpos = value; NotifyPropertyChanged("R0Rpos"); } }
        public float X0Xpos { get { return Entity.X0Xpos; } set { Entity.X0Xpos = value; NotifyPropertyChanged("X0Xpos"); } }
        public float MagnetizingCurrent { get { return Entity.MagnetizingCurrent; } set { Entity.MagnetizingCurrent = value; NotifyPropertyChanged("MagnetizingCurrent"); } }
        public bool NeutralSecondaryWindingEarthed { get { return Entity.NeutralSecondaryWindingEarthed; } set { Entity.NeutralSecondaryWindingEarthed = value; NotifyPropertyChanged("NeutralSecondaryWindingEarthed"); } }
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; NotifyPropertyChanged("LastModified"); } }

        /// <summary>
        /// Because Copy bypasses the setters, changes it makes to the transformer raise no notice
        /// through this wrapper.
        /// </summary>
        public void Copy(IUserTransformer transformerCopy)
        {
            Entity.Copy(transformerCopy);
        }
    }
}
