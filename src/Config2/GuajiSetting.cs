/*
 * Holds one Lua table row with id, skillId and weight. Each entry is read once on first access,
 * truncated from double to int and cached, and all three read as 0 before SetData is called.
 */
using LuaInterface;

namespace Config2
{
    public class GuajiSetting : IConfigObj
    {
        LuaTable _tb;
        int _id=int.MinValue;
        int _skillId=int.MinValue;
        int _weight=int.MinValue;
        public GuajiSetting()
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

        public int skillId { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_skillId==int.MinValue)
            {
                _skillId=(int)(double)_tb["skillId"];
            }
            return _skillId;
        }}

        public int weight { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_weight==int.MinValue)
            {
                // A fractional weight such as 2.5 in the table becomes 2 here.
                _weight=(int)(double)_tb["weight"];
            }
            return _weight;
        }}
    }
}
