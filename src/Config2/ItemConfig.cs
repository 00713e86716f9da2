/*
 * Wraps one Lua table row of item settings and exposes each key as a typed, read-only property
 * that is loaded lazily and then cached. SetData stores the table, and each getter reads its value
 * on first use. The getter indexes the table by a fixed key, unboxes the result as a double (or
 * casts it to string), narrows it to the property's type and stores it in a backing field. Numeric
 * fields start at a sentinel (int.MinValue, short.MinValue, long.MinValue, float.MinValue or
 * byte.MaxValue) and string fields start at null; these mark a value that has not been read yet.
 * While no table is set, every getter returns 0, 0f or an empty string and caches nothing.
 */
using UnityEngine;
using LuaInterface;
namespace Config2
{
public class ItemConfig : IConfigObj
{
	/// <summary>
	/// Source row for every getter. It is null until SetData runs, and each getter checks it before
	/// touching any cache field.
	/// </summary>
	private LuaTable _tb;
	/// <summary>
	/// int.MinValue means the value has not been read from the table yet. A row whose value really
	/// is int.MinValue keeps matching the sentinel, so that getter reads the table on every call
	/// but still returns the right number.
	/// </summary>
	private int _id = int.MinValue;
	private string _name;
	private string _modelId;
	private int _icon = int.MinValue;
	private int _tiptype = int.MinValue;
	private int _useType = int.MinValue;
	private int _showCompound = int.MinValue;
	private int _isUseByKF = int.MinValue;
	private string _eject;
	private int _useParam = int.MinValue;
	private int _cansell = int.MinValue;
	/// <summary>
	/// Byte fields use byte.MaxValue as their unread marker, which leaves 0 free to be cached as a
	/// real value. A stored 255 therefore goes back to the table on each access.
	/// </summary>
	private byte _cat = byte.MaxValue;
	private byte _kind = byte.MaxValue;
	private byte _pageType = byte.MaxValue;
	private int _duration = int.MinValue;
	private byte _occupy = byte.MaxValue;
	private string _sex;
	private int _propertyValue = int.MinValue;
	/// <summary>
	/// Same lazy scheme for a long, with long.MinValue as the marker.
	/// </summary>
	private long _value = long.MinValue;
	private string _dropId2;
	/// <summary>
	/// Short fields follow the same rule with short.MinValue as the marker.
	/// </summary>
	private short _needlevel = short.MinValue;
	private byte _bindselltype = byte.MaxValue;
	private int _bindsellprice = int.MinValue;
	private byte _nonbindselltype = byte.MaxValue;
	private int _nonbindsellprice = int.MinValue;
	private byte _quality = byte.MaxValue;
	private int _step = int.MinValue;
	private byte _zizhi = byte.MaxValue;
	private string _func;
	private string _desc;
	private int _cdtime = int.MinValue;
	private byte _cdtype = byte.MaxValue;
	private byte _canuseinbattle = byte.MaxValue;
	private int _maxnum = int.MinValue;
	private string _candecompose;
	private byte _candiscard = byte.MaxValue;
	private byte _canFenjie = byte.MaxValue;
	private byte _useOnPick = byte.MaxValue;
	private byte _popUp = byte.MaxValue;
	private byte _canBatchUse = byte.MaxValue;
	private string _beginDate;
	private string _endDate;
	private string _termOfValidity;
	private int _useNum = int.MinValue;
	private string _limitID;
	private int _dropId1 = int.MinValue;
	private string _descType;
	private int _dropId3 = int.MinValue;
	private byte _needCodeToUnlock = byte.MaxValue;
	private int _beInStore = int.MinValue;
	/// <summary>
	/// Camera floats use float.MinValue as the marker rather than 0f, so a configured zero is
	/// cached like any other value.
	/// </summary>
	private float _camFov = float.MinValue;
	private float _camHeight = float.MinValue;
	private float _camDis = float.MinValue;
	private float _camAngleX = float.MinValue;
	private float _camAngleY = float.MinValue;
	private int _eatitem = int.MinValue;
	private int _eatitemexp = int.MinValue;
	private byte _canexchange = byte.MaxValue;
	private int _stallBindYb = int.MinValue;
	private int _forbidYbChange = int.MinValue;
	private int _familyContributeVal = int.MinValue;
	private byte _dropToFloor = byte.MaxValue;
	private int _moneyUseType = int.MinValue;
	private int _moneyUseCount = int.MinValue;
	private int _moneyPrimeCount = int.MinValue;
	private string _giftbagText;
	private int _isShowProperty = int.MinValue;
	private int _power = int.MinValue;
	private int _propKey1 = int.MinValue;
	private int _propValue1 = int.MinValue;
	private int _propKey2 = int.MinValue;
	private int _propValue2 = int.MinValue;
	private int _propKey3 = int.MinValue;
	private int _propValue3 = int.MinValue;
	private int _propKey4 = int.MinValue;
	private int _propValue4 = int.MinValue;
	private int _propKey5 = int.MinValue;
	private int _propValue5 = int.MinValue;
	private int _maxStrengthenLv = int.MinValue;
	private int _equipiconstar = int.MinValue;
	private int _jipinPropLibId = int.MinValue;
	private string _animName;
	private int _equipItem = int.MinValue;
	private int _animSpeed = int.MinValue;
	
	/// <summary>
	/// Leaves every backing field at its sentinel. No property yields table data until SetData
	/// supplies a row.
	/// </summary>
	public ItemConfig() {}

		/// <summary>
		/// Only stores the reference; no key is read here. Backing fields are not reset, so after a
		/// second SetData call any property already read keeps its value from the first table.
		/// Properties not yet read load from the new one.
		/// </summary>
		public void SetData(LuaTable tb)
		{
			_tb = tb;
		}

		/// <summary>
		/// This is the pattern shared by every numeric getter below: a null-table guard, a sentinel
		/// test, one table read, and then the cached field on later calls.
		/// </summary>
		public int id
		{
			get
			{
				// With no table the default is returned and _id stays at its sentinel. The real
				// value is therefore still loaded once SetData has been called.
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _id)
				{
					// The indexer's object is unboxed to double first and then truncated toward
					// zero to int; for example, 1203.0 gives 1203 and 7.9 gives 7. Unboxing throws
					// NullReferenceException if the indexer returns null, and InvalidCastException
					// if it returns anything other than a boxed double.
					_id = (int)((double)_tb["id"]);
				}
				return _id;
			}
		}
		public string name
		{
			get
			{
				if (_tb == null)
				{
					// Callers get string.Empty when there is no table but can get null from a row
					// whose entry casts to null, so both cases need handling.
					return string.Empty;
				}
				// Strings use null as the unread marker. If the entry casts to null, the field
				// stays null, null is returned and the next call reads the table again. A
				// non-string value makes the cast throw InvalidCastException.
				if( null == _name)
				{
					_name = (string)_tb["name"];
				}
				return _name;
			}
		}
		public string modelId
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _modelId)
				{
					_modelId = (string)_tb["modelId"];
				}
				return _modelId;
			}
		}
		public int icon
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _icon)
				{
					_icon = (int)((double)_tb["icon"]);
				}
				return _icon;
			}
		}
		public int tiptype
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _tiptype)
				{
					_tiptype = (int)((double)_tb["tiptype"]);
				}
				return _tiptype;
			}
		}
		public int useType
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _useType)
				{
					_useType = (int)((double)_tb["useType"]);
				}
				return _useType;
			}
		}
		public int showCompound
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _showCompound)
				{
					_showCompound = (int)((double)_tb["showCompound"]);
				}
				return _showCompound;
			}
		}
		public int isUseByKF
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _isUseByKF)
				{
					_isUseByKF = (int)((double)_tb["isUseByKF"]);
				}
				return _isUseByKF;
			}
		}
		public string eject
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _eject)
				{
					_eject = (string)_tb["eject"];
				}
				return _eject;
			}
		}
		public int useParam
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _useParam)
				{
					_useParam = (int)((double)_tb["useParam"]);
				}
				return _useParam;
			}
		}
		public int cansell
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _cansell)
				{
					_cansell = (int)((double)_tb["cansell"]);
				}
				return _cansell;
			}
		}
		public byte cat
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _cat)
				{
					// The double is truncated to byte, so 3.0 yields 3 and 2.6 yields 2.
					_cat = (byte)((double)_tb["cat"]);
				}
				return _cat;
			}
		}
		public byte kind
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _kind)
				{
					_kind = (byte)((double)_tb["kind"]);
				}
				return _kind;
			}
		}
		public byte pageType
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _pageType)
				{
					_pageType = (byte)((double)_tb["pageType"]);
				}
				return _pageType;
			}
		}
		public int duration
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _duration)
				{
					_duration = (int)((double)_tb["duration"]);
				}
				return _duration;
			}
		}
		public byte occupy
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _occupy)
				{
					_occupy = (byte)((double)_tb["occupy"]);
				}
				return _occupy;
			}
		}
		public string sex
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _sex)
				{
					_sex = (string)_tb["sex"];
				}
				return _sex;
			}
		}
		public int propertyValue
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propertyValue)
				{
					_propertyValue = (int)((double)_tb["propertyValue"]);
				}
				return _propertyValue;
			}
		}
		public long value
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( long.MinValue == _value)
				{
					// The value passes through a double before the long cast. Integers up to 2^53
					// in magnitude come through exactly, and 1500.0 becomes 1500.
					_value = (long)((double)_tb["value"]);
				}
				return _value;
			}
		}
		/// <summary>
		/// dropId2 is read as a string while dropId1 and dropId3 are ints, so a numeric Lua value
		/// under this key makes the string cast throw.
		/// </summary>
		public string dropId2
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _dropId2)
				{
					_dropId2 = (string)_tb["dropId2"];
				}
				return _dropId2;
			}
		}
		public short needlevel
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( short.MinValue == _needlevel)
				{
					// Narrowed to short, so a table value of 80.0 is stored as 80.
					_needlevel = (short)((double)_tb["needlevel"]);
				}
				return _needlevel;
			}
		}
		public byte bindselltype
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _bindselltype)
				{
					_bindselltype = (byte)((double)_tb["bindselltype"]);
				}
				return _bindselltype;
			}
		}
		public int bindsellprice
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _bindsellprice)
				{
					_bindsellprice = (int)((double)_tb["bindsellprice"]);
				}
				return _bindsellprice;
			}
		}
		public byte nonbindselltype
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _nonbindselltype)
				{
					_nonbindselltype = (byte)((double)_tb["nonbindselltype"]);
				}
				return _nonbindselltype;
			}
		}
		public int nonbindsellprice
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _nonbindsellprice)
				{
					_nonbindsellprice = (int)((double)_tb["nonbindsellprice"]);
				}
				return _nonbindsellprice;
			}
		}
		public byte quality
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _quality)
				{
					_quality = (byte)((double)_tb["quality"]);
				}
				return _quality;
			}
		}
		public int step
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _step)
				{
					_step = (int)((double)_tb["step"]);
				}
				return _step;
			}
		}
		public byte zizhi
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _zizhi)
				{
					_zizhi = (byte)((double)_tb["zizhi"]);
				}
				return _zizhi;
			}
		}
		public string func
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _func)
				{
					_func = (string)_tb["func"];
				}
				return _func;
			}
		}
		public string desc
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _desc)
				{
					_desc = (string)_tb["desc"];
				}
				return _desc;
			}
		}
		public int cdtime
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _cdtime)
				{
					_cdtime = (int)((double)_tb["cdtime"]);
				}
				return _cdtime;
			}
		}
		public byte cdtype
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _cdtype)
				{
					_cdtype = (byte)((double)_tb["cdtype"]);
				}
				return _cdtype;
			}
		}
		public byte canuseinbattle
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _canuseinbattle)
				{
					_canuseinbattle = (byte)((double)_tb["canuseinbattle"]);
				}
				return _canuseinbattle;
			}
		}
		public int maxnum
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _maxnum)
				{
					_maxnum = (int)((double)_tb["maxnum"]);
				}
				return _maxnum;
			}
		}
		/// <summary>
		/// Unlike candiscard and canFenjie, which are bytes, this entry is cast to string, so a
		/// numeric Lua value here throws InvalidCastException.
		/// </summary>
		public string candecompose
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _candecompose)
				{
					_candecompose = (string)_tb["candecompose"];
				}
				return _candecompose;
			}
		}
		public byte candiscard
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _candiscard)
				{
					_candiscard = (byte)((double)_tb["candiscard"]);
				}
				return _candiscard;
			}
		}
		public byte canFenjie
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _canFenjie)
				{
					_canFenjie = (byte)((double)_tb["canFenjie"]);
				}
				return _canFenjie;
			}
		}
		public byte useOnPick
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _useOnPick)
				{
					_useOnPick = (byte)((double)_tb["useOnPick"]);
				}
				return _useOnPick;
			}
		}
		public byte popUp
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _popUp)
				{
					_popUp = (byte)((double)_tb["popUp"]);
				}
				return _popUp;
			}
		}
		public byte canBatchUse
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _canBatchUse)
				{
					_canBatchUse = (byte)((double)_tb["canBatchUse"]);
				}
				return _canBatchUse;
			}
		}
		/// <summary>
		/// Kept as the raw string from the table. No date parsing or validation happens in this
		/// class, and the same holds for endDate and termOfValidity.
		/// </summary>
		public string beginDate
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _beginDate)
				{
					_beginDate = (string)_tb["beginDate"];
				}
				return _beginDate;
			}
		}
		public string endDate
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _endDate)
				{
					_endDate = (string)_tb["endDate"];
				}
				return _endDate;
			}
		}
		public string termOfValidity
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _termOfValidity)
				{
					_termOfValidity = (string)_tb["termOfValidity"];
				}
				return _termOfValidity;
			}
		}
		public int useNum
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _useNum)
				{
					_useNum = (int)((double)_tb["useNum"]);
				}
				return _useNum;
			}
		}
		public string limitID
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _limitID)
				{
					_limitID = (string)_tb["limitID"];
				}
				return _limitID;
			}
		}
		public int dropId1
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _dropId1)
				{
					_dropId1 = (int)((double)_tb["dropId1"]);
				}
				return _dropId1;
			}
		}
		public string descType
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _descType)
				{
					_descType = (string)_tb["descType"];
				}
				return _descType;
			}
		}
		public int dropId3
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _dropId3)
				{
					_dropId3 = (int)((double)_tb["dropId3"]);
				}
				return _dropId3;
			}
		}
		public byte needCodeToUnlock
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _needCodeToUnlock)
				{
					_needCodeToUnlock = (byte)((double)_tb["needCodeToUnlock"]);
				}
				return _needCodeToUnlock;
			}
		}
		public int beInStore
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _beInStore)
				{
					_beInStore = (int)((double)_tb["beInStore"]);
				}
				return _beInStore;
			}
		}
		public float camFov
		{
			get
			{
				if (_tb == null)
				{
					return 0f;
				}
				if( float.MinValue == _camFov)
				{
					// The double-to-float conversion rounds to the nearest float. For example, 0.1
					// is stored as roughly 0.100000001, so exact comparisons against double
					// literals may not match.
					_camFov = (float)((double)_tb["camFov"]);
				}
				return _camFov;
			}
		}
		public float camHeight
		{
			get
			{
				if (_tb == null)
				{
					return 0f;
				}
				if( float.MinValue == _camHeight)
				{
					_camHeight = (float)((double)_tb["camHeight"]);
				}
				return _camHeight;
			}
		}
		public float camDis
		{
			get
			{
				if (_tb == null)
				{
					return 0f;
				}
				if( float.MinValue == _camDis)
				{
					_camDis = (float)((double)_tb["camDis"]);
				}
				return _camDis;
			}
		}
		public float camAngleX
		{
			get
			{
				if (_tb == null)
				{
					return 0f;
				}
				if( float.MinValue == _camAngleX)
				{
					_camAngleX = (float)((double)_tb["camAngleX"]);
				}
				return _camAngleX;
			}
		}
		public float camAngleY
		{
			get
			{
				if (_tb == null)
				{
					return 0f;
				}
				if( float.MinValue == _camAngleY)
				{
					_camAngleY = (float)((double)_tb["camAngleY"]);
				}
				return _camAngleY;
			}
		}
		public int eatitem
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _eatitem)
				{
					_eatitem = (int)((double)_tb["eatitem"]);
				}
				return _eatitem;
			}
		}
		public int eatitemexp
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _eatitemexp)
				{
					_eatitemexp = (int)((double)_tb["eatitemexp"]);
				}
				return _eatitemexp;
			}
		}
		public byte canexchange
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _canexchange)
				{
					_canexchange = (byte)((double)_tb["canexchange"]);
				}
				return _canexchange;
			}
		}
		public int stallBindYb
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _stallBindYb)
				{
					_stallBindYb = (int)((double)_tb["stallBindYb"]);
				}
				return _stallBindYb;
			}
		}
		public int forbidYbChange
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _forbidYbChange)
				{
					_forbidYbChange = (int)((double)_tb["forbidYbChange"]);
				}
				return _forbidYbChange;
			}
		}
		public int familyContributeVal
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _familyContributeVal)
				{
					_familyContributeVal = (int)((double)_tb["familyContributeVal"]);
				}
				return _familyContributeVal;
			}
		}
		public byte dropToFloor
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( byte.MaxValue == _dropToFloor)
				{
					_dropToFloor = (byte)((double)_tb["dropToFloor"]);
				}
				return _dropToFloor;
			}
		}
		public int moneyUseType
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _moneyUseType)
				{
					_moneyUseType = (int)((double)_tb["moneyUseType"]);
				}
				return _moneyUseType;
			}
		}
		public int moneyUseCount
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _moneyUseCount)
				{
					_moneyUseCount = (int)((double)_tb["moneyUseCount"]);
				}
				return _moneyUseCount;
			}
		}
		public int moneyPrimeCount
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _moneyPrimeCount)
				{
					_moneyPrimeCount = (int)((double)_tb["moneyPrimeCount"]);
				}
				return _moneyPrimeCount;
			}
		}
		public string giftbagText
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _giftbagText)
				{
					_giftbagText = (string)_tb["giftbagText"];
				}
				return _giftbagText;
			}
		}
		public int isShowProperty
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _isShowProperty)
				{
					_isShowProperty = (int)((double)_tb["isShowProperty"]);
				}
				return _isShowProperty;
			}
		}
		public int power
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _power)
				{
					_power = (int)((double)_tb["power"]);
				}
				return _power;
			}
		}
		/// <summary>
		/// The five propKey/propValue pairs are separate properties with separate caches. Reading
		/// propKey1 does not load propValue1, and nothing here loops over the pairs, so each index
		/// is read by name.
		/// </summary>
		public int propKey1
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propKey1)
				{
					_propKey1 = (int)((double)_tb["propKey1"]);
				}
				return _propKey1;
			}
		}
		public int propValue1
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propValue1)
				{
					_propValue1 = (int)((double)_tb["propValue1"]);
				}
				return _propValue1;
			}
		}
		public int propKey2
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propKey2)
				{
					_propKey2 = (int)((double)_tb["propKey2"]);
				}
				return _propKey2;
			}
		}
		public int propValue2
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propValue2)
				{
					_propValue2 = (int)((double)_tb["propValue2"]);
				}
				return _propValue2;
			}
		}
		public int propKey3
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propKey3)
				{
					_propKey3 = (int)((double)_tb["propKey3"]);
				}
				return _propKey3;
			}
		}
		public int propValue3
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propValue3)
				{
					_propValue3 = (int)((double)_tb["propValue3"]);
				}
				return _propValue3;
			}
		}
		public int propKey4
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propKey4)
				{
					_propKey4 = (int)((double)_tb["propKey4"]);
				}
				return _propKey4;
			}
		}
		public int propValue4
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propValue4)
				{
					_propValue4 = (int)((double)_tb["propValue4"]);
				}
				return _propValue4;
			}
		}
		public int propKey5
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propKey5)
				{
					_propKey5 = (int)((double)_tb["propKey5"]);
				}
				return _propKey5;
			}
		}
		public int propValue5
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _propValue5)
				{
					_propValue5 = (int)((double)_tb["propValue5"]);
				}
				return _propValue5;
			}
		}
		public int maxStrengthenLv
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _maxStrengthenLv)
				{
					_maxStrengthenLv = (int)((double)_tb["maxStrengthenLv"]);
				}
				return _maxStrengthenLv;
			}
		}
		public int equipiconstar
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _equipiconstar)
				{
					_equipiconstar = (int)((double)_tb["equipiconstar"]);
				}
				return _equipiconstar;
			}
		}
		public int jipinPropLibId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _jipinPropLibId)
				{
					_jipinPropLibId = (int)((double)_tb["jipinPropLibId"]);
				}
				return _jipinPropLibId;
			}
		}
		public string animName
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}
				if( null == _animName)
				{
					_animName = (string)_tb["animName"];
				}
				return _animName;
			}
		}
		public int equipItem
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _equipItem)
				{
					_equipItem = (int)((double)_tb["equipItem"]);
				}
				return _equipItem;
			}
		}
		public int animSpeed
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}
				if( int.MinValue == _animSpeed)
				{
					// After this assignment the value is read at most once per instance, unless it
					// equals int.MinValue. Later changes to the animSpeed entry in the Lua table
					// are not seen by this getter.
					_animSpeed = (int)((double)_tb["animSpeed"]);
				}
				return _animSpeed;
			}
		}
}
}
