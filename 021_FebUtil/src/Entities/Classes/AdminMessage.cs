/*
 * Holds one administrator message, made up of a header, a text, a priority, an issuer and four
 * optional times, each of which may be null when not set; there is no logic beyond default
 * construction.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class AdminMessage : AEntityWithId, IAdminMessage
    {
        public AdminMessage()
        {
        }

        public String Header { get; set; }
        public String Text { get; set; }
        public MessagePriority Priority { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public DateTime? LogOutTime { get; set; }
        public DateTime? MessageTime { get; set; }
        public AmIssuer IssuedBy { get; set; }
    }
}
