// Stand-in for the Android device bridge: desktop values, package assets read from StreamingAssets.
namespace mitevex.util
{
    using System;
    using System.IO;
    using UnityEngine;

    /// <summary>
    /// Static device queries answered from constants, engine and process figures, or two private
    /// fields, so callers use one API on every platform without checks of their own. Methods that
    /// would act on the device, such as ShowExit, CopyLabelText or PSMStart, return at once.
    /// </summary>
    public class AndroidUtil
    {
        /// <summary>
        /// A 0..1 fraction shared by both getter and setter pairs: setScreenBrightness(0.5f)
        /// followed by GetScreenBrightness gives (int)(0.5 * 255) = 127.
        /// </summary>
        private static float brightness = 1f;
        /// <summary>
        /// Only stored by PSMDelayTime and returned by PSMGetDelayTime; PSMStart and PSMEnd do not
        /// read it.
        /// </summary>
        private static float psmDelayTime = 0f;

        public static int batteryLevel
        {
            get { return 100; }
        }

        public static int isbatteryCharge
        {
            get { return 1; }
        }

        public static int isWifiNet
        {
            get { return 1; }
        }

        public static int wifiLevel
        {
            get { return 4; }
        }

        public static int netWorkType
        {
            get { return 1; }
        }

        public static string imeiStr
        {
            get { return string.Empty; }
        }

        public static string getIP
        {
            get { return "127.0.0.1"; }
        }

        public static string GetVersionName()
        {
            return "1.0.0";
        }

        public static int GetVersionCode()
        {
            return 1;
        }

        public static string getPackageName()
        {
            return "mitevex.client";
        }

        /// <summary>
        /// No app file folder off the device, so app.info is not read or written.
        /// </summary>
        public static string getFileDir()
        {
            return string.Empty;
        }

        /// <summary>
        /// A file of the package (StreamingAssets), or null when it is missing.
        /// </summary>
        public static byte[] ReadAssetFile(string path)
        {
            // The path is relative to StreamingAssets and joined with a forward slash, so
            // "conf/a.bin" becomes streamingAssetsPath + "/conf/a.bin".
            return LoadByteByFile(Application.streamingAssetsPath + "/" + path);
        }

        public static byte[] GetStreamAssetByte(string name)
        {
            return ReadAssetFile(name);
        }

        public static byte[] LoadByteByFile(string file)
        {
            // A missing file gives null instead of an exception, so callers must test the result;
            // a file that exists but cannot be read still throws from File.ReadAllBytes.
            if (!File.Exists(file))
            {
                return null;
            }
            return File.ReadAllBytes(file);
        }

        public static string GetDownLoadPath()
        {
            // The folder is only named here, not created; callers must create it before writing
            // into it.
            return FileUtilNew.GetPersisitPath() + "/download";
        }

        public static string GetDCIMPath()
        {
            return FileUtilNew.GetPersisitPath() + "/DCIM";
        }

        public static void Restart()
        {
            // Quits the application; nothing here starts it again.
            Application.Quit();
        }

        public static void ShowExit()
        {
        }

        public static string GetQQAid()
        {
            return string.Empty;
        }

        public static void ReportMsg(string msg)
        {
            LoggerHelper.Debug("ReportMsg:" + msg);
        }

        public static float getScreenBrightness()
        {
            return brightness;
        }

        public static void setScreenBrightness(float value)
        {
            brightness = value;
        }

        /// <summary>
        /// The same brightness on a 0-255 scale.
        /// </summary>
        public static int GetScreenBrightness()
        {
            // Truncates toward zero, so 0.5 gives 127, not 128.
            return (int)(brightness * 255);
        }

        public static void SetScreenBrightness(int value)
        {
            // The float divisor keeps this from being an integer division that would leave only 0
            // or 1; 128 gives about 0.502.
            brightness = value / 255f;
        }

        public static void PSMDelayTime(float time)
        {
            psmDelayTime = time;
        }

        public static float PSMGetDelayTime()
        {
            return psmDelayTime;
        }

        public static void PSMStart()
        {
        }

        public static void PSMEnd()
        {
        }

        public static long getUnixTimeByCalendar()
        {
            // Milliseconds since the Unix epoch in UTC, not seconds.
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public static float getElectricValue()
        {
            return 1f;
        }

        public static void CopyLabelText(string text)
        {
        }

        public static string GetMemInfo()
        {
            return SystemInfo.systemMemorySize + "MB";
        }

        public static string GetCpuInfo()
        {
            return Environment.ProcessorCount + " cores";
        }

        /// <summary>
        /// Memory used by this process, in KB.
        /// </summary>
        public static int GetUSS()
        {
            // WorkingSet is in bytes, so dividing by 1024 gives KB.
            return (int)(Environment.WorkingSet / 1024);
        }

        public static void TestCrash()
        {
            // Only writes an error line; nothing is thrown and the process keeps running.
            LoggerHelper.Error("TestCrash called");
        }

        public static void RefreshFile(string path)
        {
        }

        public static int GetChannelID()
        {
            // Read at call time, so it reflects any value set after startup.
            return ChannelConstant.appPtid;
        }

        public static void HideSplashScreen()
        {
        }
    }
}
