using System;

namespace HFramework
{
    /// <summary>
    /// Unix timestamps (seconds) to local DateTime and back.
    /// </summary>
    public static class NetTimeUtil
    {
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime TimeFromTimestamp( long _timestamp )
        {
            return epoch.AddSeconds(_timestamp).ToLocalTime();
        }

        /// <summary>
        /// A DateTime of unspecified kind is taken as local time.
        /// </summary>
        public static long TimestampFromDateTime( this DateTime _date )
        {
            return (long)(_date.ToUniversalTime() - epoch).TotalSeconds;
        }
    }
}
