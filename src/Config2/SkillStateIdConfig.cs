/*
 * Wraps one Lua table row holding an int id, a string selfEffectId and an int topStateId. Each
 * value is read from the table on first access and cached, and before SetData they return 0 or
 * string.Empty.
 */
using LuaInterface;
using SQLiteWrapper;
using Config2;

namespace Config2
{
public class SkillStateIdConfig : IConfigObj
{
	LuaTable _tb;
	/// <summary>
	/// 状态库ID
	/// </summary>
	int _id = int.MinValue;
	/// <summary>
	/// 自身表现
	/// </summary>
	string _selfEffectId;
	/// <summary>
	/// 顶层状态id
	/// </summary>
	int _topStateId = int.MinValue;
	
	public SkillStateIdConfig()
	{
		
	}
	
	public void SetData( LuaTable tb )
	{
		_tb = tb;
	}
	
	public int id
	{
		get{ if( _tb == null ) return 0; if( _id == int.MinValue ) { _id = (int)(double)_tb["id"]; } return _id; }
	}
	
	public string selfEffectId
	{
		// Read with a string cast, so the table must hold a Lua string here, not a number.
		get{ if( _tb == null ) return string.Empty; if( _selfEffectId == null ) { _selfEffectId = (string)_tb["selfEffectId"]; } return _selfEffectId; }
	}
	
	public int topStateId
	{
		get{ if( _tb == null ) return 0; if( _topStateId == int.MinValue ) { _topStateId = (int)(double)_tb["topStateId"]; } return _topStateId; }
	}
}


}
