/*
 * Implements IUIController for a dialog whose window is a LuaUIBase. The constructor makes a
 * controller name by appending Ctrl to the UI name, and a class name from the part after the last
 * dot. The other interface methods either do nothing or return fixed answers: opening is always
 * allowed, and red-point handling is always declined. Hide, GetDilogName and Cloaking pass the
 * call on to the window when there is one; otherwise they do nothing or return null. sortOrder and
 * the hide callback are just stored.
 */
using System;
using mitevex.ui.view;
using UnityEngine;

namespace mitevex.ui.ctrl
{
    public class LuaUICtrl : IUIController
    {
        // 显示界面的相关参数
        private ShowDialogData _data;

        // 界面类
        private LuaUIBase luaWin;

        // 界面控制器名
        private String uiName;

        private String uiCtrlName;

        private String uiCtrlCls;

        // 清理回调
        private Action<IUIController> _OnHideCallback;

        // IUIController_Implementation_Start //
        #region
		protected bool isFull = false;

	    public int sortOrder { get; set; }

        public UIBase win { get { return this.luaWin; } }

        public LuaUICtrl(String name)
        {
            this.uiName = name;
            this.uiCtrlName = uiName + "Ctrl";
            this.uiCtrlCls = uiCtrlName;
            // Example: the name "bag.BagView" gives uiCtrlName "bag.BagViewCtrl" and uiCtrlCls
            // "BagViewCtrl". A dot at index 0 alone is not stripped, because the check needs an
            // index above zero.
            if (uiCtrlCls.IndexOf(".") > 0) uiCtrlCls = uiCtrlCls.Substring(uiCtrlCls.LastIndexOf(".") + 1);
        }

        /// 界面实例化后的方法
        public void Initial()
        {
        }

        /// 显示界面时干的活
        public void Show(ShowDialogData data)
        {
        }

        /// 更新数据的方法
        public void ChangeDate(ShowDialogData data)
        {
        }

        /// 检查在当前上下文中是否可以打开该界面
        public Boolean CheckOpenDialog(ShowDialogData data)
        {
            // Reports that the dialog may open, whatever data is passed.
            return true;
        }

        /// 检查红点是是否能赋予修改的数据
        public Boolean CheckPoint_ModifyData(System.Object data)
        {
            return false;
        }

        /// 是否可以进行红点处理
        public Boolean CheckPoint()
        {
            return false;
        }

        protected virtual void onHide()
        {
        }

        private void onReady()
        {
        }

        #endregion
        // IUIController_Implementation_End //

        public Action<IUIController> OnHideCallback
        {
            set { _OnHideCallback = value; }
        }

        public void Hide()
        {
            if (win != null)
            {
                win.Hide();
            }

        }

        // 获取界面名
        public String GetDilogName()
        {
            if (win != null)
                return win.getPanelName();
            return null;
        }

        public ShowDialogData showData
        {
            get
            {
                return _data;
            }
        }

        public virtual void Cloaking(bool isCloaking)
        {
            if (win != null)
            {
                var panel = win.GetNowPanel();
                // The argument goes straight to SetActive, so true shows the current panel and
                // false hides it; a missing panel is skipped.
                if (panel != null) panel.SetActive(isCloaking);
            }
        }

        public bool isFullscreen
        {
            get { return this.isFull; }
        }
    }
}
