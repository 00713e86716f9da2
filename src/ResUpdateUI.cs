/*
 * Runs the startup resource check as a chain of statuses. StartCheck enters Init, which registers
 * listeners, initialises ResUpdateMgr and moves straight on to CheckVer. Each later status
 * dispatches "require.resupdate" with a step number. OnResUpdateResult then treats a reply with
 * the same number as that step's completion and picks the next status. A failed reply shows a
 * message box whose OK restarts from CheckVer. Reaching Success removes the listeners, dispatches
 * step 9, collects memory and calls OnReady. Update separately animates the bar during the init
 * and unzip phases.
 */
using mitevex;
using mitevex.ui.view;
using System;

using mitevex.res;
using mitevex.util;
using Tools;
using UnityEngine;
using UnityEngine.UI;

public class ResUpdateUI : MonoBehaviour
{

    public ResUpdateTipsUI tipsBox;
    public Image bg1;
    public Image bg2;
    public Slider progressBar;
    public Text tipsText;
    public Text updateTipsText;
    public Text progressNumText;
    public Button RepairAppBtn;
    public RepairAppAlertUI RepairAppAlertUI;
    string errorCode = string.Empty;
    double showDownloadSize = 20;

    /// <summary>
    /// Only ChangeStatus acts on these values; checkStatus records the latest one, but no branch in
    /// this class reads it back.
    /// </summary>
    enum Status
    {
        None,
        Init,
        CheckVer,
        CheckUnzip,
        Unzipping,
        UpdateVer,
        CheckHotURL,
        CheckHot,
        GetDownloadSize,
        Downloading,
        Success,
        Fail
    }

    Status checkStatus = Status.None;

    InitConfig initConfig = InitConfig.Instance;
    /// <summary>
    /// The repair button is wired only when both it and the alert are assigned, so either can be
    /// left empty in the scene.
    /// </summary>
    void Start()
    {
        InitUI();

        if (RepairAppBtn != null && RepairAppAlertUI != null)
        {

            RepairAppBtn.onClick.AddListener(delegate() {
                RepairAppAlertUI.Show();
            });
        }
    }

    /// <summary>
    /// These are timed animations, not real progress: each adds deltaTime × 2, so the bar fills in
    /// about half a second. For example, at 60 fps it adds about 0.033 per frame and clamps to 1
    /// after roughly 30 frames. The init animation wins over the unzip one when both flags are set.
    /// </summary>
    void Update()
    {
        if (isShowInit)
        {
            if (showInitProgress < 1)
            {
                showInitProgress += Time.deltaTime * 2;
                if (showInitProgress > 1)
                {
                    showInitProgress = 1;
                }
                showInfo("正在初始化，不消耗流量", showInitProgress);
            }
        }
        else if(isShowUnzipRate)
        {
            if (unzipRate < 1)
            {
                unzipRate += Time.deltaTime * 2;
                if (unzipRate > 1)
                {
                    unzipRate = 1;
                }
                showInfo("解压中,不消耗流量", unzipRate);
            }
        }
    }

    /// <summary>
    /// A value of -1 means no listener is registered; RemoveResUpdateListen relies on this to skip
    /// ids it never added.
    /// </summary>
    double resUpdateListenId = -1;
    double resRestartListenId = -1;
    bool isShowInit;
    bool isShowUnzipRate;
    float unzipRate;
    float showInitProgress = 0;
    /// <summary>
    /// This restarts the init animation from zero; Update drives it while isShowInit stays true,
    /// and only InitUI clears the flag.
    /// </summary>
    public void StartShowInit()
    {
        showInitProgress = 0;
        isShowInit = true;
    }
    /// <summary>
    /// This clears every text and the bar, then writes the first status line through showInfo. That
    /// call hides the bar instead when auditing is on.
    /// </summary>
    void InitUI()
    {
        progressBar.value = 0;
        updateTipsText.text = string.Empty;
        tipsText.text = string.Empty;
        progressNumText.text = string.Empty;
        isShowInit = false;
        showInitProgress = 0;
        showInfo("正在检查资源更新", 0);

        if (tipsBox)
        {
            tipsBox.Hide();
        }
    }

    public void StartCheck()
    {
        ChangeStatus(Status.Init);
    }

    /// <summary>
    /// Transitions run synchronously and can nest. Init calls ChangeStatus(CheckVer) before
    /// returning, and CheckHotURL, Success and Fail hand off to helper methods instead of
    /// dispatching a request.
    /// </summary>
    void ChangeStatus(Status status)
    {
        checkStatus = status;
        switch (status)
        {
            case Status.Init:
                showInfo("准备启动游戏", 0);
                // Listeners are registered before the first "require.resupdate" request goes out
                // at CheckVer, so every reply is routed to OnResUpdateResult.
                AddResUpdateListen();
                ResUpdateMgr.Instance.OnInit();
                ChangeStatus(Status.CheckVer);
                break;
            case Status.CheckVer:
                showInfo("正在检查版本", 0);
                EventDispatcher.DispatchEvent("require.resupdate", new object[] { 1 });
                break;
            case Status.CheckUnzip:
                showInfo("正在检查本地版本", 0);
                EventDispatcher.DispatchEvent("require.resupdate", new object[] { 2 });
                break;
            case Status.Unzipping:
                showInfo("正在解压缩资源，不消耗流量", 0);
                // This turns on Update's unzip animation; OnResUpdateResult turns it off again
                // when reply 3 succeeds.
                isShowUnzipRate = true;
                EventDispatcher.DispatchEvent("require.resupdate", new object[] { 3 });
                break;
            case Status.UpdateVer:
                showInfo("正在更新版本信息", 0);
                EventDispatcher.DispatchEvent("require.resupdate", new object[] { 4 });
                break;
            case Status.CheckHotURL:
                StartCheckHotUrl();
                break;
            case Status.CheckHot:
                showInfo("正在检查热更新", 0);
                EventDispatcher.DispatchEvent("require.resupdate", new object[] { 5 });
                break;
            case Status.GetDownloadSize:
                EventDispatcher.DispatchEvent("require.resupdate", new object[] { 6 });
                break;
            case Status.Downloading:
                showInfo("正在下载热更新", 0);
                EventDispatcher.DispatchEvent("require.resupdate", new object[] { 7 });
                break;
            case Status.Success:
                OnSuccess();
                break;
            case Status.Fail:
                OnFail();
                break;
        }
    }

    void AddResUpdateListen()
    {
        // Removing first keeps a second StartCheck from leaving two handlers on the same event.
        RemoveResUpdateListen();
        this.resUpdateListenId = EventDispatcher.AddEventListener("resupdate.result", OnResUpdateResult);
        resRestartListenId = EventDispatcher.AddEventListener("resupdate.restartapp", OnRestartGame);
    }

    void RemoveResUpdateListen()
    {
        if (resUpdateListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("resupdate.result", resUpdateListenId);
            resUpdateListenId = -1;
        }
        if (resRestartListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("resupdate.restartapp", resRestartListenId);
            resRestartListenId = -1;
        }
    }

    /// <summary>
    /// Reports results on two analytics events that carry the same data with different key
    /// spellings. Reply 3 reports unzipping either way, and 7 reports the hot update either way.
    /// Replies 4, 5, 6 and 8 report only a failure, as a failed hot update.
    /// </summary>
    void SendExtData(int resultType, bool resultCode)
    {
        switch (resultType)
        {
            case 3:
                EventDispatcher.DispatchEventMainThread("sdk.mk.ext.data", new object[] { "uncompressResult", "phylum", "3", "classfield", resultCode ? "ok" : "fail" });
                EventDispatcher.DispatchEventMainThread("sdk.new.ext.data", new object[] { "uncompress_result", "PHYLUM", "3", "CLASSFIELD", resultCode ? "ok" : "fail" });
                break;
            case 4:
            case 5:
            case 6:
            case 8:
                if (resultCode == false)
                {
                    EventDispatcher.DispatchEventMainThread("sdk.mk.ext.data", new object[] { "hotUpdateResult", "phylum", "5", "classfield", "fail" });
                    EventDispatcher.DispatchEventMainThread("sdk.new.ext.data", new object[] { "hotupdate_result", "PHYLUM", "5", "CLASSFIELD", "fail" });
                }
                break;
            case 7:
                EventDispatcher.DispatchEventMainThread("sdk.mk.ext.data", new object[] { "hotUpdateResult", "phylum", "5", "classfield", resultCode ? "ok" : "fail" });
                EventDispatcher.DispatchEventMainThread("sdk.new.ext.data", new object[] { "hotupdate_result", "PHYLUM", "5", "CLASSFIELD", resultCode ? "ok" : "fail" });
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// param[0] is the text to show; confirming the box restarts the app through AndroidUtil.
    /// </summary>
    void OnRestartGame(object[] param)
    {
        string info = (string)param[0];
        this.ShowMessageBox(info, OnRestart);
    }

    void OnRestart()
    {
        LoggerHelper.Debug("onrestart");
        AndroidUtil.Restart();
    }

    /// <summary>
    /// The reply is read as [int step, bool success, string tips] and, for steps 2, 5, 6 and 8, a
    /// fourth value whose type depends on the step. Each cast throws if the sender used another
    /// type. Analytics are sent before the success check so failures are reported too.
    /// </summary>
    void OnResUpdateResult(object[] param)
    {
        int resultType = (int)param[0];
        bool resultCode = (bool)param[1];
        string resultTips = (string)param[2];
        SendExtData(resultType, resultCode);
        if (resultCode == false)
        {
            // A failure stops the chain here; only the message box's OK resumes it, at CheckVer.
            this.ShowErrorTips(resultType, resultTips);
            return;
        }

        switch (resultType)
        {
            case 1:
                ChangeStatus(Status.CheckUnzip);
                break;
            case 2:
                // Step 2 carries a bool: true goes through unzipping and then UpdateVer, while
                // false skips directly to the hot-update URL check.
                bool needUnzip = (bool)param[3];
                if (needUnzip)
                {
                    ChangeStatus(Status.Unzipping);
                }
                else
                {
                    ChangeStatus(Status.CheckHotURL);
                }
                break;
            case 3:
                isShowUnzipRate = false;
                ChangeStatus(Status.UpdateVer);
                break;
            case 4:
                ChangeStatus(Status.CheckHotURL);
                break;
            case 5:
                bool needDownload = (bool)param[3];
                if (needDownload)
                {
                    ChangeStatus(Status.GetDownloadSize);
                }
                else
                {
                    ChangeStatus(Status.Downloading);
                }
                break;
            // Step 8 is a progress report that updates the text and bar without changing status,
            // so more replies for the same step can follow.
            case 8:
                float progress = (float)param[3];
                this.showInfo(resultTips, progress);
                break;
            case 6:
                // A download size of exactly 0 skips downloading and finishes, while any other
                // size goes on to Downloading.
                long downloadSizeN = (long)param[3];
                if(downloadSizeN == 0)
                {
                    ChangeStatus(Status.Success);
                }
                else
                {
                    this.ShowDownloadSize(downloadSizeN);
                }
                
                break;
            case 7:
                ChangeStatus(Status.Success);
                break;
        }
    }

    /// <summary>
    /// The tips text from the reply is shown as-is. Retrying re-enters CheckVer rather than Init,
    /// so the existing listeners stay registered.
    /// </summary>
    void ShowErrorTips(int resultType, string errorCode)
    {
        this.ShowMessageBox(errorCode, OnRetryOK);
    }
    void OnRetryOK()
    {
        ChangeStatus(Status.CheckVer);
    }

    /// <summary>
    /// The size is only logged; downloading starts right away without asking the player.
    /// </summary>
    void ShowDownloadSize(long downSize)
    {
        Debug.Log("下载热更新容量：" + downSize + "b");
        ChangeStatus(Status.Downloading);
    }

    void OnDownOK()
    {
        ChangeStatus(Status.Downloading);
    }
    /// <summary>
    /// With AppConfig.noUpdate set, the hot-update check and download are skipped entirely and the
    /// chain goes straight to Success.
    /// </summary>
    void StartCheckHotUrl()
    {
        if (AppConfig.noUpdate == false)
            ChangeStatus(Status.CheckHot);
        else
            ChangeStatus(Status.Success);
    }
    /// <summary>
    /// OnSuccess calls this without a null check, so it has to be assigned before the chain reaches
    /// Success.
    /// </summary>
    public Action OnReady;
    void OnSuccess()
    {
        RemoveResUpdateListen();
        EventDispatcher.DispatchEvent("require.resupdate",new object[]{9});
        MemoryMgr.GC();
        OnReady();
    }

    void OnFail()
    {
        mitevex.DBManager.Dispose();
        if (string.IsNullOrEmpty(errorCode))
        {
            return;
        }
    }

    /// <summary>
    /// When isAuditing is "0", the translated text, bar value and percentage are shown; 0.375
    /// becomes "37.5%". Any other value blanks the texts and deactivates the bar, and later calls
    /// do not reactivate it.
    /// </summary>
    void showInfo(string msg, float percent = 0.0f)
    {
        if (AppConfig.isAuditing == "0")
        {
            if (this.updateTipsText != null)
            {
                this.updateTipsText.text = GetCheckVersionTranslate(msg);
            }
            if (this.progressBar != null)
            {
                this.progressBar.value = percent;
            }
            if (this.progressNumText != null)
            {
                this.progressNumText.text = (percent * 100).ToString("0.0") + "%";
            }
        }
        else
        {
            if (this.updateTipsText != null)
            {
                this.updateTipsText.text = string.Empty;
            }
            if (this.progressBar != null && this.progressBar.gameObject.activeSelf == true)
            {
                this.progressBar.gameObject.SetActive(false);
            }
            if (this.progressNumText != null)
            {
                this.progressNumText.text = string.Empty;
            }
        }
    }

    /// <summary>
    /// This does nothing when tipsBox is not assigned, and then the chain waits forever for the OK
    /// that would continue it.
    /// </summary>
    public void ShowMessageBox(string info, MessageBoxEvent okEvent, MessageBoxEvent cancelEvent = null)
    {
        if (tipsBox)
        {
            tipsBox.Show(info, okEvent);
        }
    }

	/// <summary>
	/// The text passes through InitConfig's lookup, so the displayed string may differ from the key
	/// passed to showInfo.
	/// </summary>
	private string GetCheckVersionTranslate(string text)
    {
        return InitConfig.Instance.GetVersonTranslate(text);
  
    }
}
