/*
 * Converts between DateTime values and whole seconds since the Unix epoch.
 */
using System;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public static class GUtils
    {
        internal static long DateToUnixTimestamp(this DateTime date)
        {
            // Fractions are truncated toward zero: 90.9 seconds past the epoch gives 90.
            return (long)(date - unixStartDate).TotalSeconds;
        }
        internal static DateTime UnixTimestampToDate(string timestamp)
        {
            // Null or empty text gives DateTime.MinValue; non-numeric text makes long.Parse throw.
            if (timestamp == null || timestamp.Length == 0) return DateTime.MinValue;
            return UnixTimestampToDate(long.Parse(timestamp));
        }
        internal static DateTime UnixTimestampToDate(long timestamp)
        {
            return unixStartDate.AddSeconds(timestamp);
        }
        private static readonly DateTime unixStartDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    }

}
