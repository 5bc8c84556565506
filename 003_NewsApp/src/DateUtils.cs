/*
 * Date helpers: Unix seconds to and from DateTime (UTC), the display format of dates with time,
 * and the period boundaries that group lists by week, month and year. Weeks start on Monday. The
 * start of a period is its first day at midnight; the end of a period keeps the time of day it is
 * given (the event list passes 23:59:59).
 */
using System;

namespace NewsApp
{
    public static class DateUtils
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime? ToDateFromUnixTimestamp(this int? seconds)
        {
            return seconds.HasValue ? ToDateTimeFromUnixTimestamp(seconds.Value) : (DateTime?)null;
        }

        public static DateTime ToDateTimeFromUnixTimestamp(this int seconds)
        {
            return Epoch.AddSeconds(seconds);
        }

        public static long? ToUnixTimestamp(DateTime? date)
        {
            return date.HasValue ? (long)(date.Value.ToUniversalTime() - Epoch).TotalSeconds : (long?)null;
        }

        public static string FormatDateAndTime(DateTime? date)
        {
            return date.HasValue ? date.Value.ToString("dd.MM.yyyy - HH:mm") : string.Empty;
        }

        public static string LocalFormatDateAndTime(DateTime? date)
        {
            return FormatDateAndTime(date?.ToLocalTime());
        }

        public static DateTime StartOfWeek(DateTime date)
        {
            return date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
        }

        public static DateTime StartOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime StartOfYear(DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        public static DateTime EndOfWeek(DateTime date)
        {
            return date.AddDays((7 - (int)date.DayOfWeek) % 7);
        }

        public static DateTime EndOfMonth(DateTime date)
        {
            return date.AddDays(DateTime.DaysInMonth(date.Year, date.Month) - date.Day);
        }

        public static DateTime EndOfYear(DateTime date)
        {
            return date.AddDays((new DateTime(date.Year, 12, 31) - date.Date).TotalDays);
        }
    }
}
