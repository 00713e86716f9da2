/*
 * Keeps process-wide settings as public static fields, so every reader sees the same values and an
 * assignment shows at once everywhere. Booleans start false, the two int test fields start at
 * zero, strings start empty rather than null, isAuditing starts at "0" and initBrightness at 1f.
 */
namespace mitevex
{
    /// <summary>
    /// Switches and channel settings, filled from config/AppConfig.txt by InitConfig and by the
    /// channel SDK.
    /// </summary>
    public class AppConfig
    {
        public static bool noUpdate = false;
        public static bool useOutsideResource = false;
        public static bool useOutsideData = false;
        public static bool useOutsideLua = false;
        public static bool useOutsideUI = false;
        public static bool useInsideUI = false;
        public static bool useInsideData = false;
        public static bool encryptPath = false;
        public static bool ShowFPS = false;
        public static bool useLocalUrl = false;
        public static bool noDebug = false;
        public static bool noServiceState = false;
        public static bool testApp = false;
        /// <summary>
        /// ProjectRoot.Awake reads useSDK together with SDKInit: when useSDK is false it counts the
        /// SDK as ready, whatever SDKInit holds.
        /// </summary>
        public static bool useSDK = false;
        public static bool SDKInit = false;
        /// <summary>
        /// These stay at zero until something assigns them.
        /// </summary>
        public static int testPTID = 0;
        public static int testDownRate = 0;

        public static string channelId = string.Empty;
        public static string productId = string.Empty;
        public static string gameId = string.Empty;
        public static string subGameId = string.Empty;
        public static string secretKey = string.Empty;
        public static string appid = string.Empty;
        public static string appkey = string.Empty;
        public static string localVer = string.Empty;
        public static string channelName = string.Empty;
        //审核状态，"1"为审核中
        public static string isAuditing = "0";

        public static bool isLowMemroy = false;
        public static bool destroyNoneVisSceneObj = false;
        public static bool dynamicScene = false;

        public static float initBrightness = 1f;
    }
}
