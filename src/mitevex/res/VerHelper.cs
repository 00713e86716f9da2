/*
 * Maps the running platform to the asset bundle folder name.
 */
using UnityEngine;

namespace mitevex.res
{
	public class VerHelper
	{
		static VerHelper _instance;

		public VerHelper()
		{

		}

		public static VerHelper Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new VerHelper();
				}
				return _instance;
			}
		}

		public string GetPlatformFolder()
		{
			return GetPlatformFolderForAssetBundles(Application.platform);
		}

		private string GetPlatformFolderForAssetBundles(RuntimePlatform platform)
		{
			switch (platform)
			{
				#region switch
				case RuntimePlatform.Android:
					return "Android";
				case RuntimePlatform.IPhonePlayer:
					return "iOS";
				case RuntimePlatform.WindowsPlayer:
					return "Windows";
				case RuntimePlatform.OSXPlayer:
					return "OSX";
				// The editor and any other platform give null, so callers must handle a missing
				// folder.
				default:
					return null;
				#endregion
			}
		}
	}
}
