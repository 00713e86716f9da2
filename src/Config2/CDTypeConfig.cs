/*
 * Lazily reads the integer fields id and tm from one Lua table row, returning 0 until SetData
 * supplies a table.
 */
using LuaInterface;
using Client.Common.Commcfg;

namespace Config2
{
public class CDTypeConfig:IConfigObj
{
	public CDTypeConfig()
	{}
	public void SetData(LuaInterface.LuaTable tb)
	{
		_tb = tb;
	}
	private LuaInterface.LuaTable _tb;
	
	public int id
	{
		get
		{
			if(_tb == null)
				return 0;
			if(_id == int.MinValue)
			{
				// Lua numbers arrive boxed as double, so the value is unboxed first and then
				// truncated: 2.9 becomes 2.
				_id=(int)(double)_tb["id"];
			}
			return _id;
		}
	}
	private int _id=int.MinValue;
	
	
	public int tm
	{
		get
		{
			if(_tb == null)
				return 0;
			if(_tm == int.MinValue)
			{
				_tm=(int)(double)_tb["tm"];
			}
			return _tm;
		}
	}
	private int _tm=int.MinValue;
	
}
}
