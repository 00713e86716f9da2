/*
 * Carries the options for opening a dialog. These are an arbitrary payload, a position, a parent
 * id, several hide and tween flags, a sub-tab parameter, and the layer and parent category the
 * dialog is placed under. Each constructor sets only the payload, the position or the layer. Every
 * other field keeps its default: NORMAL layer, normalUI parent, hide set to true and the other
 * flags false.
 */
using UnityEngine;

namespace mitevex.ui.ctrl
{
    public class ShowDialogData
    {
        public enum LayerType
        {
            /// <summary>
            /// LOWEST is fixed at 0 and the later members count up from it, so NORMAL is 1 and
            /// TOPMOST is 4.
            /// </summary>
            LOWEST = 0,
            NORMAL,
            POPUP,
            OVERLAY,
            TOPMOST
        }

        public enum UIParentType
        {
            sceneUI,
            mainUI,
            chatUI,
            shelterUI,
            normalUI,
            panelUI,
            tipsUI,
            alertUI,
            storyUI,
            fxUI
        }

        public object data = null;
        public Vector3 pos;
        public uint parentId = 0;
        public bool hide = true;
        public bool hideMain = false;
        public bool ifTween = false;
        public bool forceHideYaogan = false;
        public string SubTabParam = string.Empty;
        public LayerType layer = LayerType.NORMAL;
        public UIParentType parent = UIParentType.normalUI;

        public ShowDialogData()
        {           
            
        }

        public ShowDialogData(LayerType layer)
        {
            this.layer = layer;
        }

        public ShowDialogData(object _data, Vector3 _pos)
        {
            data = _data;
            pos = _pos;
        }

        public ShowDialogData(object _data)
        {
            data = _data;
        }
    }
}
