/*
 * Holds one Lua table row describing a horse appearance option and reads each field lazily. The
 * first access to a property pulls its key from the table, converts it, and caches it in the
 * matching backing field. SetData must run first; until it gives a non-null table, getters return
 * 0, 0f or an empty string without caching. Numbers are unboxed from double and then narrowed to
 * int, float or byte, while text fields are cast straight to string. Several ids here, such as
 * timeLimitObjId and modelId, are kept as text rather than as numbers.
 */
namespace Config2
{
	public class HorseFashionHuanhuaConfig : IConfigObj
	{
		private LuaInterface.LuaTable _tb;
		private string _timeLimitObjId;
		private string _modelId;
		private string _name;
		private string _huanhuaShowIcon;
		private string _param1;
		private string _param2;
		private string _param3;
		private string _param4;
		private string _activeDesc;
		private int _id = int.MinValue;
		private int _dispWeight = int.MinValue;
		private int _activeEverObjId = int.MinValue;
		private int _activeEverObjNum = int.MinValue;
		private int _iconId = int.MinValue;
		/// <summary>
		/// float.MinValue marks an unread height. The equality test is reliable because the marker
		/// is assigned and compared exactly, with no arithmetic in between.
		/// </summary>
		private float _rideHeight = float.MinValue;
		/// <summary>
		/// byte.MaxValue is the unread marker here, so a stored ridingType of 255 is re-read on
		/// each access rather than cached.
		/// </summary>
		private byte _ridingType = byte.MaxValue;
		private int _mutiHorse = int.MinValue;
		private int _activeType = int.MinValue;
		private int _avtiveTimeLimitFlag = int.MinValue;
		private int _activeTimeLimit = int.MinValue;

		public HorseFashionHuanhuaConfig()
		{
		}
		/// <summary>
		/// Does not reset the cached fields. Values read before a later call keep coming from the
		/// first table.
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

		public int dispWeight
		{get{
			if (_tb == null)
				return 0;
			if (_dispWeight == int.MinValue)
				_dispWeight = (int)(double)_tb["dispWeight"];
			return _dispWeight;}}

		public int activeEverObjId
		{get{
			if (_tb == null)
				return 0;
			if (_activeEverObjId == int.MinValue)
				_activeEverObjId = (int)(double)_tb["activeEverObjId"];
			return _activeEverObjId;}}

		public int activeEverObjNum
		{get{
			if (_tb == null)
				return 0;
			if (_activeEverObjNum == int.MinValue)
				_activeEverObjNum = (int)(double)_tb["activeEverObjNum"];
			return _activeEverObjNum;}}

		public string timeLimitObjId
		{get{
			if (_tb == null)
				return string.Empty;
			if (_timeLimitObjId == null)
				_timeLimitObjId = (string)_tb["timeLimitObjId"];
			return _timeLimitObjId;}}

		public string modelId
		{get{
			if (_tb == null)
				return string.Empty;
			if (_modelId == null)
				_modelId = (string)_tb["modelId"];
			return _modelId;}}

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

		public string huanhuaShowIcon
		{get{
			if (_tb == null)
				return string.Empty;
			if (_huanhuaShowIcon == null)
				_huanhuaShowIcon = (string)_tb["huanhuaShowIcon"];
			return _huanhuaShowIcon;}}

		public float rideHeight
		{get{
			if (_tb == null)
				return 0f;
			if (_rideHeight == float.MinValue)
				_rideHeight = (float)(double)_tb["rideHeight"];
			return _rideHeight;}}

		public byte ridingType
		{get{
			if (_tb == null)
				return 0;
			if (_ridingType == byte.MaxValue)
				_ridingType = (byte)(double)_tb["ridingType"];
			return _ridingType;}}

		public int mutiHorse
		{get{
			if (_tb == null)
				return 0;
			if (_mutiHorse == int.MinValue)
				_mutiHorse = (int)(double)_tb["mutiHorse"];
			return _mutiHorse;}}

		public int activeType
		{get{
			if (_tb == null)
				return 0;
			if (_activeType == int.MinValue)
				_activeType = (int)(double)_tb["activeType"];
			return _activeType;}}

		public string param1
		{get{
			if (_tb == null)
				return string.Empty;
			if (_param1 == null)
				_param1 = (string)_tb["param1"];
			return _param1;}}

		public string param2
		{get{
			if (_tb == null)
				return string.Empty;
			if (_param2 == null)
				_param2 = (string)_tb["param2"];
			return _param2;}}

		public string param3
		{get{
			if (_tb == null)
				return string.Empty;
			if (_param3 == null)
				_param3 = (string)_tb["param3"];
			return _param3;}}

		public string param4
		{get{
			if (_tb == null)
				return string.Empty;
			if (_param4 == null)
				_param4 = (string)_tb["param4"];
			return _param4;}}

		public int avtiveTimeLimitFlag
		{get{
			if (_tb == null)
				return 0;
			if (_avtiveTimeLimitFlag == int.MinValue)
				_avtiveTimeLimitFlag = (int)(double)_tb["avtiveTimeLimitFlag"];
			return _avtiveTimeLimitFlag;}}

		public int activeTimeLimit
		{get{
			if (_tb == null)
				return 0;
			if (_activeTimeLimit == int.MinValue)
				_activeTimeLimit = (int)(double)_tb["activeTimeLimit"];
			return _activeTimeLimit;}}

		public string activeDesc
		{get{
			if (_tb == null)
				return string.Empty;
			if (_activeDesc == null)
				_activeDesc = (string)_tb["activeDesc"];
			return _activeDesc;}}
	}
}
