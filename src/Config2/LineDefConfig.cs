/*
 * Lazily exposes fields of one Lua table row as typed properties, caching each on first read with
 * int.MaxValue or null as the unread marker, and can return a shallow copy.
 */
using UnityEngine;
using LuaInterface;
namespace Config2
{
public class LineDefConfig : IConfigObj
{
	private LuaTable _tb;
	private int _id = int.MaxValue;
	private int _x = int.MaxValue;
	private int _y = int.MaxValue;
	/// <summary>
	/// Public, so outside code can assign it. Once it is non-null, the name getter returns it and
	/// never reads the table.
	/// </summary>
	public string _name;
	private int _type = int.MaxValue;
	private int _startobjid = int.MaxValue;
	private string _points;
	
	public LineDefConfig() {}

		public void SetData(LuaTable tb)
		{
			_tb = tb;
		}

		public LineDefConfig clone()
		{
			// MemberwiseClone shares the same LuaTable and copies whatever fields are already
			// cached; afterwards each copy caches independently.
			return base.MemberwiseClone() as LineDefConfig;
		}

		public int id
		{
			get
			{
				// There is no null-table guard, so reading any property before SetData throws
				// NullReferenceException.
				if( int.MaxValue == _id)
				{
					_id = (int)((double)_tb["id"]);
				}
				return _id;
			}
		}
		public int x
		{
			get
			{
				if( int.MaxValue == _x)
				{
					_x = (int)((double)_tb["x"]);
				}
				return _x;
			}
		}
		public int y
		{
			get
			{
				if( int.MaxValue == _y)
				{
					_y = (int)((double)_tb["y"]);
				}
				return _y;
			}
		}
		public string name
		{
			get
			{
				if( null == _name)
				{
					_name = (string)_tb["name"];
				}
				return _name;
			}
		}
		public int type
		{
			get
			{
				if( int.MaxValue == _type)
				{
					_type = (int)((double)_tb["type"]);
				}
				return _type;
			}
		}
		public int startobjid
		{
			get
			{
				if( int.MaxValue == _startobjid)
				{
					_startobjid = (int)((double)_tb["startobjid"]);
				}
				return _startobjid;
			}
		}
		public string points
		{
			get
			{
				if( null == _points)
				{
					_points = (string)_tb["points"];
				}
				return _points;
			}
		}}
}
