namespace mitevex.util
{
    using System;

    public class TimeHelper
    {
        /// <summary>
        /// Seconds since 1970 by this machine's clock, with the milliseconds as fraction.
        /// </summary>
        public static double GetSystemTime()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0;
        }
    }
}
