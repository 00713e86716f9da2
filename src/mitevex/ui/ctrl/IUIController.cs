using System;

namespace mitevex.ui.ctrl
{
    /// <summary>
    /// A dialog controller as UILayer and UIController drive it; LuaUICtrl is the script-side one.
    /// </summary>
    public interface IUIController
    {
        int sortOrder { get; set; }

        UIBase win { get; }

        ShowDialogData showData { get; }

        bool isFullscreen { get; }

        Action<IUIController> OnHideCallback { set; }

        void Initial();

        void Show(ShowDialogData data);

        void ChangeDate(ShowDialogData data);

        Boolean CheckOpenDialog(ShowDialogData data);

        Boolean CheckPoint_ModifyData(System.Object data);

        Boolean CheckPoint();

        void Hide();

        String GetDilogName();

        void Cloaking(bool isCloaking);
    }
}
