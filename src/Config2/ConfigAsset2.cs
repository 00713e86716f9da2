/*
 * Serves configuration rows to C# by calling functions of a Lua ConfigAsset module and wrapping
 * each returned Lua table in an IConfigObj created by reflection. Init must run once to bind the
 * Lua functions, and until then ready is false and the id lookups return null. Single-id lookups
 * go through per-class dictionaries keyed by string or int id, which CacheAll can fill in bulk.
 * Two-part ids use a static cache keyed by concatenated zero-padded ids. List queries build a List
 * of the requested type from a 1-based Lua array, and only the most recent full-table list is
 * kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using System.Reflection;
using LuaFramework;

namespace Config2
{
    /***
     * 配置总闸
     * **/
    public class ConfigAsset2
    {
        public static string GET_TP_SIN = "SINGLECONFIG";
        public static string GET_TP_LIST = "LISTCONFIG";
        public static string GET_TP_LENGTH = "GETLENNUMBER";
        public static string GET_TP_TOP = "GETTOPCONFIG";

        /// <summary>
        /// Created lazily by Instance and cleared by Dispose, so the next access after Dispose
        /// yields a fresh, unbound instance.
        /// </summary>
        private static ConfigAsset2 _instance;

        LuaFunction _getById = null;
        LuaFunction _getAll = null;
        LuaFunction _GetByField2 = null;
        LuaFunction _GetByField = null;        

        //key classname,value:
        Dictionary<string,Dictionary<string, IConfigObj>> _cache1IdStr;
        /// <summary>
        /// Per-class caches for single-id lookups: the outer key is the config type's Name, the
        /// inner key is the row id, and string and int ids live in separate maps. GetById and
        /// CacheAll both fill them.
        /// </summary>
        Dictionary<string,Dictionary<int,IConfigObj>> _cache1IdInt;
        /// <summary>
        /// Static, unlike the other caches, so it outlives the instance; Dispose nulls it
        /// explicitly. Inner keys come from convertToString applied to both ids.
        /// </summary>
        static Dictionary<string,Dictionary<string,IConfigObj>> _cacheMulIdGp; //两个元素组成id时使用的 id+id

        /// <summary>
        /// Together with cacheList this memoizes one result of getAll(Type), for whichever class
        /// was requested last.
        /// </summary>
        private string cacheListName = string.Empty;

        /// <summary>
        /// Primary id field name used when a class has no entry in AllCfgs.idMaps.
        /// </summary>
        const string defaultId = "id";
        object cacheList;

        public ConfigAsset2() { }

        public static ConfigAsset2 Instance
        {
            get
            {
                if (_instance == null) {
                    _instance = new ConfigAsset2();
                    _instance.initCacheTableName();
                }
                return _instance;
            }
        }

        private void initCacheTableName()
        {

        }

        /// <summary>
        /// The _getById check turns repeat calls into no-ops, so binding happens once per instance.
        /// </summary>
        public void Init() 
        {
            //表示没有重复初始化，否则重复初始化
            if (_getById != null) { return; }
            LuaManager.Instance.Require("service/ConfigAsset");
            _getById = LuaManager.Instance.GetFunction("ConfigAsset.TryGetById");
            _getAll = LuaManager.Instance.GetFunction("ConfigAsset.GetAll");
            _GetByField2 = LuaManager.Instance.GetFunction("ConfigAsset.TryGetByFields");
            // Both field-lookup delegates resolve to the same Lua function, TryGetByFields.
            _GetByField = LuaManager.Instance.GetFunction("ConfigAsset.TryGetByFields");
        }

        public bool ready { get { return _getById != null; } }

        /// <summary>
        /// Only the instance reference and the static composite-id cache are cleared; the
        /// per-instance caches go with the old instance.
        /// </summary>
        public static void Dispose()
        {
            if (_instance != null) {
                _instance = null;
            }
            _cacheMulIdGp = null;
        }

        //将所有表放进缓存
        public void CacheAll(System.Type tp)
        {
            // Rows are keyed by the class's primary id field, read by reflection from the property
            // of that name. A type without that property, or whose property is neither string nor
            // int, is left uncached.
            string cName = tp.Name;
            string sid = getId(cName);
            // getAll(Type) also replaces the single-list memo with this class's list.
            System.Collections.IEnumerable values = getAll(tp) as System.Collections.IEnumerable;
            if(values == null){ return;}
            PropertyInfo p = tp.GetProperty(sid);
            if(p == null){ return;}
            if(p.PropertyType == typeof(string)){
                if(_cache1IdStr == null){ 
                    _cache1IdStr = new Dictionary<string,Dictionary<string, IConfigObj>>();    
                }
                if(!_cache1IdStr.TryGetValue(cName,out Dictionary<string, IConfigObj> tmp)){
                    tmp = new Dictionary<string, IConfigObj>();
                    _cache1IdStr.Add(cName, tmp);
                }

                var etr = values.GetEnumerator();
                while(etr.MoveNext())
                {
                    string key = p.GetValue(etr.Current , null) as string ;
                    IConfigObj val = etr.Current as IConfigObj;
                    // When two rows share a key, the later row overwrites the earlier one.
                    if(!tmp.ContainsKey(key)){
                        tmp.Add(key,val);
                        continue;
                    }
                    tmp[key] = val;
                }

            }
            else if(p.PropertyType == typeof(int)){
                if(_cache1IdInt == null){ 
                    _cache1IdInt = new Dictionary<string,Dictionary<int, IConfigObj>>();    
                }
                if(!_cache1IdInt.TryGetValue(cName,out Dictionary<int, IConfigObj> tmp)){
                    tmp = new Dictionary<int, IConfigObj>();
                    _cache1IdInt.Add(cName, tmp);
                }

                var etr = values.GetEnumerator();
                while(etr.MoveNext())
                {
                    // The unboxing cast is valid because this branch is only reached for int
                    // properties.
                    int key = (int)p.GetValue(etr.Current , null) ;
                    IConfigObj val = etr.Current as IConfigObj;
                    if(!tmp.ContainsKey(key)){
                        tmp.Add(key,val);
                        continue;
                    }
                    tmp[key] = val;
                }
            }
        }

//=============================GetByID ============================================
        public object GetById(Type tp,string id){
            
			string sName = tp.Name;

            // The check comes before the cache lookup, so nothing is returned until Init has bound
            // the Lua functions.
            if(_getById == null) { return null; }
            IConfigObj result = null;
            if(_cache1IdStr != null && _cache1IdStr.TryGetValue(sName, out var res) && res.TryGetValue(id,out result)){
                return result;
            }

            // A nil result is not cached, so each lookup of a missing id asks Lua again.
            LuaTable tb = _getById.Invoke<string , string , LuaTable>(sName , id);
            if(tb == null){ return null; }
            // CreateInstance needs a public parameterless constructor, which the new() constraint
            // on the generic wrappers guarantees.
            result = Activator.CreateInstance(tp) as IConfigObj;
            result.SetData(tb);
            if(_cache1IdStr == null){ _cache1IdStr = new Dictionary<string,Dictionary<string, IConfigObj>>();}
            if(!_cache1IdStr.TryGetValue(sName,out res)){
                res = new Dictionary<string, IConfigObj>();
                _cache1IdStr.Add(sName,res);
            }
            if(result == null){ result = null;}
            if(!res.ContainsKey(id)){
                res.Add(id, result);
                return result;
            }
            res[id] = result;
            return result;
        }

        /***
         * id可能为string类型或者int类型
         * **/
        public T GetById<T>(string id) where T : IConfigObj , new() {
            return (T)GetById(typeof(T) , id);
        }

        public T GetById<T>(int id) where T : IConfigObj , new() {
            return (T)GetById(typeof(T) , id);
        }

        public object GetById(Type tp,int id){
            
			string sName = tp.Name;

            if(_getById == null) { return null; }
            IConfigObj result = null;
            if(_cache1IdInt != null && _cache1IdInt.TryGetValue(sName, out var res) && res.TryGetValue(id,out result)){
                return result;
            }

            // Mirrors the string overload but uses the int cache, so the same id given as "5" and
            // as 5 is cached twice.
            LuaTable tb = _getById.Invoke<string , int , LuaTable>(sName , id);
            if(tb == null){ return null; }
            result = Activator.CreateInstance(tp) as IConfigObj;
            result.SetData(tb);
            if(_cache1IdInt == null){ _cache1IdInt = new Dictionary<string,Dictionary<int,IConfigObj>>();}
            if(!_cache1IdInt.TryGetValue(sName,out res)){
                res = new Dictionary<int,IConfigObj>();
                _cache1IdInt.Add(sName,res);
            }
            if(result == null){ result = null;}
            if(!res.ContainsKey(id)){
                res.Add(id, result);
                return result;
            }
            res[id] = result;
            return result;
        }

        //classname id+id
        public T GetById<T>(string id , string secondId) where T : IConfigObj, new() {
            return (T)GetById(typeof(T), id, secondId);
        }

        public object GetById(Type tp,string id,string secondId){
			string sName = tp.Name;

            if(_GetByField2 == null) { return null; }
            IConfigObj result = null;
            // Each part is padded to 16 characters before concatenation. For example, id "12" and
            // secondId "7" give fifteen-width zero runs ending in 12 and then 7, 32 characters in
            // all.
            string key = convertToString(id) + convertToString(secondId);
            if(_cacheMulIdGp != null && _cacheMulIdGp.TryGetValue(sName, out var res) && res.TryGetValue(key,out result)){
                return result;
            }
           
            // A class needs at least two id field names in AllCfgs.idMaps for a two-part lookup;
            // otherwise this throws.
            if(AllCfgs.idMaps[sName].Length < 2){ throw new Exception("no second id in " + sName);}
            string fieldName = AllCfgs.idMaps[sName][0];
            string fieldName2 = AllCfgs.idMaps[sName][1];

            // Arguments go to Lua as class name, first field name, first id, second field name,
            // second id.
            LuaTable tb = _GetByField2.Invoke<string , string , string,string,string, LuaTable>(sName , fieldName , id , fieldName2 , secondId);
            if(tb == null){ return null; }
            result = Activator.CreateInstance(tp) as IConfigObj;
            result.SetData(tb);

            if(_cacheMulIdGp == null){ _cacheMulIdGp = new Dictionary<string,Dictionary<string,IConfigObj>>();}
            if(!_cacheMulIdGp.TryGetValue(sName,out res)){
                res = new Dictionary<string,IConfigObj>();
                _cacheMulIdGp.Add(sName,res);
            }
            if(!res.ContainsKey(key)){
                res.Add(key, result);
                return result;
            }
            res[key] = result;
            return result;
        }

//=============================GetAll ============================================
        string getId(string name){
            string[] sid;
            if(AllCfgs.idMaps.TryGetValue(name,out sid)){
                return sid[0];
            }
            return defaultId;
        }

        /// <summary>
        /// Returns every row whose primary id field equals id, as a List of tp, by delegating to
        /// getByField.
        /// </summary>
        public object getAll(Type tp,string id){
            if(_getAll == null) { return null; }
			string clzName = tp.Name;
            string sid = getId(clzName);
            return getByField(tp , sid , id);
        }

        public List<T> getAll<T>( string id ) where T : IConfigObj , new()
        {
            return (List<T>)getAll(typeof(T) , id);
        }

        public List<T> getAll<T>( int id ) where T : IConfigObj , new()
        {
            return (List<T>)getAll(typeof(T) , id);
        }

        public object getAll(Type tp,int id){
            string clzName = tp.Name;
            string sid = getId(clzName);
            return getByField(tp , sid , id);
        }
			

 //=============================GetByMulField ============================================
        public List<T> getAll<T>() where T : IConfigObj , new()
        {
            return (List<T>)getAll(typeof(T));
        }

        public object getAll(Type tp)
        {
            string clzName = tp.Name;
            // A memo hit returns the same list instance, so a caller that modifies it changes what
            // later calls receive.
            if(clzName == cacheListName){ return cacheList;  }
            LuaTable tb = _getAll.Invoke<string , LuaTable>(clzName );
            Type listType = typeof(List<>);
            Type specificType = listType.MakeGenericType(new Type[]{tp});
            System.Collections.IList list = (IList)Activator.CreateInstance(specificType);
            // An empty result is returned without updating the memo.
            if(tb == null) { return list; }

            // Lua arrays are 1-based, so iteration runs from 1 to Length inclusive.
            for(int i = 1; i <= tb.Length ; ++i)
			{
				LuaTable t = tb[i] as LuaTable;
                IConfigObj obj = Activator.CreateInstance(tp) as IConfigObj;
                obj.SetData(t);
                list.Add(obj);
			}
            cacheList = list;
            cacheListName = clzName;
            return list;
        }

		public List<T> getByField<T>( string fieldName ,string value) where T : IConfigObj , new()
        {
            // The as cast means the caller gets null, not an empty list, when _GetByField is
            // unbound.
            return getByField(typeof(T) , fieldName , value) as List<T>;
        }

        public object getByField(Type tp , string fieldName , string value)
        {
            if(_GetByField == null) { return null; }
            string clzName = tp.Name;
            string sid = getId(clzName);

            // Arguments go to Lua as a leading false, then class name, field name and value. The
            // result is a fresh list on every call, with no caching.
            LuaTable tb = _GetByField.Invoke<bool , string , string , string , LuaTable>(false , clzName , fieldName , value );
            Type listType = typeof(List<>);
            Type specificType = listType.MakeGenericType(new Type[]{tp});
            System.Collections.IList list = (IList)Activator.CreateInstance(specificType);

            if(tb == null) { return list; }

            for(int i = 1; i <= tb.Length ; ++i)
			{
				LuaTable t = tb[i] as LuaTable;
                IConfigObj obj = Activator.CreateInstance(tp) as IConfigObj;
                obj.SetData(t);
                list.Add(obj);
			}
            return list;
        }

        public List<T> getByField<T>( string fieldName ,int value) where T : IConfigObj , new()
        {
            return getByField(typeof(T) , fieldName , value) as List<T>;
        }

        public object getByField(Type tp , string fieldName , int value)
        {
            string clzName = tp.Name;
            string sid = getId(clzName);

            LuaTable tb = _GetByField.Invoke<bool , string , string , int , LuaTable>(false , clzName , fieldName , value );
            Type listType = typeof(List<>);
            Type specificType = listType.MakeGenericType(new Type[]{tp});
            System.Collections.IList list = (IList)Activator.CreateInstance(specificType);

            if(tb == null) { return list; }

            for(int i = 1; i <= tb.Length ; ++i)
			{
				LuaTable t = tb[i] as LuaTable;
                IConfigObj obj = Activator.CreateInstance(tp) as IConfigObj;
                obj.SetData(t);
                list.Add(obj);
			}
            return list;
        }
//=======================================================================
        public const int STRING_LEN = 16;
        /// <summary>
        /// Left-pads the text of o with zeros to STRING_LEN. For example, 7 becomes fifteen zeros
        /// followed by 7. Text of 16 or more characters is returned unchanged, and a null o throws
        /// on ToString.
        /// </summary>
        private string convertToString(object o)
        {
            string result = o.ToString();

            if(result.Length < STRING_LEN)
            {
                int padCount = STRING_LEN - result.Length;
                for(int i = 0; i < padCount  ; ++i)
                {
                    result = "0" + result;
                }
            }
            return result;
        }
    }
}
