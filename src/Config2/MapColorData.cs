/*
 * Wraps one Lua table row of map color data and exposes its string, integer and float columns as
 * typed properties. SetData supplies the table, and each getter loads its key on first use and
 * caches it in a backing field. Unlike a getter that assumes a table, these return an empty string
 * or zero while no table is set, without caching that default.
 */
using LuaInterface;

namespace Config2 {
    public class MapColorData : IConfigObj {
        private LuaTable _tb;
        private string _rid = null;
        private string _id = null;
        private string _type = null;
        /// <summary>
        /// int.MinValue and float.MinValue mark numeric fields as unread; a stored value equal to
        /// the marker is re-read from the table on each access.
        /// </summary>
        private int _idx = int.MinValue;
        private float _time = float.MinValue;
        private float _value = float.MinValue;
        private float _param1 = float.MinValue;
        private float _param2 = float.MinValue;
        public MapColorData() { }
        /// <summary>
        /// Fields cached before a later call keep their old values, because only the table
        /// reference changes.
        /// </summary>
        public void SetData(LuaTable tb) {
            _tb = tb;
        }
        public string rid {
            get {
                // The early return skips caching, so once SetData provides a table the real value
                // is still loaded.
                if (_tb == null) {
                    return string.Empty;
                }
                if (_rid == null) {
                    // A null result leaves the field at its unread marker, so the lookup repeats
                    // on the next access.
                    _rid = (string)this._tb["rid"];
                }
                return _rid;
            }
        }
        public string id {
            get {
                if (_tb == null) {
                    return string.Empty;
                }
                if (_id == null) {
                    _id = (string)this._tb["id"];
                }
                return _id;
            }
        }
        public string type {
            get {
                if (_tb == null) {
                    return string.Empty;
                }
                if (_type == null) {
                    _type = (string)this._tb["type"];
                }
                return _type;
            }
        }
        public int idx {
            get {
                if (_tb == null) {
                    return 0;
                }
                if (_idx == int.MinValue) {
                    // The boxed Lua double is unboxed and then truncated, so 3.7 gives 3 and -3.7
                    // gives -3.
                    _idx = (int)((double)this._tb["idx"]);
                }
                return _idx;
            }
        }
        public float time {
            get {
                if (_tb == null) {
                    return 0;
                }
                if (_time == float.MinValue) {
                    // Narrowing to float can lose precision: a time of 0.1 is stored as the
                    // nearest float, not the exact double.
                    _time = (float)((double)this._tb["time"]);
                }
                return _time;
            }
        }
        public float value {
            get {
                if (_tb == null) {
                    return 0;
                }
                if (_value == float.MinValue) {
                    _value = (float)((double)this._tb["value"]);
                }
                return _value;
            }
        }
        public float param1 {
            get {
                if (_tb == null) {
                    return 0;
                }
                if (_param1 == float.MinValue) {
                    _param1 = (float)((double)this._tb["param1"]);
                }
                return _param1;
            }
        }
        public float param2 {
            get {
                if (_tb == null) {
                    return 0;
                }
                if (_param2 == float.MinValue) {
                    _param2 = (float)((double)this._tb["param2"]);
                }
                return _param2;
            }
        }
    }
}
