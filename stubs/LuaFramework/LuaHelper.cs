// Stand-in for the LuaFramework device helper: the device id the login sends.
namespace LuaFramework
{
	public class LuaHelper
	{
		public static string GetImeiStr()
		{
			return "000000000000000";
		}
	}
}
