/*
 * Turns each log call into a timestamped line, filters it by the level bits and an optional debug
 * text, and writes it under one lock to the engine console, to the daily file Start opens, and to
 * in-memory lists when ShowLogLocal is on. The OnLog and testDebugLog callbacks fire only on the
 * thread that first used the class. Lines at ERROR and above, reportData text and the whole file
 * can be posted to reportUrl on pool threads once the matching switch is on. Start and Release may
 * be repeated; Dispose also turns both post switches off.
 */
namespace mitevex.util
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Net.Http;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Game log. Every line goes to the engine console; after Start it is also written to
    /// log/yyyyMMdd.log under the persistent path. Safe to call from worker threads.
    /// </summary>
    public class LoggerHelper
    {
        /// <summary>
        /// A level is written only when its bit is set here; for example ERROR | CRITICAL | EXCEPT
        /// = 56 drops DEBUG, INFO and WARNING. log1 ignores this field.
        /// </summary>
        public static LogLevel CurrentLogLevels = LogLevel.ALL;
        /// <summary>
        /// When set, Debug lines are written only if they contain this text.
        /// </summary>
        public static string DebugFilterStr = string.Empty;

        /// <summary>
        /// While true, each line goes to localShowLog and to exactly one of the error or normal
        /// lists, split at ERROR; nothing here ever trims the lists.
        /// </summary>
        public static bool ShowLogLocal = false;
        public static List<string> localShowLog = new List<string>();
        public static List<string> localShowLog_normal = new List<string>();
        public static List<string> localShowLog_error = new List<string>();

        /// <summary>
        /// These four values are only joined by GetInfo; they are not added to logged lines.
        /// </summary>
        public static string userid = string.Empty;
        public static string ptid = string.Empty;
        public static string appver = string.Empty;
        public static string ContextInfo = string.Empty;
        /// <summary>
        /// Empty means every post is skipped, whatever the post switches say.
        /// </summary>
        public static string reportUrl = string.Empty;

        /// <summary>
        /// Both callbacks get the text without timestamp or level prefix.
        /// </summary>
        public static Action<string, LogLevel> OnLog;
        public static Action<string, LogLevel> testDebugLog;

        /// <summary>
        /// Guards the writer, logPath, the lazy HttpClient and the list appends, so lines from
        /// different threads never interleave in the file.
        /// </summary>
        private static object lockObj = new object();
        // The first line is logged from the frame loop, before any worker thread exists.
        private static int mainThreadId = Thread.CurrentThread.ManagedThreadId;
        /// <summary>
        /// Null before Start, after Release, or when opening failed; every write checks for null,
        /// so console logging goes on either way.
        /// </summary>
        private static StreamWriter writer;
        private static string logPath;
        private static bool postError = false;
        private static bool postReportData = false;
        private static HttpClient http;

        public static bool IsMainThread
        {
            get { return Thread.CurrentThread.ManagedThreadId == mainThreadId; }
        }

        public static object LogWriter
        {
            get { return writer; }
        }

        public static void Start()
        {
            lock (lockObj)
            {
                // A second Start keeps the file already open. The date in the name is fixed at
                // opening, so a session running past midnight keeps writing to the first day's
                // file.
                if (writer != null)
                {
                    return;
                }
                try
                {
                    string dir = FileUtilNew.GetPersisitPath() + "/log";
                    Directory.CreateDirectory(dir);
                    logPath = dir + "/" + DateTime.Now.ToString("yyyyMMdd") + ".log";
                    // Appends to an existing file of the same day, and UTF-8 without a byte-order
                    // mark so a later session does not put one in the middle of the file.
                    writer = new StreamWriter(logPath, true, new UTF8Encoding(false));
                    // Each line reaches the disk as soon as it is written, so the file is complete
                    // up to the last line even if the process dies.
                    writer.AutoFlush = true;
                }
                catch (Exception e)
                {
                    // logPath may already be set here, so UploadLogFile can still read a file of
                    // that name left by an earlier session.
                    writer = null;
                    UnityEngine.Debug.LogWarning("log file not opened:" + e.Message);
                }
            }
        }

        /// <summary>
        /// Closes the log file; console logging goes on.
        /// </summary>
        public static void Release()
        {
            lock (lockObj)
            {
                if (writer != null)
                {
                    writer.Dispose();
                    writer = null;
                }
            }
        }

        public static void Dispose()
        {
            Release();
            postError = false;
            postReportData = false;
        }

        /// <summary>
        /// Deletes the log files of earlier days.
        /// </summary>
        public static void DeleteOTLog()
        {
            string dir = FileUtilNew.GetPersisitPath() + "/log";
            if (!Directory.Exists(dir))
            {
                return;
            }
            // Only the bare file name is compared, so today's file is kept; a file that cannot be
            // deleted, such as one held open, is skipped without a message.
            string today = DateTime.Now.ToString("yyyyMMdd") + ".log";
            foreach (string f in Directory.GetFiles(dir, "*.log"))
            {
                if (Path.GetFileName(f) != today)
                {
                    try
                    {
                        File.Delete(f);
                    }
                    catch (Exception) { }
                }
            }
        }

        public static string GetInfo()
        {
            return "userid:" + userid + ",ptid:" + ptid + ",appver:" + appver + "," + ContextInfo;
        }

        public static void Debug(object message)
        {
            Write(LogLevel.DEBUG, null, message, false, 0);
        }

        public static void Debug(string tag, object message)
        {
            Write(LogLevel.DEBUG, tag, message, false, 0);
        }

        public static void Debug(object message, bool isShowStack)
        {
            Write(LogLevel.DEBUG, null, message, isShowStack, 0);
        }

        public static void Debug(string tag, object message, bool isShowStack)
        {
            Write(LogLevel.DEBUG, tag, message, isShowStack, 0);
        }

        public static void Debug(object message, bool isShowStack, int skipFrames)
        {
            Write(LogLevel.DEBUG, null, message, isShowStack, skipFrames);
        }

        /// <summary>
        /// Logs the message with the method, file and line of the caller frame levels up.
        /// </summary>
        public static void DebugStackFrame(object message, int frame)
        {
            // frame + 1 skips DebugStackFrame itself, so frame 0 names its direct caller; without
            // debug symbols the file name comes out empty and the line is 0.
            StackFrame sf = new StackFrame(frame + 1, true);
            string where = sf.GetMethod() == null ? string.Empty
                : sf.GetMethod().Name + "(" + Path.GetFileName(sf.GetFileName()) + ":" + sf.GetFileLineNumber() + ") ";
            Write(LogLevel.DEBUG, null, where + message, false, 0);
        }

        public static void Info(object message)
        {
            Write(LogLevel.INFO, null, message, false, 0);
        }

        public static void Info(object message, bool isShowStack)
        {
            Write(LogLevel.INFO, null, message, isShowStack, 0);
        }

        public static void Warning(object message)
        {
            Write(LogLevel.WARNING, null, message, false, 0);
        }

        public static void Warning(object message, bool isShowStack)
        {
            Write(LogLevel.WARNING, null, message, isShowStack, 0);
        }

        public static void Error(object message)
        {
            Write(LogLevel.ERROR, null, message, false, 0);
        }

        public static void Error(object message, bool isShowStack)
        {
            Write(LogLevel.ERROR, null, message, isShowStack, 0);
        }

        public static void Critical(object message)
        {
            Write(LogLevel.CRITICAL, null, message, false, 0);
        }

        public static void Critical(object message, bool isShowStack)
        {
            Write(LogLevel.CRITICAL, null, message, isShowStack, 0);
        }

        public static void Critical2(object message)
        {
            Write(LogLevel.CRITICAL, null, message, false, 0);
        }

        public static void Critical2(object message, bool isShowStack)
        {
            Write(LogLevel.CRITICAL, null, message, isShowStack, 0);
        }

        public static void Except(Exception ex, object message)
        {
            Write(LogLevel.EXCEPT, null, message + "\n" + ex, false, 0);
        }

        /// <summary>
        /// Plain line: no level filter, no prefix.
        /// </summary>
        public static void log1(string message)
        {
            lock (lockObj)
            {
                UnityEngine.Debug.Log(message);
                if (writer != null)
                {
                    writer.WriteLine(message);
                }
            }
        }

        private static void Write(LogLevel level, string tag, object message, bool isShowStack, int skipFrames)
        {
            if ((CurrentLogLevels & level) == 0)
            {
                return;
            }
            // With a tag the text is "tag:message", and a null message leaves just "tag:"; without
            // a tag a null message is written as "null".
            string text = tag == null ? (message == null ? "null" : message.ToString()) : tag + ":" + message;
            // The filter applies only to DEBUG and checks the text with its tag, so DebugFilterStr
            // "net" lets Debug("net", "x") through.
            if (level == LogLevel.DEBUG && !string.IsNullOrEmpty(DebugFilterStr) && !text.Contains(DebugFilterStr))
            {
                return;
            }
            // skipFrames lets a wrapper around these methods hide its own frames from the trace.
            if (isShowStack)
            {
                // Skips Write and the public level method.
                text += "\n" + new StackTrace(skipFrames + 2, true);
            }
            // For example "12:03:05.042 [ERROR] text"; the level is written by its enum name.
            string line = DateTime.Now.ToString("HH:mm:ss.fff") + " [" + level + "] " + text;
            // Relies on the numeric order of the flags: ERROR 8, CRITICAL 16 and EXCEPT 32 count
            // as errors, while WARNING has its own branch below.
            bool isError = level >= LogLevel.ERROR;
            lock (lockObj)
            {
                if (level == LogLevel.WARNING)
                {
                    UnityEngine.Debug.LogWarning(line);
                }
                else if (isError)
                {
                    UnityEngine.Debug.LogError(line);
                }
                else
                {
                    UnityEngine.Debug.Log(line);
                }
                if (writer != null)
                {
                    writer.WriteLine(line);
                }
                if (ShowLogLocal)
                {
                    localShowLog.Add(line);
                    if (isError)
                    {
                        localShowLog_error.Add(line);
                    }
                    else
                    {
                        localShowLog_normal.Add(line);
                    }
                }
            }
            // The callbacks may be Lua functions, which only run on the main thread.
            if (IsMainThread)
            {
                // Runs after the lock is released, so a slow handler does not hold up logging on
                // other threads.
                if (OnLog != null)
                {
                    OnLog(text, level);
                }
                if (testDebugLog != null)
                {
                    testDebugLog(text, level);
                }
            }
            // The posted text is the full line, timestamp and level included.
            if (isError && postError)
            {
                PostAsync(line);
            }
        }

        /// <summary>
        /// After this, error lines are posted to reportUrl.
        /// </summary>
        public static void StartPostError()
        {
            postError = true;
        }

        /// <summary>
        /// After this, reportData posts its text to reportUrl.
        /// </summary>
        public static void StartPostReportData()
        {
            postReportData = true;
        }

        /// <summary>
        /// Text is dropped until StartPostReportData has been called, and a post also needs
        /// reportUrl.
        /// </summary>
        public static void reportData(string data)
        {
            if (postReportData)
            {
                PostAsync(data);
            }
        }

        /// <summary>
        /// Posts the current log file to reportUrl.
        /// </summary>
        public static void UploadLogFile()
        {
            string text;
            lock (lockObj)
            {
                if (logPath == null || !File.Exists(logPath))
                {
                    return;
                }
                if (writer != null)
                {
                    writer.Flush();
                }
                // FileShare.ReadWrite is needed because the writer still holds the file open for
                // writing; the read is done inside the lock, so no line is half-written when it is
                // taken.
                using (FileStream fs = new FileStream(logPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                {
                    text = sr.ReadToEnd();
                }
            }
            // Posted outside the lock, so logging on other threads is not held up.
            PostAsync(text);
        }

        private static void PostAsync(string data)
        {
            // Copied now, so changing reportUrl later does not redirect a post already queued.
            string url = reportUrl;
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            // Runs on a pool thread so the caller is not blocked for up to the 10-second timeout;
            // the reply text is thrown away.
            ThreadPool.QueueUserWorkItem(delegate (object state)
            {
                PostWebRequest(url, data, Encoding.UTF8);
            });
        }

        /// <summary>
        /// Posts the data as a form body and returns the reply text, or "" when the request fails.
        /// </summary>
        public static string PostWebRequest(string url, string postData, Encoding encoding)
        {
            try
            {
                lock (lockObj)
                {
                    // One shared HttpClient, made on first use; the timeout is set before any
                    // request, since HttpClient refuses a timeout change after it has sent one.
                    if (http == null)
                    {
                        http = new HttpClient();
                        http.Timeout = TimeSpan.FromSeconds(10);
                    }
                }
                ByteArrayContent content = new ByteArrayContent(encoding.GetBytes(postData));
                content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                // Blocks the calling thread until the reply arrives. A non-success status does not
                // throw, so its body is returned like a normal reply.
                using (HttpResponseMessage resp = http.PostAsync(url, content).GetAwaiter().GetResult())
                {
                    return encoding.GetString(resp.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
                }
            }
            catch (Exception e)
            {
                // A warning, so a failed error post does not post again.
                Warning("post " + url + " failed:" + e.Message);
                // Callers cannot tell a failed request from an empty reply.
                return string.Empty;
            }
        }
    }
}
