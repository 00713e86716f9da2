/*
 * Records, uploads, plays and transcribes voice messages through one of two SDKs: GME when
 * InitConfig.Instance.LanguageType is 2, YunVa otherwise. The choice is made once, when the lazily
 * created singleton is built. The constructor registers handlers on EventDispatcher, so UI code
 * drives recording and playback by dispatching events such as start_record_sound, and it gets
 * results back as events such as record_upload_success and parse_sound_return_url. YunVa needs
 * InitSdk and then DoLogin, while GME is set up only when the audio.init.gme event arrives.
 * Because both SDKs answer asynchronously, the stop methods leave their choices in shared fields
 * (isCancel, isStopRecordAndParse, recordTime, downLoadUrl, recFilePath), and the completion
 * callbacks read them later.
 */
using System;
using System.IO;
using UnityEngine;
using mitevex.util;
using mitevex.sdk;
using YunvaIM;
using mitevex.ui.view;
using mitevex.game;
using TencentMobileGaming;

public class VoiceMgr
{
    private const uint YunvaAppIdGlobal = 0u;//应用ID
    private const uint YunvaAppIdDefault = 0u;//应用ID

    /// <summary>
    /// Created on first access to Instance and cleared by Dispose, so the next access builds a
    /// fresh manager that re-reads the language setting and registers its listeners again.
    /// </summary>
    private static VoiceMgr _instance;
    /// <summary>
    /// Filled on the first GetVoicePath call and reused afterwards; which folder it names depends
    /// on isUseGME, which the constructor sets before any instance method can run.
    /// </summary>
    private string rootPath = string.Empty;//公共路径
    private int soundVar;//声音
    /// <summary>
    /// YunVa only: StartRecord sets it to a new .amr name under the voice folder, then the stop
    /// callbacks replace it with the path the SDK reports for the finished file.
    /// </summary>
    private string savePath = string.Empty;//语音保存路径
    private bool isInit;//是否已初始化
    private bool isLogin;//是否登陆
    private bool isRecording;//是否正在录音
    private bool isPlaying;//是否正在播放
    private bool isParsing;//是否正在识别
    /// <summary>
    /// Reset by each StartRecord and set by CancelRecord; the YunVa stop callbacks and the GME
    /// record callback read it when the SDK answers and skip the upload for a cancelled take.
    /// </summary>
    private bool isCancel;//录制是否取消
    /// <summary>
    /// Length of the last finished recording as the SDK reports it (YunVa's stop data or GME's
    /// GetVoiceFileDuration), sent along with upload and parse events; StartRecord resets it to 0.
    /// </summary>
    private uint recordTime;//录制时间
    private bool isEditor;//是否编辑器
    /// <summary>
    /// Only ever goes from false to true: StartRecord asks for RECORD_AUDIO on each call until it
    /// is granted, then stops asking.
    /// </summary>
    private bool hasPermission;//是否拥有权限
    private bool isUseGME;//是否使用GME
    private bool isInitGME;
    /// <summary>
    /// Holds the YunVa file URL, or for GME the uploaded file id; the YunVa branch of
    /// ParseRecordReturnUrl reads it, so an upload must have succeeded first.
    /// </summary>
    private string downLoadUrl = string.Empty;//下载连接
    private bool isUseAudioRec = true;//是否使用语音
    /// <summary>
    /// GME path of the last successful recording, set in the record callback; both upload methods
    /// upload this field and ignore their path argument on the GME branch.
    /// </summary>
    private string recFilePath = string.Empty;//gme录音路径
    /// <summary>
    /// Set by StopRecordAndParse and StopAndParse, cleared by StopRecord; the GME record callback
    /// reads it to choose UploadRecordAndParse over UploadRecord, so it must be set before
    /// StopRecording triggers completion.
    /// </summary>
    private bool isStopRecordAndParse;

    #region EventListener 
    /// <summary>
    /// Handles returned by EventDispatcher.AddEventListener, kept so RemoveListener can detach
    /// exactly these handlers.
    /// </summary>
    private double _StartRecordIndex;
    private double _StopRecordIndex;
    private double _StopRecordAndParseIndex;
    private double _CancelRecordIndex;
    private double _PlayUrlIndex;
    private double _StopPlayIndex;
    private double _StopAndParseIndex;
    private double _StartParseIndex;
    private double _CancelParseIndex;
    private double _initGMEId;
    #endregion

    /// <summary>
    /// CheckIsUseGME fixes the backend for this instance's whole life; a later change of
    /// LanguageType takes effect only after Dispose and a new Instance.
    /// </summary>
    public VoiceMgr()
    {
        CheckIsEditor();
        CheckIsUseGME();
        AddListener();
    }

    public static VoiceMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new VoiceMgr();
            }
            return _instance;
        }
    }

    private void CheckIsEditor()
    {
    }

    private void CheckIsUseGME()
    {
        // LanguageType 2 selects GME and any other value YunVa; both branches leave isUseAudioRec
        // true.
        if (InitConfig.Instance.LanguageType == 2)//英文版
        {
            LoggerHelper.Debug("语音使用gme");
            isUseGME = true;
            isUseAudioRec = true;
        }
        else
        {
            LoggerHelper.Debug("语音使用yunva");
            isUseGME = false;
            isUseAudioRec = true;
        }
    }

    public bool GetIsUseGME()
    {
        return isUseGME;
    }
    /// <summary>
    /// 增加事件侦听
    /// </summary>
    private void AddListener()
    {
        // start_parse_sound and cancel_parse_sound reuse StartRecord and CancelRecord, so a parse
        // session records the same way and differs only when stop_parse_sound routes it to
        // StopAndParse.
        _StartRecordIndex = EventDispatcher.AddEventListener("start_record_sound", StartRecord);
        _StopRecordIndex = EventDispatcher.AddEventListener("stop_record_sound", StopRecord);
        _StopRecordAndParseIndex = EventDispatcher.AddEventListener("stop_record_and_parse", StopRecordAndParse);
        _CancelRecordIndex = EventDispatcher.AddEventListener("cancel_record_sound", CancelRecord);
        _PlayUrlIndex = EventDispatcher.AddEventListener("play_record_url", PlayUrl);
        _StopPlayIndex = EventDispatcher.AddEventListener("stop_play_record", StopPlay);
        _StartParseIndex = EventDispatcher.AddEventListener("start_parse_sound", StartRecord);
        _StopAndParseIndex = EventDispatcher.AddEventListener("stop_parse_sound", StopAndParse);
        _CancelParseIndex = EventDispatcher.AddEventListener("cancel_parse_sound", CancelRecord);
        _initGMEId = EventDispatcher.AddEventListener("audio.init.gme", InitGME);
    }

    /// <summary>
    /// 移除事件侦听
    /// </summary>
    private void RemoveListener()
    {
        EventDispatcher.RemoveEventListener("start_record_sound", _StartRecordIndex);
        EventDispatcher.RemoveEventListener("stop_record_sound", _StopRecordIndex);
        EventDispatcher.RemoveEventListener("stop_record_and_parse", _StopRecordAndParseIndex);
        EventDispatcher.RemoveEventListener("cancel_record_sound", _CancelRecordIndex);
        EventDispatcher.RemoveEventListener("play_record_url", _PlayUrlIndex);
        EventDispatcher.RemoveEventListener("stop_play_record", _StopPlayIndex);
        EventDispatcher.RemoveEventListener("start_parse_sound", _StartParseIndex);
        EventDispatcher.RemoveEventListener("stop_parse_sound", _StopAndParseIndex);
        EventDispatcher.RemoveEventListener("cancel_parse_sound", _CancelParseIndex);
        // _initGMEId becomes -1 after removal, so a second RemoveListener skips the GME listener;
        // the other handles have no such guard.
        if (_initGMEId >= 0)
        {
            EventDispatcher.RemoveEventListener("audio.init.gme", _initGMEId);
            _initGMEId = -1;
        }
    }


    /// <summary>
    /// 初始化sdk
    /// </summary>
    public void InitSdk()
    {
        // YunVa only: registers the volume callback and initializes the SDK with the voice folder,
        // recording success in isInit, which DoLogin requires. With GME it does nothing past the
        // guards, since InitGME sets that backend up.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            //语音音量回调
            EventListenerManager.AddListener(ProtocolEnum.IM_RECORD_VOLUME_NOTIFY, ImRecordVolume);
            //全球版
            int initRes;
            if (InitConfig.Instance.LanguageType == 2)
            {
                //国际版的sdk
                initRes = YunVaImSDK.instance.YunVa_Init(0, YunvaAppIdGlobal, GetVoicePath(), false, true);
            }
            else
            {
                initRes = YunVaImSDK.instance.YunVa_Init(0, YunvaAppIdDefault, GetVoicePath(), false, false);
            }
            if (initRes == 0)
            {
                isInit = true;
            }
            else
            {
                LoggerHelper.Warning("语音sdk初始化失败...");
                isInit = false;
            }
        }
    }

    public void InitGME(params object[] args)
    {
        // Handles audio.init.gme with args [0] app id, [1] key, [2] user id and [3] test flag. It
        // runs at most once per instance because isInitGME is set before Init is tried, so a
        // failed attempt is not retried.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            return;
        }

        if(isInitGME)
        {
            return;
        }

        isInitGME = true;

        string AppId = (string)args[0];
        string key = (string)args[1];
        string userId = (string)args[2];
        // args[3] must arrive as a boxed double, because unboxing a boxed int straight to double
        // throws InvalidCastException; any nonzero value selects the test environment, e.g. 1.0
        // gives bEnv true.
        int isTest = (int)(double)args[3];
        string nameSpace = null;
        bool bEnv;
        if (isTest == 0)
        {
            bEnv = false;
        }
        else
        {
            bEnv = true;
        }
        LoggerHelper.Debug("gme初始化数据：appId=" + AppId + "\tuserId = " + userId + "\tisTest=" + bEnv);
        //创建QAV Thread Helper
        QAVThreadHelper.CreateThreadHelper();
        ITMGContext.GetInstance().SetAppVersion("Engine: Unity");
        //初始化gme
        int error = ITMGContext.GetInstance().Init(AppId, userId);
        if (error == QAVError.OK)
        {
            isInit = true;
        }
        else
        {
            LoggerHelper.Warning(String.Format("语音Init Failed {0}", error));
            isInit = true;
            return;
        }

        ITMGContext.GetInstance().SetTestEnv(bEnv);//设置测试环境.
        // AppId must parse as an Int32 here, otherwise Int32.Parse throws FormatException after
        // Init has already run.
        byte[] authBuffer = QAVAuthBuffer.GenAuthBuffer(System.Int32.Parse(AppId), nameSpace, userId, key);
        ITMGContext.GetInstance().GetPttCtrl().ApplyPTTAuthbuffer(authBuffer);

        ITMGContext.GetInstance().GetPttCtrl().SetMaxMessageLength(60000); //输入语音进行语音识别的最大限制，最大值为 60000 单位：毫秒
    }
    /// <summary>
    /// 登陆
    /// </summary>
    public void DoLogin()
    {
        // YunVa only, and only after a successful InitSdk; isLogin turns true inside the SDK
        // callback on result 0, and DoLogout clears it again.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            if (!isInit)
            {
                return;
            }

            if (isLogin)
            {
                return;
            }

            // Braces are doubled so string.Format emits literal JSON braces, e.g.
            // {"nickname":"<field name>","uid":"5_42"} for zone 5 and user 42, with the nickname
            // taken from the player's parent field name.
            string userData = "{{\"nickname\":\"{0}\",\"uid\":\"{1}\"}}";
            // The uid is the zone number and the user ID joined by '_', so zone 1 and user 23 differ
            // from zone 12 and user 3.
            string userInfo = string.Format(userData, DataRepository.Instance.mainPlayerData.mapData.parentfield.name, DataRepository.Instance.mainPlayerData.mapData.parentfield.zone.ToString() + "_" + DataRepository.Instance.mainPlayerData.userData.dwUserID);
            string[] style = new string[2];
            style[0] = "0x001";
            style[1] = "0x002";
            YunVaImSDK.instance.YunVaOnLogin(userInfo, "1", style, 0, data =>
            {
                if (data.result == 0)
                {
                    YunVaImSDK.instance.RecordSetInfoReq(true);
                    isLogin = true;
                }
                else
                {
                    LoggerHelper.Warning(string.Format("语音sdk登录失败，错误消息：{0}", data.msg));
                }
            });
        }
    }
    /// <summary>
    /// 登出
    /// </summary>
    public void DoLogout()
    {
        // YunVa only; clearing isLogin lets a later DoLogin send a new login.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            YunVaImSDK.instance.YunVaLogOut();
            isLogin = false;
        }
    }

    /// <summary>
    /// 开始录制语音
    /// </summary>
    public void StartRecord(params object[] arg)
    {
        // Resets isCancel and recordTime for the new take. If RECORD_AUDIO is denied, it
        // dispatches show_voloume_ui with false and returns without recording. YunVa records to a
        // file and finishes in the stop methods, while GME records through
        // AudioRecordDelegateImpl, whose callback uploads once StopRecording completes the file.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }
        isRecording = true;
        isCancel = false;
        recordTime = 0u;
        if (!hasPermission)
        {
            hasPermission = BaseHome.Instance.GetPermission("android.permission.RECORD_AUDIO");
            if (!hasPermission)
            {
                EventDispatcher.DispatchEvent("show_voloume_ui", false);
                return;
            }
        }

        if (!isUseGME)
        {
            // The name is the current time in 100-nanosecond ticks from ToFileTime, so takes
            // started at different ticks get distinct .amr files in the voice folder.
            savePath = string.Format("{0}/{1}.amr", GetVoicePath(), DateTime.Now.ToFileTime());
            YunVaImSDK.instance.RecordStartRequest(savePath, 0, string.Empty);
        }
        else
        {
            LoggerHelper.Debug("*开始录制");
            var delegateImpl = new AudioRecordDelegateImpl(
            (int code, string filePath) =>
            {
                LoggerHelper.Debug("录制回调：code:" + code + "filePath:" + filePath);
                // Stops the volume polling started below; this also runs when start() fails,
                // because AudioRecordDelegateImpl then calls back synchronously with code -1.
                VolumeTimerStop();
                if (this == null)
                {
                    return;
                }

                if (code == 0)
                {
                    LoggerHelper.Debug("录制完成:" + filePath);
                    recFilePath = filePath;
                    recordTime = (uint)ITMGContext.GetInstance().GetPttCtrl().GetVoiceFileDuration(filePath);
                    // Uploading waits for this callback rather than the stop call, because the
                    // file and its duration exist only once GME reports completion; the stop
                    // method chose the upload variant through isStopRecordAndParse.
                    if (!isCancel)
                    {
                        if (!isStopRecordAndParse)
                        {
                            UploadRecord(filePath);
                        }
                        else
                        {
                            UploadRecordAndParse(filePath);
                        }
                    }
                }
                else
                {
                    isRecording = false;
                    if (ITMGContext.GetInstance().IsRoomEntered())
                    {
                        LoggerHelper.Warning("当前正在通话中, 无法录制语音");
                    }
                    else if (code == 4103)
                    {
                        LoggerHelper.Warning("录制时长太短");
                    }
                    else
                    {
                        LoggerHelper.Warning("录制失败:" + Convert.ToString(code));
                    }
                }
            });
            VolumeTimerStart();
            delegateImpl.start();
        }
    }

    /// <summary>
    /// 停止录制
    /// </summary>
    public void StopRecord(params object[] arg)
    {
        // YunVa uploads from inside the stop callback unless the take was cancelled. GME only
        // stops the recorder with isStopRecordAndParse cleared, and the upload happens in
        // StartRecord's callback.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }
        if (!isUseGME)
        {
            isRecording = false;
            YunVaImSDK.instance.RecordStopRequest(data1 =>
            {
                if (!isCancel)
                {
                    var str = data1.strfilepath;
                    savePath = str;
                    recordTime = data1.time;
                    UploadRecord(savePath);
                }
            });
        }
        else
        {
            LoggerHelper.Debug("StopRecord");
            isRecording = false;
            isStopRecordAndParse = false;
            ITMGContext.GetInstance().GetPttCtrl().StopRecording();
        }
    }

    /// <summary>
    /// 停止录制并识别
    /// </summary>
    public void StopRecordAndParse(params object[] arg)
    {
        // Same as StopRecord, except the finished file goes to UploadRecordAndParse, so listeners
        // get parse_sound_return_url with text and URL instead of record_upload_success.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            isRecording = false;
            YunVaImSDK.instance.RecordStopRequest(data1 =>
            {
                if (!isCancel)
                {
                    var str = data1.strfilepath;
                    savePath = str;
                    recordTime = data1.time;
                    UploadRecordAndParse(savePath);
                }
            });
        }
        else
        {
            LoggerHelper.Debug("StopRecordAndParse");
            isRecording = false;
            isStopRecordAndParse = true;
            ITMGContext.GetInstance().GetPttCtrl().StopRecording();
        }
    }

    /// <summary>
    /// 取消录制
    /// </summary>
    public void CancelRecord(params object[] arg)
    {
        // isCancel is set before StopRecord so the asynchronous stop or record callback sees it
        // and skips the upload; the editor guard here is the one inside StopRecord.
        isCancel = true;
        StopRecord();
    }

    /// <summary>
    /// 停止录制语音并进行识别
    /// </summary>
    public void StopAndParse(params object[] arg)
    {
        // YunVa stops and hands the local file straight to ParseRecord, with no upload and no
        // isCancel check, so results come as parse_sound_success or parse_sound_fail. GME behaves
        // like StopRecordAndParse, uploading and then dispatching parse_sound_return_url.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            isRecording = false;
            isParsing = false;
            YunVaImSDK.instance.RecordStopRequest(data1 =>
            {
                var str = data1.strfilepath;
                savePath = str;
                recordTime = data1.time;
                ParseRecord(savePath);
            });
        }
        else
        {
            isRecording = false;
            isStopRecordAndParse = true;
            ITMGContext.GetInstance().GetPttCtrl().StopRecording();
        }
    }

    /// <summary>
    /// 语音转文本
    /// </summary>
    /// <param name="path"></param>
    public void ParseRecord(string path)
    {
        // YunVa only; the recognized text is dispatched as is, without CorrectText, and a failure
        // also logs the SDK message.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            var str2 = DateTime.Now.ToFileTime().ToString();
            YunVaImSDK.instance.SpeechStartRequest(path, str2, data3 =>
            {
                if (data3.result == 0)
                {
                    EventDispatcher.DispatchEvent("parse_sound_success", data3.text);
                }
                else
                {
                    EventDispatcher.DispatchEvent("parse_sound_fail", data3.msg);
                    LoggerHelper.Warning("识别失败，原因:" + data3.msg);
                }
            });
        }
    }

    public void ParseRecordReturnUrl(string path)
    {
        // Ends in one parse_sound_return_url event carrying text, file reference and recordTime.
        // YunVa recognizes the local file given as path but sends the URL held in downLoadUrl,
        // with empty text on failure. GME does no recognition and sends empty text with path,
        // which on that branch is the uploaded file id.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            var str2 = DateTime.Now.ToFileTime().ToString();
            YunVaImSDK.instance.SpeechStartRequest(path, str2, data3 =>
            {
                if (data3.result == 0)
                {  
                    string text = CorrectText(data3.text);
                    EventDispatcher.DispatchEvent("parse_sound_return_url", text, downLoadUrl, recordTime);
                }
                else
                {
                    EventDispatcher.DispatchEvent("parse_sound_return_url", string.Empty, downLoadUrl, recordTime);
                    LoggerHelper.Warning("识别失败，原因:" + data3.msg);
                }
            });
        }
        else
        {
            LoggerHelper.Debug("语音识别转换取消");
            EventDispatcher.DispatchEvent("parse_sound_return_url", string.Empty, path, recordTime);
        }
    }

    private string CorrectText(string str)
    {
        // Drops one trailing ASCII comma, then one trailing full-width comma. Example: "ok,，"
        // keeps its ASCII comma at first because it is not last, then loses the full-width one,
        // giving "ok,"; "好，" becomes "好".
        int idx = str.LastIndexOf(",");
        if (idx >= 0 && idx == str.Length - 1)
        {
            str = str.Substring(0, idx);
        }

        idx = str.LastIndexOf("，");
        if (idx >= 0 && idx == str.Length - 1)
        {
            str = str.Substring(0, idx);
        }

        return str;
    }

    /// <summary>
    /// 上传录音
    /// </summary>
    /// <param name="path"></param>
    public void UploadRecord(string path)
    {
        // YunVa uploads path and, on success, stores the file URL in downLoadUrl before
        // dispatching record_upload_success(url, recordTime). GME uploads recFilePath, and on
        // success it dispatches record_upload_success with the file id and then also calls
        // ParseRecordReturnUrl, so GME listeners receive both events.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            var str = DateTime.Now.ToFileTime().ToString();
            YunVaImSDK.instance.UploadFileRequest(path, str, data1 =>
            {
                if (data1.result == 0)
                {
                    downLoadUrl = data1.fileurl;
                    EventDispatcher.DispatchEvent("record_upload_success", downLoadUrl, recordTime);
                }
                else
                {
                    EventDispatcher.DispatchEvent("record_upload_fail", data1.msg, recordTime);
                    LoggerHelper.Warning("上传失败:" + data1.msg);
                }
            });
        }
        else
        {
            var delegateImpl = new FileUploadDelegateImpl(
            (int code, string filepath, string fileid) =>
            {
                if (code == 0)
                {
                    LoggerHelper.Debug("上传成功:" + fileid);
                    downLoadUrl = fileid;
                    EventDispatcher.DispatchEvent("record_upload_success", fileid, recordTime);
                    //识别
                    ParseRecordReturnUrl(fileid);
                }
                else
                {
                    LoggerHelper.Warning("上传失败" + Convert.ToString(code));
                    EventDispatcher.DispatchEvent("record_upload_fail", fileid, recordTime);
                }
            });
            delegateImpl.start(recFilePath);
        }
    }

    /// <summary>
    /// 上传录音并识别
    /// </summary>
    /// <param name="path"></param>
    public void UploadRecordAndParse(string path)
    {
        // Success dispatches no record_upload_success; the URL or file id reaches listeners only
        // through parse_sound_return_url. YunVa passes the local path on because recognition reads
        // the file, while GME passes the file id. On YunVa failure, record_upload_fail carries
        // only the message, without recordTime.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (!isUseGME)
        {
            var str = DateTime.Now.ToFileTime().ToString();
            YunVaImSDK.instance.UploadFileRequest(path, str, data1 =>
            {
                if (data1.result == 0)
                {
                    downLoadUrl = data1.fileurl;
                    //识别
                    ParseRecordReturnUrl(path);
                }
                else
                {
                    EventDispatcher.DispatchEvent("record_upload_fail", data1.msg);
                    LoggerHelper.Warning("上传失败:" + data1.msg);
                }
            });
        }
        else
        {
            var delegateImpl = new FileUploadDelegateImpl(
            (int code, string filepath, string fileid) => 
            {
                if (code == 0)
                {
                    LoggerHelper.Debug("上传成功:" + fileid);
                    downLoadUrl = fileid;
                    ParseRecordReturnUrl(fileid);
                }
                else
                {
                    LoggerHelper.Warning("上传失败" + Convert.ToString(code));
                    EventDispatcher.DispatchEvent("record_upload_fail", fileid, recordTime);
                }
            });
            delegateImpl.start(recFilePath);
        }
    }

    public void DownloadAndPlay(string fileId, string savePath)
    {
        // GME only: downloads fileId to savePath (the parameter, not the field) and plays it
        // through PlaySaved when the download succeeds; a failed download is only logged.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }

        if (isUseGME)
        {
            var delegateImpl = new FileDownloadDelegateImpl(
            (int code, string filepath, string fileid) =>
            {
                if (code == 0)
                {
                    LoggerHelper.Debug("下载成功:" + filepath);
                    PlaySaved(filepath);
                }
                else
                {
                    LoggerHelper.Warning("下载失败" + Convert.ToString(code));
                }
            });

            delegateImpl.start(fileId, savePath);
        }
    }

    /// <summary>
    /// 下载并播放语音
    /// </summary>
    public void PlayUrl(params object[] arg)
    {
        // arg[0] must be a string and is read before the guard. Any current playback is stopped
        // first. YunVa plays the URL and dispatches play_record_complete with 1 on success or 0 on
        // failure. GME downloads to the fixed file gmeVoiceDownload, so each play overwrites the
        // previous download, and it dispatches no completion event.
        var fileUrl = (string)arg[0];
        if (isEditor || !isUseAudioRec)
        {
            return;
        }
        if (isPlaying)
        {
            StopPlay();
        }

        if (!isUseGME)
        {
            var str = DateTime.Now.ToFileTime().ToString();
            isPlaying = true;
            YunVaImSDK.instance.RecordStartPlayRequest(string.Empty, fileUrl, str, data2 =>
            {
                if (data2.result == 0)
                {
                    EventDispatcher.DispatchEvent("play_record_complete", 1);
                    isPlaying = false;
                }
                else
                {
                    EventDispatcher.DispatchEvent("play_record_complete", 0);
                    isPlaying = false;
                }
            });
        }
        else
        {
            DownloadAndPlay(fileUrl, GetVoicePath() + "/gmeVoiceDownload");
        }
    }

    /// <summary>
    /// 播放已下载录音
    /// </summary>
    /// <param name="filePath"></param>
    public void PlaySaved(string filePath)
    {
        if (isEditor || !isUseAudioRec)
        {
            return;
        }
        // GME only: stops any current playback before starting the file, and the play callback
        // clears isPlaying whatever the result.
        if (isUseGME)
        {
            isPlaying = true; 
            StopPlay();
            var delegateImpl = new AudioPlayDelegateImpl((int code, string filepath) =>
            {
                isPlaying = false;
                if (this == null)
                {
                    return;
                }
                if (code == 0)
                {
                    LoggerHelper.Debug("播放完成" + Convert.ToString(code));
                }
                else
                {
                    LoggerHelper.Warning("播放失败" + Convert.ToString(code));
                }
            });
            LoggerHelper.Debug("PlaySaved:" + filePath);
            delegateImpl.start(filePath);
        }
    }

    /// <summary>
    /// 暂停播放录音
    /// </summary>
    public void StopPlay(params object[] arg)
    {
        if (isEditor || !isUseAudioRec)
        {
            return;
        }
        // Clears isPlaying, then asks the active SDK to stop playback; PlayUrl and PlaySaved call
        // it before starting something new.
        isPlaying = false;
        if (!isUseGME)
        {
            YunVaImSDK.instance.RecordStopPlayRequest();
        }
        else
        {
            ITMGContext.GetInstance().GetPttCtrl().StopPlayFile();
        }
    }

    /// <summary>
    /// 获取保存语音路径
    /// </summary>
    public string GetVoicePath()
    {
        // YunVa keeps voice files under FileUtilNew.GetLocalPath()/voice and GME under
        // Application.persistentDataPath/voice, creating that folder if missing; the result is
        // cached in rootPath, so the first call fixes it.
        if (string.IsNullOrEmpty(rootPath))
        {
            if (!isUseGME)
            {
                rootPath = FileUtilNew.GetLocalPath() + "/voice";
            }
            else
            {
                rootPath = Application.persistentDataPath + "/voice";
                if (!Directory.Exists(rootPath))
                {
                    Directory.CreateDirectory(rootPath);
                }
            }
        }
        return rootPath;
    }
    /// <summary>
    /// 录音音量回调
    /// </summary>
    public void ImRecordVolume(System.Object data)
    {
        // Receives YunVa volume notifications. data must be an ImRecordVolumeNotify, because the
        // as-cast yields null otherwise and reading v_volume then throws. The level goes out as
        // on_record_volume, the same event VolumeTimerRefresh raises for GME.
        if (isEditor || !isUseAudioRec)
        {
            return;
        }
        if (!isUseGME)
        {
            var aud = data as ImRecordVolumeNotify;
            EventDispatcher.DispatchEvent("on_record_volume", aud.v_volume);
            soundVar = aud.v_volume;
        }
        else
        {

        }
    }

    public void VolumeTimerStart()
    {
        // Registers VolumeTimerRefresh with TimerManager2 using 0 and 200; VolumeTimerStop removes
        // it by the same method group, and StartRecord's record callback calls that stop.
        TimerManager2.AddTimer(0, 200, VolumeTimerRefresh);
    }

    public void VolumeTimerStop()
    {
        TimerManager2.DelTimer(VolumeTimerRefresh);
    }

    public void VolumeTimerRefresh()
    {
        // Polls GME's current recording level and forwards it as on_record_volume, logging each
        // reading at debug level.
        int volume = ITMGContext.GetInstance().GetPttCtrl().GetRecordingLevel();
        LoggerHelper.Debug("recordingLevel:" + volume);
        EventDispatcher.DispatchEvent("on_record_volume", volume);
    }

    public void Dispose()
    {
        // Detaches the event handlers and drops the singleton, so a later Instance access
        // constructs and registers a new manager.
        RemoveListener();
        _instance = null;
    }
}

/// <summary>
/// Runs one GME recording. The constructor subscribes a path filter to OnRecordFileComplete,
/// start() picks the file and starts recording, and the first matching completion or a failed start
/// calls the handler and unsubscribes.
/// </summary>
internal class AudioRecordDelegateImpl
{
    private QAVRecordFileCompleteCallback mHandler = null;
    private QAVRecordFileCompleteCallback mInnerHandler = null;
    /// <summary>
    /// Shared counter that names recordings 0.silk, 1.silk and so on in persistentDataPath; it
    /// starts at 0 each run, so a new session reuses earlier names and overwrites those files.
    /// </summary>
    private static int sUid = 0;
    private string mFilePath = null;

    public AudioRecordDelegateImpl(QAVRecordFileCompleteCallback handler)
    {
        mHandler = handler;

        mInnerHandler = (int code, string filePath) =>
        {
            if (filePath == mFilePath)
            {
                innerHandlerImpl(code, filePath);
            }
        };

        // The SDK event is shared, so each recorder answers only the completion of its own file.
        ITMGContext.GetInstance().GetPttCtrl().OnRecordFileComplete += mInnerHandler;
    }

    public void start()
    {
        // sUid++ advances before StartRecording, so even a failed start consumes a number.
        string filePath = Application.persistentDataPath + string.Format("/{0}.silk", sUid++);
        mFilePath = filePath;
        int result = ITMGContext.GetInstance().GetPttCtrl().StartRecording(filePath);
        if (result != QAVError.OK)
        {
            // A failed start reports code -1 with an empty path synchronously inside start() and
            // unsubscribes, so the caller's handler runs before start() returns.
            innerHandlerImpl(-1, string.Empty);
        }
    }

    private void innerHandlerImpl(int code, string filePath)
    {
        if (mHandler != null)
        {
            mHandler(code, filePath);
        }
        // Unsubscribing after the first delivered result keeps a finished instance from reacting
        // to later recordings on the shared event.
        ITMGContext.GetInstance().GetPttCtrl().OnRecordFileComplete -= mInnerHandler;
    }
}
