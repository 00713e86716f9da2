namespace mitevex.util
{
    /// <summary>
    /// Channel values: the platform id sent as ptid, the sub-channel added to it, and the
    /// platform name set by Loader ("andriod", "ios" or "other").
    /// </summary>
    public class ChannelConstant
    {
        public static int appPtid = 0;
        public static int subChannel = 0;
        public static string sourcePlatform = "other";
    }
}
