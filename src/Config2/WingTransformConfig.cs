/*
 * Provides typed, lazily cached access to one wing-transform row in a Lua table. Each property
 * converts its column on first read after SetData and keeps the result. Before a table is set,
 * ints read as 0 and strings as string.Empty, and nothing is cached.
 */
using UnityEngine;
using LuaInterface;

namespace Config2
{
	public class WingTransformConfig : IConfigObj
	{
		private LuaTable _tb;
		public void SetData(LuaTable tb)
		{
			_tb = tb;
		}
		/// <summary>
		/// int.MinValue means unread, so the 0 returned for a missing table never hides a real
		/// value.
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
					_id = (int)((double)_tb["id"]);
				}
				return _id;
			}
		}
		int _sortID = int.MinValue;
		public int sortID
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_sortID == int.MinValue) {
					// Returned exactly as stored. No ordering among rows is applied here.
					_sortID = (int)((double)_tb["sortID"]);
				}
				return _sortID;
			}
		}
		int _gradeLimit = int.MinValue;
		public int gradeLimit
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_gradeLimit == int.MinValue) {
					_gradeLimit = (int)((double)_tb["gradeLimit"]);
				}
				return _gradeLimit;
			}
		}
		string _shengjieInfo = null;
		public string shengjieInfo
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				// Text is read as-is. A null from the table leaves the field unread for the next
				// call.
				if (_shengjieInfo == null) {
					_shengjieInfo = (string)_tb["shengjieInfo"];
				}
				return _shengjieInfo;
			}
		}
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
		int _iconId = int.MinValue;
		public int iconId
		{
			get
			{
				if (_tb == null) {
					return 0;
				}
				if (_iconId == int.MinValue) {
					// iconId is numeric while modelId is a string, so the two take different
					// conversion paths.
					_iconId = (int)((double)_tb["iconId"]);
				}
				return _iconId;
			}
		}
		string _wingIntro = null;
		public string wingIntro
		{
			get
			{
				if (_tb == null) {
					return string.Empty;
				}
				if (_wingIntro == null) {
					_wingIntro = (string)_tb["wingIntro"];
				}
				return _wingIntro;
			}
		}
	}
}
