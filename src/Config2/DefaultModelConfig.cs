/*
 * Typed view of one Lua table row describing a model, whose fields are read from the table on
 * first access and memoized.
 */
using LuaInterface;

namespace Config2{
    public class DefaultModelConfig : IConfigObj{

        LuaTable _tb;
        public DefaultModelConfig(){}

        /// <summary>
        /// The memoized fields are not reset, so values already read stay in place after a new
        /// table is set.
        /// </summary>
        public void SetData(LuaTable tb){
            _tb = tb;
        }
        // 模型id
        ///_tb["id"]
        int _id =  int.MinValue;
        /// <summary>
        /// int.MinValue marks "not read yet". Lua numbers arrive as double, hence the
        /// double-then-int cast.
        /// </summary>
        public int id{
            get{
                // Before SetData, this returns 0 without touching the memo.
                if(_tb == null) { return 0; }
                if(_id == int.MinValue){
                    _id = (int)(double)(_tb["id"]); }
                return _id;
            }
        }
        // 默认模型路径
        ///_tb["path"]
        string _path = null;
        public string path{
            get{
                if(_tb == null){ return string.Empty; }
                // A nil Lua field casts to null, so a missing path is read from the table again on
                // each access.
                if(_path == null){
                    _path = (string)(_tb["path"]); }
                return _path;
            }
        }
        // 不启用合并等情况模型默认路径
        ///_tb["defaultPath"]
        string _defaultPath = null;
        public string defaultPath{
            get{
                if(_tb == null){ return string.Empty; }
                if(_defaultPath == null){
                    _defaultPath = (string)(_tb["defaultPath"]); }
                return _defaultPath;
            }
        }
        // 类型: 0独立模型，1已合并模型,2需要缩放模型,3需要做判断兼容模型,4复杂模型
        ///_tb["type"]
        int _type =  int.MinValue;
        public int type{
            get{
                if(_tb == null) { return 0; }
                if(_type == int.MinValue){
                    _type = (int)(double)(_tb["type"]); }
                return _type;
            }
        }
    }
}
