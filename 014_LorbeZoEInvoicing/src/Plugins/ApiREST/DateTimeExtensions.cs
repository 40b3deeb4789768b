using System;
using System.Globalization;

namespace LorbeZo.EInvoicing.Plugins.ApiREST
{
    /// <summary>
    /// Converts the hub's dates: timestamps are Unix epoch milliseconds (UTC), document and receipt
    /// dates are ISO strings such as "2024-03-07". A zero timestamp or an empty string means "not
    /// set" and becomes DateTime.MinValue, and DateTime.MinValue goes out as zero.
    /// </summary>
    internal static class DateTimeExtensions
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        internal static long ToUnixDateTime(this DateTime dateTime)
        {
            if (dateTime == DateTime.MinValue)
            {
                return 0;
            }

            return (long)(dateTime.ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        internal static DateTime ToLocalDateTime(this long unixDateTime)
        {
            if (unixDateTime == 0)
            {
                return DateTime.MinValue;
            }

            return Epoch.AddMilliseconds(unixDateTime).ToLocalTime();
        }

        internal static DateTime ToDateTime(this string date)
        {
            if (string.IsNullOrEmpty(date))
            {
                return DateTime.MinValue;
            }

            return DateTime.Parse(date, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
        }
    }
}
