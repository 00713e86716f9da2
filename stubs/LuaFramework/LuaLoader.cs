// Stand-in for the LuaFramework script loader; only Test names it, as a field type.
namespace LuaFramework
{
	public class LuaLoader
	{
	}
}
