// Shader替换表
namespace Config2{
/// <summary>
/// Maps an id to two shader name strings read lazily from the Lua row. Each name is looked up once
/// and then served from its own field.
/// </summary>
public class ShaderReplaceConfig : IConfigObj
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
  private string _normalShader;
	public string normalShader{
		get{
      if (_tb == null) return string.Empty;
			if(_normalShader == null )
			{
					_normalShader = (string)(_tb["normalShader"]);
			}
			return _normalShader;
		}
	}
  private string _mainplayerShader;
	public string mainplayerShader{
		get{
      if (_tb == null) return string.Empty;
			if(_mainplayerShader == null )
			{
					// If the row has no mainplayerShader, this getter returns null and repeats the
					// lookup on every call.
					_mainplayerShader = (string)(_tb["mainplayerShader"]);
			}
			return _mainplayerShader;
		}
	}
}
}
