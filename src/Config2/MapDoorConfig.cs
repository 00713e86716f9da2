/*
 * Exposes one Lua table row for a door as typed properties that read the table on every access,
 * with no caching and no null guard. SetData must run before any property is read. Numbers are
 * unboxed as double and truncated to int, while res and eulerangles are cast to string.
 */
using LuaInterface;

namespace Config2
{
    public class MapDoorConfig : IConfigObj
    {
        private LuaTable _tb;

        public MapDoorConfig() { }

        /// <summary>
        /// Because nothing is cached, replacing the table takes effect at once for every property.
        /// </summary>
        public void SetData(LuaTable tb)
        {
            _tb = tb;
        }

        private int _id;
        public int id
        {
            get
            {
                // With no table set, indexing _tb throws NullReferenceException. A Lua value of
                // 3.0 returns 3.
                return (int)((double)_tb["id"]);
            }
        }

        private int _doorid;
        public int doorid
        {
            get
            {
                return (int)((double)_tb["doorid"]);
            }
        }

        private int _type;
        public int type
        {
            get
            {
                return (int)((double)_tb["type"]);
            }
        }

        private int _x;
        public int x
        {
            get
            {
                return (int)((double)_tb["x"]);
            }
        }

        private int _y;
        public int y
        {
            get
            {
                return (int)((double)_tb["y"]);
            }
        }

        private int _width;
        public int width
        {
            get
            {
                return (int)((double)_tb["width"]);
            }
        }

        private int _height;
        public int height
        {
            get
            {
                return (int)((double)_tb["height"]);
            }
        }

        private int _state;
        public int state
        {
            get
            {
                return (int)((double)_tb["state"]);
            }
        }

        private string _res;
        public string res
        {
            get
            {
                // A numeric value under this key throws InvalidCastException, and a missing key
                // returns null.
                return (string)_tb["res"];
            }
        }

        private string _eulerangles;
        public string eulerangles
        {
            get
            {
                return (string)_tb["eulerangles"];
            }
        }

    }
}
