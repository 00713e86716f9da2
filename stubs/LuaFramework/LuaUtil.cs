// Stand-in for the LuaFramework utilities that C# calls: screen brightness, profiler samples, md5, bundle loads.
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace LuaFramework
{
	public class LuaUtil
	{
		// the device has no brightness control here: the value is only kept
		private static float brightness = 1f;

		public static float GetScreenBrightness()
		{
			return brightness;
		}

		public static void SetScreenBrightness(float value)
		{
			brightness = value;
		}

		public static void BeginSample(string name)
		{
		}

		public static void EndSample()
		{
		}

		/// <summary>
		/// Lower-case hex MD5 of the UTF-8 text.
		/// </summary>
		public static string md5(string source)
		{
			byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(source));
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < hash.Length; i++)
				sb.Append(hash[i].ToString("x2"));
			return sb.ToString();
		}

		public static GameObject LoadAsset(AssetBundle bundle, string name)
		{
			return bundle.LoadAsset<GameObject>(name);
		}
	}
}
