/*
 * Singleton registry of the open dialogs, keyed by each controller's dialog name, plus the main
 * view and the main player's state that the scripts read: buffs, VIP time, death, the dying
 * effect, a black-screen flag and the selected target. ShowDialog gives a controller a sort order
 * from its layer and the number of open dialogs, shows it and records it. onDialogHide and
 * closeDialog drop entries, and the account switch closes every tracked dialog. showDying stores
 * the dying state and updateDying pushes it to the main camera's DyingEffect; the ramp only
 * advances on each later call of updateDying. Dispose drops the instance and TouchCtrl, so the
 * next Instance starts empty.
 */
using System.Collections.Generic;
using UnityEngine;
using mitevex.effect;
using mitevex.game;
using mitevex.game.model;
using mitevex.ui.ctrl;
using ProtoCmd;

namespace mitevex.ui
{
    /// <summary>
    /// Keeps the open dialogs by name and the main view; buffs, death and dying state are kept
    /// here for the scripts.
    /// </summary>
    public class UILayer
    {
        static UILayer _instance;

        // 每层的排序间隔
        const int LAYER_ORDER = 100;

        public static GameObject TouchCtrl { get; set; }

        /// <summary>
        /// A second dialog with the same name replaces the entry for the first one, which stays
        /// shown but is no longer tracked here.
        /// </summary>
        Dictionary<string, IUIController> dialogs = new Dictionary<string, IUIController>();
        UIBase mainView;

        List<stSkillState> mainBuffers = new List<stSkillState>();
        /// <summary>
        /// Re-adding a buff keeps a single list entry but overwrites its icon name.
        /// </summary>
        Dictionary<stSkillState, string> mainBufferIcons = new Dictionary<stSkillState, string>();
        List<stSkillState> friendBuffers = new List<stSkillState>();
        List<stSkillState> petBuffers = new List<stSkillState>();
        stSkillState vipTimeLeft;

        DeathInfo deathInfo;
        MapInfo deathMap;
        int petHurt;
        bool isDead = false;

        bool isDying = false;
        float dyingTime;
        float dyingStart;

        bool isBlackS = false;
        TargetSelection selectTarget;

        public UILayer()
        {
        }

        public static UILayer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UILayer();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Drops the instance only; the next Instance starts with no dialogs.
        /// </summary>
        public static void Dispose()
        {
            _instance = null;
            TouchCtrl = null;
        }

        public bool IsFeatureFly { get; private set; }

        public void ShowDialog(IUIController ctrl, ShowDialogData data)
        {
            if (ctrl == null)
                return;
            if (data == null)
                data = new ShowDialogData();

            // 后打开的界面排在同层之前打开的上面
            ctrl.sortOrder = (int)data.layer * LAYER_ORDER + dialogs.Count + 1;
            ctrl.Show(data);
            string name = ctrl.GetDilogName();
            // A dialog whose name is null is shown but never recorded, so closeDialog, isShow and
            // ShowAll cannot reach it.
            if (name != null)
                dialogs[name] = ctrl;
        }

        public void onDialogHide(IUIController ctrl)
        {
            if (ctrl == null)
                return;
            string name = ctrl.GetDilogName();
            IUIController cur;
            // The entry is removed only when it is this very controller, so hiding an older dialog
            // that a newer one of the same name replaced leaves the newer entry in place.
            if (name != null && dialogs.TryGetValue(name, out cur) && cur == ctrl)
                dialogs.Remove(name);
        }

        public UIBase GetDialogByName(string name)
        {
            IUIController ctrl;
            if (name != null && dialogs.TryGetValue(name, out ctrl))
                return ctrl.win;
            return null;
        }

        public void closeDialog(string className)
        {
            IUIController ctrl;
            if (className != null && dialogs.TryGetValue(className, out ctrl))
            {
                // The entry is removed before Hide, so any onDialogHide that runs during Hide
                // finds nothing and does nothing.
                dialogs.Remove(className);
                ctrl.Hide();
            }
        }

        public bool isShow(string name)
        {
            return name != null && dialogs.ContainsKey(name);
        }

        /// <summary>
        /// Cloaks or uncloaks every open dialog but the ones in except (may be null).
        /// </summary>
        public void ShowAll(bool isShow, List<IUIController> except)
        {
            // The loop walks a copy of the values, so the dictionary may change during Cloaking
            // without breaking the iteration.
            foreach (IUIController ctrl in new List<IUIController>(dialogs.Values))
            {
                if (except != null && except.Contains(ctrl))
                    continue;
                ctrl.Cloaking(isShow);
            }
        }

        public void SetMainUI(UIBase ui)
        {
            mainView = ui;
        }

        public UIBase getMianView()
        {
            return mainView;
        }

        /// <summary>
        /// Account switch: every open dialog is closed and the main view dropped.
        /// </summary>
        public void OnChangeAccountHandler2(object[] args)
        {
            // The names are copied because closeDialog removes from dialogs while this loop runs.
            List<string> names = new List<string>(dialogs.Keys);
            for (int i = 0; i < names.Count; i++)
            {
                closeDialog(names[i]);
            }
            mainView = null;
        }

        public void RequestServerUrl()
        {
            EventDispatcher.DispatchEvent("server.request_url");
        }

        public void addMainBuffer(stSkillState skillInfo, string iconName = "")
        {
            if (!mainBuffers.Contains(skillInfo))
                mainBuffers.Add(skillInfo);
            mainBufferIcons[skillInfo] = iconName;
        }

        public void removeMainBuffer(uint skillId)
        {
            RemoveBuffer(mainBuffers, skillId);
        }

        public void addFriendBuffer(stSkillState skillInfo)
        {
            if (!friendBuffers.Contains(skillInfo))
                friendBuffers.Add(skillInfo);
        }

        public void removeFriendBuffer(uint skillId)
        {
            RemoveBuffer(friendBuffers, skillId);
        }

        public void addPetBuffer(stSkillState skillInfo)
        {
            if (!petBuffers.Contains(skillInfo))
                petBuffers.Add(skillInfo);
        }

        public void removePetBuffer(uint skillId)
        {
            RemoveBuffer(petBuffers, skillId);
        }

        /// <summary>
        /// stSkillState carries no state id yet, so no entry can be matched to skillId.
        /// </summary>
        void RemoveBuffer(List<stSkillState> list, uint skillId)
        {
        }

        public void onVipTimeLeft(stSkillState skillInfo)
        {
            vipTimeLeft = skillInfo;
        }

        public void onVipTimeLeftRemove()
        {
            vipTimeLeft = null;
        }

        public void onMainPlayerDie(DeathInfo dieInfo, MapInfo mapInfo, IDataRepository dataRepository, int petHurt)
        {
            this.deathInfo = dieInfo;
            this.deathMap = mapInfo;
            this.petHurt = petHurt;
            isDead = true;
        }

        public void onMainPlayerRelive()
        {
            deathInfo = null;
            deathMap = null;
            isDead = false;
            // Reviving also turns the dying camera effect off and resets its strength to 0.
            showDying(false, 0);
        }

        /// <summary>
        /// Turns the dying effect of the main camera on or off; it ramps up over time seconds.
        /// </summary>
        public void showDying(bool isShow, float time)
        {
            isDying = isShow;
            dyingTime = time;
            // The ramp is measured from this call, so calling showDying again restarts it from 0.
            dyingStart = Time.time;
            updateDying();
        }

        public void updateDying()
        {
            Camera cam = Camera.main;
            // Without a main camera or a DyingEffect on it, the state is only stored and nothing
            // is shown.
            if (cam == null)
                return;
            DyingEffect effect = cam.GetComponent<DyingEffect>();
            if (effect == null)
                return;

            effect.enabled = isDying;
            if (!isDying)
                effect.dying = 0;
            else if (dyingTime <= 0)
                effect.dying = 1;
            else
                effect.dying = Mathf.Clamp01((Time.time - dyingStart) / dyingTime);
        }

        public void showBlackS()
        {
            isBlackS = true;
        }

        public void endShowBlackS()
        {
            isBlackS = false;
        }

        public void showSelectTarget(TargetSelection tarInfo)
        {
            selectTarget = tarInfo;
        }
    }
}
