/*
 * Wraps an admin message record so that it can be passed around as IAdminMessage, with the record
 * held behind the Entity member of LazyWithId_Base. The wrapper is built either from an existing
 * message or from an id plus a function that returns the message for that id. Each property reads
 * and writes Entity directly, with no state or checks of its own.
 */
using FebUtil.Entities.BaseClasses;
namespace FebUtil.Entities.LazyLoading
{
    public class AdminMessage_Lazy : LazyWithId_Base<AdminMessage, IAdminMessage>, IAdminMessage
    {
        #region Constructors

        public AdminMessage_Lazy(IAdminMessage entity) : base(entity) { }
        public AdminMessage_Lazy(int id, System.Func<int, IAdminMessage> getEntity) : base(id, getEntity) { }
        #endregion Constructors

        #region Properties
        public string Header
        {
            get
            {
                return Entity.Header;
            }
            set
            {
                Entity.Header = value;
            }
        }

        public string Text
        {
            get
            {
                return Entity.Text;
            }
            set
            {
                Entity.Text = value;
            }
        }


        /// <summary>
        /// Values outside the named members of MessagePriority are accepted and forwarded, as C#
        /// allows for enums.
        /// </summary>
        public MessagePriority Priority
        {
            get
            {
                return Entity.Priority;
            }
            set
            {
                Entity.Priority = value;
            }
        }


        /// <summary>
        /// StartTime, EndTime, LogOutTime and MessageTime are all nullable and forwarded as given;
        /// nothing here checks that EndTime falls after StartTime.
        /// </summary>
        public System.DateTime? StartTime
        {
            get
            {
                return Entity.StartTime;
            }
            set
            {
                Entity.StartTime = value;
            }
        }


        public System.DateTime? EndTime
        {
            get
            {
                return Entity.EndTime;
            }
            set
            {
                Entity.EndTime = value;
            }
        }


        public System.DateTime? LogOutTime
        {
            get
            {
                return Entity.LogOutTime;
            }
            set
            {
                Entity.LogOutTime = value;
            }
        }


        public System.DateTime? MessageTime
        {
            get
            {
                return Entity.MessageTime;
            }
            set
            {
                Entity.MessageTime = value;
            }
        }


        public AmIssuer IssuedBy
        {
            get
            {
                return Entity.IssuedBy;
            }
            set
            {
                Entity.IssuedBy = value;
            }
        }

        #endregion Properties


    }
}
