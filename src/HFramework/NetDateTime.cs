using System;

namespace HFramework
{
    public static class NetDateTime
    {
        /// <summary>
        /// Now as a Unix timestamp in seconds, the unit of the server's timestamps.
        /// </summary>
        public static long NowTick
        {
            get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
        }
    }
}
