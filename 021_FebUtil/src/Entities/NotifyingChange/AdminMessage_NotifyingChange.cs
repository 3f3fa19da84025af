/*
 * Wraps an admin message entity in the same pattern: each getter reads from Entity, and each
 * setter writes to Entity and then calls NotifyPropertyChanged with the property name. Unlike the
 * address wrapper, it has no copy methods and no computed properties.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.NotifyingChange
{
    public class AdminMessage_NotifyingChange : NotifyingChange_Base<AdminMessage, IAdminMessage>, IAdminMessage, IEntityWithId
    {
        public AdminMessage_NotifyingChange() { }
        public AdminMessage_NotifyingChange(IAdminMessage entity) : base(entity) { }

        public int ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged("ID"); } }
        public string Header { get { return Entity.Header; } set { Entity.Header = value; NotifyPropertyChanged("Header"); } }
        public string Text { get { return Entity.Text; } set { Entity.Text = value; NotifyPropertyChanged("Text"); } }
        public MessagePriority Priority { get { return Entity.Priority; } set { Entity.Priority = value; NotifyPropertyChanged("Priority"); } }
        /// <summary>
        /// The four time properties are nullable DateTime values passed through as given. The
        /// setters do not check that StartTime comes before EndTime, and do not relate LogOutTime
        /// or MessageTime to either.
        /// </summary>
        public DateTime? StartTime { get { return Entity.StartTime; } set { Entity.StartTime = value; NotifyPropertyChanged("StartTime"); } }
        public DateTime? EndTime { get { return Entity.EndTime; } set { Entity.EndTime = value; NotifyPropertyChanged("EndTime"); } }
        public DateTime? LogOutTime { get { return Entity.LogOutTime; } set { Entity.LogOutTime = value; NotifyPropertyChanged("LogOutTime"); } }
        public DateTime? MessageTime { get { return Entity.MessageTime; } set { Entity.MessageTime = value; NotifyPropertyChanged("MessageTime"); } }

        /// <summary>
        /// IssuedBy is stored as the AmIssuer value given and notified under the name "IssuedBy".
        /// </summary>
        public AmIssuer IssuedBy { get { return Entity.IssuedBy; } set { Entity.IssuedBy = value; NotifyPropertyChanged("IssuedBy"); } }
    }
}
