namespace mitevex.sdk
{
	public interface ISDK
	{
		void ShowToolBar(int type);
		bool IsLogined();
		void Login(int type);
	}

	/// <summary>
	/// The channel SDK of the platform; none on desktop.
	/// </summary>
	public class SDKFactory
	{
		public static ISDK getInterface
		{
			get { return null; }
		}
	}
}
