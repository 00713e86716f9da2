/*
 * Exposes one Lua table row for a horse transform level as typed properties that read their key on
 * first access and cache it. SetData supplies the row; before that, or if it is null, getters
 * return 0, 0f or an empty string. The row has no id property. Numbers are unboxed from double and
 * narrowed, and text is cast straight to string.
 */
namespace Config2
{
	public class HorseTransformConfig : IConfigObj
	{
		private LuaInterface.LuaTable _tb;
		private string _model;
		private string _name;
		private string _huanhuaIcon;
		private string _horseIntro;
		private int _group_id = int.MinValue;
		private int _level = int.MinValue;
		private int _need_grade = int.MinValue;
		private int _iconId = int.MinValue;
		private float _horseHeight = float.MinValue;
		/// <summary>
		/// byte.MaxValue marks ridingType as unread, so a stored 255 is fetched from the table on
		/// every access.
		/// </summary>
		private byte _ridingType = byte.MaxValue;

		public HorseTransformConfig()
		{
		}
		public void SetData(LuaInterface.LuaTable tb)
		{
			_tb = tb;
		}
		public int group_id
		{get{
			if (_tb == null)
				return 0;
			if (_group_id == int.MinValue)
				_group_id = (int)(double)_tb["group_id"];
			return _group_id;}}

		public int level
		{get{
			if (_tb == null)
				return 0;
			if (_level == int.MinValue)
				_level = (int)(double)_tb["level"];
			return _level;}}

		public int need_grade
		{get{
			if (_tb == null)
				return 0;
			if (_need_grade == int.MinValue)
				_need_grade = (int)(double)_tb["need_grade"];
			return _need_grade;}}

		public string model
		{get{
			if (_tb == null)
				return string.Empty;
			if (_model == null)
				_model = (string)_tb["model"];
			return _model;}}

		public string name
		{get{
			if (_tb == null)
				return string.Empty;
			if (_name == null)
				_name = (string)_tb["name"];
			return _name;}}

		public int iconId
		{get{
			if (_tb == null)
				return 0;
			if (_iconId == int.MinValue)
				_iconId = (int)(double)_tb["iconId"];
			return _iconId;}}

		public string huanhuaIcon
		{get{
			if (_tb == null)
				return string.Empty;
			if (_huanhuaIcon == null)
				_huanhuaIcon = (string)_tb["huanhuaIcon"];
			return _huanhuaIcon;}}

		public float horseHeight
		{get{
			if (_tb == null)
				return 0f;
			if (_horseHeight == float.MinValue)
				_horseHeight = (float)(double)_tb["horseHeight"];
			return _horseHeight;}}

		public string horseIntro
		{get{
			if (_tb == null)
				return string.Empty;
			if (_horseIntro == null)
				_horseIntro = (string)_tb["horseIntro"];
			return _horseIntro;}}

		public byte ridingType
		{get{
			if (_tb == null)
				return 0;
			if (_ridingType == byte.MaxValue)
				_ridingType = (byte)(double)_tb["ridingType"];
			return _ridingType;}}
	}
}
