namespace mitevex.util
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Second timer list, run by its own Tick, with the same timing rules as TimerManager. Timers
    /// are removed by their callback.
    /// </summary>
    public class TimerManager2
    {
        private class Timer
        {
            public uint id;
            public int next;
            public int interval;
            public Action callback;
            public bool removed;
        }

        private static uint nextId = 1;
        private static List<Timer> timers = new List<Timer>();
        private static List<Action> nextFrameCalls = new List<Action>();
        private static Dictionary<string, Action> nextFrameKeyCalls = new Dictionary<string, Action>();

        public static int getCurrentTime()
        {
            return TimerManager.getCurrentTime();
        }

        public static uint AddTimer(uint delay, int interval, Action callback)
        {
            Timer t = new Timer();
            t.id = nextId++;
            if (nextId == 0)
            {
                nextId = 1;
            }
            t.next = getCurrentTime() + (int)delay;
            t.interval = interval;
            t.callback = callback;
            timers.Add(t);
            return t.id;
        }

        /// <summary>
        /// Removes every timer whose callback equals this one (same method and target).
        /// </summary>
        public static void DelTimer(Action callback)
        {
            for (int i = timers.Count - 1; i >= 0; i--)
            {
                if (timers[i].callback.Equals(callback))
                {
                    timers[i].removed = true;
                    timers.RemoveAt(i);
                }
            }
        }

        public static void CallNextFrame(Action callback)
        {
            nextFrameCalls.Add(callback);
        }

        /// <summary>
        /// Like CallNextFrame, but one pending call per key: a later call replaces the earlier one.
        /// </summary>
        public static void CallNextFrame2(string key, Action callback)
        {
            nextFrameKeyCalls[key] = callback;
        }

        public static void Reset()
        {
            for (int i = 0; i < timers.Count; i++)
            {
                timers[i].removed = true;
            }
            timers.Clear();
            nextFrameCalls.Clear();
            nextFrameKeyCalls.Clear();
        }

        public static void Tick()
        {
            if (nextFrameCalls.Count > 0)
            {
                List<Action> calls = nextFrameCalls;
                nextFrameCalls = new List<Action>();
                for (int i = 0; i < calls.Count; i++)
                {
                    Run(calls[i]);
                }
            }
            if (nextFrameKeyCalls.Count > 0)
            {
                Dictionary<string, Action> keyCalls = nextFrameKeyCalls;
                nextFrameKeyCalls = new Dictionary<string, Action>();
                foreach (Action a in keyCalls.Values)
                {
                    Run(a);
                }
            }
            if (timers.Count == 0)
            {
                return;
            }
            int now = getCurrentTime();
            Timer[] snapshot = timers.ToArray();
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
                    timers.Remove(t);
                }
                else
                {
                    t.next += t.interval;
                    if (t.next <= now)
                    {
                        t.next = now + t.interval;
                    }
                }
                Run(t.callback);
            }
        }

        private static void Run(Action callback)
        {
            try
            {
                callback();
            }
            catch (Exception e)
            {
                LoggerHelper.Error("timer2 error:" + e);
            }
        }

        public static string getTimeFmt(uint seconds)
        {
            return TimerManager.getTimeFmt(seconds);
        }

        /// <summary>
        /// Seconds as "mm:ss"; minutes go past 60.
        /// </summary>
        public static string getTimeFm(uint seconds)
        {
            return string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
        }

        /// <summary>
        /// Seconds as text such as "1天2小时3分4秒", leaving out leading zero units.
        /// </summary>
        public static string getTimeStr(uint seconds)
        {
            uint day = seconds / 86400;
            uint hour = seconds % 86400 / 3600;
            uint min = seconds % 3600 / 60;
            uint sec = seconds % 60;
            StringBuilder sb = new StringBuilder();
            if (day > 0)
            {
                sb.Append(day).Append("天");
            }
            if (day > 0 || hour > 0)
            {
                sb.Append(hour).Append("小时");
            }
            if (day > 0 || hour > 0 || min > 0)
            {
                sb.Append(min).Append("分");
            }
            sb.Append(sec).Append("秒");
            return sb.ToString();
        }

        public static string timerlistinfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("timers:").Append(timers.Count).Append(",nextframe:").Append(nextFrameCalls.Count + nextFrameKeyCalls.Count).Append('\n');
            int now = getCurrentTime();
            for (int i = 0; i < timers.Count; i++)
            {
                Timer t = timers[i];
                sb.Append(t.id).Append(" in:").Append(t.next - now).Append(" interval:").Append(t.interval)
                    .Append(' ').Append(t.callback.Method.DeclaringType).Append('.').Append(t.callback.Method.Name).Append('\n');
            }
            return sb.ToString();
        }
    }
}
