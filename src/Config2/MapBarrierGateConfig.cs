/*
 * Wraps one Lua table row describing a map barrier gate and exposes its columns as typed
 * properties. SetData stores the table, and each property reads its key only on first access, then
 * caches it in a backing field. The table must be set before any property is read, because no
 * getter here checks it for null.
 */
using LuaInterface;

namespace Config2 {
    public class MapBarrierGateConfig : IConfigObj {
        private LuaTable _tb;
        /// <summary>
        /// int.MaxValue marks a numeric field as not yet read; a stored value equal to it is
        /// fetched from the table again on every access.
        /// </summary>
        private int _id = int.MaxValue;
        private int _zoneid = int.MaxValue;
        private int _type = int.MaxValue;
        private int _zoneindex = int.MaxValue;
        private int _countryflag = int.MaxValue;
        private int _x = int.MaxValue;
        private int _y = int.MaxValue;
        private int _width = int.MaxValue;
        private int _height = int.MaxValue;
        /// <summary>
        /// Null is the unread marker for the string column, so a null value in the table is looked
        /// up again on each access.
        /// </summary>
        private string _eulerangles = null;
        public MapBarrierGateConfig() { }
        /// <summary>
        /// Replacing the table does not clear fields already cached, so values read before a second
        /// call keep their old contents.
        /// </summary>
        public void SetData(LuaTable tb) {
            _tb = tb;
        }
        public int id {
            get {
                if (_id == int.MaxValue) {
                    // Lua numbers come back boxed as double, so the value is unboxed to double
                    // first and then truncated toward zero, for example 12.9 becomes 12.
                    _id = (int)(double)_tb["id"];
                }
                return _id;
            }
        }
        public int zoneid {
            get {
                if (_zoneid == int.MaxValue) {
                    _zoneid = (int)(double)_tb["zoneid"];
                }
                return _zoneid;
            }
        }
        public int type {
            get {
                if (_type == int.MaxValue) {
                    _type = (int)(double)_tb["type"];
                }
                return _type;
            }
        }
        public int zoneindex {
            get {
                if (_zoneindex == int.MaxValue) {
                    _zoneindex = (int)(double)_tb["zoneindex"];
                }
                return _zoneindex;
            }
        }
        public int countryflag {
            get {
                if (_countryflag == int.MaxValue) {
                    _countryflag = (int)(double)_tb["countryflag"];
                }
                return _countryflag;
            }
        }
        public int x {
            get {
                if (_x == int.MaxValue) {
                    _x = (int)(double)_tb["x"];
                }
                return _x;
            }
        }
        public int y {
            get {
                if (_y == int.MaxValue) {
                    _y = (int)(double)_tb["y"];
                }
                return _y;
            }
        }
        public int width {
            get {
                if (_width == int.MaxValue) {
                    _width = (int)(double)_tb["width"];
                }
                return _width;
            }
        }
        public int height {
            get {
                if (_height == int.MaxValue) {
                    _height = (int)(double)_tb["height"];
                }
                return _height;
            }
        }
        public string eulerangles {
            get {
                if (_eulerangles == null) {
                    // The cast is a reference conversion, so a missing key yields null and leaves
                    // the field unread.
                    _eulerangles = (string)_tb["eulerangles"];
                }
                return _eulerangles;
            }
        }
    }
}
