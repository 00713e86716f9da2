/*
 * Wraps one Lua table row of skill state effect settings and exposes its columns as int
 * properties, each read from the table only on first access. SetData supplies the row, and until
 * then every property returns 0 without any lookup. Each property caches its converted value in a
 * backing field that starts at int.MinValue, which marks the value as not yet read. The row holds
 * an id and a state level, then four groups numbered 1 to 4 that repeat the same nine columns, so
 * the property for group n reads the keys ending in n.
 */
using LuaInterface;
using SQLiteWrapper;
using Config2;

namespace Config2
{
/// <summary>
/// An instance starts empty and can be bound to any table with these keys; nothing is validated
/// until a property is read.
/// </summary>
public class SkillStateEffectConfig : IConfigObj
{
	/// <summary>
	/// Every getter tests this before its cache, so while it is null all properties return 0, even
	/// ones already cached from an earlier table.
	/// </summary>
	LuaTable _tb;
	/// <summary>
	/// 编号id
	/// </summary>
	int _id = int.MinValue;
	/// <summary>
	/// 状态等级
	/// </summary>
	int _stateLevel = int.MinValue;
	/// <summary>
	/// 状态ID1
	/// </summary>
	int _stateId1 = int.MinValue;
	/// <summary>
	/// 特效表现延时1
	/// </summary>
	int _delayEffectTm1 = int.MinValue;
	/// <summary>
	/// 表现特效1
	/// </summary>
	int _effectFontTypeId1 = int.MinValue;
	/// <summary>
	/// 触发概率1
	/// </summary>
	int _stateOdds1 = int.MinValue;
	/// <summary>
	/// 命中率1
	/// </summary>
	int _stateHitRate1 = int.MinValue;
	/// <summary>
	/// 持续时间1
	/// </summary>
	int _stateLastTm1 = int.MinValue;
	/// <summary>
	/// 参数1类型1
	/// </summary>
	int _stateElePara11 = int.MinValue;
	/// <summary>
	/// 参数2类型2
	/// </summary>
	int _stateElePara12 = int.MinValue;
	/// <summary>
	/// 参数3类型3
	/// </summary>
	int _stateElePara13 = int.MinValue;
	/// <summary>
	/// 状态ID2
	/// </summary>
	int _stateId2 = int.MinValue;
	/// <summary>
	/// 特效表现延时2
	/// </summary>
	int _delayEffectTm2 = int.MinValue;
	/// <summary>
	/// 表现特效2
	/// </summary>
	int _effectFontTypeId2 = int.MinValue;
	/// <summary>
	/// 触发概率2
	/// </summary>
	int _stateOdds2 = int.MinValue;
	/// <summary>
	/// 命中率2
	/// </summary>
	int _stateHitRate2 = int.MinValue;
	/// <summary>
	/// 持续时间2
	/// </summary>
	int _stateLastTm2 = int.MinValue;
	/// <summary>
	/// 参数1类型1
	/// </summary>
	int _stateElePara21 = int.MinValue;
	/// <summary>
	/// 参数2类型2
	/// </summary>
	int _stateElePara22 = int.MinValue;
	/// <summary>
	/// 参数3类型3
	/// </summary>
	int _stateElePara23 = int.MinValue;
	/// <summary>
	/// 状态ID3
	/// </summary>
	int _stateId3 = int.MinValue;
	/// <summary>
	/// 特效表现延时3
	/// </summary>
	int _delayEffectTm3 = int.MinValue;
	/// <summary>
	/// 表现特效3
	/// </summary>
	int _effectFontTypeId3 = int.MinValue;
	/// <summary>
	/// 触发概率3
	/// </summary>
	int _stateOdds3 = int.MinValue;
	/// <summary>
	/// 命中率3
	/// </summary>
	int _stateHitRate3 = int.MinValue;
	/// <summary>
	/// 持续时间3
	/// </summary>
	int _stateLastTm3 = int.MinValue;
	/// <summary>
	/// 参数1类型1
	/// </summary>
	int _stateElePara31 = int.MinValue;
	/// <summary>
	/// 参数2类型2
	/// </summary>
	int _stateElePara32 = int.MinValue;
	/// <summary>
	/// 参数3类型3
	/// </summary>
	int _stateElePara33 = int.MinValue;
	/// <summary>
	/// 状态ID4
	/// </summary>
	int _stateId4 = int.MinValue;
	/// <summary>
	/// 特效表现延时4
	/// </summary>
	int _delayEffectTm4 = int.MinValue;
	/// <summary>
	/// 表现特效4
	/// </summary>
	int _effectFontTypeId4 = int.MinValue;
	/// <summary>
	/// 触发概率4
	/// </summary>
	int _stateOdds4 = int.MinValue;
	/// <summary>
	/// 命中率4
	/// </summary>
	int _stateHitRate4 = int.MinValue;
	/// <summary>
	/// 持续时间4
	/// </summary>
	int _stateLastTm4 = int.MinValue;
	/// <summary>
	/// 参数1类型1
	/// </summary>
	int _stateElePara41 = int.MinValue;
	/// <summary>
	/// 参数2类型2
	/// </summary>
	int _stateElePara42 = int.MinValue;
	/// <summary>
	/// 参数3类型3
	/// </summary>
	int _stateElePara43 = int.MinValue;
	
	/// <summary>
	/// Leaves all backing fields at the int.MinValue marker and loads nothing.
	/// </summary>
	public SkillStateEffectConfig()
	{
		
	}
	
	/// <summary>
	/// Only swaps the table and does not reset the backing fields. After a second call, properties
	/// already read keep the first row's values, while unread ones come from the new row. Passing
	/// null makes all properties return 0 until a non-null table is set, after which the cached
	/// values reappear.
	/// </summary>
	public void SetData( LuaTable tb )
	{
		_tb = tb;
	}
	
	public int id
	{
		// The Lua number arrives boxed as a double, so it is unboxed to double and then truncated
		// toward zero: 1001 stays 1001, 2.9 gives 2 and -2.9 gives -2. A boxed value of any other
		// type makes the unboxing throw InvalidCastException, and the field then stays at its
		// marker.
		get{ if( _tb == null ) return 0; if( _id == int.MinValue ) { _id = (int)(double)_tb["id"]; } return _id; }
	}
	
	public int stateLevel
	{
		// A stored level of exactly -2147483648 equals the marker, so it never counts as cached
		// and is read from the table on every access; the returned value is still right.
		get{ if( _tb == null ) return 0; if( _stateLevel == int.MinValue ) { _stateLevel = (int)(double)_tb["stateLevel"]; } return _stateLevel; }
	}
	
	public int stateId1
	{
		// Group 1 begins here: stateId1 through stateElePara13 are its nine columns, each with its
		// own key and backing field.
		get{ if( _tb == null ) return 0; if( _stateId1 == int.MinValue ) { _stateId1 = (int)(double)_tb["stateId1"]; } return _stateId1; }
	}
	
	public int delayEffectTm1
	{
		get{ if( _tb == null ) return 0; if( _delayEffectTm1 == int.MinValue ) { _delayEffectTm1 = (int)(double)_tb["delayEffectTm1"]; } return _delayEffectTm1; }
	}
	
	public int effectFontTypeId1
	{
		get{ if( _tb == null ) return 0; if( _effectFontTypeId1 == int.MinValue ) { _effectFontTypeId1 = (int)(double)_tb["effectFontTypeId1"]; } return _effectFontTypeId1; }
	}
	
	public int stateOdds1
	{
		// Returned as stored after truncation with no range check, so negative or very large
		// values pass through unchanged.
		get{ if( _tb == null ) return 0; if( _stateOdds1 == int.MinValue ) { _stateOdds1 = (int)(double)_tb["stateOdds1"]; } return _stateOdds1; }
	}
	
	public int stateHitRate1
	{
		get{ if( _tb == null ) return 0; if( _stateHitRate1 == int.MinValue ) { _stateHitRate1 = (int)(double)_tb["stateHitRate1"]; } return _stateHitRate1; }
	}
	
	public int stateLastTm1
	{
		get{ if( _tb == null ) return 0; if( _stateLastTm1 == int.MinValue ) { _stateLastTm1 = (int)(double)_tb["stateLastTm1"]; } return _stateLastTm1; }
	}
	
	public int stateElePara11
	{
		// The two digits are group then parameter: stateElePara11 is group 1 parameter 1, and
		// stateElePara13 is group 1 parameter 3.
		get{ if( _tb == null ) return 0; if( _stateElePara11 == int.MinValue ) { _stateElePara11 = (int)(double)_tb["stateElePara11"]; } return _stateElePara11; }
	}
	
	public int stateElePara12
	{
		get{ if( _tb == null ) return 0; if( _stateElePara12 == int.MinValue ) { _stateElePara12 = (int)(double)_tb["stateElePara12"]; } return _stateElePara12; }
	}
	
	public int stateElePara13
	{
		get{ if( _tb == null ) return 0; if( _stateElePara13 == int.MinValue ) { _stateElePara13 = (int)(double)_tb["stateElePara13"]; } return _stateElePara13; }
	}
	
	public int stateId2
	{
		// Group 2 mirrors group 1 with suffix 2; reading any one group never fills another group's
		// cache.
		get{ if( _tb == null ) return 0; if( _stateId2 == int.MinValue ) { _stateId2 = (int)(double)_tb["stateId2"]; } return _stateId2; }
	}
	
	public int delayEffectTm2
	{
		get{ if( _tb == null ) return 0; if( _delayEffectTm2 == int.MinValue ) { _delayEffectTm2 = (int)(double)_tb["delayEffectTm2"]; } return _delayEffectTm2; }
	}
	
	public int effectFontTypeId2
	{
		get{ if( _tb == null ) return 0; if( _effectFontTypeId2 == int.MinValue ) { _effectFontTypeId2 = (int)(double)_tb["effectFontTypeId2"]; } return _effectFontTypeId2; }
	}
	
	public int stateOdds2
	{
		get{ if( _tb == null ) return 0; if( _stateOdds2 == int.MinValue ) { _stateOdds2 = (int)(double)_tb["stateOdds2"]; } return _stateOdds2; }
	}
	
	public int stateHitRate2
	{
		get{ if( _tb == null ) return 0; if( _stateHitRate2 == int.MinValue ) { _stateHitRate2 = (int)(double)_tb["stateHitRate2"]; } return _stateHitRate2; }
	}
	
	public int stateLastTm2
	{
		// No unit is applied here, so callers get the table's number unchanged apart from
		// truncation.
		get{ if( _tb == null ) return 0; if( _stateLastTm2 == int.MinValue ) { _stateLastTm2 = (int)(double)_tb["stateLastTm2"]; } return _stateLastTm2; }
	}
	
	public int stateElePara21
	{
		get{ if( _tb == null ) return 0; if( _stateElePara21 == int.MinValue ) { _stateElePara21 = (int)(double)_tb["stateElePara21"]; } return _stateElePara21; }
	}
	
	public int stateElePara22
	{
		get{ if( _tb == null ) return 0; if( _stateElePara22 == int.MinValue ) { _stateElePara22 = (int)(double)_tb["stateElePara22"]; } return _stateElePara22; }
	}
	
	public int stateElePara23
	{
		get{ if( _tb == null ) return 0; if( _stateElePara23 == int.MinValue ) { _stateElePara23 = (int)(double)_tb["stateElePara23"]; } return _stateElePara23; }
	}
	
	public int stateId3
	{
		// Group 3 uses suffix 3; its parameter keys run from stateElePara31 to stateElePara33.
		get{ if( _tb == null ) return 0; if( _stateId3 == int.MinValue ) { _stateId3 = (int)(double)_tb["stateId3"]; } return _stateId3; }
	}
	
	public int delayEffectTm3
	{
		get{ if( _tb == null ) return 0; if( _delayEffectTm3 == int.MinValue ) { _delayEffectTm3 = (int)(double)_tb["delayEffectTm3"]; } return _delayEffectTm3; }
	}
	
	public int effectFontTypeId3
	{
		get{ if( _tb == null ) return 0; if( _effectFontTypeId3 == int.MinValue ) { _effectFontTypeId3 = (int)(double)_tb["effectFontTypeId3"]; } return _effectFontTypeId3; }
	}
	
	public int stateOdds3
	{
		get{ if( _tb == null ) return 0; if( _stateOdds3 == int.MinValue ) { _stateOdds3 = (int)(double)_tb["stateOdds3"]; } return _stateOdds3; }
	}
	
	public int stateHitRate3
	{
		get{ if( _tb == null ) return 0; if( _stateHitRate3 == int.MinValue ) { _stateHitRate3 = (int)(double)_tb["stateHitRate3"]; } return _stateHitRate3; }
	}
	
	public int stateLastTm3
	{
		get{ if( _tb == null ) return 0; if( _stateLastTm3 == int.MinValue ) { _stateLastTm3 = (int)(double)_tb["stateLastTm3"]; } return _stateLastTm3; }
	}
	
	public int stateElePara31
	{
		get{ if( _tb == null ) return 0; if( _stateElePara31 == int.MinValue ) { _stateElePara31 = (int)(double)_tb["stateElePara31"]; } return _stateElePara31; }
	}
	
	public int stateElePara32
	{
		get{ if( _tb == null ) return 0; if( _stateElePara32 == int.MinValue ) { _stateElePara32 = (int)(double)_tb["stateElePara32"]; } return _stateElePara32; }
	}
	
	public int stateElePara33
	{
		get{ if( _tb == null ) return 0; if( _stateElePara33 == int.MinValue ) { _stateElePara33 = (int)(double)_tb["stateElePara33"]; } return _stateElePara33; }
	}
	
	public int stateId4
	{
		// Group 4 is the last group; its parameter keys run from stateElePara41 to stateElePara43.
		get{ if( _tb == null ) return 0; if( _stateId4 == int.MinValue ) { _stateId4 = (int)(double)_tb["stateId4"]; } return _stateId4; }
	}
	
	public int delayEffectTm4
	{
		get{ if( _tb == null ) return 0; if( _delayEffectTm4 == int.MinValue ) { _delayEffectTm4 = (int)(double)_tb["delayEffectTm4"]; } return _delayEffectTm4; }
	}
	
	public int effectFontTypeId4
	{
		get{ if( _tb == null ) return 0; if( _effectFontTypeId4 == int.MinValue ) { _effectFontTypeId4 = (int)(double)_tb["effectFontTypeId4"]; } return _effectFontTypeId4; }
	}
	
	public int stateOdds4
	{
		get{ if( _tb == null ) return 0; if( _stateOdds4 == int.MinValue ) { _stateOdds4 = (int)(double)_tb["stateOdds4"]; } return _stateOdds4; }
	}
	
	public int stateHitRate4
	{
		get{ if( _tb == null ) return 0; if( _stateHitRate4 == int.MinValue ) { _stateHitRate4 = (int)(double)_tb["stateHitRate4"]; } return _stateHitRate4; }
	}
	
	public int stateLastTm4
	{
		get{ if( _tb == null ) return 0; if( _stateLastTm4 == int.MinValue ) { _stateLastTm4 = (int)(double)_tb["stateLastTm4"]; } return _stateLastTm4; }
	}
	
	public int stateElePara41
	{
		get{ if( _tb == null ) return 0; if( _stateElePara41 == int.MinValue ) { _stateElePara41 = (int)(double)_tb["stateElePara41"]; } return _stateElePara41; }
	}
	
	public int stateElePara42
	{
		get{ if( _tb == null ) return 0; if( _stateElePara42 == int.MinValue ) { _stateElePara42 = (int)(double)_tb["stateElePara42"]; } return _stateElePara42; }
	}
	
	public int stateElePara43
	{
		// Key strings in these getters are checked only at run time. A new column therefore needs
		// a marker-initialised field plus a getter whose key matches the table's key exactly, case
		// included.
		get{ if( _tb == null ) return 0; if( _stateElePara43 == int.MinValue ) { _stateElePara43 = (int)(double)_tb["stateElePara43"]; } return _stateElePara43; }
	}
}


}
