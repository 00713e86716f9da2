/*
 * Keeps a clock shifted to the server by one stored offset, and runs deadline, countdown and
 * repeating schedules against that clock in milliseconds. Every public Set method reduces to Add
 * with an absolute end time, a step and a unit flag, and Add stores a Schedule and returns its
 * key. Nothing fires until the static Tick calls Update, which completes or advances each
 * schedule. RemoveTime and Clear take schedules out and flag them, so a pass already running skips
 * them.
 */
namespace mitevex.util
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using UnityEngine;

    /// <summary>
    /// Clock corrected to the server time, and schedules on it. Deadlines are absolute times,
    /// countdowns are relative to now. Every schedule returns a key for RemoveTime; the complete
    /// handler gets that key once, the every handler gets the key and the remaining time (deadlines,
    /// countdowns) or the current time (repeating schedules), in seconds or, for the Ms forms, ms.
    /// </summary>
    public class TimeCtrl
    {
        public delegate void CompleteHandler(double key);
        public delegate void EveryHandle(double key, double value);

        /// <summary>
        /// One registered schedule; endMs and nextMs are absolute milliseconds on the
        /// server-corrected clock.
        /// </summary>
        private class Schedule
        {
            public double key;
            /// <summary>
            /// Positive infinity for repeating schedules, so the completion test in Update never
            /// passes.
            /// </summary>
            public double endMs;
            /// <summary>
            /// Gap between every calls; 0 or less means every Tick.
            /// </summary>
            public double stepMs;
            public double nextMs;
            /// <summary>
            /// Whether every gets milliseconds or whole seconds.
            /// </summary>
            public bool inMs;
            public CompleteHandler complete;
            public EveryHandle every;
            /// <summary>
            /// Set when taken out, so a snapshot in Update that still holds it skips it.
            /// </summary>
            public bool removed;
        }

        private static TimeCtrl _instance;

        public static TimeCtrl Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TimeCtrl();
                }
                return _instance;
            }
        }

        private double serverOffset = 0;
        private double nextKey = 1;
        private List<Schedule> schedules = new List<Schedule>();

        /// <summary>
        /// Does nothing until Instance has first been read, and again after DisposeClass.
        /// </summary>
        public static void Tick()
        {
            if (_instance != null)
            {
                _instance.Update();
            }
        }

        /// <summary>
        /// Drops all schedules; the next Instance starts over with offset 0 and keys from 1.
        /// </summary>
        public static void DisposeClass()
        {
            if (_instance != null)
            {
                _instance.Clear();
                _instance = null;
            }
        }

        /// <summary>
        /// Seconds since 1970 by this machine's clock.
        /// </summary>
        public double GetSysTime()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0;
        }

        public double GetUnityTime()
        {
            return Time.time;
        }

        public double GetFrameTime()
        {
            return Time.deltaTime;
        }

        /// <summary>
        /// Seconds since 1970 by the server's clock once SetServerTime has run.
        /// </summary>
        public double GetNowTime()
        {
            return GetSysTime() + serverOffset;
        }

        public double GetNowTimeMs()
        {
            return GetNowTime() * 1000;
        }

        /// <summary>
        /// The server's current time in seconds since 1970.
        /// </summary>
        public void SetServerTime(double serverTime)
        {
            // Example: server 1000.0 and local 998.5 give an offset of 1.5, which GetNowTime adds
            // to every later local reading.
            serverOffset = serverTime - GetSysTime();
        }

        public double SetDeadLine(double deadLine, CompleteHandler complete, EveryHandle every)
        {
            // A step of 1000 calls every at most once a second, with the remaining seconds rounded
            // up.
            return Add(deadLine * 1000, 1000, false, complete, every);
        }

        public double SetDeadLineMs(double deadLineMs, CompleteHandler complete, EveryHandle every)
        {
            // Step 0: every runs on each Tick with the remaining milliseconds.
            return Add(deadLineMs, 0, true, complete, every);
        }

        /// <summary>
        /// The deadline as local date text, e.g. "2024-01-01 20:00:00".
        /// </summary>
        public double SetDeadLineStr(string dateTimeStr, CompleteHandler complete, EveryHandle every)
        {
            // ParseDate gives milliseconds, so it is divided here because SetDeadLine multiplies
            // by 1000.
            return SetDeadLine(ParseDate(dateTimeStr) / 1000, complete, every);
        }

        public double SetDeadLineMsStr(string dateTimeStr, CompleteHandler complete, EveryHandle every)
        {
            return SetDeadLineMs(ParseDate(dateTimeStr), complete, every);
        }

        public double SetCountDown(double seconds, CompleteHandler complete, EveryHandle every)
        {
            // Counted from the server-corrected now, so the end time is fixed once set.
            return SetDeadLine(GetNowTime() + seconds, complete, every);
        }

        public double SetCountDownMs(double ms, CompleteHandler complete, EveryHandle every)
        {
            return SetDeadLineMs(GetNowTimeMs() + ms, complete, every);
        }

        public double SetEverySecond(EveryHandle every)
        {
            return Add(double.PositiveInfinity, 1000, false, null, every);
        }

        public double SetEverySecondByTime(EveryHandle every, double fixedTime)
        {
            // fixedTime is in seconds here, in milliseconds for SetEveryMsByTime and in minutes
            // for SetEveryMinuteByTime.
            return Add(double.PositiveInfinity, fixedTime * 1000, false, null, every);
        }

        /// <summary>
        /// Calls every on each Tick.
        /// </summary>
        public double SetEveryMs(EveryHandle every)
        {
            return Add(double.PositiveInfinity, 0, true, null, every);
        }

        public double SetEveryMsByTime(EveryHandle every, double fixedTime)
        {
            return Add(double.PositiveInfinity, fixedTime, true, null, every);
        }

        public double SetEveryMinute(EveryHandle every)
        {
            return Add(double.PositiveInfinity, 60000, false, null, every);
        }

        public double SetEveryMinuteByTime(EveryHandle every, double fixedTime)
        {
            return Add(double.PositiveInfinity, fixedTime * 60000, false, null, every);
        }

        /// <summary>
        /// The local date text of now plus the given number of seconds.
        /// </summary>
        public string GetAddTime(string seconds)
        {
            double ms = GetNowTimeMs() + double.Parse(seconds, CultureInfo.InvariantCulture) * 1000;
            // The sum is truncated to whole milliseconds before it is turned into local time.
            return DateTimeOffset.FromUnixTimeMilliseconds((long)ms).LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public void RemoveTime(double key)
        {
            // An unknown or already finished key does nothing.
            for (int i = 0; i < schedules.Count; i++)
            {
                if (schedules[i].key == key)
                {
                    schedules[i].removed = true;
                    schedules.RemoveAt(i);
                    return;
                }
            }
        }

        public void Clear()
        {
            // Flags each one first so an Update pass under way skips them too.
            for (int i = 0; i < schedules.Count; i++)
            {
                schedules[i].removed = true;
            }
            schedules.Clear();
        }

        private double ParseDate(string dateTimeStr)
        {
            // Text without a zone is read as this machine's local time; unparsable text throws
            // FormatException.
            DateTime dt = DateTime.Parse(dateTimeStr, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            return new DateTimeOffset(dt).ToUnixTimeMilliseconds();
        }

        private double Add(double endMs, double stepMs, bool inMs, CompleteHandler complete, EveryHandle every)
        {
            Schedule s = new Schedule();
            s.key = nextKey++;
            s.endMs = endMs;
            s.stepMs = stepMs;
            s.inMs = inMs;
            s.complete = complete;
            s.every = every;
            // A deadline reports its remaining time from the next Tick on; a repeating schedule
            // first fires one step from now.
            double now = GetNowTimeMs();
            s.nextMs = double.IsPositiveInfinity(endMs) ? now + stepMs : now;
            schedules.Add(s);
            return s.key;
        }

        private void Update()
        {
            if (schedules.Count == 0)
            {
                return;
            }
            // A copy, so callbacks may add or remove schedules; ones added during the pass wait
            // for the next Tick.
            Schedule[] snapshot = schedules.ToArray();
            for (int i = 0; i < snapshot.Length; i++)
            {
                Schedule s = snapshot[i];
                if (s.removed)
                {
                    continue;
                }
                double now = GetNowTimeMs();
                try
                {
                    // On the completing Tick only complete runs, not every; the schedule leaves
                    // the list before complete is called, so a throwing complete still ends it.
                    if (now >= s.endMs)
                    {
                        s.removed = true;
                        schedules.Remove(s);
                        if (s.complete != null)
                        {
                            s.complete(s.key);
                        }
                    }
                    else if (s.every != null && now >= s.nextMs)
                    {
                        // With a positive step the next time keeps its rhythm; if a pause left it
                        // behind, it restarts one step from now. Example: step 1000, nextMs 5000
                        // and now 7300 give 6000, then 8300.
                        s.nextMs = s.stepMs <= 0 ? now : s.nextMs + s.stepMs;
                        if (s.nextMs < now)
                        {
                            s.nextMs = now + s.stepMs;
                        }
                        // Example: end 20000, now 9600 and seconds give Math.Ceiling(10.4) = 11,
                        // so the count reaches 1, not 0, before complete fires; repeating
                        // schedules get now, rounded up the same way.
                        double value = double.IsPositiveInfinity(s.endMs) ? now : s.endMs - now;
                        s.every(s.key, s.inMs ? Math.Ceiling(value) : Math.Ceiling(value / 1000));
                    }
                }
                catch (Exception e)
                {
                    // A failing handler is logged and the other schedules of the pass still run.
                    LoggerHelper.Error("timectrl error:" + e);
                }
            }
        }
    }
}
