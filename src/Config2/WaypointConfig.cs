/*
 * Wraps one Lua table row for a waypoint and exposes its fields as typed properties, each cached
 * after first use. SetData stores the table. Each getter reads its key once, converts it and keeps
 * the result, so later reads skip the Lua lookup. SetData must run before any getter, because
 * these getters read _tb without a null check.
 */
using UnityEngine;
using LuaInterface;

namespace Config2
{
	public class WaypointConfig : IConfigObj
	{
		private LuaTable _tb;
		/// <summary>
		/// Only swaps the table reference. Backing fields that were already filled keep values from
		/// the earlier table.
		/// </summary>
		public void SetData(LuaTable tb)
		{
			_tb = tb;
		}
		/// <summary>
		/// int.MaxValue marks a field as not yet read. A stored value that really equals
		/// int.MaxValue is fetched again on every access and gives the same result.
		/// </summary>
		int _srcMapId = int.MaxValue;
		public int srcMapId
		{
			get
			{
				if (_srcMapId == int.MaxValue) {
					// Lua numbers arrive boxed as double, so the unbox needs a double. The int
					// cast then truncates toward zero: 12.7 becomes 12 and -3.5 becomes -3.
					_srcMapId = (int)((double)_tb["srcMapId"]);
				}
				return _srcMapId;
			}
		}
		int _srcX = int.MaxValue;
		public int srcX
		{
			get
			{
				if (_srcX == int.MaxValue) {
					_srcX = (int)((double)_tb["srcX"]);
				}
				return _srcX;
			}
		}
		int _srcY = int.MaxValue;
		public int srcY
		{
			get
			{
				if (_srcY == int.MaxValue) {
					_srcY = (int)((double)_tb["srcY"]);
				}
				return _srcY;
			}
		}
		int _id = int.MaxValue;
		public int id
		{
			get
			{
				if (_id == int.MaxValue) {
					_id = (int)((double)_tb["id"]);
				}
				return _id;
			}
		}
		int _x = int.MaxValue;
		public int x
		{
			get
			{
				if (_x == int.MaxValue) {
					_x = (int)((double)_tb["x"]);
				}
				return _x;
			}
		}
		int _y = int.MaxValue;
		public int y
		{
			get
			{
				if (_y == int.MaxValue) {
					_y = (int)((double)_tb["y"]);
				}
				return _y;
			}
		}
		/// <summary>
		/// Strings use null as the not-yet-read mark, so a key that yields null is looked up again
		/// each time.
		/// </summary>
		string _name = null;
		public string name
		{
			get
			{
				if (_name == null) {
					_name = (string)_tb["name"];
				}
				return _name;
			}
		}
		int _destMapId1 = int.MaxValue;
		public int destMapId1
		{
			get
			{
				if (_destMapId1 == int.MaxValue) {
					_destMapId1 = (int)((double)_tb["destMapId1"]);
				}
				return _destMapId1;
			}
		}
		int _destMapId2 = int.MaxValue;
		public int destMapId2
		{
			get
			{
				if (_destMapId2 == int.MaxValue) {
					_destMapId2 = (int)((double)_tb["destMapId2"]);
				}
				return _destMapId2;
			}
		}
		int _destMapId3 = int.MaxValue;
		public int destMapId3
		{
			get
			{
				if (_destMapId3 == int.MaxValue) {
					_destMapId3 = (int)((double)_tb["destMapId3"]);
				}
				return _destMapId3;
			}
		}
		int _warpType = int.MaxValue;
		public int warpType
		{
			get
			{
				if (_warpType == int.MaxValue) {
					_warpType = (int)((double)_tb["warpType"]);
				}
				return _warpType;
			}
		}
	}
}
