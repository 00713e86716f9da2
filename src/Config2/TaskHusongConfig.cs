/*
 * Wraps one Lua table row holding vehicle quality and id, refresh odds, a summoning item id and
 * count, an experience reward, and a money type and amount. Each value is read from the table on
 * first access and then cached. Ints are cached behind int.MinValue and the one string behind
 * null. Before SetData, ints return 0 and the string returns string.Empty.
 */
using LuaInterface;
using SQLiteWrapper;
using Config2;

namespace Config2
{
public class TaskHusongConfig : IConfigObj
{
	LuaTable _tb;
	/// <summary>
	/// 载具品质
	/// </summary>
	int _vehicleQuality = int.MinValue;
	/// <summary>
	/// 载具ID
	/// </summary>
	int _vehicleId = int.MinValue;
	/// <summary>
	/// 刷新的成功概率
	/// </summary>
	int _refreshSuccessOdds = int.MinValue;
	/// <summary>
	/// 召唤道具id
	/// </summary>
	int _callObjId = int.MinValue;
	/// <summary>
	/// 召唤道具个数
	/// </summary>
	int _callObjNum = int.MinValue;
	/// <summary>
	/// 护送经验值
	/// </summary>
	int _expReward = int.MinValue;
	/// <summary>
	/// 道具类型
	/// </summary>
	string _moneyType;
	/// <summary>
	/// 道具数量
	/// </summary>
	int _moneyNum = int.MinValue;
	
	public TaskHusongConfig()
	{
		
	}
	
	/// <summary>
	/// Replaces only the reference; values cached from a previous row remain.
	/// </summary>
	public void SetData( LuaTable tb )
	{
		_tb = tb;
	}
	
	public int vehicleQuality
	{
		get{ if( _tb == null ) return 0; if( _vehicleQuality == int.MinValue ) { _vehicleQuality = (int)(double)_tb["vehicleQuality"]; } return _vehicleQuality; }
	}
	
	public int vehicleId
	{
		get{ if( _tb == null ) return 0; if( _vehicleId == int.MinValue ) { _vehicleId = (int)(double)_tb["vehicleId"]; } return _vehicleId; }
	}
	
	public int refreshSuccessOdds
	{
		// Truncated to an int whatever scale the odds use, so a stored 35.8 gives 35.
		get{ if( _tb == null ) return 0; if( _refreshSuccessOdds == int.MinValue ) { _refreshSuccessOdds = (int)(double)_tb["refreshSuccessOdds"]; } return _refreshSuccessOdds; }
	}
	
	public int callObjId
	{
		get{ if( _tb == null ) return 0; if( _callObjId == int.MinValue ) { _callObjId = (int)(double)_tb["callObjId"]; } return _callObjId; }
	}
	
	public int callObjNum
	{
		get{ if( _tb == null ) return 0; if( _callObjNum == int.MinValue ) { _callObjNum = (int)(double)_tb["callObjNum"]; } return _callObjNum; }
	}
	
	public int expReward
	{
		get{ if( _tb == null ) return 0; if( _expReward == int.MinValue ) { _expReward = (int)(double)_tb["expReward"]; } return _expReward; }
	}
	
	public string moneyType
	{
		// Unlike moneyNum, this is read as a string, so the table must hold text for it; a numeric
		// Lua value fails the cast with InvalidCastException.
		get{ if( _tb == null ) return string.Empty; if( _moneyType == null ) { _moneyType = (string)_tb["moneyType"]; } return _moneyType; }
	}
	
	public int moneyNum
	{
		get{ if( _tb == null ) return 0; if( _moneyNum == int.MinValue ) { _moneyNum = (int)(double)_tb["moneyNum"]; } return _moneyNum; }
	}
}


}
