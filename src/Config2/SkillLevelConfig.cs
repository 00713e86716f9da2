/*
 * Wraps one skill-level row of a Lua table in lazily cached, read-only properties, following the
 * same SetData-then-read pattern as the other config classes. SetData stores the table. Each
 * getter returns a default while the table is null and otherwise converts its key's value once and
 * keeps it. Four columns are floats, one is a string and the rest are ints.
 */
namespace Config2 {
    public class SkillLevelConfig : IConfigObj {
        private LuaInterface.LuaTable _tb;

        private string _desc;

        private int _skillid = int.MinValue;

        private int _level = int.MinValue;

        /// <summary>
        /// Float caches use float.MinValue as their not-yet-read marker, the float counterpart of
        /// the int sentinel above.
        /// </summary>
        private float _pratio = float.MinValue;

        private float _pbonus = float.MinValue;

        private float _mratio = float.MinValue;

        private float _mbonus = float.MinValue;

        private int _useobjectnum = int.MinValue;

        private int _petSkillWeight = int.MinValue;

        private int _skillcombat = int.MinValue;

        public SkillLevelConfig() {
        }

        /// <summary>
        /// Replaces the table reference only, so values already cached from an earlier table stay
        /// in place.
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

        public float pratio {
            get {
                if ((this._tb == null)) {
                    // Returns 0f while no table is set and leaves the sentinel untouched.
                    return 0f;
                }
                if ((this._pratio == float.MinValue)) {
                    // The Lua number arrives as a boxed double and is narrowed to float, which
                    // rounds it to the nearest float: 0.1 becomes the float closest to 0.1, and
                    // doubles beyond float range become infinity.
                    this._pratio = ((float)(((double)(this._tb["pratio"]))));
                }
                return this._pratio;
            }
        }

        public float pbonus {
            get {
                if ((this._tb == null)) {
                    return 0f;
                }
                if ((this._pbonus == float.MinValue)) {
                    this._pbonus = ((float)(((double)(this._tb["pbonus"]))));
                }
                return this._pbonus;
            }
        }

        public float mratio {
            get {
                if ((this._tb == null)) {
                    return 0f;
                }
                if ((this._mratio == float.MinValue)) {
                    this._mratio = ((float)(((double)(this._tb["mratio"]))));
                }
                return this._mratio;
            }
        }

        public float mbonus {
            get {
                if ((this._tb == null)) {
                    return 0f;
                }
                if ((this._mbonus == float.MinValue)) {
                    this._mbonus = ((float)(((double)(this._tb["mbonus"]))));
                }
                return this._mbonus;
            }
        }

        public int useobjectnum {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._useobjectnum == int.MinValue)) {
                    // Truncated toward zero like the other int columns, so 2.9 gives 2.
                    this._useobjectnum = ((int)(((double)(this._tb["useobjectnum"]))));
                }
                return this._useobjectnum;
            }
        }

        public int petSkillWeight {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._petSkillWeight == int.MinValue)) {
                    this._petSkillWeight = ((int)(((double)(this._tb["petSkillWeight"]))));
                }
                return this._petSkillWeight;
            }
        }

        public string desc {
            get {
                if ((this._tb == null)) {
                    return string.Empty;
                }
                if ((this._desc == null)) {
                    // desc is cast as a string. A non-string value throws InvalidCastException,
                    // and a null value is returned but not cached.
                    this._desc = ((string)(this._tb["desc"]));
                }
                return this._desc;
            }
        }

        public int skillcombat {
            get {
                if ((this._tb == null)) {
                    return 0;
                }
                if ((this._skillcombat == int.MinValue)) {
                    // Last column, cached on first read like the rest.
                    this._skillcombat = ((int)(((double)(this._tb["skillcombat"]))));
                }
                return this._skillcombat;
            }
        }
    }
}
