/*
 * Exposes one skill-learning row of a Lua table as typed, read-only properties that read each
 * column lazily on first access and cache it in a private field. SetData stores the table. Every
 * getter then checks for a missing table, fills its cache from the entry keyed by the property's
 * own name, and returns the cache. Numeric entries arrive as doubles and are truncated to int,
 * while the three string columns are cast directly. Each value is read at most once per instance,
 * so the table must hold its final contents before any property is read.
 */
namespace Config2 {
    /// <summary>
    /// Holds no data until SetData is called. Before that, every int property returns 0 and every
    /// string property returns string.Empty, and nothing is cached, so the first read after SetData
    /// still goes to the table.
    /// </summary>
    public class SkillLearnConfig : IConfigObj {
        /// <summary>
        /// The backing Lua table shared by all getters. It is null until SetData runs, and it is
        /// the only thing the getters test to choose between defaults and real lookups.
        /// </summary>
        private LuaInterface.LuaTable _tb;

        /// <summary>
        /// String caches use null as the not-yet-read marker, so an entry that itself reads as null
        /// leaves the field null and is looked up again on the next access.
        /// </summary>
        private string _name;

        private string _needmoneytype1;

        private string _needmoneytype2;

        /// <summary>
        /// Int caches start at int.MinValue as the not-yet-read marker. A column whose value
        /// truncates to exactly int.MinValue cannot be told apart from unread, so it is looked up
        /// again on every access.
        /// </summary>
        private int _skillid = int.MinValue;

        private int _level = int.MinValue;

        private int _needjingjie = int.MinValue;

        private int _occupy = int.MinValue;

        private int _needlevel = int.MinValue;

        /// <summary>
        /// needobjid1 to needobjid6 and needobjnum1 to needobjnum6 are cached and read
        /// independently. Nothing in this class links an id to the count with the same suffix, so
        /// callers pair them by suffix themselves.
        /// </summary>
        private int _needobjid1 = int.MinValue;

        private int _needobjnum1 = int.MinValue;

        private int _needobjid2 = int.MinValue;

        private int _needobjnum2 = int.MinValue;

        private int _needobjid3 = int.MinValue;

        private int _needobjnum3 = int.MinValue;

        private int _needobjid4 = int.MinValue;

        private int _needobjnum4 = int.MinValue;

        private int _needobjid5 = int.MinValue;

        private int _needobjnum5 = int.MinValue;

        private int _needobjid6 = int.MinValue;

        private int _needobjnum6 = int.MinValue;

        private int _dupId = int.MinValue;

        private int _needlinqi = int.MinValue;

        private int _needFabaoLevel = int.MinValue;

        /// <summary>
        /// Each money amount is read from its own key, apart from the string type column with the
        /// same suffix.
        /// </summary>
        private int _needmoneynum1 = int.MinValue;

        private int _needmoneynum2 = int.MinValue;

        private int _needWudaotangLevel = int.MinValue;

        private int _wingGrade = int.MinValue;

        /// <summary>
        /// The preskill and preskilllevel columns, suffixes 1 to 3, use the same per-key caching,
        /// and the class does not check that a level is present whenever its skill is.
        /// </summary>
        private int _preskill1 = int.MinValue;

        private int _preskilllevel1 = int.MinValue;

        private int _preskill2 = int.MinValue;

        private int _preskilllevel2 = int.MinValue;

        private int _preskill3 = int.MinValue;

        private int _preskilllevel3 = int.MinValue;

        public SkillLearnConfig() {
        }

        /// <summary>
        /// Only stores the reference and clears no cache. If SetData is called again after some
        /// properties were read, those keep their earlier values while unread ones come from the
        /// new table.
        /// </summary>
        public void SetData(LuaInterface.LuaTable tb) {
            this._tb = tb;
        }

        public int skillid {
            get {
                // A missing table gives 0 without touching the cache, so the sentinel stays and a
                // later SetData still takes effect for this column.
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._skillid == int.MinValue)) {
                    // The indexer returns object. Unboxing it as double and then casting to int
                    // truncates toward zero, so 12.0 gives 12, 3.9 gives 3 and -2.5 gives -2. An
                    // entry that reads as null makes the unboxing throw NullReferenceException,
                    // and a boxed value of any other type throws InvalidCastException.
                    this._skillid = ((int)(((double)(this._tb["skillid"]))));
                }
                return this._skillid;
            }
        }

        public int level {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._level == int.MinValue)) {
                    this._level = ((int)(((double)(this._tb["level"]))));
                }
                return this._level;
            }
        }

        public string name {
            get {
                // A null table gives string.Empty here, but once a table is set, an entry that
                // reads as null is returned as null, so callers can see either for an absent name.
                if ((this._tb == null)) {
                    return string.Empty;
                }
                if ((this._name == null)) {
                    // This is a plain reference cast, so a non-string value under this key, such
                    // as a boxed double, throws InvalidCastException instead of being converted.
                    this._name = ((string)(this._tb["name"]));
                }
                return this._name;
            }
        }

        public int needjingjie {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needjingjie == int.MinValue)) {
                    this._needjingjie = ((int)(((double)(this._tb["needjingjie"]))));
                }
                return this._needjingjie;
            }
        }

        public int occupy {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._occupy == int.MinValue)) {
                    this._occupy = ((int)(((double)(this._tb["occupy"]))));
                }
                return this._occupy;
            }
        }

        public int needlevel {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needlevel == int.MinValue)) {
                    // The first access converts and stores the value. Later accesses return the
                    // stored int even if the table entry has changed since.
                    this._needlevel = ((int)(((double)(this._tb["needlevel"]))));
                }
                return this._needlevel;
            }
        }

        public int needobjid1 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjid1 == int.MinValue)) {
                    // First of six id slots. An entry that reads as null makes this getter throw
                    // on first read rather than return 0, because only a null table yields the
                    // default.
                    this._needobjid1 = ((int)(((double)(this._tb["needobjid1"]))));
                }
                return this._needobjid1;
            }
        }

        public int needobjnum1 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjnum1 == int.MinValue)) {
                    this._needobjnum1 = ((int)(((double)(this._tb["needobjnum1"]))));
                }
                return this._needobjnum1;
            }
        }

        public int needobjid2 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjid2 == int.MinValue)) {
                    this._needobjid2 = ((int)(((double)(this._tb["needobjid2"]))));
                }
                return this._needobjid2;
            }
        }

        public int needobjnum2 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjnum2 == int.MinValue)) {
                    this._needobjnum2 = ((int)(((double)(this._tb["needobjnum2"]))));
                }
                return this._needobjnum2;
            }
        }

        public int needobjid3 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjid3 == int.MinValue)) {
                    this._needobjid3 = ((int)(((double)(this._tb["needobjid3"]))));
                }
                return this._needobjid3;
            }
        }

        public int needobjnum3 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjnum3 == int.MinValue)) {
                    this._needobjnum3 = ((int)(((double)(this._tb["needobjnum3"]))));
                }
                return this._needobjnum3;
            }
        }

        public int needobjid4 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjid4 == int.MinValue)) {
                    this._needobjid4 = ((int)(((double)(this._tb["needobjid4"]))));
                }
                return this._needobjid4;
            }
        }

        public int needobjnum4 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjnum4 == int.MinValue)) {
                    this._needobjnum4 = ((int)(((double)(this._tb["needobjnum4"]))));
                }
                return this._needobjnum4;
            }
        }

        public int needobjid5 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjid5 == int.MinValue)) {
                    this._needobjid5 = ((int)(((double)(this._tb["needobjid5"]))));
                }
                return this._needobjid5;
            }
        }

        public int needobjnum5 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjnum5 == int.MinValue)) {
                    this._needobjnum5 = ((int)(((double)(this._tb["needobjnum5"]))));
                }
                return this._needobjnum5;
            }
        }

        public int needobjid6 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjid6 == int.MinValue)) {
                    this._needobjid6 = ((int)(((double)(this._tb["needobjid6"]))));
                }
                return this._needobjid6;
            }
        }

        public int needobjnum6 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needobjnum6 == int.MinValue)) {
                    // Last of the six count slots, truncated like the others, so a stored 2.5 is
                    // returned as 2.
                    this._needobjnum6 = ((int)(((double)(this._tb["needobjnum6"]))));
                }
                return this._needobjnum6;
            }
        }

        public int dupId {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._dupId == int.MinValue)) {
                    this._dupId = ((int)(((double)(this._tb["dupId"]))));
                }
                return this._dupId;
            }
        }

        public int needlinqi {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needlinqi == int.MinValue)) {
                    this._needlinqi = ((int)(((double)(this._tb["needlinqi"]))));
                }
                return this._needlinqi;
            }
        }

        public int needFabaoLevel {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needFabaoLevel == int.MinValue)) {
                    this._needFabaoLevel = ((int)(((double)(this._tb["needFabaoLevel"]))));
                }
                return this._needFabaoLevel;
            }
        }

        public string needmoneytype1 {
            get {
                if ((this._tb == null)) {
                    return string.Empty;
                }
                if ((this._needmoneytype1 == null)) {
                    // Cached as whatever string the table holds. The matching amount is read
                    // separately by needmoneynum1.
                    this._needmoneytype1 = ((string)(this._tb["needmoneytype1"]));
                }
                return this._needmoneytype1;
            }
        }

        public int needmoneynum1 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needmoneynum1 == int.MinValue)) {
                    this._needmoneynum1 = ((int)(((double)(this._tb["needmoneynum1"]))));
                }
                return this._needmoneynum1;
            }
        }

        public string needmoneytype2 {
            get {
                if ((this._tb == null)) {
                    return string.Empty;
                }
                if ((this._needmoneytype2 == null)) {
                    this._needmoneytype2 = ((string)(this._tb["needmoneytype2"]));
                }
                return this._needmoneytype2;
            }
        }

        public int needmoneynum2 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needmoneynum2 == int.MinValue)) {
                    this._needmoneynum2 = ((int)(((double)(this._tb["needmoneynum2"]))));
                }
                return this._needmoneynum2;
            }
        }

        public int needWudaotangLevel {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._needWudaotangLevel == int.MinValue)) {
                    this._needWudaotangLevel = ((int)(((double)(this._tb["needWudaotangLevel"]))));
                }
                return this._needWudaotangLevel;
            }
        }

        public int wingGrade {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._wingGrade == int.MinValue)) {
                    this._wingGrade = ((int)(((double)(this._tb["wingGrade"]))));
                }
                return this._wingGrade;
            }
        }

        public int preskill1 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._preskill1 == int.MinValue)) {
                    // Each prerequisite skill id is returned exactly as truncated from the table.
                    // The getter does no filtering of 0 or negative values.
                    this._preskill1 = ((int)(((double)(this._tb["preskill1"]))));
                }
                return this._preskill1;
            }
        }

        public int preskilllevel1 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._preskilllevel1 == int.MinValue)) {
                    this._preskilllevel1 = ((int)(((double)(this._tb["preskilllevel1"]))));
                }
                return this._preskilllevel1;
            }
        }

        public int preskill2 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._preskill2 == int.MinValue)) {
                    this._preskill2 = ((int)(((double)(this._tb["preskill2"]))));
                }
                return this._preskill2;
            }
        }

        public int preskilllevel2 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._preskilllevel2 == int.MinValue)) {
                    this._preskilllevel2 = ((int)(((double)(this._tb["preskilllevel2"]))));
                }
                return this._preskilllevel2;
            }
        }

        public int preskill3 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._preskill3 == int.MinValue)) {
                    this._preskill3 = ((int)(((double)(this._tb["preskill3"]))));
                }
                return this._preskill3;
            }
        }

        public int preskilllevel3 {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._preskilllevel3 == int.MinValue)) {
                    // Last column. Like every getter here, it does one table lookup per instance
                    // once the stored value is anything other than int.MinValue.
                    this._preskilllevel3 = ((int)(((double)(this._tb["preskilllevel3"]))));
                }
                return this._preskilllevel3;
            }
        }
    }
}
