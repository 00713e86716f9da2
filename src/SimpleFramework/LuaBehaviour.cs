/*
 * Binds a Lua table to a Unity GameObject and forwards the object's life cycle to it. OnAwake
 * loads the Lua file and takes either a global table named after the file (singleton) or a fresh
 * instance from its New function. It writes transform, gameObject, this component and the
 * inspector-bound objects into that table, then calls the Lua Awake. Later callbacks, Call and the
 * click helpers invoke Lua functions by name, putting the table first unless singleton. OnDestroy
 * calls Lua OnClose, unloads the bundle, sets every key written through SetItem back to nil and
 * disposes the tables and functions it holds.
 */
namespace SimpleFramework {
    using LuaFramework;
    using LuaInterface;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class LuaBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Set by AddSpecialDesc; AddSelfClick sends this text with the click-audio event only when
        /// the clicked object is _btnGo.
        /// </summary>
        private string _btnDesc = string.Empty;
        private GameObject _btnGo;
        /// <summary>
        /// Every Lua callback handed to a click helper, kept so ClearClick can dispose them.
        /// </summary>
        private List<LuaFunction> buttons = new List<LuaFunction>();
        /// <summary>
        /// For each table, the key names written through SetItem, so OnDestroy can set exactly
        /// those keys back to nil. Repeated writes of one name append it again.
        /// </summary>
        private Dictionary<LuaTable, List<string>> bindedItems = new Dictionary<LuaTable, List<string>>();
        public List<BindItem> bindObjs;
        private AssetBundle bundle;
        public UnityEngine.Events.UnityAction closeAct;
        /// <summary>
        /// Instance IDs already wired by AddClick or AddSelfClick, created on first use; AddClick2
        /// neither reads nor fills it.
        /// </summary>
        private Dictionary<int, bool> clickDict;
        private string data;
        /// <summary>
        /// Filled lazily by CacheCallMethod; lookups that found nothing are stored as null too.
        /// </summary>
        private Dictionary<string, LuaFunction> funcCache;
        /// <summary>
        /// Set only at the end of a successful OnAwake and cleared in OnDestroy, so Awake skips a
        /// second run.
        /// </summary>
        private bool hasAwake;
        /// <summary>
        /// When false, OnAwake returns at once and no Lua table is created.
        /// </summary>
        public bool instantiate = true;
        [NonSerialized]
        [LuaInterface.NoToLuaAttribute]
        public UnityEngine.Object prefabRef;
        protected static bool initialize = true;
        public string luaFile;
        private string luaClass;
        public string LogStr = string.Empty;
        public UnityEngine.Transform LogTf;
        /// <summary>
        /// Uses the global table named after the file instead of calling New, and calls its
        /// functions without passing the table as first argument.
        /// </summary>
        public bool singleton;
        private LuaTable self;

        public void SetInitInfo(string luaFile, List<BindItem> bindObjs) {
            this.luaFile = luaFile;
            this.bindObjs = bindObjs;
        }

        /// <summary>
        /// Registers go once; later calls for the same object return early. A Button gets an added
        /// listener, otherwise a ClickListener's single onClick is assigned. With no extra params
        /// the Lua function receives go; otherwise it receives the param array instead of the
        /// object.
        /// </summary>
        public void AddClick(GameObject go, LuaFunction luafunc, params object[] param) {
            if (go == null) {
                return;
            }

            if (clickDict != null && clickDict.ContainsKey(go.GetInstanceID()))
                return;

            if (clickDict == null)
                clickDict = new Dictionary<int, bool>();

            clickDict[go.GetInstanceID()] = true;

            Button btn = go.GetComponent<Button>();
            if (btn != null) {
                btn.onClick.AddListener(delegate() {
                    playSound("U_001");

                    if (param == null || param.Length == 0) {
                        luafunc.Call<GameObject>(go);
                    }
                    else {
                        luafunc.Call<object[]>(param);
                    }
                });
            }
            else {
                var click = go.GetComponent<uiext.ClickListener>();
                if (click == null)
                    click = go.AddComponent<uiext.ClickListener>();

                click.onClick = delegate(GameObject o) {
                    if (param == null || param.Length == 0)
                        luafunc.Call<GameObject>(go);
                    else
                        luafunc.Call<object[]>(param);
                };
            }

            buttons.Add(luafunc);
        }

        private void playSound(string soundName) {
        }

        /// <summary>
        /// Always uses a ClickListener, even on a Button, and does no duplicate check. Because
        /// onClick is assigned, a second call replaces the earlier handler, yet both functions stay
        /// in buttons.
        /// </summary>
        public void AddClick2(GameObject go, LuaFunction luafunc, params object[] param) {
            if (go == null) {
                return;
            }

            var click = go.GetComponent<uiext.ClickListener>();
            if (click == null)
                click = go.AddComponent<uiext.ClickListener>();

            click.onClick = delegate(GameObject o) {
                if (param == null || param.Length == 0)
                    luafunc.Call<GameObject>(go);
                else
                    luafunc.Call<object[]>(param);
            };

            buttons.Add(luafunc);
        }

        /// <summary>
        /// Holds only one object and text; a later call replaces both.
        /// </summary>
        public void AddSpecialDesc(GameObject go, string btnDesc) {
            _btnDesc = btnDesc;
            _btnGo = go;
        }

        /// <summary>
        /// Registers go once, like AddClick, but calls luafunc(self, go) with the table passed in
        /// here rather than this component's own table. Before that call it dispatches
        /// CLICK_UGUI_JUST and then the click-audio event.
        /// </summary>
        public void AddSelfClick(GameObject go, LuaFunction luafunc, LuaTable self) {
            if (go == null) {
                return;
            }

            if (clickDict != null && clickDict.ContainsKey(go.GetInstanceID()))
                return;

            if (clickDict == null)
                clickDict = new Dictionary<int, bool>();

            clickDict[go.GetInstanceID()] = true;

            Button btn = go.GetComponent<Button>();
            if (btn != null) {
                btn.onClick.AddListener(delegate() {
                    EventDispatcher.DispatchEvent("CLICK_UGUI_JUST", go);
                    // Compared when the click happens, so AddSpecialDesc may be called after the
                    // click is registered.
                    if (_btnGo != null && _btnGo == go)
                        EventDispatcher.DispatchEvent("play.btn.click.audio", _btnDesc);
                    else
                        EventDispatcher.DispatchEvent("play.btn.click.audio", string.Empty);
                    luafunc.Call<LuaTable, GameObject>(self, go);
                });
            }
            else {
                var click = go.GetComponent<uiext.ClickListener>();
                if (click == null)
                    click = go.AddComponent<uiext.ClickListener>();

                click.onClick = delegate(GameObject o) {
                    EventDispatcher.DispatchEvent("CLICK_UGUI_JUST", go);
                    if (_btnGo != null && _btnGo == go)
                        EventDispatcher.DispatchEvent("play.btn.click.audio", _btnDesc);
                    else
                        EventDispatcher.DispatchEvent("play.btn.click.audio", string.Empty);
                    luafunc.Call<LuaTable, GameObject>(self, go);
                };
            }

            buttons.Add(luafunc);
        }

        private void Awake() {
            if (!hasAwake) {
                OnAwake();
            }
        }

        /// <summary>
        /// Public so it can run after SetInitInfo has supplied luaFile, since Awake may already
        /// have returned early on an empty path. Each failure logs or returns without setting
        /// hasAwake.
        /// </summary>
        public void OnAwake() {
            if (!instantiate) {
                return;
            }
            if (LuaManager.Instance == null)
                return;

            if (string.IsNullOrEmpty(luaFile)) {
                mitevex.util.LoggerHelper.Error("luaFile is empty", true);
                return;
            }
            string luapath = luaFile;

            if (!LuaManager.Instance.PrepareFile(luapath))
                return;

            // Takes the text between the last slash and the last dot. For "ui/shop/ShopPanel.lua"
            // the slash is at 7 and the dot at 17, so Substring(8, 9) gives "ShopPanel". The path
            // needs a dot after its last slash.
            int lastIdx_ = luapath.LastIndexOf("/");
            int dotIdx_ = luapath.LastIndexOf(".");
            luaClass = luapath.Substring(lastIdx_ + 1, dotIdx_ - lastIdx_ - 1);

            if (singleton) {
                self = (LuaTable)LuaManager.Instance.GetObject(luaClass);
            }
            else {
                // The Lua class must expose New, which returns the instance table; a null result
                // aborts.
                self = LuaManager.Instance.InvokeFunction<LuaTable>(luaClass + ".New");
                if (self == null) {
                    mitevex.util.LoggerHelper.Error("new class failed:" + luapath, true);
                    return;
                }
            }

            if (self == null) {
                mitevex.util.LoggerHelper.Error("get class failed:" + luapath, true);
                return;
            }

            // These fields are written before the Lua Awake runs so that Awake can use them.
            SetItem(self, "transform", transform);
            SetItem(self, "gameObject", gameObject);
            SetItem(self, "lb", this);
            bindItems(self, bindObjs);
            initialize = true;
            CallMethod("Awake", this);
            hasAwake = true;
        }

        /// <summary>
        /// Called by a parent behaviour's bindItems to fill the parent's sub-table. The keys are
        /// recorded in this component's bindedItems, so this component's OnDestroy clears them.
        /// </summary>
        public void bindAsSubItem(LuaTable tb) {
            bindItems(tb, bindObjs);
            SetItem(tb, "transform", transform);
            SetItem(tb, "gameObject", gameObject);
            SetItem(tb, "lb", this);
        }

        /// <summary>
        /// Uses the cached lookup, so the function is resolved once and kept until OnDestroy.
        /// </summary>
        private void OnFocus() {
            CacheCallMethod("OnFocus", this);
        }

        private void OnBlur() {
            CacheCallMethod("OnBlur", this);
        }

        /// <summary>
        /// A LuaSubItem's own items are bound into the same table, flattening it. A LuaBehaviour
        /// gets a sub-table under the item's name, created if missing, which it fills itself. Any
        /// other object goes in directly. An item with no obj but an objArr is written as the
        /// array.
        /// </summary>
        private void bindItems(LuaTable tb, List<BindItem> items) {
            if (items != null) {
                for (int i = 0; i < items.Count; i++) {
                    if (items[i].obj != null) {
                        if (items[i].obj is LuaSubItem) {
                            LuaSubItem si = items[i].obj as LuaSubItem;
                            bindItems(tb, si.bindObjs);
                        }
                        else if (items[i].obj is LuaBehaviour) {
                            LuaBehaviour lb = items[i].obj as LuaBehaviour;
                            LuaTable subTb = tb[items[i].name] as LuaTable;
                            if (subTb == null) {
                                tb.AddTable(items[i].name);
                                subTb = tb[items[i].name] as LuaTable;
                            }

                            lb.bindAsSubItem(subTb);
                        }
                        else if (items[i].obj != null) {
                            SetItem(tb, items[i].name, items[i].obj);
                        }
                        else {
                            mitevex.util.LoggerHelper.Error("bind error:" + items[i].obj, true);
                        }
                    }
                    else if (items[i].objArr != null) {
                        SetItem(tb, items[i].name, items[i].objArr);
                    }
                }
            }
        }

        private void SetItem(LuaTable tb, string name, object o) {
            List<string> lst;
            if (!bindedItems.TryGetValue(tb, out lst)) {
                lst = new List<string>();
                bindedItems[tb] = lst;
            }

            lst.Add(name);
            SetTable(tb, name, o);
        }

        /// <summary>
        /// Pushes table, key and value, so the table sits at oldTop + 1 when LuaSetTable pops key
        /// and value. Resetting the top on both paths leaves the Lua stack as it was, even after an
        /// exception.
        /// </summary>
        private void SetTable(LuaTable tb, string key, object o) {
            LuaState luaState = LuaManager.Instance.luaState;
            int oldTop = luaState.LuaGetTop();
            try {
                luaState.Push(tb);
                luaState.Push(key);
                luaState.PushNoneValueObject(o);
                luaState.LuaSetTable(oldTop + 1);
                luaState.LuaSetTop(oldTop);
            } catch (Exception e) {
                luaState.LuaSetTop(oldTop);
                throw e;
            }
        }

        protected void Start() {
            CallMethod("Start");
        }

        protected void OnClick() {
            CallMethod("OnClick");
        }

        public void Call(string MethodName) {
            CallMethod(MethodName);
        }

        public void Call(string MethodName, bool bOn) {
            CallMethod(MethodName, bOn);
        }

        protected void OnClickEvent(GameObject go) {
            CallMethod("OnClick", go);
        }

        /// <summary>
        /// The bundle given here is unloaded, with its loaded assets, in OnDestroy.
        /// </summary>
        public void OnInit(AssetBundle bundle, string text = null) {
            data = text;
            this.bundle = bundle;
        }

        /// <summary>
        /// Returns null when OnInit supplied no bundle.
        /// </summary>
        public GameObject GetGameObject(string name) {
            if (bundle == null) {
                return null;
            }
            return LuaUtil.LoadAsset(bundle, name);
        }

        public LuaTable tb {
            get {
                return self;
            }
        }

        /// <summary>
        /// Unlike CallMethod, keeps the function for reuse and does not dispose it after the call.
        /// A cached null means a Lua function defined later under that name is not found. For a
        /// non-singleton, args (go) become (self, go). Errors are logged and return null.
        /// </summary>
        public object[] CacheCallMethod(string func, params object[] args) {
            if (self == null) {
                return null;
            }

            LuaFunction f;
            if (funcCache == null || !funcCache.TryGetValue(func, out f)) {
                f = self.GetLuaFunction(func);
                if (funcCache == null)
                    funcCache = new Dictionary<string, LuaFunction>();

                funcCache[func] = f;
            }

            if (f == null) {
                return null;
            }
            try {
                object[] ret = null;
                if (singleton) {
                    ret = f.LazyCall(args);
                }
                else if (args == null || args.Length == 0) {
                    ret = f.LazyCall(self);
                }
                else {
                    object[] oo = new object[args.Length + 1];
                    oo[0] = self;
                    Array.Copy(args, 0, oo, 1, args.Length);
                    ret = f.LazyCall(oo);
                }

                return ret;
            } catch (Exception ex) {
                mitevex.util.LoggerHelper.Error("call method error:" + ex, true);
                return null;
            }
        }

        /// <summary>
        /// Looks the function up on every call and disposes it in finally. Arguments are built as
        /// in CacheCallMethod, and errors are logged with null returned.
        /// </summary>
        public object[] CallMethod(string func, params object[] args) {
            if (self == null) {
                return null;
            }

            LuaFunction f = self.GetLuaFunction(func);
            if (f == null) {
                return null;
            }
            try {
                object[] ret = null;
                if (singleton) {
                    ret = f.LazyCall(args);
                }
                else if (args == null || args.Length == 0) {
                    ret = f.LazyCall(self);
                }
                else {
                    object[] oo = new object[args.Length + 1];
                    oo[0] = self;
                    Array.Copy(args, 0, oo, 1, args.Length);
                    ret = f.LazyCall(oo);
                }

                return ret;
            } catch (Exception ex) {
                mitevex.util.LoggerHelper.Error("call method error:" + ex, true);
                return null;
            } finally {
                f.Dispose();
            }
        }

        /// <summary>
        /// Disposes each stored function and nulls its slot; the list keeps its length and the
        /// listeners stay attached to their objects.
        /// </summary>
        public void ClearClick() {
            for (int i = 0; i < buttons.Count; i++) {
                if (buttons[i] != null) {
                    buttons[i].Dispose();
                    buttons[i] = null;
                }
            }
        }

        protected void OnDestroy() {
            // Runs first, while the table and bound fields are still intact for the Lua handler.
            CallMethod("OnClose");
            if (bundle) {
                bundle.Unload(true);
                bundle = null;
            }
            ClearClick();

            // Nils each recorded key so the Lua side stops referring to Unity objects, then
            // disposes the table. Tables that are no longer alive are skipped.
            List<LuaTable> keys = new List<LuaTable>(bindedItems.Keys);
            for (int i = 0; i < keys.Count; i++) {
                if (keys[i].IsAlive) {
                    if (bindedItems.ContainsKey(keys[i])) {
                        for (int j = 0; j < bindedItems[keys[i]].Count; j++) {
                            keys[i][bindedItems[keys[i]][j]] = null;
                        }
                    }

                    keys[i].Dispose();
                }
            }

            if (LuaManager.Instance != null) {
                for (int i = 0; i < bindObjs.Count; i++) {
                    if (bindObjs[i] != null && bindObjs[i].obj != null) {
                        bindObjs[i].obj = null;
                        bindObjs[i] = null;
                    }
                }
            }

            // Cached functions are disposed here, since CacheCallMethod never releases them.
            if (funcCache != null) {
                foreach (var f in funcCache) {
                    if (f.Value != null)
                        f.Value.Dispose();
                }
                funcCache.Clear();
            }

            bindObjs.Clear();
            bindObjs = null;
            bindedItems.Clear();
            bindedItems = null;
            if (self != null) {
                self.Dispose();
                self = null;
            }
            hasAwake = false;
        }

        /// <summary>
        /// Despite the name, OnDestroy does not call this. It runs the closeAct delegate and is the
        /// handler that SetCloseBt adds to a button.
        /// </summary>
        public void OnClose() {
            if (closeAct != null)
                closeAct();
            playSound("U_002");
        }

        public void SetCloseBt(Button go) {
            go.onClick.AddListener(OnClose);
        }

        /// <summary>
        /// Returns the same table as the tb property, null before a successful OnAwake or after
        /// OnDestroy.
        /// </summary>
        public LuaTable GetSelf() {
            return self;
        }
    }
}
