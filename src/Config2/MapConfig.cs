/*
 * Wraps one Lua table row of map settings and exposes each column as a typed, read-only property
 * that reads the table lazily. SetData stores the table. While no table is set, each getter
 * returns a default (0, 0f or string.Empty). Otherwise a getter reads its key once, converts it
 * and caches it in a private backing field. Lua numbers arrive as double and are narrowed to int
 * or float, and strings are cast directly. mapResId is the only derived value: it combines its own
 * key with dynamic and a global scene flag, so when that flag is on, reading it also fills the
 * dynamic cache.
 */
using LuaInterface;

namespace Config2
{
    /// <summary>
    /// The parameterless constructor leaves every cache at its unset marker. SetData is the only
    /// way shown to supply data to an instance.
    /// </summary>
    public class MapConfig : IConfigObj
    {
        /// <summary>
        /// The source row. While it is null, every getter returns a default without touching its
        /// cache, so an early read never fixes a value that a later table would change.
        /// </summary>
        private LuaTable _tb;

        public MapConfig() { }

        /// <summary>
        /// Only the reference is swapped; no cached field is reset. Values already read from an
        /// earlier table keep being returned after a new one is set, so call this once, before any
        /// property is read. Passing null makes every getter return its default again, while the
        /// caches stay filled for a later non-null table.
        /// </summary>
        public void SetData(LuaTable tb)
        {
            _tb = tb;
        }

        /// <summary>
        /// int.MinValue marks "not read yet". A table value that is itself int.MinValue is stored
        /// but still looks unset, so it is fetched again on each access; any other value is fetched
        /// once.
        /// </summary>
        private int _mapid = int.MinValue;
        public int mapid
        {
            get
            {
                // Before SetData, or after SetData(null), this returns 0 and leaves _mapid unset,
                // so the first read after a table arrives still goes to the table.
                if(_tb == null) {
                    return 0;
                }

                if (_mapid == int.MinValue) {
                    // Lua numbers come back boxed as double, so the object is unboxed as double
                    // first and then converted to int, truncating toward zero: 12.9 gives 12 and
                    // -3.5 gives -3. If the indexer yields null for an absent key, the unboxing
                    // throws NullReferenceException instead of returning 0.
                    _mapid = (int)((double)_tb["mapid"]);
                }
                return _mapid;
            }
        }

        /// <summary>
        /// String caches use null as their unset marker instead of a sentinel value.
        /// </summary>
        private string _name;
        public string name
        {
            get
            {
                // No table gives string.Empty, but a table that lacks the key gives null, because
                // the (string) cast passes null through.
                if(_tb == null) {
                    return string.Empty;
                }

                if (_name == null) {
                    // The cast throws InvalidCastException if the Lua value is a number rather
                    // than a string. A null result leaves _name null, so a missing key is looked
                    // up again on every call.
                    _name = (string)_tb["name"];
                }
                return _name;
            }
        }

        private int _type = int.MinValue;
        public int type
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                // The sentinel comparison runs on every call. Only the first call with a table
                // pays for the lookup and the two casts.
                if (_type == int.MinValue) {
                    _type = (int)((double)_tb["type"]);
                }
                return _type;
            }
        }

        private int _cross = int.MinValue;
        public int cross
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_cross == int.MinValue) {
                    // For example, a Lua value of 1 arrives as 1.0, is unboxed to the double 1.0,
                    // converted to the int 1, cached, and returned unchanged on every later call.
                    _cross = (int)((double)_tb["cross"]);
                }
                return _cross;
            }
        }

        private int _canChangePkMode = int.MinValue;
        public int canChangePkMode
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canChangePkMode == int.MinValue) {
                    // Only a boxed double unboxes here. A Lua boolean arrives as a bool and would
                    // throw InvalidCastException, so this column has to hold a number such as 0 or
                    // 1.
                    _canChangePkMode = (int)((double)_tb["canChangePkMode"]);
                }
                return _canChangePkMode;
            }
        }

        private int _priorPKmode = int.MinValue;
        public int priorPKmode
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_priorPKmode == int.MinValue) {
                    // The value is returned as the raw integer that was read. Nothing in this
                    // class compares it with pkmode below, which is read as a string.
                    _priorPKmode = (int)((double)_tb["priorPKmode"]);
                }
                return _priorPKmode;
            }
        }

        private string _pkmode;
        public string pkmode
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_pkmode == null) {
                    // The cast must match the Lua type of the column. pkmode is read as a string
                    // even though the PK properties beside it are numeric.
                    _pkmode = (string)_tb["pkmode"];
                }
                return _pkmode;
            }
        }

        private int _levellimit = int.MinValue;
        public int levellimit
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_levellimit == int.MinValue) {
                    // A fractional limit is cut, not rounded: 59.99 yields 59, and 0.5 yields 0.
                    _levellimit = (int)((double)_tb["levellimit"]);
                }
                return _levellimit;
            }
        }

        private int _levellimitCap = int.MinValue;
        public int levellimitCap
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_levellimitCap == int.MinValue) {
                    // Each property reads only its own key. No value here is checked against
                    // another, so the relation between levellimit and levellimitCap rests entirely
                    // on the data.
                    _levellimitCap = (int)((double)_tb["levellimitCap"]);
                }
                return _levellimitCap;
            }
        }

        private int _canTeam = int.MinValue;
        public int canTeam
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canTeam == int.MinValue) {
                    // The value is returned as an int rather than a bool, so a stored 2 stays 2.
                    // How nonzero values are treated is decided wherever the value is tested.
                    _canTeam = (int)((double)_tb["canTeam"]);
                }
                return _canTeam;
            }
        }

        private int _canRelive = int.MinValue;
        public int canRelive
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canRelive == int.MinValue) {
                    // The cached value is tied to the first table read through this instance. A
                    // later SetData with a different row does not change it.
                    _canRelive = (int)((double)_tb["canRelive"]);
                }
                return _canRelive;
            }
        }

        private int _reliveHangup = int.MinValue;
        public int reliveHangup
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_reliveHangup == int.MinValue) {
                    // This key is read independently of canRelive; reading one never loads the
                    // other.
                    _reliveHangup = (int)((double)_tb["reliveHangup"]);
                }
                return _reliveHangup;
            }
        }

        private int _canPosRelive = int.MinValue;
        public int canPosRelive
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canPosRelive == int.MinValue) {
                    // As with every numeric getter except dynamic, a missing key is not mapped to
                    // 0 here; the null from the indexer reaches the unboxing cast.
                    _canPosRelive = (int)((double)_tb["canPosRelive"]);
                }
                return _canPosRelive;
            }
        }

        private string _relivemapid1;
        public string relivemapid1
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_relivemapid1 == null) {
                    // The id and both coordinates of each relive entry are kept as strings. This
                    // class does no parsing of them into numbers.
                    _relivemapid1 = (string)_tb["relivemapid1"];
                }
                return _relivemapid1;
            }
        }

        private string _relivemapx1;
        public string relivemapx1
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_relivemapx1 == null) {
                    // The three numbered groups share identical code, and each string has its own
                    // cache, so reading relivemapx1 does not load relivemapid1 or relivemapy1.
                    _relivemapx1 = (string)_tb["relivemapx1"];
                }
                return _relivemapx1;
            }
        }

        private string _relivemapy1;
        public string relivemapy1
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_relivemapy1 == null) {
                    _relivemapy1 = (string)_tb["relivemapy1"];
                }
                return _relivemapy1;
            }
        }

        private string _relivemapid2;
        public string relivemapid2
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_relivemapid2 == null) {
                    // The second group behaves exactly like the first. A missing key returns null
                    // on each call and leaves the cache empty.
                    _relivemapid2 = (string)_tb["relivemapid2"];
                }
                return _relivemapid2;
            }
        }

        private string _relivemapx2;
        public string relivemapx2
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_relivemapx2 == null) {
                    _relivemapx2 = (string)_tb["relivemapx2"];
                }
                return _relivemapx2;
            }
        }

        private string _relivemapy2;
        public string relivemapy2
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_relivemapy2 == null) {
                    _relivemapy2 = (string)_tb["relivemapy2"];
                }
                return _relivemapy2;
            }
        }

        private string _relivemapid3;
        public string relivemapid3
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_relivemapid3 == null) {
                    // The third group follows the same pattern, and the same InvalidCastException
                    // applies if a numeric value is stored under any of these keys.
                    _relivemapid3 = (string)_tb["relivemapid3"];
                }
                return _relivemapid3;
            }
        }

        private string _relivemapx3;
        public string relivemapx3
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_relivemapx3 == null) {
                    _relivemapx3 = (string)_tb["relivemapx3"];
                }
                return _relivemapx3;
            }
        }

        private string _relivemapy3;
        public string relivemapy3
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_relivemapy3 == null) {
                    _relivemapy3 = (string)_tb["relivemapy3"];
                }
                return _relivemapy3;
            }
        }

        private string _autoSeparatePlayerNum;
        public string autoSeparatePlayerNum
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_autoSeparatePlayerNum == null) {
                    // The value is cast to string, so the Lua column must hold a string. A numeric
                    // entry throws InvalidCastException on first access.
                    _autoSeparatePlayerNum = (string)_tb["autoSeparatePlayerNum"];
                }
                return _autoSeparatePlayerNum;
            }
        }

        private string _extraLine;
        public string extraLine
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_extraLine == null) {
                    // The value is returned exactly as stored, with no trimming or splitting.
                    _extraLine = (string)_tb["extraLine"];
                }
                return _extraLine;
            }
        }

        private string _mapTileId;
        public string mapTileId
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_mapTileId == null) {
                    // The value is cached as read. Unlike mapResId below, no suffix or other
                    // transformation is applied.
                    _mapTileId = (string)_tb["mapTileId"];
                }
                return _mapTileId;
            }
        }

        private string _mapResId;
        public string mapResId
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                // The suffix is applied inside the null check, so it is appended once, at the
                // first read only. Changing AppConfig.dynamicScene afterwards does not alter the
                // cached id.
                if (_mapResId == null) {
                    _mapResId = (string)_tb["mapResId"];
                    // Both conditions must hold: with the global flag on and dynamic equal to 1,
                    // an id of "2001" becomes "2001_d". With the flag off, && short-circuits,
                    // dynamic is not evaluated, and its cache stays unset.
                    if (mitevex.AppConfig.dynamicScene && dynamic == 1)
                    {
                        // If the key is missing, _mapResId is null at this point, and += yields
                        // "_d" alone, because string concatenation treats null as empty. That
                        // non-null result is then cached.
                        _mapResId += "_d";
                    }
                }
                return _mapResId;
            }
        }

        private string _musicurl;
        public string musicurl
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_musicurl == null) {
                    // A missing key returns null rather than string.Empty, so callers that test
                    // for empty and callers that test for null see different results.
                    _musicurl = (string)_tb["musicurl"];
                }
                return _musicurl;
            }
        }

        private int _minmap = int.MinValue;
        public int minmap
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_minmap == int.MinValue) {
                    // The value is truncated like every other int column; a Lua value of 2.0
                    // returns 2.
                    _minmap = (int)((double)_tb["minmap"]);
                }
                return _minmap;
            }
        }

        /// <summary>
        /// float.MinValue is the unset marker for float properties, in the same way int.MinValue is
        /// for ints. A comparison by exact equality is reliable here because the marker is
        /// assigned, not computed.
        /// </summary>
        private float _camMinDis = float.MinValue;
        public float camMinDis
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camMinDis == float.MinValue) {
                    // The double is rounded to the nearest float, so digits beyond about seven
                    // significant places are lost: 0.1 becomes 0.100000001490116 when widened
                    // back. Values beyond the float range become infinity.
                    _camMinDis = (float)((double)_tb["camMinDis"]);
                }
                return _camMinDis;
            }
        }

        private float _camMaxDis = float.MinValue;
        public float camMaxDis
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camMaxDis == float.MinValue) {
                    // Both camMinDis and camMaxDis default to 0f when no table is set, so a caller
                    // sees a zero-width range until SetData runs.
                    _camMaxDis = (float)((double)_tb["camMaxDis"]);
                }
                return _camMaxDis;
            }
        }

        private float _camFOV = float.MinValue;
        public float camFOV
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camFOV == float.MinValue) {
                    // For example, 45 from Lua arrives as 45.0 and converts exactly to 45f. Whole
                    // numbers up to 2^24 convert without loss.
                    _camFOV = (float)((double)_tb["camFOV"]);
                }
                return _camFOV;
            }
        }

        private float _camDis = float.MinValue;
        public float camDis
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camDis == float.MinValue) {
                    // A stored value equal to float.MinValue cannot be told apart from the unset
                    // marker, so it is re-read from the table on every access.
                    _camDis = (float)((double)_tb["camDis"]);
                }
                return _camDis;
            }
        }

        private float _camAngleX = float.MinValue;
        public float camAngleX
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camAngleX == float.MinValue) {
                    // Negative angles pass through unchanged: -30.0 gives -30f. Only the exact
                    // marker value is treated as unset.
                    _camAngleX = (float)((double)_tb["camAngleX"]);
                }
                return _camAngleX;
            }
        }

        private float _camAngleY = float.MinValue;
        public float camAngleY
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camAngleY == float.MinValue) {
                    _camAngleY = (float)((double)_tb["camAngleY"]);
                }
                return _camAngleY;
            }
        }

        private float _shadowAngleX = float.MinValue;
        public float shadowAngleX
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_shadowAngleX == float.MinValue) {
                    // The shadow angles use the same double-to-float narrowing as the camera
                    // angles, and each has its own cache.
                    _shadowAngleX = (float)((double)_tb["shadowAngleX"]);
                }
                return _shadowAngleX;
            }
        }

        private float _shadowAngleY = float.MinValue;
        public float shadowAngleY
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_shadowAngleY == float.MinValue) {
                    _shadowAngleY = (float)((double)_tb["shadowAngleY"]);
                }
                return _shadowAngleY;
            }
        }

        private int _triggerstory = int.MinValue;
        public int triggerstory
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_triggerstory == int.MinValue) {
                    _triggerstory = (int)((double)_tb["triggerstory"]);
                }
                return _triggerstory;
            }
        }

        private int _blureffect = int.MinValue;
        public int blureffect
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_blureffect == int.MinValue) {
                    // The value is returned as the raw integer read from the table; no mapping to
                    // an enum or bool happens here.
                    _blureffect = (int)((double)_tb["blureffect"]);
                }
                return _blureffect;
            }
        }

        private float _headLightHeight = float.MinValue;
        public float headLightHeight
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_headLightHeight == float.MinValue) {
                    // The three head-light numbers share no cache, so each one costs a separate
                    // table lookup on its first read.
                    _headLightHeight = (float)((double)_tb["headLightHeight"]);
                }
                return _headLightHeight;
            }
        }

        private float _headLightRange = float.MinValue;
        public float headLightRange
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_headLightRange == float.MinValue) {
                    _headLightRange = (float)((double)_tb["headLightRange"]);
                }
                return _headLightRange;
            }
        }

        private float _headLightStrength = float.MinValue;
        public float headLightStrength
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_headLightStrength == float.MinValue) {
                    _headLightStrength = (float)((double)_tb["headLightStrength"]);
                }
                return _headLightStrength;
            }
        }

        private string _headLightColor;
        public string headLightColor
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_headLightColor == null) {
                    // The color is returned as the stored string. No parsing into a color value
                    // happens here.
                    _headLightColor = (string)_tb["headLightColor"];
                }
                return _headLightColor;
            }
        }

        private string _camEffectPath;
        public string camEffectPath
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_camEffectPath == null) {
                    // If the key is absent and the indexer yields null, the path is returned as
                    // null, not string.Empty.
                    _camEffectPath = (string)_tb["camEffectPath"];
                }
                return _camEffectPath;
            }
        }

        private float _camEffectPosX = float.MinValue;
        public float camEffectPosX
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camEffectPosX == float.MinValue) {
                    // The position components X, Y and Z are read and cached separately, so a
                    // partially filled row yields some cached values alongside whatever the
                    // missing keys produce.
                    _camEffectPosX = (float)((double)_tb["camEffectPosX"]);
                }
                return _camEffectPosX;
            }
        }

        private float _camEffectPosY = float.MinValue;
        public float camEffectPosY
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camEffectPosY == float.MinValue) {
                    _camEffectPosY = (float)((double)_tb["camEffectPosY"]);
                }
                return _camEffectPosY;
            }
        }

        private float _camEffectPosZ = float.MinValue;
        public float camEffectPosZ
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camEffectPosZ == float.MinValue) {
                    _camEffectPosZ = (float)((double)_tb["camEffectPosZ"]);
                }
                return _camEffectPosZ;
            }
        }

        private float _camEffectRotaX = float.MinValue;
        public float camEffectRotaX
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camEffectRotaX == float.MinValue) {
                    // The rotation components follow the same pattern as the position. A
                    // whole-number degree value such as 90.0 converts exactly to 90f.
                    _camEffectRotaX = (float)((double)_tb["camEffectRotaX"]);
                }
                return _camEffectRotaX;
            }
        }

        private float _camEffectRotaY = float.MinValue;
        public float camEffectRotaY
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camEffectRotaY == float.MinValue) {
                    _camEffectRotaY = (float)((double)_tb["camEffectRotaY"]);
                }
                return _camEffectRotaY;
            }
        }

        private float _camEffectRotaZ = float.MinValue;
        public float camEffectRotaZ
        {
            get
            {
                if(_tb == null) {
                    return 0f;
                }

                if (_camEffectRotaZ == float.MinValue) {
                    _camEffectRotaZ = (float)((double)_tb["camEffectRotaZ"]);
                }
                return _camEffectRotaZ;
            }
        }

        private string _level;
        public string level
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_level == null) {
                    // level is read as a string, unlike levellimit and levellimitCap, so a numeric
                    // Lua value here throws InvalidCastException.
                    _level = (string)_tb["level"];
                }
                return _level;
            }
        }

        private string _desc;
        public string desc
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_desc == null) {
                    // Text is cached by reference after the first read. Later reads return the
                    // same string instance without touching the table.
                    _desc = (string)_tb["desc"];
                }
                return _desc;
            }
        }

        private string _mapPoem;
        public string mapPoem
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_mapPoem == null) {
                    _mapPoem = (string)_tb["mapPoem"];
                }
                return _mapPoem;
            }
        }

        private int _countryid = int.MinValue;
        public int countryid
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_countryid == int.MinValue) {
                    // The id is truncated to int, so an id stored as 7.0 returns 7.
                    _countryid = (int)((double)_tb["countryid"]);
                }
                return _countryid;
            }
        }

        private int _nowreliveCD = int.MinValue;
        public int nowreliveCD
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_nowreliveCD == int.MinValue) {
                    // The int is returned as stored, with no unit conversion. For example, a
                    // stored 10.0 returns 10.
                    _nowreliveCD = (int)((double)_tb["nowreliveCD"]);
                }
                return _nowreliveCD;
            }
        }

        private int _backreliveCD = int.MinValue;
        public int backreliveCD
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_backreliveCD == int.MinValue) {
                    _backreliveCD = (int)((double)_tb["backreliveCD"]);
                }
                return _backreliveCD;
            }
        }

        private int _canSit = int.MinValue;
        public int canSit
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canSit == int.MinValue) {
                    // The flags from here to canUseDrug all repeat the read-once int pattern. Each
                    // defaults to 0 with no table, which a caller cannot tell apart from a stored
                    // 0.
                    _canSit = (int)((double)_tb["canSit"]);
                }
                return _canSit;
            }
        }

        private int _canRide = int.MinValue;
        public int canRide
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canRide == int.MinValue) {
                    _canRide = (int)((double)_tb["canRide"]);
                }
                return _canRide;
            }
        }

        private int _canMutiRide = int.MinValue;
        public int canMutiRide
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canMutiRide == int.MinValue) {
                    _canMutiRide = (int)((double)_tb["canMutiRide"]);
                }
                return _canMutiRide;
            }
        }

        private int _hideModel = int.MinValue;
        public int hideModel
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_hideModel == int.MinValue) {
                    _hideModel = (int)((double)_tb["hideModel"]);
                }
                return _hideModel;
            }
        }

        private int _canCallPet = int.MinValue;
        public int canCallPet
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canCallPet == int.MinValue) {
                    // The value is cached on first read. Later changes to the Lua table itself are
                    // not seen.
                    _canCallPet = (int)((double)_tb["canCallPet"]);
                }
                return _canCallPet;
            }
        }

        private int _canWarp = int.MinValue;
        public int canWarp
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canWarp == int.MinValue) {
                    _canWarp = (int)((double)_tb["canWarp"]);
                }
                return _canWarp;
            }
        }

        private int _canFly = int.MinValue;
        public int canFly
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canFly == int.MinValue) {
                    _canFly = (int)((double)_tb["canFly"]);
                }
                return _canFly;
            }
        }

        private int _canUseLianzhan = int.MinValue;
        public int canUseLianzhan
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canUseLianzhan == int.MinValue) {
                    _canUseLianzhan = (int)((double)_tb["canUseLianzhan"]);
                }
                return _canUseLianzhan;
            }
        }

        private int _canUseBisha = int.MinValue;
        public int canUseBisha
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canUseBisha == int.MinValue) {
                    // As with the other int columns, a Lua string in this field would throw
                    // InvalidCastException on first access, because only a boxed double unboxes.
                    _canUseBisha = (int)((double)_tb["canUseBisha"]);
                }
                return _canUseBisha;
            }
        }

        private int _canUseNuqi = int.MinValue;
        public int canUseNuqi
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canUseNuqi == int.MinValue) {
                    _canUseNuqi = (int)((double)_tb["canUseNuqi"]);
                }
                return _canUseNuqi;
            }
        }

        private int _canUseDrug = int.MinValue;
        public int canUseDrug
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canUseDrug == int.MinValue) {
                    _canUseDrug = (int)((double)_tb["canUseDrug"]);
                }
                return _canUseDrug;
            }
        }

        private string _serverid;
        public string serverid
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_serverid == null) {
                    // serverid is read as a string while connectServerMap beside it is numeric.
                    // Each cast must match the type the Lua row uses for that key.
                    _serverid = (string)_tb["serverid"];
                }
                return _serverid;
            }
        }

        private int _connectServerMap = int.MinValue;
        public int connectServerMap
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_connectServerMap == int.MinValue) {
                    // The value is truncated toward zero; -1.0 stays -1, and -1.5 becomes -1.
                    _connectServerMap = (int)((double)_tb["connectServerMap"]);
                }
                return _connectServerMap;
            }
        }

        private int _dupaim = int.MinValue;
        public int dupaim
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_dupaim == int.MinValue) {
                    _dupaim = (int)((double)_tb["dupaim"]);
                }
                return _dupaim;
            }
        }

        private int _minbutton = int.MinValue;
        public int minbutton
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_minbutton == int.MinValue) {
                    // The button and map-display columns below repeat the same pattern, so their
                    // defaults and error behaviour match mapid.
                    _minbutton = (int)((double)_tb["minbutton"]);
                }
                return _minbutton;
            }
        }

        private int _taskbutton = int.MinValue;
        public int taskbutton
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_taskbutton == int.MinValue) {
                    _taskbutton = (int)((double)_tb["taskbutton"]);
                }
                return _taskbutton;
            }
        }

        private int _showmap = int.MinValue;
        public int showmap
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_showmap == int.MinValue) {
                    _showmap = (int)((double)_tb["showmap"]);
                }
                return _showmap;
            }
        }

        private string _ldclassification;
        public string ldclassification
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_ldclassification == null) {
                    // A missing key leaves this cache null, so every call looks it up again and
                    // returns null.
                    _ldclassification = (string)_tb["ldclassification"];
                }
                return _ldclassification;
            }
        }

        private string _ldid;
        public string ldid
        {
            get
            {
                if(_tb == null) {
                    return string.Empty;
                }

                if (_ldid == null) {
                    _ldid = (string)_tb["ldid"];
                }
                return _ldid;
            }
        }

        private int _petRelive = int.MinValue;
        public int petRelive
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_petRelive == int.MinValue) {
                    _petRelive = (int)((double)_tb["petRelive"]);
                }
                return _petRelive;
            }
        }

        private int _isBossTip = int.MinValue;
        public int isBossTip
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_isBossTip == int.MinValue) {
                    // Integers are returned raw; any test against zero or one happens outside this
                    // class.
                    _isBossTip = (int)((double)_tb["isBossTip"]);
                }
                return _isBossTip;
            }
        }

        private int _mapdesc = int.MinValue;
        public int mapdesc
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_mapdesc == int.MinValue) {
                    _mapdesc = (int)((double)_tb["mapdesc"]);
                }
                return _mapdesc;
            }
        }

        private int _mapBannerType = int.MinValue;
        public int mapBannerType
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_mapBannerType == int.MinValue) {
                    // The value is truncated to int, so a stored 3.0 returns 3.
                    _mapBannerType = (int)((double)_tb["mapBannerType"]);
                }
                return _mapBannerType;
            }
        }

        private int _canBarrage = int.MinValue;
        public int canBarrage
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canBarrage == int.MinValue) {
                    _canBarrage = (int)((double)_tb["canBarrage"]);
                }
                return _canBarrage;
            }
        }

        private int _canAutoHandup = int.MinValue;
        public int canAutoHandup
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canAutoHandup == int.MinValue) {
                    _canAutoHandup = (int)((double)_tb["canAutoHandup"]);
                }
                return _canAutoHandup;
            }
        }

        private int _isClearTask = int.MinValue;
        public int isClearTask
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_isClearTask == int.MinValue) {
                    _isClearTask = (int)((double)_tb["isClearTask"]);
                }
                return _isClearTask;
            }
        }

        private int _isActTip = int.MinValue;
        public int isActTip
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_isActTip == int.MinValue) {
                    _isActTip = (int)((double)_tb["isActTip"]);
                }
                return _isActTip;
            }
        }

        private int _canFollowLeader = int.MinValue;
        public int canFollowLeader
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                if (_canFollowLeader == int.MinValue) {
                    // This is the last column using the plain read-once int pattern; only dynamic
                    // below guards against a missing key.
                    _canFollowLeader = (int)((double)_tb["canFollowLeader"]);
                }
                return _canFollowLeader;
            }
        }

        private int _dynamic = int.MinValue;
        public int dynamic
        {
            get
            {
                if(_tb == null) {
                    return 0;
                }

                // Unlike every other numeric getter, this one maps a missing key to 0 instead of
                // unboxing null. A map without the column therefore reads as 0, and mapResId gets
                // no suffix.
                if (_dynamic == int.MinValue) {
                    // On the non-null path the table is indexed twice, once for the null test and
                    // once for the cast; both lookups use the same key.
                    if (_tb["dynamic"] == null) {
                        _dynamic = 0;
                    } else {
                        _dynamic = (int)((double)_tb["dynamic"]);
                    }
                }
                return _dynamic;
            }
        }

    }
}
