//画质特效
namespace Config2{
/// <summary>
/// Uses the same lazy, cache-on-first-read pattern as the other config rows, but for numbers. Each
/// getter reads its key from _tb once, converts it and stores it, and returns 0 or 0f while no
/// table has been set.
/// </summary>
public class QualityLevelConfig : IConfigObj
{
	private LuaInterface.LuaTable _tb;
	
  public void SetData(LuaInterface.LuaTable tb){
    _tb = tb;
  }
  /// <summary>
  /// int.MinValue marks a value as not read yet, because 0 can be a real setting. If the row really
  /// holds -2147483648, the field keeps matching the marker, so the getter repeats the lookup on
  /// every call but still returns that same value.
  /// </summary>
  private int _id = int.MinValue;
	public int id{
		get{
      if (_tb == null) return 0;
			if(_id == int.MinValue)
			{
					// The Lua number arrives boxed as a double, so it must be unboxed as double
					// before narrowing; casting the box straight to int throws
					// InvalidCastException. The narrowing truncates toward zero, so 2.9 gives 2
					// and -2.9 gives -2. A lookup that yields null makes the unboxing throw
					// NullReferenceException.
					_id = (int)(double)(_tb["id"]);
			}
			return _id;
		}
	}
  private int _qualityLevel = int.MinValue;
	public int qualityLevel{
		get{
      if (_tb == null) return 0;
			if(_qualityLevel == int.MinValue)
			{
					_qualityLevel = (int)(double)(_tb["qualityLevel"]);
			}
			return _qualityLevel;
		}
	}
  private int _bloom = int.MinValue;
	public int bloom{
		get{
      if (_tb == null) return 0;
			if(_bloom == int.MinValue)
			{
					_bloom = (int)(double)(_tb["bloom"]);
			}
			return _bloom;
		}
	}
  private int _shadow = int.MinValue;
	public int shadow{
		get{
      if (_tb == null) return 0;
			if(_shadow == int.MinValue)
			{
					_shadow = (int)(double)(_tb["shadow"]);
			}
			return _shadow;
		}
	}
  private int _color = int.MinValue;
	public int color{
		get{
      if (_tb == null) return 0;
			if(_color == int.MinValue)
			{
					_color = (int)(double)(_tb["color"]);
			}
			return _color;
		}
	}
  private int _showCamEffect = int.MinValue;
	public int showCamEffect{
		get{
      if (_tb == null) return 0;
			if(_showCamEffect == int.MinValue)
			{
					_showCamEffect = (int)(double)(_tb["showCamEffect"]);
			}
			return _showCamEffect;
		}
	}
  private int _showAttackSelfEffect = int.MinValue;
	public int showAttackSelfEffect{
		get{
      if (_tb == null) return 0;
			if(_showAttackSelfEffect == int.MinValue)
			{
					_showAttackSelfEffect = (int)(double)(_tb["showAttackSelfEffect"]);
			}
			return _showAttackSelfEffect;
		}
	}
  private int _maxEffectCount = int.MinValue;
	public int maxEffectCount{
		get{
      if (_tb == null) return 0;
			if(_maxEffectCount == int.MinValue)
			{
					_maxEffectCount = (int)(double)(_tb["maxEffectCount"]);
			}
			return _maxEffectCount;
		}
	}
  private int _showSelfNodeEffect = int.MinValue;
	public int showSelfNodeEffect{
		get{
      if (_tb == null) return 0;
			if(_showSelfNodeEffect == int.MinValue)
			{
					_showSelfNodeEffect = (int)(double)(_tb["showSelfNodeEffect"]);
			}
			return _showSelfNodeEffect;
		}
	}
  private int _showOtherNodeEffect = int.MinValue;
	public int showOtherNodeEffect{
		get{
      if (_tb == null) return 0;
			if(_showOtherNodeEffect == int.MinValue)
			{
					_showOtherNodeEffect = (int)(double)(_tb["showOtherNodeEffect"]);
			}
			return _showOtherNodeEffect;
		}
	}
  /// <summary>
  /// float.MinValue is the unread marker here. The comparison is exact, so any other value is
  /// cached after its first read.
  /// </summary>
  private float _screenResolution = float.MinValue;
	public float screenResolution{
		get{
      if (_tb == null) return 0f;
			if(_screenResolution == float.MinValue)
			{
					// Narrowing from double to float rounds to the nearest float. For example,
					// 0.75 stays exact but 0.1 becomes 0.100000001f, so comparisons against this
					// value should use float literals.
					_screenResolution = (float)(double)(_tb["screenResolution"]);
			}
			return _screenResolution;
		}
	}
  private int _refreshRate = int.MinValue;
	public int refreshRate{
		get{
      if (_tb == null) return 0;
			if(_refreshRate == int.MinValue)
			{
					_refreshRate = (int)(double)(_tb["refreshRate"]);
			}
			return _refreshRate;
		}
	}
  private float _camDisRate = float.MinValue;
	public float camDisRate{
		get{
      if (_tb == null) return 0f;
			if(_camDisRate == float.MinValue)
			{
					// This uses the same double-to-float narrowing as screenResolution, and a Lua
					// value beyond float's range becomes infinity.
					_camDisRate = (float)(double)(_tb["camDisRate"]);
			}
			return _camDisRate;
		}
	}
}
}
