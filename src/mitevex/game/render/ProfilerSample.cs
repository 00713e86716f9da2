/*
 * Keeps one static stack of named stopwatches shared by all callers; each BeginSample pushes a
 * running one, so nested sections must end in reverse order.
 */
namespace mitevex.game.render
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using mitevex.util;

    /// <summary>
    /// Named timing sections; EndSample logs how long the innermost open section took.
    /// </summary>
    public class ProfilerSample
    {
        private static Stack<KeyValuePair<string, Stopwatch>> samples = new Stack<KeyValuePair<string, Stopwatch>>();

        public static void BeginSample(string name)
        {
            samples.Push(new KeyValuePair<string, Stopwatch>(name, Stopwatch.StartNew()));
        }

        public static void EndSample()
        {
            // An EndSample with no open section is ignored instead of popping an empty stack.
            if (samples.Count == 0)
            {
                return;
            }
            KeyValuePair<string, Stopwatch> s = samples.Pop();
            LoggerHelper.Debug("profiler " + s.Key + ":" + s.Value.ElapsedMilliseconds + "ms");
        }
    }
}
