/*
 * Wraps a Lua table row holding one string, res, which is read on first access and cached; it
 * returns string.Empty before SetData.
 */
using LuaInterface;
using SQLiteWrapper;
using Config2;

namespace Config2
{
public class UIPreload : IConfigObj
{
	LuaTable _tb;
	/// <summary>
	/// 资源路径
	/// </summary>
	string _res;
	
	public UIPreload()
	{
		
	}
	
	public void SetData( LuaTable tb )
	{
		_tb = tb;
	}
	
	public string res
	{
		get{ if( _tb == null ) return string.Empty; if( _res == null ) { _res = (string)_tb["res"]; } return _res; }
	}
}


}
