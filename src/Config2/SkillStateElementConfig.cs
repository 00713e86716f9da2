/*
 * Wraps one Lua table row describing a skill state element and exposes its columns as int and
 * string properties, each read lazily from that table. SetData supplies the row; before that, int
 * properties return 0 and string properties return string.Empty. Int values are cached behind an
 * int.MinValue marker and strings behind null, so each key is looked up once per object unless its
 * stored value equals the marker or its conversion throws. Besides name, icons, tips template and
 * debuff flag, the row holds three element slots of one id and three parameters each, then
 * condition, stacking, ordering and trigger columns.
 */
using LuaInterface;
using SQLiteWrapper;
using Config2;

namespace Config2
{
public class SkillStateElementConfig : IConfigObj
{
	/// <summary>
	/// Checked before any cache in every getter, so setting it to null makes every property report
	/// its default again.
	/// </summary>
	LuaTable _tb;
	/// <summary>
	/// 状态元素库ID
	/// </summary>
	int _id = int.MinValue;
	/// <summary>
	/// 状态元素名字
	/// </summary>
	string _name;
	/// <summary>
	/// 状态元素图标
	/// </summary>
	int _icon = int.MinValue;
	/// <summary>
	/// 战斗界面状态框图标显示
	/// </summary>
	int _showIcon = int.MinValue;
	/// <summary>
	/// 状态描述模板
	/// </summary>
	string _tipsTemplate;
	/// <summary>
	/// debuff
	/// </summary>
	int _isDebuff = int.MinValue;
	/// <summary>
	/// 状态1效果ID1
	/// </summary>
	int _elementId1 = int.MinValue;
	/// <summary>
	/// 状态1参数1
	/// </summary>
	int _elementParam11 = int.MinValue;
	/// <summary>
	/// 状态1参数2
	/// </summary>
	int _elementParam12 = int.MinValue;
	/// <summary>
	/// 状态1参数3
	/// </summary>
	int _elementParam13 = int.MinValue;
	/// <summary>
	/// 状态2效果ID2
	/// </summary>
	int _elementId2 = int.MinValue;
	/// <summary>
	/// 状态2参数1
	/// </summary>
	int _elementParam21 = int.MinValue;
	/// <summary>
	/// 状态2参数2
	/// </summary>
	int _elementParam22 = int.MinValue;
	/// <summary>
	/// 状态2参数3
	/// </summary>
	int _elementParam23 = int.MinValue;
	/// <summary>
	/// 状态3效果ID3
	/// </summary>
	int _elementId3 = int.MinValue;
	/// <summary>
	/// 状态3参数1
	/// </summary>
	int _elementParam31 = int.MinValue;
	/// <summary>
	/// 状态3参数2
	/// </summary>
	int _elementParam32 = int.MinValue;
	/// <summary>
	/// 状态3参数3
	/// </summary>
	int _elementParam33 = int.MinValue;
	/// <summary>
	/// 战局状态
	/// </summary>
	int _BstateId = int.MinValue;
	/// <summary>
	/// 生效条件
	/// </summary>
	int _workCondition = int.MinValue;
	/// <summary>
	/// 生效参数
	/// </summary>
	int _effectParam = int.MinValue;
	/// <summary>
	/// 消失条件
	/// </summary>
	int _overCondition = int.MinValue;
	/// <summary>
	/// 叠加方式
	/// </summary>
	int _overlying = int.MinValue;
	/// <summary>
	/// 状态图标顺序
	/// </summary>
	int _iconorder = int.MinValue;
	/// <summary>
	/// 状态触发库
	/// </summary>
	int _triggerLibId = int.MinValue;
	/// <summary>
	/// 状态触发库的权重, 权重越低越容易无效
	/// </summary>
	int _triggerWeight = int.MinValue;
	
	public SkillStateElementConfig()
	{
		
	}
	
	/// <summary>
	/// Replaces the row without clearing caches, so properties already read keep the previous row's
	/// values.
	/// </summary>
	public void SetData( LuaTable tb )
	{
		_tb = tb;
	}
	
	public int id
	{
		// Unboxed to double and then truncated, so a stored 5.0 gives 5; every int property in
		// this class follows the same pattern.
		get{ if( _tb == null ) return 0; if( _id == int.MinValue ) { _id = (int)(double)_tb["id"]; } return _id; }
	}
	
	public string name
	{
		// The string cast accepts a null from the table without throwing. A null result leaves
		// _name null, so the table is consulted again on the next read and null, not string.Empty,
		// is returned. A boxed value that is not a string makes the cast throw
		// InvalidCastException.
		get{ if( _tb == null ) return string.Empty; if( _name == null ) { _name = (string)_tb["name"]; } return _name; }
	}
	
	public int icon
	{
		get{ if( _tb == null ) return 0; if( _icon == int.MinValue ) { _icon = (int)(double)_tb["icon"]; } return _icon; }
	}
	
	public int showIcon
	{
		get{ if( _tb == null ) return 0; if( _showIcon == int.MinValue ) { _showIcon = (int)(double)_tb["showIcon"]; } return _showIcon; }
	}
	
	public string tipsTemplate
	{
		get{ if( _tb == null ) return string.Empty; if( _tipsTemplate == null ) { _tipsTemplate = (string)_tb["tipsTemplate"]; } return _tipsTemplate; }
	}
	
	public int isDebuff
	{
		// Exposed as an int, not a bool, and passed through as stored after truncation: a stored 1
		// yields 1 and 2.5 yields 2. Callers decide how to read it.
		get{ if( _tb == null ) return 0; if( _isDebuff == int.MinValue ) { _isDebuff = (int)(double)_tb["isDebuff"]; } return _isDebuff; }
	}
	
	public int elementId1
	{
		// Slot 1 of three. elementParamXY reads slot X's parameter Y, so elementParam23 is slot
		// 2's third parameter.
		get{ if( _tb == null ) return 0; if( _elementId1 == int.MinValue ) { _elementId1 = (int)(double)_tb["elementId1"]; } return _elementId1; }
	}
	
	public int elementParam11
	{
		get{ if( _tb == null ) return 0; if( _elementParam11 == int.MinValue ) { _elementParam11 = (int)(double)_tb["elementParam11"]; } return _elementParam11; }
	}
	
	public int elementParam12
	{
		get{ if( _tb == null ) return 0; if( _elementParam12 == int.MinValue ) { _elementParam12 = (int)(double)_tb["elementParam12"]; } return _elementParam12; }
	}
	
	public int elementParam13
	{
		get{ if( _tb == null ) return 0; if( _elementParam13 == int.MinValue ) { _elementParam13 = (int)(double)_tb["elementParam13"]; } return _elementParam13; }
	}
	
	public int elementId2
	{
		get{ if( _tb == null ) return 0; if( _elementId2 == int.MinValue ) { _elementId2 = (int)(double)_tb["elementId2"]; } return _elementId2; }
	}
	
	public int elementParam21
	{
		get{ if( _tb == null ) return 0; if( _elementParam21 == int.MinValue ) { _elementParam21 = (int)(double)_tb["elementParam21"]; } return _elementParam21; }
	}
	
	public int elementParam22
	{
		get{ if( _tb == null ) return 0; if( _elementParam22 == int.MinValue ) { _elementParam22 = (int)(double)_tb["elementParam22"]; } return _elementParam22; }
	}
	
	public int elementParam23
	{
		get{ if( _tb == null ) return 0; if( _elementParam23 == int.MinValue ) { _elementParam23 = (int)(double)_tb["elementParam23"]; } return _elementParam23; }
	}
	
	public int elementId3
	{
		get{ if( _tb == null ) return 0; if( _elementId3 == int.MinValue ) { _elementId3 = (int)(double)_tb["elementId3"]; } return _elementId3; }
	}
	
	public int elementParam31
	{
		get{ if( _tb == null ) return 0; if( _elementParam31 == int.MinValue ) { _elementParam31 = (int)(double)_tb["elementParam31"]; } return _elementParam31; }
	}
	
	public int elementParam32
	{
		get{ if( _tb == null ) return 0; if( _elementParam32 == int.MinValue ) { _elementParam32 = (int)(double)_tb["elementParam32"]; } return _elementParam32; }
	}
	
	public int elementParam33
	{
		get{ if( _tb == null ) return 0; if( _elementParam33 == int.MinValue ) { _elementParam33 = (int)(double)_tb["elementParam33"]; } return _elementParam33; }
	}
	
	public int BstateId
	{
		// The key keeps its capital B; Lua table keys are case-sensitive, so the string must match
		// exactly.
		get{ if( _tb == null ) return 0; if( _BstateId == int.MinValue ) { _BstateId = (int)(double)_tb["BstateId"]; } return _BstateId; }
	}
	
	public int workCondition
	{
		// Returned as a raw number; this class does not interpret it.
		get{ if( _tb == null ) return 0; if( _workCondition == int.MinValue ) { _workCondition = (int)(double)_tb["workCondition"]; } return _workCondition; }
	}
	
	public int effectParam
	{
		get{ if( _tb == null ) return 0; if( _effectParam == int.MinValue ) { _effectParam = (int)(double)_tb["effectParam"]; } return _effectParam; }
	}
	
	public int overCondition
	{
		get{ if( _tb == null ) return 0; if( _overCondition == int.MinValue ) { _overCondition = (int)(double)_tb["overCondition"]; } return _overCondition; }
	}
	
	public int overlying
	{
		get{ if( _tb == null ) return 0; if( _overlying == int.MinValue ) { _overlying = (int)(double)_tb["overlying"]; } return _overlying; }
	}
	
	public int iconorder
	{
		get{ if( _tb == null ) return 0; if( _iconorder == int.MinValue ) { _iconorder = (int)(double)_tb["iconorder"]; } return _iconorder; }
	}
	
	public int triggerLibId
	{
		get{ if( _tb == null ) return 0; if( _triggerLibId == int.MinValue ) { _triggerLibId = (int)(double)_tb["triggerLibId"]; } return _triggerLibId; }
	}
	
	public int triggerWeight
	{
		// Only the stored number is returned; the weighting described on the field is not applied
		// here.
		get{ if( _tb == null ) return 0; if( _triggerWeight == int.MinValue ) { _triggerWeight = (int)(double)_tb["triggerWeight"]; } return _triggerWeight; }
	}
}


}
