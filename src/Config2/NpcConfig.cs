/*
 * Wraps one Lua table of NPC settings and exposes each key as a typed, read-only property. SetData
 * hands in the table, and every getter then reads its own key. While no table is set, a getter
 * returns 0 or string.Empty. Otherwise it reads its key once, converts it, and keeps the result in
 * a private backing field. Numeric keys are unboxed as double and narrowed to int or float, and
 * text keys are cast to string. A backing field still holding its marker (int.MinValue,
 * float.MinValue or null) counts as not yet read, so for most values the first read after SetData
 * settles what later reads return.
 */
using UnityEngine;
using System;
using LuaInterface;

namespace Config2
{
/// <summary>
/// Its only method is SetData, and every other member is a lazy getter over the table given there;
/// the getters do not depend on each other and can be read in any order.
/// </summary>
public class NpcConfig : IConfigObj
{
    /// <summary>
    /// This is the source for every getter. While it is null, each getter returns its default
    /// before looking at its cache, and it neither reads nor fills that cache.
    /// </summary>
    LuaTable _tb = null;

    /// <summary>
    /// Stores the table reference without reading any key, so a bad entry only shows up, as an
    /// exception, when its property is first read. The cached backing fields are not reset here. If
    /// SetData is called again with another table, a property that was already read keeps the
    /// earlier table's value. Passing null sends every getter back to its default path, while
    /// leaving the cached fields as they were.
    /// </summary>
    public void SetData( LuaTable tb )
    {
        _tb = tb;
    }

    /// <summary>
    /// int.MinValue marks id as not yet read. If the table really holds int.MinValue for id, the
    /// key is therefore looked up and converted again on every access.
    /// </summary>
    int _id = int.MinValue;
    public int id
    {
        get
        {
            // The null check runs before the cache check, so with no table id reads 0, even if an
            // earlier table had already filled _id.
            if (_tb == null)
            {
                return 0;
            }

            if (_id == int.MinValue)
            {
                // Lua numbers come in boxed as double, so the object is unboxed to double first
                // and then truncated toward zero. For example, 12.9 gives 12 and -3.5 gives -3. A
                // null entry makes the unbox throw NullReferenceException, and a value boxed as
                // any other type throws InvalidCastException, instead of a default being returned.
                _id = (int)(double)(_tb["id"]);
            }
            return _id;
        }
    }
    /// <summary>
    /// For text keys, null is the not-yet-read marker instead of a numeric sentinel.
    /// </summary>
    string _name;
    public string name
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            // If the table entry itself is null, the cast yields null, the cache stays unfilled,
            // and the getter returns null rather than string.Empty. It then looks the key up again
            // on each later access. Only a missing table gives string.Empty.
            if (_name == null)
            {
                // This is a direct cast, not a conversion to text, so a number stored under name
                // throws InvalidCastException rather than being formatted.
                _name = (string)(_tb["name"]);
            }
            return _name;
        }
    }
    private int _icon = int.MinValue;
    public int icon
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_icon == int.MinValue)
            {
                // Worked trace: on the first read with 305.0 in the table, 305.0 is unboxed and
                // 305 is stored in _icon. Later reads return 305 from the field without touching
                // the table again.
                _icon = (int)(double)(_tb["icon"]);
            }
            return _icon;
        }
    }
    string _modelId;
    public string modelId
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_modelId == null)
            {
                // modelId is read as text even though icon beside it is numeric, so the table must
                // hold a string here for the cast to succeed.
                _modelId = (string)(_tb["modelId"]);
            }
            return _modelId;
        }
    }
    private int _type = int.MinValue;
    public int type
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_type == int.MinValue)
            {
                // A value of 0 is cached like any other, so callers cannot tell a real 0 from the
                // no-table default by the value alone. Only whether a table has been set tells
                // them apart.
                _type = (int)(double)(_tb["type"]);
            }
            return _type;
        }
    }
    private int _func = int.MinValue;
    public int func
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_func == int.MinValue)
            {
                _func = (int)(double)(_tb["func"]);
            }
            return _func;
        }
    }
    private int _kind = int.MinValue;
    public int kind
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_kind == int.MinValue)
            {
                _kind = (int)(double)(_tb["kind"]);
            }
            return _kind;
        }
    }
    private int _prarm = int.MinValue;
    public int prarm
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_prarm == int.MinValue)
            {
                // The lookup uses this literal key string exactly as written, so the table entry
                // must be spelled the same way.
                _prarm = (int)(double)(_tb["prarm"]);
            }
            return _prarm;
        }
    }
    private int _rank = int.MinValue;
    public int rank
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_rank == int.MinValue)
            {
                _rank = (int)(double)(_tb["rank"]);
            }
            return _rank;
        }
    }
    private int _quality = int.MinValue;
    public int quality
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_quality == int.MinValue)
            {
                _quality = (int)(double)(_tb["quality"]);
            }
            return _quality;
        }
    }
    private int _IsShowInMapList = int.MinValue;
    public int IsShowInMapList
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_IsShowInMapList == int.MinValue)
            {
                // This is read as a number, not a bool. A Lua true or false here would fail the
                // double unbox, so the table must store a numeric value such as 1 or 0.
                _IsShowInMapList = (int)(double)(_tb["IsShowInMapList"]);
            }
            return _IsShowInMapList;
        }
    }
    private int _movetype = int.MinValue;
    public int movetype
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_movetype == int.MinValue)
            {
                _movetype = (int)(double)(_tb["movetype"]);
            }
            return _movetype;
        }
    }
    private int _skill1 = int.MinValue;
    public int skill1
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_skill1 == int.MinValue)
            {
                // skill1 through skill6 are six separate keys, each with its own cache, so reading
                // one never fills the others.
                _skill1 = (int)(double)(_tb["skill1"]);
            }
            return _skill1;
        }
    }
    private int _skill2 = int.MinValue;
    public int skill2
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_skill2 == int.MinValue)
            {
                _skill2 = (int)(double)(_tb["skill2"]);
            }
            return _skill2;
        }
    }
    private int _skill3 = int.MinValue;
    public int skill3
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_skill3 == int.MinValue)
            {
                _skill3 = (int)(double)(_tb["skill3"]);
            }
            return _skill3;
        }
    }
    private int _skill4 = int.MinValue;
    public int skill4
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_skill4 == int.MinValue)
            {
                _skill4 = (int)(double)(_tb["skill4"]);
            }
            return _skill4;
        }
    }
    private int _skill5 = int.MinValue;
    public int skill5
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_skill5 == int.MinValue)
            {
                _skill5 = (int)(double)(_tb["skill5"]);
            }
            return _skill5;
        }
    }
    private int _skill6 = int.MinValue;
    public int skill6
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_skill6 == int.MinValue)
            {
                _skill6 = (int)(double)(_tb["skill6"]);
            }
            return _skill6;
        }
    }
    private int _propAndDropId = int.MinValue;
    public int propAndDropId
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_propAndDropId == int.MinValue)
            {
                // The double-to-int cast runs in the default unchecked context, so a table value
                // outside int range, such as 3e9, does not throw. The int it yields is left
                // unspecified by the language.
                _propAndDropId = (int)(double)(_tb["propAndDropId"]);
            }
            return _propAndDropId;
        }
    }
    private int _dropMoneyType = int.MinValue;
    public int dropMoneyType
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_dropMoneyType == int.MinValue)
            {
                _dropMoneyType = (int)(double)(_tb["dropMoneyType"]);
            }
            return _dropMoneyType;
        }
    }
    private int _specialDrop = int.MinValue;
    public int specialDrop
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_specialDrop == int.MinValue)
            {
                _specialDrop = (int)(double)(_tb["specialDrop"]);
            }
            return _specialDrop;
        }
    }
    private int _npcDropType = int.MinValue;
    public int npcDropType
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_npcDropType == int.MinValue)
            {
                // Like the other int getters, this returns the truncated table value. Negative
                // values such as -2.0 are cached normally, because only int.MinValue itself keeps
                // the getter re-reading.
                _npcDropType = (int)(double)(_tb["npcDropType"]);
            }
            return _npcDropType;
        }
    }
    private int _showname = int.MinValue;
    public int showname
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_showname == int.MinValue)
            {
                _showname = (int)(double)(_tb["showname"]);
            }
            return _showname;
        }
    }
    /// <summary>
    /// Float fields use float.MinValue as their not-yet-read marker. Exact equality against it is
    /// reliable because the marker is only ever assigned, never computed.
    /// </summary>
    private float _camFov = float.MinValue;
    public float camFov
    {
        get
        {
            if (_tb == null)
            {
                // The int literal 0 widens to 0f for this float property.
                return 0;
            }

            if (_camFov == float.MinValue)
            {
                // The double from Lua is narrowed to float, which keeps about seven significant
                // digits. For example, 0.1 becomes 0.100000001490116, while 60.25 stays exact
                // because it is a short binary fraction.
                _camFov = (float)(double)(_tb["camFov"]);
            }
            return _camFov;
        }
    }
    private float _camHeight = float.MinValue;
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
                _camHeight = (float)(double)(_tb["camHeight"]);
            }
            return _camHeight;
        }
    }
    private float _camDis = float.MinValue;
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
                _camDis = (float)(double)(_tb["camDis"]);
            }
            return _camDis;
        }
    }
    private float _camAngleX = float.MinValue;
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
                _camAngleX = (float)(double)(_tb["camAngleX"]);
            }
            return _camAngleX;
        }
    }
    private float _camAngleY = float.MinValue;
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
                _camAngleY = (float)(double)(_tb["camAngleY"]);
            }
            return _camAngleY;
        }
    }
    private int _triggerstory = int.MinValue;
    public int triggerstory
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_triggerstory == int.MinValue)
            {
                // The getters do not depend on one another, so this one can be read before or
                // after any other once SetData has run.
                _triggerstory = (int)(double)(_tb["triggerstory"]);
            }
            return _triggerstory;
        }
    }
    private int _speed = int.MinValue;
    public int speed
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_speed == int.MinValue)
            {
                _speed = (int)(double)(_tb["speed"]);
            }
            return _speed;
        }
    }
    string _forShort;
    public string forShort
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_forShort == null)
            {
                _forShort = (string)(_tb["forShort"]);
            }
            return _forShort;
        }
    }
    string _BossPreference;
    public string BossPreference
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_BossPreference == null)
            {
                // Key lookup is case-sensitive, so BossPreference and forShort must appear in the
                // table with exactly the casing used here.
                _BossPreference = (string)(_tb["BossPreference"]);
            }
            return _BossPreference;
        }
    }
    private int _headId = int.MinValue;
    public int headId
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_headId == int.MinValue)
            {
                // A fractional value here is truncated on first read (7.99 gives 7), and the
                // truncated value is what stays cached.
                _headId = (int)(double)(_tb["headId"]);
            }
            return _headId;
        }
    }
    private float _modelSize = float.MinValue;
    public float modelSize
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_modelSize == float.MinValue)
            {
                // A table value that narrows to exactly float.MinValue would match the marker, so
                // the key would be looked up again on every read.
                _modelSize = (float)(double)(_tb["modelSize"]);
            }
            return _modelSize;
        }
    }
    private int _showLockTarget = int.MinValue;
    public int showLockTarget
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_showLockTarget == int.MinValue)
            {
                _showLockTarget = (int)(double)(_tb["showLockTarget"]);
            }
            return _showLockTarget;
        }
    }
    string _desc;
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
                // Because null means not yet read, a desc that the table leaves null is fetched
                // again on each access instead of being cached.
                _desc = (string)(_tb["desc"]);
            }
            return _desc;
        }
    }
    string _npcPropType;
    public string npcPropType
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_npcPropType == null)
            {
                _npcPropType = (string)(_tb["npcPropType"]);
            }
            return _npcPropType;
        }
    }
    string _ai;
    public string ai
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_ai == null)
            {
                _ai = (string)(_tb["ai"]);
            }
            return _ai;
        }
    }
    private int _country = int.MinValue;
    public int country
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_country == int.MinValue)
            {
                // country, friend and enemy are three independent int keys. Each one converts and
                // caches on its own first read.
                _country = (int)(double)(_tb["country"]);
            }
            return _country;
        }
    }
    private int _friend = int.MinValue;
    public int friend
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_friend == int.MinValue)
            {
                _friend = (int)(double)(_tb["friend"]);
            }
            return _friend;
        }
    }
    private int _enemy = int.MinValue;
    public int enemy
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_enemy == int.MinValue)
            {
                _enemy = (int)(double)(_tb["enemy"]);
            }
            return _enemy;
        }
    }
    string _titleId;
    public string titleId
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_titleId == null)
            {
                // This is held as a string, unlike headId, so no numeric conversion happens here,
                // and a numeric table value under titleId throws on the cast.
                _titleId = (string)(_tb["titleId"]);
            }
            return _titleId;
        }
    }
    string _talk;
    public string talk
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_talk == null)
            {
                _talk = (string)(_tb["talk"]);
            }
            return _talk;
        }
    }
    private int _attackrange = int.MinValue;
    public int attackrange
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_attackrange == int.MinValue)
            {
                _attackrange = (int)(double)(_tb["attackrange"]);
            }
            return _attackrange;
        }
    }
    private int _fps = int.MinValue;
    public int fps
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_fps == int.MinValue)
            {
                // A value of 30.0 in the table becomes 30. A value of 29.97 also becomes 29,
                // because the cast truncates rather than rounds.
                _fps = (int)(double)(_tb["fps"]);
            }
            return _fps;
        }
    }
    private int _commonTalkTemplete = int.MinValue;
    public int commonTalkTemplete
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_commonTalkTemplete == int.MinValue)
            {
                // The key name is used exactly as spelled in the property; renaming the property
                // without changing this string keeps reading the same table entry.
                _commonTalkTemplete = (int)(double)(_tb["commonTalkTemplete"]);
            }
            return _commonTalkTemplete;
        }
    }
    private int _specialTalkTemplete = int.MinValue;
    public int specialTalkTemplete
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_specialTalkTemplete == int.MinValue)
            {
                _specialTalkTemplete = (int)(double)(_tb["specialTalkTemplete"]);
            }
            return _specialTalkTemplete;
        }
    }
    string _npcAppearShoutId;
    public string npcAppearShoutId
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_npcAppearShoutId == null)
            {
                _npcAppearShoutId = (string)(_tb["npcAppearShoutId"]);
            }
            return _npcAppearShoutId;
        }
    }
    string _npcDieShoutId;
    public string npcDieShoutId
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_npcDieShoutId == null)
            {
                // This uses the same text path as npcAppearShoutId: once read, a non-null string
                // stays cached, even if the table's entry changes afterwards.
                _npcDieShoutId = (string)(_tb["npcDieShoutId"]);
            }
            return _npcDieShoutId;
        }
    }
    private int _frameType = int.MinValue;
    public int frameType
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_frameType == int.MinValue)
            {
                _frameType = (int)(double)(_tb["frameType"]);
            }
            return _frameType;
        }
    }
    private int _mapTypeId = int.MinValue;
    public int mapTypeId
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_mapTypeId == int.MinValue)
            {
                _mapTypeId = (int)(double)(_tb["mapTypeId"]);
            }
            return _mapTypeId;
        }
    }
    string _DeathType;
    public string DeathType
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_DeathType == null)
            {
                // DeathType is read as text while DeathTime below is numeric, so the two keys must
                // be stored with different Lua types.
                _DeathType = (string)(_tb["DeathType"]);
            }
            return _DeathType;
        }
    }
    private int _DeathTime = int.MinValue;
    public int DeathTime
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_DeathTime == int.MinValue)
            {
                _DeathTime = (int)(double)(_tb["DeathTime"]);
            }
            return _DeathTime;
        }
    }
    private int _showWarningTime = int.MinValue;
    public int showWarningTime
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_showWarningTime == int.MinValue)
            {
                _showWarningTime = (int)(double)(_tb["showWarningTime"]);
            }
            return _showWarningTime;
        }
    }
    private int _buffId = int.MinValue;
    public int buffId
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_buffId == int.MinValue)
            {
                _buffId = (int)(double)(_tb["buffId"]);
            }
            return _buffId;
        }
    }
    private int _buffLevel = int.MinValue;
    public int buffLevel
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_buffLevel == int.MinValue)
            {
                // buffLevel and buffId are cached separately. Reading one does not make the other
                // read from the table.
                _buffLevel = (int)(double)(_tb["buffLevel"]);
            }
            return _buffLevel;
        }
    }
    private int _BloodNum = int.MinValue;
    public int BloodNum
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_BloodNum == int.MinValue)
            {
                _BloodNum = (int)(double)(_tb["BloodNum"]);
            }
            return _BloodNum;
        }
    }
    string _refreshEffect;
    public string refreshEffect
    {
        get
        {
            if (_tb == null)
            {
                return string.Empty;
            }

            if (_refreshEffect == null)
            {
                _refreshEffect = (string)(_tb["refreshEffect"]);
            }
            return _refreshEffect;
        }
    }
    private int _BodyClearTime = int.MinValue;
    public int BodyClearTime
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_BodyClearTime == int.MinValue)
            {
                // The stored result is an int, so a fractional table value such as 2.5 is cut to
                // 2, and the fraction is lost for every later read.
                _BodyClearTime = (int)(double)(_tb["BodyClearTime"]);
            }
            return _BodyClearTime;
        }
    }
    private int _bossWarningStoryID = int.MinValue;
    public int bossWarningStoryID
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_bossWarningStoryID == int.MinValue)
            {
                _bossWarningStoryID = (int)(double)(_tb["bossWarningStoryID"]);
            }
            return _bossWarningStoryID;
        }
    }
    private int _Slowshot = int.MinValue;
    public int Slowshot
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_Slowshot == int.MinValue)
            {
                _Slowshot = (int)(double)(_tb["Slowshot"]);
            }
            return _Slowshot;
        }
    }
    private int _levelDiffLimit = int.MinValue;
    public int levelDiffLimit
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_levelDiffLimit == int.MinValue)
            {
                // A limit of 0 is cached and returned like any other value, so callers see 0 both
                // for a real 0 and for the no-table case.
                _levelDiffLimit = (int)(double)(_tb["levelDiffLimit"]);
            }
            return _levelDiffLimit;
        }
    }
    private int _killBossRadius = int.MinValue;
    public int killBossRadius
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_killBossRadius == int.MinValue)
            {
                _killBossRadius = (int)(double)(_tb["killBossRadius"]);
            }
            return _killBossRadius;
        }
    }
    private float _posX = float.MinValue;
    public float posX
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            if (_posX == float.MinValue)
            {
                // posX, posY and posZ are read and cached separately, so the first access to each
                // costs its own table lookup.
                _posX = (float)(double)(_tb["posX"]);
            }
            return _posX;
        }
    }
    private float _posY = float.MinValue;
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
                _posY = (float)(double)(_tb["posY"]);
            }
            return _posY;
        }
    }
    private float _posZ = float.MinValue;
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
                _posZ = (float)(double)(_tb["posZ"]);
            }
            return _posZ;
        }
    }
    private float _rotaX = float.MinValue;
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
                _rotaX = (float)(double)(_tb["rotaX"]);
            }
            return _rotaX;
        }
    }
    private float _rotaY = float.MinValue;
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
                _rotaY = (float)(double)(_tb["rotaY"]);
            }
            return _rotaY;
        }
    }
    private float _rotaZ = float.MinValue;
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
                _rotaZ = (float)(double)(_tb["rotaZ"]);
            }
            return _rotaZ;
        }
    }
    private float _scale = float.MinValue;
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
                // The narrowing from double to float happens once, on first read, and the cached
                // float is returned unchanged afterwards.
                _scale = (float)(double)(_tb["scale"]);
            }
            return _scale;
        }
    }
    /// <summary>
    /// The marker here is -(float)Int32.MaxValue - 1. (float)2147483647 rounds up to 2147483648f,
    /// which negates to -2147483648f. Subtracting 1 cannot be represented at that magnitude, so the
    /// marker equals -2147483648f, the float value of int.MinValue.
    /// </summary>
    private float _monsterface = -(float)(Int32.MaxValue) - 1;
    public float monsterface
    {
        get
        {
            if (_tb == null)
            {
                return 0;
            }

            // The check compares against the same constant expression, so it yields the same float
            // as the initializer and matches an unread field.
            if (_monsterface == -(float)(Int32.MaxValue) - 1)
            {
                // Unlike the other float getters, this one truncates to int before widening to
                // float. For example, 90.7 is stored as 90f and -45.5 as -45f. A table value that
                // truncates to int.MinValue widens to the marker itself and is therefore looked up
                // again on every read.
                _monsterface = (int)(double)(_tb["monsterface"]);
            }
            // The returned float only ever holds a whole number taken from the table, or 0 when no
            // table is set.
            return _monsterface;
        }
    }
}
}
