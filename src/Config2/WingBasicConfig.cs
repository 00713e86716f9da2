/*
 * Gives a typed view of one wing row held in a Lua table, with each value cached after its first
 * read. It uses the same lazy pattern as the waypoint wrapper, but with int.MinValue as the unread
 * mark and a guard for a missing table. Getters called before SetData return 0 or string.Empty and
 * cache nothing, so a table set later is still picked up.
 */
using UnityEngine;
using LuaInterface;

namespace Config2
{
	public class WingBasicConfig : IConfigObj
	{
		private LuaTable _tb;
		public void SetData(LuaTable tb)
		{
			_tb = tb;
		}
		int _id = int.MinValue;
		public int id
		{
			get
			{
				// Returning early without writing _id leaves the sentinel in place, so a later
				// SetData is honoured.
				if (_tb == null) {
					return 0;
				}
				if (_id == int.MinValue) {
					_id = (int)((double)_tb["id"]);
				}
				return _id;
			}
		}
		string _name = null;
		public string name
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				// A null result from the table stays uncached and is looked up again on the next
				// call.
				if (_name == null) {
					_name = (string)_tb["name"];
				}
				return _name;
			}
		}
		int _upgradeId = int.MinValue;
		public int upgradeId
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_upgradeId == int.MinValue) {
					_upgradeId = (int)((double)_tb["upgradeId"]);
				}
				return _upgradeId;
			}
		}
		int _skillLibId = int.MinValue;
		public int skillLibId
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_skillLibId == int.MinValue) {
					_skillLibId = (int)((double)_tb["skillLibId"]);
				}
				return _skillLibId;
			}
		}
		string _wingDesc = null;
		public string wingDesc
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_wingDesc == null) {
					_wingDesc = (string)_tb["wingDesc"];
				}
				return _wingDesc;
			}
		}
		int _TransformID = int.MinValue;
		public int TransformID
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_TransformID == int.MinValue) {
					_TransformID = (int)((double)_tb["TransformID"]);
				}
				return _TransformID;
			}
		}
		int _experienceTime = int.MinValue;
		public int experienceTime
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_experienceTime == int.MinValue) {
					_experienceTime = (int)((double)_tb["experienceTime"]);
				}
				return _experienceTime;
			}
		}
	}
}
