/*
 * One log entry: when it happened and its event text.
 */
using System;

namespace IxdeDex.SuperAdmin
{
    public class LogItem
    {
        public DateTime Time { get; set; }
        public string Event { get; set; }
    }
}
