/*
 * Wraps one Lua table row of four numeric entries with lazily cached getters. SetData stores the
 * table. Each property unboxes its entry as double, truncates it to int on first read and reuses
 * the result afterwards, and with no table every property returns 0.
 */
using LuaInterface;

namespace Config2
{
    public class FightingLevelConfig : IConfigObj
    {
        LuaTable _tb;
        int _id=int.MinValue;
        int _value=int.MinValue;
        int _tp=int.MinValue;
        int _num=int.MinValue;
        public FightingLevelConfig()
        {

        }

        public void SetData(LuaTable tb)
        {
            _tb = tb;
        }


        public int id { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_id==int.MinValue)
            {
                _id=(int)(double)_tb["id"];
            }
            return _id;
        }}

        public int value { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_value==int.MinValue)
            {
                // Worked case: an entry of 5.0 gives 5 and is cached. A stored int.MinValue would
                // be reread every time, because that value marks the field as unread.
                _value=(int)(double)_tb["value"];
            }
            return _value;
        }}

        public int tp { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_tp==int.MinValue)
            {
                _tp=(int)(double)_tb["tp"];
            }
            return _tp;
        }}

        public int num { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_num==int.MinValue)
            {
                _num=(int)(double)_tb["num"];
            }
            return _num;
        }}
    }
}
