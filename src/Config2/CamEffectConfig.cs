/*
 * Exposes one camera effect row from a Lua table as typed properties, each read from the table on
 * first access and cached in its field. Integer fields truncate the Lua double, float fields
 * narrow it, and every getter returns zero while no table has been set.
 */
using LuaInterface;
using Client.Common.Commcfg;

namespace Config2
{
public class CamEffectConfig:IConfigObj
{
	public CamEffectConfig()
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
				_id=(int)(double)_tb["id"];
			}
			return _id;
		}
	}
	/// <summary>
	/// int.MinValue marks a field not yet read; a stored value equal to it is fetched again on each
	/// access.
	/// </summary>
	private int _id=int.MinValue;
	
	
	public int quality
	{
		get
		{
			if(_tb == null)
				return 0;
			if(_quality == int.MinValue)
			{
				_quality=(int)(double)_tb["quality"];
			}
			return _quality;
		}
	}
	private int _quality=int.MinValue;
	
	
	public int mode
	{
		get
		{
			if(_tb == null)
				return 0;
			if(_mode == int.MinValue)
			{
				_mode=(int)(double)_tb["mode"];
			}
			return _mode;
		}
	}
	private int _mode=int.MinValue;
	
	
	public int blend
	{
		get
		{
			if(_tb == null)
				return 0;
			if(_blend == int.MinValue)
			{
				_blend=(int)(double)_tb["blend"];
			}
			return _blend;
		}
	}
	private int _blend=int.MinValue;
	
	
	public int hdr
	{
		get
		{
			if(_tb == null)
				return 0;
			if(_hdr == int.MinValue)
			{
				_hdr=(int)(double)_tb["hdr"];
			}
			return _hdr;
		}
	}
	private int _hdr=int.MinValue;
	
	
	public float intensity
	{
		get
		{
			if(_tb == null)
				return 0f;
			if(_intensity == float.MinValue)
			{
				// Narrowing from double can lose precision, so 0.1 becomes the nearest float.
				_intensity=(float)(double)_tb["intensity"];
			}
			return _intensity;
		}
	}
	/// <summary>
	/// float.MinValue is the unread marker, so a row holding exactly that value is never cached.
	/// </summary>
	private float _intensity=float.MinValue;
	
	
	public float threshhold
	{
		get
		{
			if(_tb == null)
				return 0f;
			if(_threshhold == float.MinValue)
			{
				_threshhold=(float)(double)_tb["threshhold"];
			}
			return _threshhold;
		}
	}
	private float _threshhold=float.MinValue;
	
	
	public int blurIterations
	{
		get
		{
			if(_tb == null)
				return 0;
			if(_blurIterations == int.MinValue)
			{
				// Unboxing a missing field as double throws NullReferenceException rather than
				// returning 0.
				_blurIterations=(int)(double)_tb["blurIterations"];
			}
			return _blurIterations;
		}
	}
	private int _blurIterations=int.MinValue;
	
	
	public float sampleDistance
	{
		get
		{
			if(_tb == null)
				return 0f;
			if(_sampleDistance == float.MinValue)
			{
				_sampleDistance=(float)(double)_tb["sampleDistance"];
			}
			return _sampleDistance;
		}
	}
	private float _sampleDistance=float.MinValue;
	
}
}
