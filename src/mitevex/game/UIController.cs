/*
 * A lazily created singleton that, in its constructor, subscribes to UI, login, target-selection,
 * graphics-option and skill events on EventDispatcher, and turns them into calls on
 * DataRepository, LoginHandler, GameQualityCtrl, CDManager or further events. Requests to show
 * dialogs go to Lua as a main-thread event. Hide requests and "show all" exceptions look up
 * controllers by name in three caches. A Lua-backed LuaUICtrl is used when a Lua file can be
 * prepared; otherwise a C# class is found by reflection, created and initialised once, then
 * reused. Skill button presses become a skill id that is either used at once or queued for
 * auto-fight when aiType is 5.
 */
using System.Collections.Generic;
using Common;
using mitevex.game.model;
using mitevex.scene.view;
using mitevex.ui;
using mitevex.ui.ctrl;
using mitevex.util;
using LuaFramework;

namespace mitevex.game
{
    /// <summary>
    /// Plain holder for a user's id, level, name and zone, with no behaviour of its own.
    /// </summary>
    public class InviteTeamData
    {
        public uint userId;
        public uint userlevel;
        public string username;
        public string userzone;
    }

    public class UIController
    {
        static UIController _instance;

        /// <summary>
        /// C# controllers keyed by their namespace-qualified type name ending in "Ctrl".
        /// createUICtrl and the fallback in createLuaUICtrl share this cache, so both return the
        /// same instance for the same resolved name.
        /// </summary>
        Dictionary<string, IUIController> allCtrls;
        /// <summary>
        /// LuaUICtrl wrappers keyed by the raw name passed to createUICtrl. A wrapper is stored
        /// even when its UseLua answer is false.
        /// </summary>
        Dictionary<string, LuaUICtrl> allCtrls_lua;
        /// <summary>
        /// LuaUICtrl wrappers keyed by a Lua path such as "ctrl/Bag/MainCtrl". Only createLuaUICtrl
        /// adds to it, and onHideDialog builds the same key to find a controller to hide.
        /// </summary>
        Dictionary<string, LuaUICtrl> allLuaCtrls;

        /// <summary>
        /// While false, onSelectPanel ignores every skill press.
        /// </summary>
        bool SkillBtnEnable = true;

        public UIController()
        {
            allCtrls = new Dictionary<string, IUIController>();
            allCtrls_lua = new Dictionary<string, LuaUICtrl>();
            allLuaCtrls = new Dictionary<string, LuaUICtrl>();

            // The four dialog-show events share one handler, because it only forwards the name and
            // payload.
            EventDispatcher.AddEventListener("ui.select.panel", onSelectPanel);
            EventDispatcher.AddEventListener("ui.show.dialog", onShowDialog);
            EventDispatcher.AddEventListener("ui.show.dialog.sub", onShowDialog);
            EventDispatcher.AddEventListener("ui.show.dialog.third", onShowDialog);
            EventDispatcher.AddEventListener("ui.show.dialog.add", onShowDialog);
            EventDispatcher.AddEventListener("ui.hide.dialog", onHideDialog);
            EventDispatcher.AddEventListener("ui.start.login", onLogin);
            EventDispatcher.AddEventListener("scene.selectionChange", onSelectionChange);

            EventDispatcher.AddEventListener("UI_SHOW_ALL", onShowAll);

            EventDispatcher.AddEventListener("yuyin.view", onYuYinView);
            EventDispatcher.AddEventListener("BackSelectService", OnChangeAccountHandler2);
            EventDispatcher.AddEventListener("change.quality.level", OnChangeQuality);
            EventDispatcher.AddEventListener("change.screen.cur.count", OnChangeScreenCurCount);
            EventDispatcher.AddEventListener("GAME_OPTION_SWITCH", OnGameOptionsChange);
            EventDispatcher.AddEventListener("refresh.all.skill.cd", OnRefreshAllSkillCD);
        }

        public static UIController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UIController();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The first argument must be a bool or the cast throws. The handler logs out through
        /// LoginHandler whatever that value is.
        /// </summary>
        void OnChangeAccountHandler2(params object[] arg)
        {
            bool goto_login = (bool)arg[0];
            LoginHandler.Instance.onLoginOut();
        }

        public void onSelectionChange(params object[] arg)
        {
            DataRepository dataRepo = DataRepository.Instance;

            // A missing or empty argument list clears the current selection.
            if (arg == null || arg.Length <= 0)
            {
                dataRepo.curSelection = null;
                return;
            }

            var selection = (TargetSelection)arg[0];

            if (selection != null)
            {
                // Reselecting the same type and id leaves the stored selection and its attached
                // data unchanged.
                if (dataRepo.curSelection != null && dataRepo.curSelection.type == selection.type && dataRepo.curSelection.id == selection.id)
                {
                    return;
                }

                switch (selection.type)
                {
                    // Types 0 and 4 keep their boss status only while the boss is alive, so a dead
                    // or unknown boss is still selected but with null data.
                    case 0:
                    case 4:
                        var bossStatus = dataRepo.getBossStatus(selection.id);
                        if (bossStatus != null && bossStatus.status == (int)BOSS_RUNTIMESTATUS.ALIVE)
                        {
                            selection.data = bossStatus;
                        }
                        else
                        {
                            selection.data = null;
                        }
                        break;
                    case 1:
                        var selectPlayer = dataRepo.getUser(selection.id);
                        if (selectPlayer != null)
                        {
                            selection.data = selectPlayer;
                        }
                        else
                        {
                            selection.data = null;
                        }
                        break;
                    // Any other type returns early, so the previous selection stays in place. For
                    // example, with type 1 id 7 selected, a type 2 selection changes nothing.
                    default:
                        return;
                }
            }
            // Reached for types 0, 1 and 4, and also when the first element is null, which clears
            // the selection.
            dataRepo.curSelection = selection;
        }

        PlayerData onGetMainInfo()
        {
            return DataRepository.Instance.mainPlayerData;
        }


        /// <summary>
        /// Expects a string uid and a LoginMsg. An empty or null uid keeps the uid already stored
        /// in the shared ParamConfig. Listeners to "paramConfig" receive the updated values before
        /// LoginHandler.start runs.
        /// </summary>
        void onLogin(params object[] arg)
        {
            string uid = (string)arg[0];
            LoginMsg loginMsg = (LoginMsg)arg[1];

            ParamConfig param = DataRepository.Instance.paramConfig;
            if (!string.IsNullOrEmpty(uid))
            {
                param.uid = uid;
            }
            param.zone = loginMsg.zid.ToString();
            param.server = loginMsg.ip;
            param.password = "<PASSWORD>";
            param.port = loginMsg.port;

            EventDispatcher.DispatchEvent("paramConfig", param);
            LoginHandler.Instance.start();
        }

        void onShowDialog(params object[] arg)
        {
            // Both casts throw if the arguments are the wrong type. A null ShowDialogData throws
            // when its data member is read, and its other members are not forwarded.
            string uiname = (string)arg[0];
            ShowDialogData data = (ShowDialogData)arg[1];

            EventDispatcher.DispatchEventMainThread("CS_SAY_LUA_SHOW_UI", uiname, data.data);
        }

        /// <summary>
        /// Builds the key used by allLuaCtrls. For example, "bag.Main" becomes "Bag.Main" and then
        /// "ctrl/Bag/MainCtrl". An empty name throws from Substring, and names with no cached
        /// controller are ignored.
        /// </summary>
        void onHideDialog(params object[] arg)
        {
            string uiname = (string)arg[0];
            string rest = uiname.Substring(1, uiname.Length - 1);
            string first = uiname.Substring(0, 1);
            first = first.ToUpper();
            uiname = first + rest;
            uiname = "ctrl/" + uiname.Replace('.', '/') + "Ctrl";

            if (allLuaCtrls.ContainsKey(uiname))
            {
                LuaUICtrl ctrl = allLuaCtrls[uiname];
                ctrl.Hide();
            }
        }

        //创建普通UI模块
        IUIController createUICtrl(string name)
        {
            // The Lua side is tried first with the dotted module name "ctrl.<name>Ctrl". The Lua
            // function <name>Ctrl.UseLua decides whether the Lua wrapper or the C# controller
            // below is returned.
            string luaName = "ctrl." + name + "Ctrl";
            if (LuaManager.Instance.PrepareFile(luaName))
            {
                LuaUICtrl luaCtrl;
                if (!allCtrls_lua.ContainsKey(name))
                {
                    luaCtrl = new LuaUICtrl(name);
                }
                else
                {
                    luaCtrl = allCtrls_lua[name];
                }
                bool useLua = LuaManager.Instance.InvokeFunction<bool>(name + "Ctrl.UseLua");

				// The wrapper is cached whether or not it is used, so later calls reuse it instead
				// of building another.
				allCtrls_lua[name] = luaCtrl;
				if (useLua)
				{
					return luaCtrl;
				}
            }

            // Names already containing "mitevex." are treated as fully qualified. All others are placed
            // in the mitevex.ui.ctrl namespace before "Ctrl" is appended.
            if (name.IndexOf("mitevex.") < 0)
            {
                name = "mitevex.ui.ctrl." + name;
            }

            // For example, "Bag" becomes "mitevex.ui.ctrl.BagCtrl", while "mitevex.x.Foo" becomes
            // "mitevex.x.FooCtrl".
            name = name + "Ctrl";
            IUIController ctrl;
            if (!allCtrls.TryGetValue(name, out ctrl))
            {
                // Type.GetType without an assembly name searches only the calling assembly and
                // mscorlib, so the controller class must be in this assembly.
                System.Type t = System.Type.GetType(name);
                if (t == null)
                {
                    LoggerHelper.Warning("dialog name not found:" + name);
                    return null;
                }
                // Initial runs once, before the controller is cached. Later requests get the same
                // instance without initialising it again.
                ctrl = System.Activator.CreateInstance(t) as IUIController;
                ctrl.Initial();
                allCtrls[name] = ctrl;
            }
            return ctrl;
        }

        //创建Lua模块
        IUIController createLuaUICtrl(string name)
        {
            LuaUICtrl ctrl;
            // Only the first character is upper-cased. For example, "bag.main" gives the wrapper
            // name "Bag.main" and the cache key "ctrl/Bag/mainCtrl".
            string className = name.Substring(1, name.Length - 1);
            string newFisrt = name.Substring(0, 1);
            newFisrt = newFisrt.ToUpper();
            string finaName = newFisrt + className;

            string luaName = "ctrl/" + finaName.Replace('.', '/') + "Ctrl";
            if (LuaFramework.LuaManager.Instance.PrepareFile(luaName))
            {
                if (!allLuaCtrls.TryGetValue(luaName, out ctrl))
                {
                    ctrl = new LuaUICtrl(finaName);
                    allLuaCtrls[luaName] = ctrl;
                }
                return ctrl;
            }
            else
            {
                // This fallback is used when no Lua file exists. Names without a namespace are
                // resolved under mitevex.ui.ctrl, and slashes become dots so that Type.GetType can find
                // the class.
                if (name.IndexOf("mitevex.") < 0)
                {
                    name = "mitevex.ui.ctrl." + name;
                }

                name = name + "Ctrl";
                // Slashes are replaced after the suffix is added. For example, "bag/Main" resolves
                // to "mitevex.ui.ctrl.bag.MainCtrl".
                name = name.Replace("/", ".");
                IUIController uiCtrl;
                if (!allCtrls.TryGetValue(name, out uiCtrl))
                {
                    System.Type t = System.Type.GetType(name);
                    if (t == null)
                    {
                        LoggerHelper.Warning("dialog name not found:" + name);
                        return null;
                    }
                    uiCtrl = System.Activator.CreateInstance(t) as IUIController;
                    uiCtrl.Initial();
                    allCtrls[name] = uiCtrl;
                }
                return uiCtrl;
            }
        }

        /**
         * 普通技能 0 
         * 技能id
         * */
        public void onSelectPanel(params object[] arg)
        {
            Player mainPlayer = GameScene.Instance.getMainPlayer();
            DataRepository dataRepo = DataRepository.Instance;

            // Presses are dropped while the main player cannot be controlled, except in aiType 5,
            // where the skill may still be queued for auto-fight below.
            if (!mainPlayer.RoleCanControl() && dataRepo.aiType != 5)
            {
                return;
            }
  

            // Numbers arrive as double. Move data is read only when at least four arguments are
            // present; otherwise the skill is used with no move and x and z set to 0.
            double tempSkillId = (double)arg[0];

            bool hasMove = false;
            double x = 0;
            double z = 0;
            if (arg.Length >= 4)
            {
                hasMove = (bool)arg[1];
                x = (double)arg[2];
                z = (double)arg[3];
            }

            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even value,
            // rather than truncating.
            int skillId = System.Convert.ToInt32(tempSkillId);
            if (!SkillBtnEnable || dataRepo == null || dataRepo.mainPlayerData.userData == null)
                return;

            uint usedSkillId = 0;
            //普通
            if (skillId == 0)
            {
                // skillCommonAtkId is used as an index into basicSkillArray, and the next entry is
                // chosen, wrapping to 0. With a length of 3, index 1 gives entry 2, and index 2
                // (which is 2 or more) gives entry 0.
                if (mainPlayer.skillCommonAtkId >= dataRepo.basicSkillArray.Length - 1)
                {
                    usedSkillId = dataRepo.basicSkillArray[0].id;
                }
                else
                {
                    usedSkillId = dataRepo.basicSkillArray[mainPlayer.skillCommonAtkId + 1].id;
                }
            }
            else
            {
                usedSkillId = (uint)skillId;
            }

            // Unknown skill ids are ignored.
            MainPlayerSkill ms = dataRepo.getSkill(usedSkillId);
            if (ms == null)
                return;
            
            //使用技能之前判断是否处于CD中
            if (!CDManager.Instance.checkSkillCD(ms.cfg.skillid))
            {
                if (dataRepo.aiType == 5)
                {
                    EventDispatcher.DispatchEvent("skill.add.autofight", ms.id);
                }
                return;
            }

            // An attack already in progress blocks a new one in the same way as a cooldown.
            if (PlayerController.Instance.isAtking)
            {
                if (dataRepo.aiType == 5)
                {
                    EventDispatcher.DispatchEvent("skill.add.autofight", ms.id);
                }
                return;
            }

            if (ms != null)
            {
                // Skills with the passive enemy-type bit are queued in aiType 5 rather than used.
                // Skills without that bit are used directly in every mode.
                if ((ms.cfg.enemyType & (uint)SKILL_ENEMY_TYPE.SKILL_ENEMY_PASSIVE) != 0)
                {
                    if (dataRepo.aiType != 5)
                    {
                        EventDispatcher.DispatchEvent("skill.use.skill", ms.id, hasMove, x, z);
                    }
                    else
                    {
                        EventDispatcher.DispatchEvent("skill.add.autofight", ms.id);
                    }
                }
                else
                {
                    EventDispatcher.DispatchEvent("skill.use.skill", ms.id, hasMove, x, z);
                }
            }
        }


        void onMoreGet_Money(int moneytype)
        {
        }

        /// <summary>
        /// Expects a bool and a string array of UIs to leave out of the show-all or hide-all.
        /// Resolving these names through createUICtrl may create and initialise controllers as a
        /// side effect. Names that cannot be resolved are skipped, duplicates are dropped, and a
        /// null list is passed when there are no exceptions.
        /// </summary>
        void onShowAll(params object[] arg)
        {
            bool show = (bool)arg[0];
            string[] exceptUIs = (string[])arg[1];

            List<IUIController> ctrls = null;
            if (exceptUIs != null && exceptUIs.Length > 0)
            {
                ctrls = new List<IUIController>();
                foreach (string name in exceptUIs)
                {
                    IUIController ctrl = createUICtrl(name);
                    if (ctrl != null && (!ctrls.Contains(ctrl)))
                    {
                        ctrls.Add(ctrl);
                    }
                }
            }

            UILayer.Instance.ShowAll(show, ctrls);
        }

        void onYuYinView(params object[] arg)
        {
            bool sho = (bool)arg[0];
            // A false argument does nothing here. The show request goes through "ui.show.dialog",
            // which this class handles in onShowDialog.
            if (sho)
            {
                EventDispatcher.DispatchEvent("ui.show.dialog", "YuYinView", new ShowDialogData() { layer = ShowDialogData.LayerType.TOPMOST, hideMain = false });
            }
        }


        /// <summary>
        /// Flags per chat id. resetChatPoint writes them, and getChatPoint returns a boxed bool
        /// that is false for an unknown id. showChatPoint only dispatches an event and does not
        /// touch this map.
        /// </summary>
        Dictionary<string, bool> mChatPts = new Dictionary<string, bool>();
        void showChatPoint(string id, bool pt)
        {
            EventDispatcher.DispatchEvent("reset_chat_point", id, pt);
        }

        void resetChatPoint(string id, bool pt)
        {
            mChatPts[id] = pt;
        }

        object getChatPoint(string id)
        {
            bool pt;
            return mChatPts.TryGetValue(id, out pt) ? pt : false;
        }

        private void OnChangeQuality(params object[] arg)
        {
            // The cast truncates toward zero, so a level of 2.7 becomes 2.
            double luaLevel = (double)arg[0];
            GameQualityCtrl.SetQualityLevel((int)luaLevel);
        }
        private void OnChangeScreenCurCount(params object[] arg)
        {
            double count = (double)arg[0];
            GameQualityCtrl.SetScreenCurCount((int)count);
        }

        private void OnGameOptionsChange(params object[] arg)
        {
            string key = (string)arg[0];
            double value = (double)arg[1];

            int iValue = (int)value;
            // A value of 1 gives false and any other value gives true. For example, hidePet = 1.0
            // calls SetShowPet(false). The same bool goes to whichever setter matches the key, and
            // unknown keys are ignored.
            bool bValue = iValue == 1 ? false : true;
            if (key == "hidePet")
            {
                GameQualityCtrl.SetShowPet(bValue);
            }
            else if (key == "hideWing")
            {
                GameQualityCtrl.SetShowWing(bValue);
            }
            else if (key == "hideOtherPlayer")
            {
                GameQualityCtrl.SetShowOtherPlayer(bValue);
            }
            else if (key == "hideOtherPlayerTemp")
            {
                GameQualityCtrl.SetShowOtherPlayer(bValue);
            }
            else if (key == "noShowOtherEffect")
            {
                GameQualityCtrl.HideOtherEffect(bValue);
            }
            else if (key == "noShowAllEffect")
            {
                GameQualityCtrl.HideAllEffect(bValue);
            }
        }

        private void OnRefreshAllSkillCD(params object[] args)
        {
            CDManager.Instance.RefreshAllSkillCD();
        }

        /// <summary>
        /// Only the static reference is cleared. The next Instance access builds a new controller,
        /// whose constructor registers its own handlers.
        /// </summary>
        public static void Dispose()
        {
            _instance = null;
        }
    }
}
