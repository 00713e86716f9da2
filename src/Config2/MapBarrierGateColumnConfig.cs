/*
 * Returns the id, zoneid, y and xRow keys of one Lua table row, reading each once and caching it
 * with int.MaxValue or null as the unread marker.
 */
using UnityEngine;
using LuaInterface;
namespace Config2
{
public class MapBarrierGateColumnConfig : IConfigObj
{
	private LuaTable _tb;
	private int _id = int.MaxValue;
	private int _zoneid = int.MaxValue;
	private int _y = int.MaxValue;
	private string _xRow;
	
	public MapBarrierGateColumnConfig() {}

		public void SetData(LuaTable tb)
		{
			_tb = tb;
		}

		public int id
		{
			get
			{
				// Reading before SetData throws NullReferenceException, since _tb is not checked.
				if( int.MaxValue == _id)
				{
					_id = (int)((double)_tb["id"]);
				}
				return _id;
			}
		}
		public int zoneid
		{
			get
			{
				if( int.MaxValue == _zoneid)
				{
					_zoneid = (int)((double)_tb["zoneid"]);
				}
				return _zoneid;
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
		public string xRow
		{
			get
			{
				if( null == _xRow)
				{
					// Kept as the raw string; no parsing is done here.
					_xRow = (string)_tb["xRow"];
				}
				return _xRow;
			}
		}}
}
