using System;

namespace HFramework
{
    public static class NetDateTime
    {
        /// <summary>
        /// Now as local time (whole seconds, as the server's timestamps give it).
        /// </summary>
        public static DateTime Now
        {
            get { return NetTimeUtil.TimeFromTimestamp(NowTick); }
        }

        /// <summary>
        /// Now as a Unix timestamp in seconds, the unit of the server's timestamps.
        /// </summary>
        public static long NowTick
        {
            get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
        }
    }
}
