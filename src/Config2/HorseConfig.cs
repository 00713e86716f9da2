/*
 * Wraps one Lua table row of horse data and exposes each field as a typed, read-only property.
 * SetData stores the table. Each getter reads its key from the table on first access, converts it,
 * and keeps the result in a backing field so later reads skip the table. Until SetData supplies a
 * non-null table, numeric getters return 0 and text getters return an empty string, and nothing is
 * cached. Each backing field starts at a marker value (int.MinValue for numbers, null for text)
 * meaning not yet read.
 */
namespace Config2
{
	public class HorseConfig : IConfigObj
	{
		/// <summary>
		/// Source row. It stays null until SetData is called, and every getter checks it before
		/// doing anything else.
		/// </summary>
		private LuaInterface.LuaTable _tb;
		private string _name;
		private string _model;
		private string _desc;
		private string _levelcap;
		private string _desc1;
		private string _desc2;
		private string _desc3;
		private string _desc4;
		private string _desc5;
		/// <summary>
		/// int.MinValue means not yet read. A row whose stored value really is int.MinValue is read
		/// from the table again on every access, giving the same result each time.
		/// </summary>
		private int _id = int.MinValue;
		private int _group_id = int.MinValue;
		private int _icon = int.MinValue;
		private int _skillid1 = int.MinValue;
		private int _skillopencon1 = int.MinValue;
		private int _skillid2 = int.MinValue;
		private int _skillopencon2 = int.MinValue;
		private int _skillid3 = int.MinValue;
		private int _skillopencon3 = int.MinValue;
		private int _skillid4 = int.MinValue;
		private int _skillopencon4 = int.MinValue;
		private int _skillid5 = int.MinValue;
		private int _skillopencon5 = int.MinValue;

		public HorseConfig()
		{
		}
		/// <summary>
		/// Only swaps the table; cached fields are not cleared. Any value read before a second call
		/// keeps coming from the earlier table.
		/// </summary>
		public void SetData(LuaInterface.LuaTable tb)
		{
			_tb = tb;
		}
		public int id
		{get{
			if (_tb == null)
				return 0;
			if (_id == int.MinValue)
				_id = (int)(double)_tb["id"];
			return _id;}}

		public string name
		{get{
			if (_tb == null)
				return string.Empty;
			if (_name == null)
				_name = (string)_tb["name"];
			return _name;}}

		public int group_id
		{get{
			if (_tb == null)
				return 0;
			if (_group_id == int.MinValue)
				_group_id = (int)(double)_tb["group_id"];
			return _group_id;}}

		public string model
		{get{
			if (_tb == null)
				return string.Empty;
			if (_model == null)
				_model = (string)_tb["model"];
			return _model;}}

		public int icon
		{get{
			if (_tb == null)
				return 0;
			if (_icon == int.MinValue)
				_icon = (int)(double)_tb["icon"];
			return _icon;}}

		public string desc
		{get{
			if (_tb == null)
				return string.Empty;
			if (_desc == null)
				_desc = (string)_tb["desc"];
			return _desc;}}

		public string levelcap
		{get{
			if (_tb == null)
				return string.Empty;
			if (_levelcap == null)
				_levelcap = (string)_tb["levelcap"];
			return _levelcap;}}

		/// <summary>
		/// Each of the five skill slots has an id and an opening condition, read the same way but
		/// cached separately, so reading skillid1 does not load skillopencon1.
		/// </summary>
		public int skillid1
		{get{
			if (_tb == null)
				return 0;
			if (_skillid1 == int.MinValue)
				_skillid1 = (int)(double)_tb["skillid1"];
			return _skillid1;}}

		public int skillopencon1
		{get{
			if (_tb == null)
				return 0;
			if (_skillopencon1 == int.MinValue)
				_skillopencon1 = (int)(double)_tb["skillopencon1"];
			return _skillopencon1;}}

		public string desc1
		{get{
			if (_tb == null)
				return string.Empty;
			if (_desc1 == null)
				_desc1 = (string)_tb["desc1"];
			return _desc1;}}

		public int skillid2
		{get{
			if (_tb == null)
				return 0;
			if (_skillid2 == int.MinValue)
				_skillid2 = (int)(double)_tb["skillid2"];
			return _skillid2;}}

		public int skillopencon2
		{get{
			if (_tb == null)
				return 0;
			if (_skillopencon2 == int.MinValue)
				_skillopencon2 = (int)(double)_tb["skillopencon2"];
			return _skillopencon2;}}

		public string desc2
		{get{
			if (_tb == null)
				return string.Empty;
			if (_desc2 == null)
				_desc2 = (string)_tb["desc2"];
			return _desc2;}}

		public int skillid3
		{get{
			if (_tb == null)
				return 0;
			if (_skillid3 == int.MinValue)
				_skillid3 = (int)(double)_tb["skillid3"];
			return _skillid3;}}

		public int skillopencon3
		{get{
			if (_tb == null)
				return 0;
			if (_skillopencon3 == int.MinValue)
				_skillopencon3 = (int)(double)_tb["skillopencon3"];
			return _skillopencon3;}}

		public string desc3
		{get{
			if (_tb == null)
				return string.Empty;
			if (_desc3 == null)
				_desc3 = (string)_tb["desc3"];
			return _desc3;}}

		public int skillid4
		{get{
			if (_tb == null)
				return 0;
			if (_skillid4 == int.MinValue)
				_skillid4 = (int)(double)_tb["skillid4"];
			return _skillid4;}}

		public int skillopencon4
		{get{
			if (_tb == null)
				return 0;
			if (_skillopencon4 == int.MinValue)
				_skillopencon4 = (int)(double)_tb["skillopencon4"];
			return _skillopencon4;}}

		public string desc4
		{get{
			if (_tb == null)
				return string.Empty;
			if (_desc4 == null)
				_desc4 = (string)_tb["desc4"];
			return _desc4;}}

		public int skillid5
		{get{
			if (_tb == null)
				return 0;
			if (_skillid5 == int.MinValue)
				_skillid5 = (int)(double)_tb["skillid5"];
			return _skillid5;}}

		public int skillopencon5
		{get{
			if (_tb == null)
				return 0;
			if (_skillopencon5 == int.MinValue)
				_skillopencon5 = (int)(double)_tb["skillopencon5"];
			return _skillopencon5;}}

		public string desc5
		{get{
			if (_tb == null)
				return string.Empty;
			if (_desc5 == null)
				_desc5 = (string)_tb["desc5"];
			return _desc5;}}
	}
}
