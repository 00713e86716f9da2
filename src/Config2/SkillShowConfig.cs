/*
 * Presents one skill-display row of a Lua table as lazily cached, read-only properties. SetData
 * stores the table. Each getter returns 0 or string.Empty while the table is null; otherwise it
 * reads the entry under its own key once, converting numbers through double to int and casting
 * strings directly, then serves the stored value. Five columns are strings and fifteen are ints.
 * Each getter's expected type is fixed, so the table must supply a matching Lua type for every key
 * that is read.
 */
namespace Config2 {
    public class SkillShowConfig : IConfigObj {
        private LuaInterface.LuaTable _tb;

        /// <summary>
        /// String caches for the five text columns. Null marks not-yet-read, so an entry that reads
        /// as null is looked up again on each access.
        /// </summary>
        private string _selfEffectId;

        private string _skillEffect;

        private string _hitEffectId;

        private string _skillSound;

        private string _flyId;

        /// <summary>
        /// Int caches, each starting at the int.MinValue sentinel that its getter replaces on first
        /// read.
        /// </summary>
        private int _skillid = int.MinValue;

        private int _postSkill = int.MinValue;

        private int _selfTm = int.MinValue;

        private int _selfEffectBind = int.MinValue;

        private int _effectTm = int.MinValue;

        private int _guaRole = int.MinValue;

        private int _flyEffectSpeed = int.MinValue;

        private int _flyDelayTm = int.MinValue;

        private int _level = int.MinValue;

        private int _pSkillDelay = int.MinValue;

        private int _dirType = int.MinValue;

        private int _act = int.MinValue;

        private int _flyTm = int.MinValue;

        private int _effectId = int.MinValue;

        private int _skillheight = int.MinValue;

        public SkillShowConfig() {
        }

        /// <summary>
        /// Stores the table reference without resetting any cache, so properties read before a
        /// second call keep their old values.
        /// </summary>
        public void SetData(LuaInterface.LuaTable tb) {
            this._tb = tb;
        }

        public int skillid {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._skillid == int.MinValue)) {
                    // The value is unboxed from object to double, then truncated to int, so 1001.0
                    // gives 1001. An entry that reads as a string throws InvalidCastException, and
                    // one that reads as null throws NullReferenceException.
                    this._skillid = ((int)(((double)(this._tb["skillid"]))));
                }
                return this._skillid;
            }
        }

        public int postSkill {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._postSkill == int.MinValue)) {
                    this._postSkill = ((int)(((double)(this._tb["postSkill"]))));
                }
                return this._postSkill;
            }
        }

        public string selfEffectId {
            get {
                if ((this._tb == null)) {
                    return string.Empty;
                }
                if ((this._selfEffectId == null)) {
                    // selfEffectId is text while effectId further down is numeric. The two getters
                    // use different casts, so the table must store them as string and number
                    // respectively.
                    this._selfEffectId = ((string)(this._tb["selfEffectId"]));
                }
                return this._selfEffectId;
            }
        }

        public int selfTm {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._selfTm == int.MinValue)) {
                    // Truncated like every int column here, so 250.6 is returned as 250.
                    this._selfTm = ((int)(((double)(this._tb["selfTm"]))));
                }
                return this._selfTm;
            }
        }

        public int selfEffectBind {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._selfEffectBind == int.MinValue)) {
                    this._selfEffectBind = ((int)(((double)(this._tb["selfEffectBind"]))));
                }
                return this._selfEffectBind;
            }
        }

        public string skillEffect {
            get {
                if ((this._tb == null)) {
                    return string.Empty;
                }
                if ((this._skillEffect == null)) {
                    this._skillEffect = ((string)(this._tb["skillEffect"]));
                }
                return this._skillEffect;
            }
        }

        public int effectTm {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._effectTm == int.MinValue)) {
                    this._effectTm = ((int)(((double)(this._tb["effectTm"]))));
                }
                return this._effectTm;
            }
        }

        public int guaRole {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._guaRole == int.MinValue)) {
                    this._guaRole = ((int)(((double)(this._tb["guaRole"]))));
                }
                return this._guaRole;
            }
        }

        public int flyEffectSpeed {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._flyEffectSpeed == int.MinValue)) {
                    // Returned as stored after truncation to int. The class does not guard against
                    // zero or negative values.
                    this._flyEffectSpeed = ((int)(((double)(this._tb["flyEffectSpeed"]))));
                }
                return this._flyEffectSpeed;
            }
        }

        public int flyDelayTm {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._flyDelayTm == int.MinValue)) {
                    this._flyDelayTm = ((int)(((double)(this._tb["flyDelayTm"]))));
                }
                return this._flyDelayTm;
            }
        }

        public string hitEffectId {
            get {
                if ((this._tb == null)) {
                    return string.Empty;
                }
                if ((this._hitEffectId == null)) {
                    // Another text column read with a reference cast, so a number stored here
                    // throws rather than being turned into a string.
                    this._hitEffectId = ((string)(this._tb["hitEffectId"]));
                }
                return this._hitEffectId;
            }
        }

        public string skillSound {
            get {
                if ((this._tb == null)) {
                    return string.Empty;
                }
                if ((this._skillSound == null)) {
                    this._skillSound = ((string)(this._tb["skillSound"]));
                }
                return this._skillSound;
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

        public int pSkillDelay {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._pSkillDelay == int.MinValue)) {
                    // Cached on the first successful read, so later changes to the table entry are
                    // not seen by this instance.
                    this._pSkillDelay = ((int)(((double)(this._tb["pSkillDelay"]))));
                }
                return this._pSkillDelay;
            }
        }

        public int dirType {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._dirType == int.MinValue)) {
                    // dirType is returned as a plain int, and the class applies no range check to
                    // it.
                    this._dirType = ((int)(((double)(this._tb["dirType"]))));
                }
                return this._dirType;
            }
        }

        public int act {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._act == int.MinValue)) {
                    this._act = ((int)(((double)(this._tb["act"]))));
                }
                return this._act;
            }
        }

        public string flyId {
            get {
                if ((this._tb == null)) {
                    return string.Empty;
                }
                if ((this._flyId == null)) {
                    // flyId is text like the other effect names, unlike the numeric flyTm and
                    // flyEffectSpeed columns.
                    this._flyId = ((string)(this._tb["flyId"]));
                }
                return this._flyId;
            }
        }

        public int flyTm {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._flyTm == int.MinValue)) {
                    this._flyTm = ((int)(((double)(this._tb["flyTm"]))));
                }
                return this._flyTm;
            }
        }

        public int effectId {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._effectId == int.MinValue)) {
                    // Numeric, unlike selfEffectId and hitEffectId, so a string under this key
                    // makes the unboxing to double throw InvalidCastException.
                    this._effectId = ((int)(((double)(this._tb["effectId"]))));
                }
                return this._effectId;
            }
        }

        public int skillheight {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._skillheight == int.MinValue)) {
                    // Last column. Like the others, it returns 0 only when no table is set, and an
                    // entry that reads as null does not fall back to 0.
                    this._skillheight = ((int)(((double)(this._tb["skillheight"]))));
                }
                return this._skillheight;
            }
        }
    }
}
