//角色特效表
namespace Config2{
/// <summary>
/// Mixes string and int columns in one row. effect uses null as its unread marker and the int
/// columns use int.MinValue; until SetData supplies a table, they return string.Empty and 0
/// respectively.
/// </summary>
public class RoleEffectConfig : IConfigObj
{
	private LuaInterface.LuaTable _tb;
	
  public void SetData(LuaInterface.LuaTable tb){
    _tb = tb;
  }
  private int _id = int.MinValue;
	public int id{
		get{
      if (_tb == null) return 0;
			if(_id == int.MinValue)
			{
					_id = (int)(double)(_tb["id"]);
			}
			return _id;
		}
	}
  private string _effect;
	public string effect{
		get{
      if (_tb == null) return string.Empty;
			if(_effect == null )
			{
					_effect = (string)(_tb["effect"]);
			}
			return _effect;
		}
	}
  private int _guaRole = int.MinValue;
	public int guaRole{
		get{
      if (_tb == null) return 0;
			if(_guaRole == int.MinValue)
			{
					_guaRole = (int)(double)(_tb["guaRole"]);
			}
			return _guaRole;
		}
	}
  private int _effectTm = int.MinValue;
	public int effectTm{
		get{
      if (_tb == null) return 0;
			if(_effectTm == int.MinValue)
			{
					// A fractional Lua number is truncated here, so 1.5 becomes 1.
					_effectTm = (int)(double)(_tb["effectTm"]);
			}
			return _effectTm;
		}
	}
}
}
