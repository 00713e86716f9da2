namespace mitevex.util
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using UnityEngine;

    /// <summary>
    /// One list of millisecond timers and next-frame calls, run by Tick once a frame. A timer first
    /// fires after its delay, then every interval; an interval of 0 fires once and removes the timer.
    /// Ids start at 1, 0 means none. TimerManager and TimerManager2 each run one.
    /// </summary>
    internal class TimerList
    {
        internal class Timer
        {
            public uint id;
            public int next;
            public int interval;
            public Action callback;
            public bool removed;
        }

        private readonly string name;
        private uint nextId = 1;
        private List<Timer> timers = new List<Timer>();
        private List<Action> nextFrameCalls = new List<Action>();
        // Download and unzip threads add timers while the main thread ticks them.
        private readonly object sync = new object();

        public TimerList(string name)
        {
            this.name = name;
        }

        public uint Add(uint delay, int interval, Action callback)
        {
            Timer t = new Timer();
            t.next = TimerManager.getCurrentTime() + (int)delay;
            t.interval = interval;
            t.callback = callback;
            lock (sync)
            {
                t.id = nextId++;
                if (nextId == 0)
                {
                    nextId = 1;
                }
                timers.Add(t);
            }
            return t.id;
        }

        public void AddNextFrame(Action callback)
        {
            lock (sync)
            {
                nextFrameCalls.Add(callback);
            }
        }

        /// <summary>
        /// Removes the timers that match; with first, only the first one.
        /// </summary>
        public void Remove(Predicate<Timer> match, bool first)
        {
            lock (sync)
            {
                for (int i = timers.Count - 1; i >= 0; i--)
                {
                    if (match(timers[i]))
                    {
                        timers[i].removed = true;
                        timers.RemoveAt(i);
                        if (first)
                        {
                            return;
                        }
                    }
                }
            }
        }

        public void Reset()
        {
            lock (sync)
            {
                for (int i = 0; i < timers.Count; i++)
                {
                    timers[i].removed = true;
                }
                timers.Clear();
                nextFrameCalls.Clear();
            }
        }

        public void Tick()
        {
            List<Action> calls = null;
            Timer[] snapshot;
            lock (sync)
            {
                // Calls added while these run wait for the next Tick.
                if (nextFrameCalls.Count > 0)
                {
                    calls = nextFrameCalls;
                    nextFrameCalls = new List<Action>();
                }
                snapshot = timers.ToArray();
            }
            for (int i = 0; calls != null && i < calls.Count; i++)
            {
                Run(calls[i]);
            }
            int now = TimerManager.getCurrentTime();
            for (int i = 0; i < snapshot.Length; i++)
            {
                Timer t = snapshot[i];
                if (t.removed || t.next > now)
                {
                    continue;
                }
                if (t.interval <= 0)
                {
                    t.removed = true;
                    lock (sync)
                    {
                        timers.Remove(t);
                    }
                }
                else
                {
                    // A timer that fell behind fires once and keeps its rhythm from now.
                    t.next += t.interval;
                    if (t.next <= now)
                    {
                        t.next = now + t.interval;
                    }
                }
                Run(t.callback);
            }
        }

        public void Run(Action callback)
        {
            try
            {
                callback();
            }
            catch (Exception e)
            {
                LoggerHelper.Error(name + " error:" + e);
            }
        }

        public string Info(int pendingCalls)
        {
            StringBuilder sb = new StringBuilder();
            lock (sync)
            {
                sb.Append("timers:").Append(timers.Count).Append(",nextframe:").Append(nextFrameCalls.Count + pendingCalls).Append('\n');
                int now = TimerManager.getCurrentTime();
                for (int i = 0; i < timers.Count; i++)
                {
                    Timer t = timers[i];
                    sb.Append(t.id).Append(" in:").Append(t.next - now).Append(" interval:").Append(t.interval)
                        .Append(' ').Append(t.callback.Method.DeclaringType).Append('.').Append(t.callback.Method.Name).Append('\n');
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// The main timer list (see TimerList for the timing rules).
    /// </summary>
    public class TimerManager
    {
        private static TimerList list = new TimerList("timer");

        /// <summary>
        /// Milliseconds of engine real time since start-up, plus one so the value is never 0.
        /// </summary>
        public static int getCurrentTime()
        {
            return (int)(Time.realtimeSinceStartupAsDouble * 1000) + 1;
        }

        public static uint AddTimer(uint delay, int interval, Action callback)
        {
            return list.Add(delay, interval, callback);
        }

        public static uint AddTimer<T>(uint delay, int interval, Callback<T> callback, T arg)
        {
            return AddTimer(delay, interval, () => callback(arg));
        }

        public static void AddTimer2(uint delay, int interval, Action callback)
        {
            AddTimer(delay, interval, callback);
        }

        public static void DelTimer(uint id)
        {
            list.Remove(t => t.id == id, true);
        }

        public static void CallNextFrame(Action callback)
        {
            list.AddNextFrame(callback);
        }

        public static void Reset()
        {
            list.Reset();
        }

        public static void Tick()
        {
            list.Tick();
        }

        /// <summary>
        /// Seconds as "HH:mm:ss"; hours go past 24.
        /// </summary>
        public static string getTimeFmt(uint seconds)
        {
            return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds % 3600 / 60, seconds % 60);
        }

        /// <summary>
        /// Seconds as "d天HH:mm:ss", or "HH:mm:ss" under a day.
        /// </summary>
        public static string getTimeFmtPlusDay(uint seconds)
        {
            uint day = seconds / 86400;
            if (day == 0)
            {
                return getTimeFmt(seconds);
            }
            return day + "天" + getTimeFmt(seconds % 86400);
        }

        /// <summary>
        /// Unix seconds, given as text, to local time.
        /// </summary>
        public static DateTime UnixConvertDate(string unixSeconds)
        {
            return DateTimeOffset.FromUnixTimeSeconds(long.Parse(unixSeconds)).LocalDateTime;
        }

        public static string timerlistinfo()
        {
            return list.Info(0);
        }
    }
}
