namespace mitevex.util
{
	/// <summary>
	/// BI reports; without a channel SDK they are only logged.
	/// </summary>
	public class ReportUtil
	{
		public static void onReportBiStartCounter(string key, string value)
		{
			LoggerHelper.Debug("bi counter:" + key + "," + value);
		}
	}
}
