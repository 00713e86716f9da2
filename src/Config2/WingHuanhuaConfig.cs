/*
 * Exposes one wing-appearance row from a Lua table as typed properties. Each property is read from
 * the table once and then served from its backing field. Integer columns arrive as double and are
 * truncated. Text columns, including those named like ids or params, come back as raw strings with
 * no parsing. Before SetData supplies a table, every getter returns 0 or string.Empty and caches
 * nothing.
 */
using UnityEngine;
using LuaInterface;

namespace Config2
{
	public class WingHuanhuaConfig : IConfigObj
	{
		private LuaTable _tb;
		/// <summary>
		/// Replaces only the row reference. Values already cached from an earlier row stay, so a
		/// second call affects only properties not yet read.
		/// </summary>
		public void SetData(LuaTable tb)
		{
			_tb = tb;
		}
		/// <summary>
		/// int.MinValue is the unread mark. A stored value equal to it is fetched again on each
		/// access and yields the same number.
		/// </summary>
		int _id = int.MinValue;
		public int id
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_id == int.MinValue) {
					// The double unbox needs the Lua value to be a number. The int cast then drops
					// the fraction, so 4.9 gives 4.
					_id = (int)((double)_tb["id"]);
				}
				return _id;
			}
		}
		int _dispWeight = int.MinValue;
		public int dispWeight
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_dispWeight == int.MinValue) {
					_dispWeight = (int)((double)_tb["dispWeight"]);
				}
				return _dispWeight;
			}
		}
		int _soarLevel = int.MinValue;
		public int soarLevel
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_soarLevel == int.MinValue) {
					_soarLevel = (int)((double)_tb["soarLevel"]);
				}
				return _soarLevel;
			}
		}
		int _activeEverObjId = int.MinValue;
		public int activeEverObjId
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_activeEverObjId == int.MinValue) {
					_activeEverObjId = (int)((double)_tb["activeEverObjId"]);
				}
				return _activeEverObjId;
			}
		}
		int _activeEverObjNum = int.MinValue;
		public int activeEverObjNum
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_activeEverObjNum == int.MinValue) {
					_activeEverObjNum = (int)((double)_tb["activeEverObjNum"]);
				}
				return _activeEverObjNum;
			}
		}
		/// <summary>
		/// Held as a string rather than an int, so any format inside it is left to the caller.
		/// </summary>
		string _timeLimitObjId = null;
		public string timeLimitObjId
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_timeLimitObjId == null) {
					_timeLimitObjId = (string)_tb["timeLimitObjId"];
				}
				return _timeLimitObjId;
			}
		}
		int _activeType = int.MinValue;
		public int activeType
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_activeType == int.MinValue) {
					_activeType = (int)((double)_tb["activeType"]);
				}
				return _activeType;
			}
		}
		/// <summary>
		/// param1 to param4 are kept as separate opaque strings. Nothing here ties them to
		/// activeType.
		/// </summary>
		string _param1 = null;
		public string param1
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_param1 == null) {
					_param1 = (string)_tb["param1"];
				}
				return _param1;
			}
		}
		string _param2 = null;
		public string param2
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_param2 == null) {
					_param2 = (string)_tb["param2"];
				}
				return _param2;
			}
		}
		string _param3 = null;
		public string param3
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_param3 == null) {
					_param3 = (string)_tb["param3"];
				}
				return _param3;
			}
		}
		string _param4 = null;
		public string param4
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_param4 == null) {
					_param4 = (string)_tb["param4"];
				}
				return _param4;
			}
		}
		string _activePrompt = null;
		public string activePrompt
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_activePrompt == null) {
					_activePrompt = (string)_tb["activePrompt"];
				}
				return _activePrompt;
			}
		}
		/// <summary>
		/// Read independently of activeTimeLimit. Nothing here links the flag to the limit.
		/// </summary>
		int _activeTimeLimitFlag = int.MinValue;
		public int activeTimeLimitFlag
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_activeTimeLimitFlag == int.MinValue) {
					_activeTimeLimitFlag = (int)((double)_tb["activeTimeLimitFlag"]);
				}
				return _activeTimeLimitFlag;
			}
		}
		int _activeTimeLimit = int.MinValue;
		public int activeTimeLimit
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_activeTimeLimit == int.MinValue) {
					_activeTimeLimit = (int)((double)_tb["activeTimeLimit"]);
				}
				return _activeTimeLimit;
			}
		}
		/// <summary>
		/// Unlike the numeric columns, modelId is not converted, so a numeric-looking value still
		/// comes back as a string.
		/// </summary>
		string _modelId = null;
		public string modelId
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_modelId == null) {
					_modelId = (string)_tb["modelId"];
				}
				return _modelId;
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
				if (_name == null) {
					_name = (string)_tb["name"];
				}
				return _name;
			}
		}
		string _huanhuaIconShow = null;
		public string huanhuaIconShow
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_huanhuaIconShow == null) {
					_huanhuaIconShow = (string)_tb["huanhuaIconShow"];
				}
				return _huanhuaIconShow;
			}
		}
		string _activeDesc = null;
		public string activeDesc
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				// Like every getter here, this reads the table at most once per instance, once a
				// non-null string is found.
				if (_activeDesc == null) {
					_activeDesc = (string)_tb["activeDesc"];
				}
				return _activeDesc;
			}
		}
	}
}
