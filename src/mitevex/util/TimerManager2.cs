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
        private static TimerList list = new TimerList("timer2");
        private static Dictionary<string, Action> nextFrameKeyCalls = new Dictionary<string, Action>();

        public static int getCurrentTime()
        {
            return TimerManager.getCurrentTime();
        }

        public static uint AddTimer(uint delay, int interval, Action callback)
        {
            return list.Add(delay, interval, callback);
        }

        /// <summary>
        /// Removes every timer whose callback equals this one (same method and target).
        /// </summary>
        public static void DelTimer(Action callback)
        {
            list.Remove(t => t.callback.Equals(callback), false);
        }

        public static void CallNextFrame(Action callback)
        {
            list.AddNextFrame(callback);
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
            list.Reset();
            nextFrameKeyCalls.Clear();
        }

        public static void Tick()
        {
            if (nextFrameKeyCalls.Count > 0)
            {
                Dictionary<string, Action> keyCalls = nextFrameKeyCalls;
                nextFrameKeyCalls = new Dictionary<string, Action>();
                foreach (Action a in keyCalls.Values)
                {
                    list.Run(a);
                }
            }
            list.Tick();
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
            return list.Info(nextFrameKeyCalls.Count);
        }
    }
}
