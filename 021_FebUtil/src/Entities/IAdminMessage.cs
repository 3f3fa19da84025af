/*
 * Describes an administrator message as an entity with an id: a header and body text, a priority,
 * optional time fields and who issued it.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IAdminMessage : IEntityWithId
    {
        String Header { get; set; }
        String Text { get; set; }
        MessagePriority Priority { get; set; }
        DateTime? StartTime { get; set; }
        DateTime? EndTime { get; set; }
        DateTime? LogOutTime { get; set; }
        DateTime? MessageTime { get; set; }
        AmIssuer IssuedBy { get; set; }
    }
}
