namespace mitevex.game
{
    /// <summary>
    /// Server addresses and versions. The URL-list service and the update CDN start on this
    /// machine; LoginMgr replaces the php, server-list and CDN addresses with what the URL list
    /// returns.
    /// </summary>
    public class GameConfig
    {
        public static string[] baseUrlArr = new string[] { "http://127.0.0.1:8600/urls" };
        public static string baseUrl = string.Empty;

        public static string serverUrl = "server";
        public static string noticUrl = "notice";
        public static string mineUrl = "mine";
        public static string selectzoneUrl = "selectzone";
        public static string getzonesUrl = "getzones";

        public static string testPhpUrl = string.Empty;
        public static string testCdnUrl = string.Empty;

        public static string phpUrl = string.Empty;
        public static string commUrl = string.Empty;
        public static string srvListUrl = string.Empty;

        public static string resBaseUrl = "http://127.0.0.1:8601/appres/android/release/res";
        public static string dataBaseUrl = "http://127.0.0.1:8601/appres/android/release/data";
        public static string appBaseUrl = "http://127.0.0.1:8601/appres/android/release/app";

        public static string uiVer = string.Empty;
        public static string resVer = string.Empty;
        public static string appVer = string.Empty;
    }
}
