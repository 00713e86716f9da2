/*
 * Exposes one configuration record held in a Lua table as typed, read-only properties. SetData
 * stores the table, and each getter reads its own key from it on first access, converts the Lua
 * value to int, uint, float or string, and keeps the result in a backing field. Backing fields
 * start at a sentinel meaning "not read yet". While no table is set, getters return 0 or
 * string.Empty and cache nothing. SetData does not reset the backing fields, so a value already
 * read stays cached even if another table is supplied later.
 */
using LuaInterface;
namespace Config2
{
    /// <summary>
    /// Implements IConfigObj. No constructor is shown, so an instance gets its data only through
    /// SetData. Every getter follows the same pattern: return a default when there is no table,
    /// otherwise read and cache its key.
    /// </summary>
    public class CareerConfig : IConfigObj
    {
		/// <summary>
		/// Numeric fields start at their type's most negative value as a "not loaded" marker. If
		/// the table really holds that value, the getter sees the marker again and rereads the
		/// table on every call, but it still returns the same number.
		/// </summary>
		private int _id = int.MinValue;
		private int _showBool = int.MinValue;
		/// <summary>
		/// uint has no value below zero, and uint.MinValue is 0, which could be a real id, so the
		/// largest uint serves as the unread marker instead.
		/// </summary>
		private uint _halfBodyImgId = uint.MaxValue;
		private int _sex = int.MinValue;
		private int _portraitImg = int.MinValue;
		private int _flag = int.MinValue;
		private int _descFlag = int.MinValue;
		/// <summary>
		/// String fields use null as the unread marker. A missing key also yields null, so such a
		/// field stays unread and is looked up again on each access.
		/// </summary>
		private string _modelId = null;
		private string _createModelId = null;
		private string _createLowModelId = null;
		private int _eleType = int.MinValue;
		private string _name = null;
		private int _zyType = int.MinValue;
		private string _skillCommonAtkId = null;
		private int _roleSelectSkillId = int.MinValue;
		/// <summary>
		/// float.MinValue is the most negative finite float, about -3.4e38. The getter compares
		/// against it with exact equality, which works because the field is only ever assigned that
		/// exact constant or a value converted from the table.
		/// </summary>
		private float _posX = float.MinValue;
		private float _posY = float.MinValue;
		private float _posZ = float.MinValue;
		private float _rotaX = float.MinValue;
		private float _rotaY = float.MinValue;
		private float _rotaZ = float.MinValue;
		private float _scale = float.MinValue;
		private float _StoryPosX = float.MinValue;
		private float _StoryPosY = float.MinValue;
		private float _StoryPosZ = float.MinValue;
		private float _StoryRotaX = float.MinValue;
		private float _StoryRotaY = float.MinValue;
		private float _StoryRotaZ = float.MinValue;
		private float _StoryScale = float.MinValue;
		private float _bodyheight = float.MinValue;
		private float _rideheight = float.MinValue;
		private int _skilldistance = int.MinValue;
		private int _skillCollectId = int.MinValue;
		private int _skillRideId = int.MinValue;
		private int _skillSitId = int.MinValue;
		private int _skillNuqiId = int.MinValue;
		private int _skillShandunId = int.MinValue;
		private int _skillBishaId = int.MinValue;
		private int _startskillShandunId = int.MinValue;
		private string _desc = null;
		private string _zyfeature = null;
		private int _moveSpeed = int.MinValue;
		private int _newPlayerWeaponId = int.MinValue;
		private int _newPlayerClosthesId = int.MinValue;
		private int _wingOffsetX = int.MinValue;
		private int _wingOffsetY = int.MinValue;
		private int _zhuoyaoSkill = int.MinValue;
		private float _camFov = float.MinValue;
		private float _camHeight = float.MinValue;
		private float _camDis = float.MinValue;
		private float _camAngleX = float.MinValue;
		private float _camAngleY = float.MinValue;
		private float _StoryCamFov = float.MinValue;
		private float _StoryCamHeight = float.MinValue;
		private float _StoryCamDis = float.MinValue;
		private float _StoryCamAngleX = float.MinValue;
		private float _StoryCamAngleY = float.MinValue;
		private int _selectIcon = int.MinValue;
		private int _selectJobIcon = int.MinValue;
		private int _unSelectIcon = int.MinValue;
		private int _unSelectJobIcon = int.MinValue;
		private int _leftJobIcon = int.MinValue;
		private int _leftDescIcon = int.MinValue;
		private string _positiveSkill = null;

		/// <summary>
		/// The only source of data for every property. It stays null until SetData is called, and
		/// getters check it before every read.
		/// </summary>
		private LuaTable _tb;
		/// <summary>
		/// Stores the reference only, with no copy and no validation. Passing null switches getters
		/// back to returning defaults for fields not yet cached, while cached fields keep their
		/// values.
		/// </summary>
		public void SetData(LuaTable tb)
		{
			_tb = tb;
		}
		
		public int id
		{
			get
			{
				// When no table is set, 0 is returned without touching _id. A later SetData
				// followed by another read therefore still loads the real value.
				if (_tb == null)
				{
					return 0;
				}

				// Only the first successful read goes to the table. After that the cached int is
				// returned until the object is discarded.
				if (_id == int.MinValue)
				{
					// The indexer returns object, and a Lua number must arrive boxed as double to
					// be unboxed here. A missing key unboxes null and throws
					// NullReferenceException, and any other boxed type throws
					// InvalidCastException. The cast to int truncates toward zero, so 1001.0 gives
					// 1001 and 3.9 gives 3.
					_id = (int)(double)_tb["id"];
				}

				return _id;
			}
		}
		public int showBool
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_showBool == int.MinValue)
				{
					_showBool = (int)(double)_tb["showBool"];
				}

				return _showBool;
			}
		}
		public uint halfBodyImgId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				// Compared with uint.MaxValue rather than MinValue, matching the marker chosen for
				// this field.
				if (_halfBodyImgId == uint.MaxValue)
				{
					// The value is unboxed as double and then narrowed to uint. A table value of
					// 20015.0 becomes 20015.
					_halfBodyImgId = (uint)(double)_tb["halfBodyImgId"];
				}

				return _halfBodyImgId;
			}
		}
		public int sex
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_sex == int.MinValue)
				{
					_sex = (int)(double)_tb["sex"];
				}

				return _sex;
			}
		}
		public int portraitImg
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_portraitImg == int.MinValue)
				{
					_portraitImg = (int)(double)_tb["portraitImg"];
				}

				return _portraitImg;
			}
		}
		public int flag
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_flag == int.MinValue)
				{
					_flag = (int)(double)_tb["flag"];
				}

				return _flag;
			}
		}
		public int descFlag
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_descFlag == int.MinValue)
				{
					_descFlag = (int)(double)_tb["descFlag"];
				}

				return _descFlag;
			}
		}
		public string modelId
		{
			get
			{
				if (_tb == null)
				{
					// With no table the caller gets string.Empty, but with a table whose key is
					// absent the caller gets null. Callers should therefore check for both.
					return string.Empty;
				}

				if (_modelId == null)
				{
					// A cast to string passes null through unchanged, while a Lua number or table
					// stored under this key throws InvalidCastException.
					_modelId = (string)_tb["modelId"];
				}

				return _modelId;
			}
		}
		public string createModelId
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}

				if (_createModelId == null)
				{
					_createModelId = (string)_tb["createModelId"];
				}

				return _createModelId;
			}
		}
		public string createLowModelId
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}

				if (_createLowModelId == null)
				{
					_createLowModelId = (string)_tb["createLowModelId"];
				}

				return _createLowModelId;
			}
		}
		public int eleType
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_eleType == int.MinValue)
				{
					_eleType = (int)(double)_tb["eleType"];
				}

				return _eleType;
			}
		}
		/// <summary>
		/// Same lazy string pattern as modelId, reading the "name" key.
		/// </summary>
		public string name
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}

				if (_name == null)
				{
					// The cast does not trim or convert the text, so the returned text is exactly
					// what the table holds.
					_name = (string)_tb["name"];
				}

				return _name;
			}
		}
		public int zyType
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_zyType == int.MinValue)
				{
					_zyType = (int)(double)_tb["zyType"];
				}

				return _zyType;
			}
		}
		public string skillCommonAtkId
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}

				if (_skillCommonAtkId == null)
				{
					_skillCommonAtkId = (string)_tb["skillCommonAtkId"];
				}

				return _skillCommonAtkId;
			}
		}
		public int roleSelectSkillId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_roleSelectSkillId == int.MinValue)
				{
					_roleSelectSkillId = (int)(double)_tb["roleSelectSkillId"];
				}

				return _roleSelectSkillId;
			}
		}
		public float posX
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				// The float getters share one shape. They return 0 when no table is set, otherwise
				// they read once, narrow from double and cache.
				if (_posX == float.MinValue)
				{
					// Narrowing from double rounds to the nearest float. 1.25 survives exactly,
					// while 0.1 becomes about 0.100000001.
					_posX = (float)(double)_tb["posX"];
				}

				return _posX;
			}
		}
		public float posY
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_posY == float.MinValue)
				{
					_posY = (float)(double)_tb["posY"];
				}

				return _posY;
			}
		}
		public float posZ
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_posZ == float.MinValue)
				{
					_posZ = (float)(double)_tb["posZ"];
				}

				return _posZ;
			}
		}
		public float rotaX
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_rotaX == float.MinValue)
				{
					_rotaX = (float)(double)_tb["rotaX"];
				}

				return _rotaX;
			}
		}
		public float rotaY
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_rotaY == float.MinValue)
				{
					_rotaY = (float)(double)_tb["rotaY"];
				}

				return _rotaY;
			}
		}
		public float rotaZ
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_rotaZ == float.MinValue)
				{
					_rotaZ = (float)(double)_tb["rotaZ"];
				}

				return _rotaZ;
			}
		}
		/// <summary>
		/// With no table this returns 0. A scale of zero would collapse anything it is applied to,
		/// so callers depend on SetData having run first.
		/// </summary>
		public float scale
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_scale == float.MinValue)
				{
					_scale = (float)(double)_tb["scale"];
				}

				return _scale;
			}
		}

		/// <summary>
		/// 剧情
		/// </summary>
		public float StoryPosX
		{
			// Reads "StoryPosX", a key separate from "posX", with its own backing field. The two
			// position sets load and cache independently.
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryPosX == float.MinValue)
				{
					_StoryPosX = (float)(double)_tb["StoryPosX"];
				}

				return _StoryPosX;
			}
		}
		public float StoryPosY
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryPosY == float.MinValue)
				{
					_StoryPosY = (float)(double)_tb["StoryPosY"];
				}

				return _StoryPosY;
			}
		}
		public float StoryPosZ
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryPosZ == float.MinValue)
				{
					_StoryPosZ = (float)(double)_tb["StoryPosZ"];
				}

				return _StoryPosZ;
			}
		}
		public float StoryRotaX
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryRotaX == float.MinValue)
				{
					_StoryRotaX = (float)(double)_tb["StoryRotaX"];
				}

				return _StoryRotaX;
			}
		}
		public float StoryRotaY
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryRotaY == float.MinValue)
				{
					_StoryRotaY = (float)(double)_tb["StoryRotaY"];
				}

				return _StoryRotaY;
			}
		}
		public float StoryRotaZ
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryRotaZ == float.MinValue)
				{
					_StoryRotaZ = (float)(double)_tb["StoryRotaZ"];
				}

				return _StoryRotaZ;
			}
		}
		/// <summary>
		/// Read from its own "StoryScale" key and cached apart from scale, so the two scales can
		/// differ.
		/// </summary>
		public float StoryScale
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryScale == float.MinValue)
				{
					_StoryScale = (float)(double)_tb["StoryScale"];
				}

				return _StoryScale;
			}
		}

		public float bodyheight
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_bodyheight == float.MinValue)
				{
					// Same double-to-float narrowing as the other float getters, keyed by
					// "bodyheight".
					_bodyheight = (float)(double)_tb["bodyheight"];
				}

				return _bodyheight;
			}
		}
		public float rideheight
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_rideheight == float.MinValue)
				{
					// "rideheight" is a separate key from "bodyheight". Each is cached in its own
					// field, so reading one never loads the other.
					_rideheight = (float)(double)_tb["rideheight"];
				}

				return _rideheight;
			}
		}
		public int skilldistance
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_skilldistance == int.MinValue)
				{
					// Stored as int, so a fractional table value like 2.5 is truncated to 2 rather
					// than rounded.
					_skilldistance = (int)(double)_tb["skilldistance"];
				}

				return _skilldistance;
			}
		}
		public int skillCollectId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_skillCollectId == int.MinValue)
				{
					_skillCollectId = (int)(double)_tb["skillCollectId"];
				}

				return _skillCollectId;
			}
		}
		public int skillRideId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_skillRideId == int.MinValue)
				{
					_skillRideId = (int)(double)_tb["skillRideId"];
				}

				return _skillRideId;
			}
		}
		public int skillSitId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_skillSitId == int.MinValue)
				{
					_skillSitId = (int)(double)_tb["skillSitId"];
				}

				return _skillSitId;
			}
		}
		public int skillNuqiId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_skillNuqiId == int.MinValue)
				{
					_skillNuqiId = (int)(double)_tb["skillNuqiId"];
				}

				return _skillNuqiId;
			}
		}
		public int skillShandunId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_skillShandunId == int.MinValue)
				{
					// Cached separately from startskillShandunId even though the names overlap.
					// Each reads its own key.
					_skillShandunId = (int)(double)_tb["skillShandunId"];
				}

				return _skillShandunId;
			}
		}
		public int skillBishaId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_skillBishaId == int.MinValue)
				{
					_skillBishaId = (int)(double)_tb["skillBishaId"];
				}

				return _skillBishaId;
			}
		}
		public int startskillShandunId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_startskillShandunId == int.MinValue)
				{
					// Reads the "startskillShandunId" key. Renaming this property does not change
					// the key string, which must match the table.
					_startskillShandunId = (int)(double)_tb["startskillShandunId"];
				}

				return _startskillShandunId;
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

				if (_desc == null)
				{
					// Same null-passing string cast as modelId. A missing "desc" key returns null
					// on every call.
					_desc = (string)_tb["desc"];
				}

				return _desc;
			}
		}
		public string zyfeature
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}

				if (_zyfeature == null)
				{
					// The text is returned as stored, with no formatting or splitting applied
					// here.
					_zyfeature = (string)_tb["zyfeature"];
				}

				return _zyfeature;
			}
		}
		public int moveSpeed
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_moveSpeed == int.MinValue)
				{
					// Truncated to int like the other integer fields, so 5.9 in the table yields
					// 5.
					_moveSpeed = (int)(double)_tb["moveSpeed"];
				}

				return _moveSpeed;
			}
		}
		public int newPlayerWeaponId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_newPlayerWeaponId == int.MinValue)
				{
					_newPlayerWeaponId = (int)(double)_tb["newPlayerWeaponId"];
				}

				return _newPlayerWeaponId;
			}
		}
		public int newPlayerClosthesId
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_newPlayerClosthesId == int.MinValue)
				{
					// The key string matches the property name letter for letter. Changing either
					// without the other makes the read hit a missing key and throw on unboxing.
					_newPlayerClosthesId = (int)(double)_tb["newPlayerClosthesId"];
				}

				return _newPlayerClosthesId;
			}
		}
		public int wingOffsetX
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_wingOffsetX == int.MinValue)
				{
					// Stored as a whole number even though it is an offset, so any fractional part
					// in the table is dropped.
					_wingOffsetX = (int)(double)_tb["wingOffsetX"];
				}

				return _wingOffsetX;
			}
		}
		public int wingOffsetY
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_wingOffsetY == int.MinValue)
				{
					_wingOffsetY = (int)(double)_tb["wingOffsetY"];
				}

				return _wingOffsetY;
			}
		}
		public int zhuoyaoSkill
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_zhuoyaoSkill == int.MinValue)
				{
					// Another int id read lazily from its own key, following the same
					// unbox-as-double rule.
					_zhuoyaoSkill = (int)(double)_tb["zhuoyaoSkill"];
				}

				return _zhuoyaoSkill;
			}
		}

		public float camFov
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_camFov == float.MinValue)
				{
					// The camera values come from keys distinct from the Story camera keys. Each
					// field loads only when its own getter is first called.
					_camFov = (float)(double)_tb["camFov"];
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
					return 0;
				}

				if (_camHeight == float.MinValue)
				{
					_camHeight = (float)(double)_tb["camHeight"];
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
					return 0;
				}

				if (_camDis == float.MinValue)
				{
					_camDis = (float)(double)_tb["camDis"];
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
					return 0;
				}

				if (_camAngleX == float.MinValue)
				{
					_camAngleX = (float)(double)_tb["camAngleX"];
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
					return 0;
				}

				if (_camAngleY == float.MinValue)
				{
					_camAngleY = (float)(double)_tb["camAngleY"];
				}

				return _camAngleY;
			}
		}

		public float StoryCamFov
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryCamFov == float.MinValue)
				{
					// Separate key and cache from camFov. Reading one leaves the other at its
					// marker until it is accessed.
					_StoryCamFov = (float)(double)_tb["StoryCamFov"];
				}

				return _StoryCamFov;
			}
		}
		public float StoryCamHeight
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryCamHeight == float.MinValue)
				{
					_StoryCamHeight = (float)(double)_tb["StoryCamHeight"];
				}

				return _StoryCamHeight;
			}
		}
		public float StoryCamDis
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryCamDis == float.MinValue)
				{
					_StoryCamDis = (float)(double)_tb["StoryCamDis"];
				}

				return _StoryCamDis;
			}
		}
		public float StoryCamAngleX
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryCamAngleX == float.MinValue)
				{
					_StoryCamAngleX = (float)(double)_tb["StoryCamAngleX"];
				}

				return _StoryCamAngleX;
			}
		}
		public float StoryCamAngleY
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_StoryCamAngleY == float.MinValue)
				{
					_StoryCamAngleY = (float)(double)_tb["StoryCamAngleY"];
				}

				return _StoryCamAngleY;
			}
		}

		public int selectIcon
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_selectIcon == int.MinValue)
				{
					// Icon ids follow the integer pattern. A value truncated from the table, such
					// as 3001.0 giving 3001, is cached on first read.
					_selectIcon = (int)(double)_tb["selectIcon"];
				}

				return _selectIcon;
			}
		}
		public int selectJobIcon
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_selectJobIcon == int.MinValue)
				{
					_selectJobIcon = (int)(double)_tb["selectJobIcon"];
				}

				return _selectJobIcon;
			}
		}
		public int unSelectIcon
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_unSelectIcon == int.MinValue)
				{
					_unSelectIcon = (int)(double)_tb["unSelectIcon"];
				}

				return _unSelectIcon;
			}
		}
		public int unSelectJobIcon
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_unSelectJobIcon == int.MinValue)
				{
					_unSelectJobIcon = (int)(double)_tb["unSelectJobIcon"];
				}

				return _unSelectJobIcon;
			}
		}
		public int leftJobIcon
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_leftJobIcon == int.MinValue)
				{
					_leftJobIcon = (int)(double)_tb["leftJobIcon"];
				}

				return _leftJobIcon;
			}
		}
		public int leftDescIcon
		{
			get
			{
				if (_tb == null)
				{
					return 0;
				}

				if (_leftDescIcon == int.MinValue)
				{
					// Same lazy integer read as the other icon fields, keyed by "leftDescIcon".
					_leftDescIcon = (int)(double)_tb["leftDescIcon"];
				}

				return _leftDescIcon;
			}
		}
		public string positiveSkill
		{
			get
			{
				if (_tb == null)
				{
					return string.Empty;
				}

				if (_positiveSkill == null)
				{
					// Returned as the raw string from the table. Any splitting of its contents
					// into several skill ids would have to happen in the caller.
					_positiveSkill = (string)_tb["positiveSkill"];
				}

				return _positiveSkill;
			}
		}
	}
}
