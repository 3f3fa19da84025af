using System;

namespace SolmeRa.DbUtils.Helpers
{
    /// <summary>
    /// Dates are stored to the whole second, so values written and values searched for are cut the
    /// same way.
    /// </summary>
    public static class TimeConverter
    {
        public static DateTime ToTheSecond(this DateTime time)
        {
            return new DateTime(time.Ticks - time.Ticks % TimeSpan.TicksPerSecond, time.Kind);
        }

        public static DateTime? ToTheSecond(this DateTime? time)
        {
            return time.HasValue ? ToTheSecond(time.Value) : (DateTime?)null;
        }
    }
}
