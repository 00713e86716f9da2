/*
 * Wraps one Lua table row, reading the string fields id and val on first access and caching them.
 */
using LuaInterface;
using Client.Common.Commcfg;

namespace Config2
{
public class BasicConfig:IConfigObj
{
	public BasicConfig()
	{}
	public void SetData(LuaInterface.LuaTable tb)
	{
		_tb = tb;
	}
	private LuaInterface.LuaTable _tb;
	
	public string id
	{
		get
		{
			if(_tb == null)
				return string.Empty;
			// A missing field casts to null, which leaves the cache empty, so the table is queried
			// again on every access and null is returned.
			if(_id == null)
			{
				_id=(string)_tb["id"];
			}
			return _id;
		}
	}
	private string _id;
	
	
	public string val
	{
		get
		{
			if(_tb == null)
				return string.Empty;
			if(_val == null)
			{
				_val=(string)_tb["val"];
			}
			return _val;
		}
	}
	private string _val;
	
}
}
