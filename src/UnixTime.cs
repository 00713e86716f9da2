/*
 * Converts between Unix second timestamps and DateTime values with a fixed eight-hour shift, so
 * converting a timestamp and back returns it unchanged.
 */
using System;

public class UnixTime
{
    static DateTime BaseTime = new DateTime(1970, 1, 1);

    /// <summary>
    /// Timestamp 0 yields 1970-01-01 08:00.
    /// </summary>
    public static DateTime FromUnixTime(Int64 timeStamp)
    {
        // 时间戳加上东八区时间差
        Int64 ticks = (timeStamp + 28800L) * 10000000L + BaseTime.Ticks;

        return new DateTime(ticks);
    }

    /// <summary>
    /// Integer division drops any sub-second ticks.
    /// </summary>
    public static Int64 FromDateTime(DateTime dateTime)
    {
        // 时间戳减去东八区时间差
        Int64 seconds = (dateTime.Ticks - BaseTime.Ticks) / 10000000L - 28800L;
        return seconds;
    }
}
