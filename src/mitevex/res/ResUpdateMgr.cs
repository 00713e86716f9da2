/*
 * Runs the client's resource and data update as a chain of numbered stages. Another component
 * fires "require.resupdate" with a stage number, the matching handler runs, and its outcome comes
 * back on "resupdate.result" tagged with the same number; type 8 carries progress. The stages read
 * packaged and local version info, decide whether packaged content must be extracted, and fetch
 * the remote version lists and apply them to the VerMgr database. They then size and download
 * changed files on worker threads, merge downloaded data tables and save the new version info.
 * Stages share state in fields and assume earlier stages have already run.
 */
using LuaFramework;
using mitevex.game;
using mitevex.util;
using System;
using System.IO;
using System.IO.Compression;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using System.Threading;
using System.Diagnostics;

namespace mitevex.res
{
    /// <summary>
    /// Lives as one component on a persistent GameObject. Coroutines run on it, while downloads and
    /// table merges run on threads that report back through the lock-guarded counters and the
    /// completion flags below.
    /// </summary>
    public class ResUpdateMgr : MonoBehaviour
    {

        #region 单例
        /// <summary>
        /// Cached component. DisposeClass resets it to null, so the next Instance access finds or
        /// builds it again.
        /// </summary>
        private static ResUpdateMgr _instance = null;
        /// <summary>
        /// Dispose sets this and AddResUpdateListen clears it. doDownLoad checks it every frame and
        /// stops the download workers once it is true.
        /// </summary>
        private bool isStop = false;
        public static ResUpdateMgr Instance
        {
            // An existing GameObject named ResUpdateMgr is reused before a new one is created, and
            // only a newly created object is marked DontDestroyOnLoad. The component is added only
            // when that object does not already have one.
            get
            {
                //扩充下，确保并保持单例
                if (_instance == null)
                {
                    GameObject mgrGO = GameObject.Find("ResUpdateMgr");
                    if (mgrGO == null)
                    {
                        mgrGO = new GameObject("ResUpdateMgr");
                        GameObject.DontDestroyOnLoad(mgrGO);
                    }
                    _instance = mgrGO.GetComponent<ResUpdateMgr>();
                    if (_instance == null)
                    {
                        _instance = mgrGO.AddComponent<ResUpdateMgr>();
                    }
                }
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Total hot-update size in kilobytes, set by GetDownloadSize and formatted by
        /// HotUpdateSizeStr.
        /// </summary>
        private double _HotUpdateSize;
        /// <summary>
        /// Last failure text. Several stages overwrite it, and checkVerFileFun treats any non-empty
        /// value as a failed attempt.
        /// </summary>
        private string errorCode = string.Empty;
        public string ErrorCode
        {
            get
            {
                return errorCode;
            }
            set
            {
                errorCode = value;
            }
        }
        /// <summary>
        /// 热更尺寸
        /// </summary>
        public string HotUpdateSizeStr
        {
            // Values above 1024 KB are shown as whole megabytes, truncated: 3000 KB gives
            // 3000/1024 = 2.93, shown as "2M". Exactly 1024 stays "1024kb".
            get
            {
                string hotSize = string.Empty;
                if (_HotUpdateSize > 1024)
                {
                    hotSize = StringTools.AppendString((int)(_HotUpdateSize / 1024), "M");
                }
                else
                {
                    hotSize = StringTools.AppendString((int)(_HotUpdateSize), "kb");
                }
                return hotSize;
            }
        }
        private string resBaseUrl = string.Empty;  //资源服基础url
        private string dataBaseUrl = string.Empty; //数据服基础url
        private string zipFilePath;
        /// <summary>
        /// Set true only at the very end of a fully successful checkVerFileFun. StartCheckHot
        /// retries until it is true or its attempts run out.
        /// </summary>
        private bool isCheckHotSuccess = false;
		/// <summary>
		/// True when either remote version list was newer. It is reported with stage 5 and decides
		/// whether SaveVerInfo writes the local info files.
		/// </summary>
		private bool needDownLoad = false;
        /// <summary>
        /// Each remote check resets this to false. When true, DownRemoteFile appends an assembly
        /// entry, and a successful download ends with a restart event instead of stage 7.
        /// </summary>
        private bool needDownloadApp = false;
        private bool downloadReady = false;
        /// <summary>
        /// Frame budget for DownVerFile: the .dat request counts as timed out once this many frames
        /// pass without completion, about ten seconds at 30 frames per second.
        /// </summary>
        private const int MAX_WAIT_CNT = 300;
        #region 路径
        //包内
        private string dbBaseUrl = string.Empty;
        /// <summary>
        /// Chooses the "2" family of version files and the binary list format (ExtractOrig2,
        /// UpdateChangeFile2) over the zlib text format.
        /// </summary>
        private bool useNewVer = false;
        private string insideVerDataPath = string.Empty;
        private string insideVerDataInfoPath = string.Empty;
        private string insideVerResPath = string.Empty;
        private string insideVerResInfoPath = string.Empty;
        private string insideVerAppInfoPath = string.Empty;
        //本地
        private string localVerDataPath = string.Empty;
        private string localVerDataInfoPath = string.Empty;
        private string localVerResPath = string.Empty;
        private string localVerResInfoPath = string.Empty;
        private string localAppPath = string.Empty;
        //远端
        private string verDataUrl = string.Empty;
        private string verDataInfoUrl = string.Empty;
        private string verResUrl = string.Empty;
        private string verResInfoUrl = string.Empty;
        #endregion
        #region 版本号
        //包内
        private string insiderDataVer = string.Empty;
        private string insiderResVer = string.Empty;
        private string insiderDataMd5 = string.Empty;
        private string insiderResMd5 = string.Empty;
        //本地
        private string localDataVer = string.Empty;
        private string localResVer = string.Empty;
        private string localAppVer = string.Empty;
        private string localDataMd5 = string.Empty;
        private string localResMd5 = string.Empty;
        private string localAppMd5 = string.Empty;
        //服务器
        private string insiderDataVerStr = string.Empty;
        private string insiderResVerStr = string.Empty;

        private string serverDataVer = string.Empty;
        private string serverResVer = string.Empty;
        private string serverDataMd5 = string.Empty;
        private string serverResMd5 = string.Empty;
        //远端
        private string remoteDataVer = string.Empty;
        private string remoteResVer = string.Empty;
        private string remoteAppVer = string.Empty;
        private string remoteDataMd5 = string.Empty;
        private string remoteResMd5 = string.Empty;
        private string remoteAppMd5 = string.Empty;
        #endregion

        /// <summary>
        /// Id-to-checksum maps of every entry in the downloaded remote lists, one per side.
        /// CheckDelVer uses them to prune entries missing remotely and then sets them back to null.
        /// </summary>
        private Dictionary<string, string> resHotVerDict;
        private Dictionary<string, string> dataHotVerDict;

        private double unzipRateId = -1;
        private double unzipResultId = -1;
        private double resUpdateListenId = -1;
        // 控制加载流程状态
        public int initStatus = -1;
        #region 热更下载

        /// <summary>
        /// Number of download workers. It is also the length of downResThreads and finishCount, and
        /// the loops over them index by this value.
        /// </summary>
        int threadNum = 5;
        List<DownResThread> downResThreads;
        List<Thread> ths;
        List<int> finishCount;
        private double oneVerDataLoadedListenId = -1;
        /// <summary>
        /// lockVerObj guards curVerId, which the worker thread writes and the progress coroutine
        /// reads. lockLoadedVerObj guards the result lists filled by AddUpdateDB.
        /// </summary>
        private object lockVerObj = new object();
        private object lockConfigObj = new object();
        private object lockLoadedVerObj = new object();

        private int totalDownCount = 0;
        private int readyCount = 0;
        /// <summary>
        /// Written by the UpdateVerDataAll thread and polled every frame by UpdateVerAndConfig. On
        /// each path downloadSuccess is assigned before updateVerComplete.
        /// </summary>
        private bool updateVerComplete = false;
        private bool updateConfigComplete = false;
        private bool downloadSuccess = false;
        private int updateVerCount = 0;
        private int updateConfigCount = 0;
        /// <summary>
        /// Index of the item the worker thread is processing, used as the numerator of the progress
        /// fraction.
        /// </summary>
        private int curVerId = 0;
        private int curConfigId = 0;
        /// <summary>
        /// Download results: every finished entry goes to loadedVerData, DATA_UPDATE entries also
        /// go to needUpdateDBs, and DATA2_UPDATE entries to needUpdateNewDBs. doDownLoad recreates
        /// all of these lists at the start of each run.
        /// </summary>
        private List<VerData> loadedVerData;
        private List<VerData> needUpdateDBs;
        private List<string> needUpdateDBList;
        private List<VerData> needUpdateNewDBs;
        private Thread UpdateVerThread;

        /// <summary>
        /// Start of the download in milliseconds, used for the two total-time log lines.
        /// </summary>
        private double startT = 0;
        #endregion


        #region 增量更新
        /// <summary>
        /// Handle on the temporary SQLite copy. UpdateDBAll opens it, and UpdateDb writes into it
        /// and may close and reopen it.
        /// </summary>
        private SQLiteWrapper.SQLiteBase db;
        /// <summary>
        /// The attach alias is "db" plus this number; reaching MAX_ATTACH makes UpdateDb reopen the
        /// target and restart the count at 0.
        /// </summary>
        private int updateDbCnt = 0; //数据库更新的附件计数器
        #endregion
        #region 初始化
        private void Start()
        {

        }
        private void Update()
        {
        }
        /// <summary>
        /// Removes any earlier registration first so the handler is never attached twice, then
        /// re-arms processing by clearing isStop.
        /// </summary>
        private void AddResUpdateListen()
        {
            RemoveResUpdateListen();
            resUpdateListenId = EventDispatcher.AddEventListener("require.resupdate", OnRequireResupdate);
            isStop = false;
        }
        private void RemoveResUpdateListen()
        {
            if (resUpdateListenId >= 0)
            {
                EventDispatcher.RemoveEventListener("require.resupdate", resUpdateListenId);
                resUpdateListenId = -1;
            }
        }
        /// <summary>
        /// Routes the stage number in param[0], which must be a boxed int, to its handler. Stage 8
        /// has no handler because it is only an outgoing progress type, and unknown numbers are
        /// ignored.
        /// </summary>
        private void OnRequireResupdate(params object[] param)
        {
            initStatus = (int)param[0];
            LoggerHelper.Debug("OnRequireResupdate " + initStatus);
            switch (initStatus)
            {
                case 1:
                    OnChckeVer();
                    break;
                case 2:
                    OnCheckUnzip();
                    break;
                case 3:
                    OnUnzip();
                    break;
                case 4:
                    OnUpdateVer();
                    break;
                case 5:
                    CheckHot();
                    break;
                case 6:
                    GetDownloadSize();
                    break;
                case 7:
                    StartDownLoad();
                    break;
                case 9:
                    SaveVerInfo();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Listeners receive three arguments, or four when param is non-null. GetDownloadSize
        /// therefore passes 0L rather than null, so the size argument is always present for stage
        /// 6.
        /// </summary>
        private void SendResult(int resultType, bool isSuccess, string errorCode = "", object param = null)
        {
            if (param == null)
            {
                EventDispatcher.DispatchEventMainThread("resupdate.result", resultType, isSuccess, errorCode);
            }
            else
            {
                EventDispatcher.DispatchEventMainThread("resupdate.result", resultType, isSuccess, errorCode, param);
            }
        }

        /// <summary>
        /// Order matters: the listener is attached first, then the paths CheckVer reads are set and
        /// the version fields cleared, and finally the version database is prepared for later
        /// stages.
        /// </summary>
        public void OnInit()
        {
            AddResUpdateListen();
            InitPath();
            InitVer();
            VerMgr.Instance.PrepareDb2();
        }
        //初始化各种路径
        private void InitPath()
        {
            if (useNewVer)
            {
                insideVerDataPath = "jar://ver_data2.dat";
                insideVerDataInfoPath = "jar://ver_data2.info";
                insideVerResPath = "jar://ver_res2.dat";
                insideVerResInfoPath = "jar://ver_res2.info";
                insideVerAppInfoPath = "jar://app.info";
                localAppPath = "/data/data/" + AndroidUtil.getPackageName() + "/files";
                localVerDataInfoPath = StringTools.AppendString(FileUtilNew.GetPersisitPath(), "/ver_data2.info");
                localVerResInfoPath = StringTools.AppendString(FileUtilNew.GetPersisitPath() + "/ver_res2.info");
            }
            else
            {
                insideVerDataPath = "jar://ver_data.dat";
                insideVerDataInfoPath = "jar://ver_data.info";
                insideVerResPath = "jar://ver_res.dat";
                insideVerResInfoPath = "jar://ver_res.info";
                insideVerAppInfoPath = "jar://app.info";
                localAppPath = "/data/data/" + AndroidUtil.getPackageName() + "/files";
                localVerDataInfoPath = StringTools.AppendString(FileUtilNew.GetPersisitPath(), "/ver_data.info");
                localVerResInfoPath = StringTools.AppendString(FileUtilNew.GetPersisitPath() + "/ver_res.info");
            }
        }
        private void InitVer()
        {
            insiderDataVer = string.Empty;
            insiderResVer = string.Empty;
            localDataVer = string.Empty;
            localResVer = string.Empty;
            localAppVer = string.Empty;
        }
        #endregion
        #region 检查本地资源版本
        private void OnChckeVer()
        {
            CheckVer();
        }
        private byte[] readFile(string fn)
        {
            LoggerHelper.Debug("readFile:" + fn);
            if (fn.StartsWith("jar://"))
            {
                return AndroidUtil.ReadAssetFile(fn.Substring(6));
            }
            else if (File.Exists(fn))
            {
                return File.ReadAllBytes(fn);
            }
            else
            {
                return null;
            }
        }
        private Stream readFileStream(string fn)
        {
            LoggerHelper.Debug("readFile:" + fn);
            if (fn.StartsWith("jar://"))
            {
                // Packaged assets are read fully into memory and wrapped in a MemoryStream, while
                // plain files are opened read-only. The caller owns the returned stream and must
                // dispose it.
                return new System.IO.MemoryStream(AndroidUtil.ReadAssetFile(fn.Substring(6)));
            }
            else if (File.Exists(fn))
            {
                return new FileStream(fn, FileMode.Open, FileAccess.Read);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Only absolute paths starting with "/" are read from disk. A relative path, a missing
        /// file or an unreadable asset gives an empty string, which callers treat as absent.
        /// </summary>
        private string readString(string fn)
        {
            LoggerHelper.Debug("readstring:" + fn);
            if (fn.StartsWith("jar://"))
            {
                byte[] rst = AndroidUtil.ReadAssetFile(fn.Substring(6));
                if (rst == null)
                {
                    return string.Empty;
                }
                return Encoding.UTF8.GetString(rst);
            }
            else if (!fn.StartsWith("/"))
            {
                return string.Empty;
            }
            else if (File.Exists(fn))
            {
                return File.ReadAllText(fn);
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Info files hold "md5,version". Packaged values are read first, and either one missing
        /// reports stage 1 as failed. Local values then overwrite the GameConfig copies, so the
        /// local version wins when both exist. GameConfig keeps eight characters from index 2:
        /// "ab12345678cd" gives "12345678", and Substring throws if the version is shorter than ten
        /// characters.
        /// </summary>
        private void CheckVer()
        {
            //处理包内Version
            insiderDataVerStr = readString(insideVerDataInfoPath);

            if (string.IsNullOrEmpty(insiderDataVerStr))
            {
                ErrorCode = GetCheckVersionTranslate("读取内部ver_data.info失败：");
                SendResult(1, false, ErrorCode);
                return;
            }
            string[] arr = insiderDataVerStr.Split(',');
            if (arr.Length >= 2)
            {
                insiderDataVer = arr[1].Trim();
                GameConfig.uiVer = insiderDataVer.Substring(2, 8);
                insiderDataMd5 = arr[0].Trim();
            }
            insiderResVerStr = readString(insideVerResInfoPath);
            if (string.IsNullOrEmpty(insiderResVerStr))
            {
                ErrorCode = GetCheckVersionTranslate("读取内部ver_res.info失败：");
                SendResult(1, false, ErrorCode);
                return;
            }
            arr = insiderResVerStr.Split(',');
            if (arr.Length >= 2)
            {
                insiderResVer = arr[1].Trim();
                GameConfig.resVer = insiderResVer.Substring(2, 8);
                insiderResMd5 = arr[0].Trim();
            }
            //处理本地Version
            //本地data version
            string localVerDataStr = readString(localVerDataInfoPath);
            if (!string.IsNullOrEmpty(localVerDataStr))
            {
                arr = localVerDataStr.Split(',');
                if (arr.Length >= 2)
                {
                    localDataVer = arr[1].Trim();
                    GameConfig.uiVer = localDataVer.Substring(2, 8);
                    localDataMd5 = arr[0].Trim();
                }
            }
            //本地res version
            string localVerResStr = readString(localVerResInfoPath);
            if (!string.IsNullOrEmpty(localVerResStr))
            {
                arr = localVerResStr.Split(',');
                if (arr.Length >= 2)
                {
                    localResVer = arr[1].Trim();
                    GameConfig.resVer = localResVer.Substring(2, 8);
                    localResMd5 = arr[0].Trim();
                }
            }
            string localVerAppStr = string.Empty;
            // The installed app.info in the Android files directory is read first. The packaged
            // app.info replaces it only when its version string compares greater, so localAppVer
            // ends up as the greater of the two.
            if (!string.IsNullOrEmpty(AndroidUtil.getFileDir()))
            {
                localVerAppStr = readString(AndroidUtil.getFileDir() + "/app.info");
                LoggerHelper.Debug("localVerAppStr:" + localVerAppStr + ",path:" + AndroidUtil.getFileDir() + "/app.info");
                if (!string.IsNullOrEmpty(localVerAppStr))
                {
                    arr = localVerAppStr.Split(',');
                    if (arr.Length >= 2)
                    {
                        localAppVer = arr[1].Trim();
                        GameConfig.appVer = localAppVer.Substring(2, 8);
                        localAppMd5 = arr[0].Trim();
                    }
                }
            }
            string localVerAppStr2 = readString(insideVerAppInfoPath);
            LoggerHelper.Debug("localVerAppStr2:" + localVerAppStr2 + ",path:" + insideVerAppInfoPath + "," + localAppVer);
            if (!string.IsNullOrEmpty(localVerAppStr2))
            {
                arr = localVerAppStr2.Split(',');
                if (arr.Length >= 2)
                {
                    // This is a string comparison, not a numeric one: "0012" beats "0009" only
                    // because both have the same length.
                    if (arr[1].CompareTo(localAppVer) > 0)
                    {
                        localAppVer = arr[1].Trim();
                        GameConfig.appVer = localAppVer.Substring(2, 8);
                        localAppMd5 = arr[0].Trim();
                    }
                }
            }
            LoggerHelper.Debug("localVerAppStr2: end");
            LoggerHelper.Debug("real app version:" + localVerAppStr + ",path:" + (AndroidUtil.getFileDir() + "/app.info"));
            SendResult(1, true);
        }
        #endregion
        #region 检查是不是解压
        /// <summary>
        /// Extraction is needed when either local version is missing, or when a packaged version
        /// compares greater than its local one, e.g. packaged res "0012" over local "0009". The
        /// decision travels as the fourth argument of stage 2.
        /// </summary>
        private void OnCheckUnzip()
        {
            bool needUnzip = (string.IsNullOrEmpty(localResVer) || string.IsNullOrEmpty(localDataVer) ||
                insiderResVer.CompareTo(localResVer) > 0 || insiderDataVer.CompareTo(localDataVer) > 0);
            LoggerHelper.Debug("needUnzip:" + needUnzip + ",localResVer:" + localResVer + ",localDataVer:" + localDataVer + ",insiderResVer:" + insiderResVer + ",insiderDataVer:" + insiderDataVer);
            SendResult(2, true, string.Empty, needUnzip);
        }
        #endregion
        #region 开始解压
        /// <summary>
        /// Stage 3 is reported as successful right after the image copy starts. The copy finishes
        /// later in its own coroutine, and its outcome does not feed into the stage 3 result.
        /// </summary>
        private void OnUnzip()
        {
            EventDispatcher.DispatchEventMainThread("sdk.new.ext.data", "uncompress", "PHYLUM", "2", "CLASSFIELD", "start");
            EventDispatcher.DispatchEventMainThread("sdk.mk.ext.data", "uncompress", "phylum", "2", "classfield", "");
            string copyPath = string.Empty;
            // Builds a URL that WWW can read on each platform: inside the APK on Android, the Raw
            // folder on iOS, and StreamingAssets in editors and macOS players.
            if (Application.platform == RuntimePlatform.Android)
            {
                copyPath = "jar:file://" + Application.dataPath + "!/assets";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                copyPath = "file://" + Application.dataPath + "/Raw";
            }
            else if (Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.WindowsEditor ||
                Application.platform == RuntimePlatform.OSXPlayer)
            {
                copyPath = "file://" + Application.dataPath + "/StreamingAssets";
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                copyPath = "file://" + FileUtilNew.GetStreamingPath();
            }
            else
            {
                copyPath = FileUtilNew.GetStreamingPath();
            }
            copyPath = StringTools.AppendString(copyPath, "/" + "texture/loadingUI/qqshare.jpg");
            string tarPath = StringTools.AppendString(FileUtilNew.GetLocalPath() + "/qqshare.jpg");
            StartCoroutine(CopyTargetFile(copyPath, tarPath));
            SendResult(3, true);
        }
        /// <summary>
        /// The fetched bytes are written only when WWW reports no error; otherwise no file is
        /// created.
        /// </summary>
        IEnumerator CopyTargetFile(string origPath, string tarPath)
        {
            WWW www = new WWW(origPath);
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                Tools.FileManager.SaveBytes(tarPath, www.bytes);
            }
        }
        /// <summary>
        /// After saving the zip, the unzip.result listener is registered before the unzip thread
        /// starts, so no result can be missed. A WWW error reports stage 3 as failed instead.
        /// </summary>
        IEnumerator CopyZipFile(string zipFilePath, string tarPath)
        {
            LoggerHelper.Debug("copy zip start:" + zipFilePath);
            WWW www = new WWW(zipFilePath);
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                LoggerHelper.Debug("copy zip getbytes:" + zipFilePath);
                Tools.FileManager.SaveBytes(tarPath, www.bytes);
                LoggerHelper.Debug("copy zip saved :" + zipFilePath);
                AddUnzipListen();
                Thread unzipThread = new Thread(UnzipFile);
                unzipThread.Start();
            }
            else
            {
                SendResult(3, false, www.error);
            }
        }
        private void AddUnzipListen()
        {
            RemoveUnzipListen();
            unzipResultId = EventDispatcher.AddEventListener("unzip.result", OnUnzipCB);
        }
        private void RemoveUnzipListen()
        {
            if (unzipResultId >= 0)
            {
                EventDispatcher.RemoveEventListener("unzip.result", unzipResultId);
                unzipResultId = -1;
            }
        }
        /// <summary>
        /// Expects param[0] as a bool and, on failure, param[1] as the error text. The listener is
        /// removed first, so each registration handles one result.
        /// </summary>
        private void OnUnzipCB(params object[] param)
        {
            LoggerHelper.Debug("copy zip success");
            RemoveUnzipListen();
            bool isSuccess = (bool)param[0];
            if (isSuccess)
            {
                SendResult(3, true);
            }
            else
            {
                ErrorCode = (string)param[1];
                SendResult(3, false, ErrorCode);
            }
        }
        // 使用 ZLIB 方式解压
        private void UnzipFile()
        {
            // Runs on its own thread: extracts res.zip from the local path into that same folder,
            // then deletes the archive.
            LoggerHelper.Debug("start unzip");
            string zipFilePath = StringTools.AppendString(FileUtilNew.GetLocalPath() + "/res.zip");
            string localPath = FileUtilNew.GetLocalPath();
            ZipMgr.ZipHelper.UnZipFile(zipFilePath, localPath);
            LoggerHelper.Debug("end unzip");
            Tools.FileManager.DelFile(zipFilePath);
            LoggerHelper.Debug("end delete");
        }
        #endregion
        #region 从包内更新res和data资源版本
        private void OnUpdateVer()
        {
            StartCoroutine(UpdateVerFun());
        }
        /// <summary>
        /// Data comes first, then res. Each list is extracted before its packaged info text is
        /// written locally and the local fields are updated, so a failed extraction leaves the
        /// older local info in place and reports stage 4 as failed. The yield between the two steps
        /// spreads the work over frames.
        /// </summary>
        IEnumerator UpdateVerFun()
        {
            if (useNewVer)
            {
                if (!ExtractOrig2("ver_data2"))
                {
                    SendResult(4, false);
                    yield break;
                }
            }
            else
            {
                if (!ExtractOrig("ver_data"))
                {
                    SendResult(4, false);
                    yield break;
                }
            }
            yield return null;
            Tools.FileManager.SaveFile(localVerDataInfoPath, insiderDataVerStr);
            localDataVer = insiderDataVer;
            localDataMd5 = insiderDataMd5;
            if (useNewVer)
            {
                if (!ExtractOrig2("ver_res2"))
                {
                    SendResult(4, false);
                    yield break;
                }
            }
            else
            {
                if (!ExtractOrig("ver_res"))
                {
                    SendResult(4, false);
                    yield break;
                }
            }
            Tools.FileManager.SaveFile(localVerResInfoPath, insiderResVerStr);
            localResVer = insiderResVer;
            localResMd5 = insiderResMd5;
            SendResult(4, true);
        }
        /// <summary>
        /// Reads the packaged binary list. Each returned DATA2 entry's packaged file is decoded
        /// with the resource key when one is set, zlib-decompressed into the local path and marked
        /// LOCAL. An empty list counts as success.
        /// </summary>
        private bool ExtractOrig2(string verName)
        {
            LoggerHelper.Debug("ExtractOrig " + verName);
            string dataFn = "jar://" + verName + ".dat";
            using (Stream fs = readFileStream(dataFn))
            {
                if (fs == null)
                {
                    LoggerHelper.Error("failed to load dat:" + dataFn, true);
                    ErrorCode = "failed to load dat:" + dataFn;
                    return false;
                }
                var toExtract = GetExtractList2(fs);
                if (toExtract == null || toExtract.Count == 0)
                {
                    return true;
                }
                for (int i = 0; i < toExtract.Count; i++)
                {
                    string localPath = FileUtilNew.GetLocalPath();
                    string localPathFilePath = toExtract[i].GetFileName(false);
                    // Subdirectories named in the entry's file name are created before the output
                    // file is opened.
                    string fileLocalPath = Path.Combine(FileUtilNew.GetLocalPath(), toExtract[i].GetFileName(false));
                    string dateLocalDir = Path.GetDirectoryName(fileLocalPath);
                    if (!Directory.Exists(dateLocalDir))
                    {
                        Directory.CreateDirectory(dateLocalDir);
                    }
                    string tarPath = "jar://" + toExtract[i].GetFileName(false);
                    if (tarPath.StartsWith("jar://"))
                    {
                        byte[] src = readFile(tarPath);
                        if (src != null)
                        {
                            LuaUtil.BeginSample("decdb");
                            if (!string.IsNullOrEmpty(AssetLoader2.resEncryptKey))
                            {
                                src = AssetLoader2.decodeRes(src);
                            }
                            using (FileStream destStream = new FileStream(fileLocalPath, FileMode.Create))
                            {
                                int actual = 0;
                                // Decompresses straight into the output file; FileMode.Create
                                // truncates any earlier copy first.
                                if (!CommonLib.zlib.ZlibUtil.DecompressToStream(src, destStream, out actual))
                                {
                                    ErrorCode = "decompress extract file failed";
                                    LoggerHelper.Error("failed to extract file:" + tarPath, true);
                                    LuaUtil.EndSample();
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            ErrorCode = "decompress extract file failed";
                            LoggerHelper.Error("failed to extract file:" + tarPath, true);
                            return false;
                        }
                    }
                    else
                    {
                        if (!CommonLib.zlib.ZlibUtil.Decompress(tarPath, fileLocalPath, AssetLoader2.resEncryptKey))
                        {
                            ErrorCode = "decompress extract file failed";
                            LoggerHelper.Error("failed to extract file:" + tarPath, true);
                            return false;
                        }
                    }
                    toExtract[i].pos = VerData.ResPos.LOCAL;
                    VerMgr.Instance.UpdateVerDb(toExtract[i]);
                }
                VerMgr.Instance.Save();
                return true;
            }
        }
        /// <summary>
        /// Text-format counterpart of ExtractOrig2: all database writes run inside one
        /// BeginTrans/EndTrans pair, followed by one Save. A missing packaged list sets ErrorCode
        /// and fails. A null or empty extract list, including the null from an exception in
        /// GetExtractList, counts as success.
        /// </summary>
        private bool ExtractOrig(string verName)
        {
            LoggerHelper.Debug("ExtractOrig " + verName);
            string dataFn = "jar://" + verName + ".dat";
            byte[] src = readFile(dataFn);
            if (src != null)
            {
                var toExtract = GetExtractList(src);
                if (toExtract == null || toExtract.Count == 0)
                {
                    return true;
                }

                VerMgr.Instance.BeginTrans();
                for (int i = 0; i < toExtract.Count; i++)
                {
                    string fileLocalPath = Path.Combine(FileUtilNew.GetLocalPath(), toExtract[i].GetFileName(false));
                    string dateLocalDir = Path.GetDirectoryName(fileLocalPath);
                    if (!Directory.Exists(dateLocalDir))
                    {
                        Directory.CreateDirectory(dateLocalDir);
                    }
                    string tarPath = "jar://" + toExtract[i].GetFileName(false);
                    // A missing packaged file fails the whole extraction; files already written
                    // before it stay on disk.
                    byte[] tarSrc = readFile(tarPath);
                    if (tarSrc != null)
                    {
                        LuaUtil.BeginSample("decdb");
                        if (!string.IsNullOrEmpty(AssetLoader2.resEncryptKey))
                        {
                            tarSrc = AssetLoader2.decodeRes(tarSrc);
                        }
                        using (FileStream destStream = new FileStream(fileLocalPath, FileMode.Create))
                        {
                            int actual = 0;
                            if (!CommonLib.zlib.ZlibUtil.DecompressToStream(tarSrc, destStream, out actual))
                            {
                                ErrorCode = "decompress extract file failed";
                                LoggerHelper.Error("failed to extract file:" + tarPath, true);
                                LuaUtil.EndSample();
                                return false;
                            }
                        }
                        LuaUtil.EndSample();
                    }
                    else
                    {
                        LoggerHelper.Debug("failed to readfile:" + tarPath);
                        return false;
                    }
                    toExtract[i].pos = VerData.ResPos.LOCAL;
                    VerMgr.Instance.UpdateVerDb(toExtract[i]);
                }
                VerMgr.Instance.EndTrans();
                VerMgr.Instance.Save();
                return true;
            }
            else
            {
                LoggerHelper.Error("failed to load dat:" + dataFn, true);
                ErrorCode = "failed to load dat:" + dataFn;
                return false;
            }
        }
        /// <summary>
        /// Registers every entry of the packaged binary list in the version database and returns
        /// only the DATA2 entries, which are marked LOCAL in advance. MODEL_DOWN and UI_DOWM
        /// entries without a position go to the remote res or data side, and all other types are
        /// marked ORIG. Reading stops at the first record readFromOrig rejects, and disposing the
        /// reader also closes the stream.
        /// </summary>
        private List<VerData> GetExtractList2(Stream fs)
        {
            List<VerData> extracts = new List<VerData>();
            using (BinaryReader br = new BinaryReader(fs))
            {
                while (true)
                {
                    // A new VerData for each record, so the instance kept in the returned list is
                    // never overwritten by a later record.
                    VerData ver = new VerData();
                    if (!ver.readFromOrig(br))
                    {
                        break;
                    }
                    switch (ver.tp)
                    {
                        case VerData.ResType.DATA2:
                            ver.pos = VerData.ResPos.LOCAL;
                            VerMgr.Instance.UpdateVerDb(ver.clone());
                            extracts.Add(ver);
                            break;
                        case VerData.ResType.MODEL_DOWN:
                            if (ver.pos == VerData.ResPos.NULL)
                            {
                                ver.pos = VerData.ResPos.REMOTE_RES;
                            }
                            VerMgr.Instance.UpdateVerDb(ver);
                            break;
                        case VerData.ResType.UI_DOWM:
                            if (ver.pos == VerData.ResPos.NULL)
                            {
                                ver.pos = VerData.ResPos.REMOTE_DATA;
                            }
                            VerMgr.Instance.UpdateVerDb(ver);
                            break;
                        default:
                            ver.pos = VerData.ResPos.ORIG;
                            VerMgr.Instance.UpdateVerDb(ver);
                            break;
                    }
                }
            }
            VerMgr.Instance.Save();
            return extracts;
        }
        /// <summary>
        /// Applies the same classification as GetExtractList2 to the zlib text list. walkVerData
        /// reuses one VerData for every record, so each entry is cloned before it is stored or
        /// written. Any exception is logged and yields null.
        /// </summary>
        private List<VerData> GetExtractList(byte[] data)
        {
            try
            {
                VerMgr.Instance.BeginTrans();
                List<VerData> toExtract = new List<VerData>();
                walkVerData(data, (VerData ver) =>
                {
                    switch (ver.tp)
                    {
                        case VerData.ResType.DATA2:
                            ver.pos = VerData.ResPos.LOCAL;
                            VerMgr.Instance.UpdateVerDb(ver.clone());
                            toExtract.Add(ver.clone());
                            break;
                        case VerData.ResType.MODEL_DOWN:
                            if (ver.pos == VerData.ResPos.NULL)
                            {
                                ver.pos = VerData.ResPos.REMOTE_RES;
                            }
                            VerMgr.Instance.UpdateVerDb(ver.clone());
                            break;
                        case VerData.ResType.UI_DOWM:
                            if (ver.pos == VerData.ResPos.NULL)
                            {
                                ver.pos = VerData.ResPos.REMOTE_DATA;
                            }
                            VerMgr.Instance.UpdateVerDb(ver.clone());
                            break;
                        default:
                            ver.pos = VerData.ResPos.ORIG;
                            VerMgr.Instance.UpdateVerDb(ver.clone());
                            break;
                    }
                });
                VerMgr.Instance.EndTrans();
                VerMgr.Instance.Save();
                return toExtract;
            }
            catch (Exception e)
            {
                LoggerHelper.Error("get extract:" + e, true);
            }
            return null;
        }
        /// <summary>
        /// Inflates the list, decodes it as UTF-8 and splits it on '|'. Each segment is parsed into
        /// one shared VerData and passed to cb only if FromStr accepts it. The text after the last
        /// '|' is parsed as the final record, so "a|b|c" yields "a", "b" and "c".
        /// </summary>
        private void walkVerData(byte[] data, Action<VerData> cb)
        {
            byte[] decomp = CommonLib.zlib.ZlibUtil.Decompress(data);
            string verStr = System.Text.Encoding.UTF8.GetString(decomp);
            int begin = 0;
            int next = verStr.IndexOf('|');
            VerData verd = new VerData();
            while (next > 0)
            {
                if (verd.FromStr(verStr.Substring(begin, next - begin)))
                {
                    cb(verd);
                }
                begin = next + 1;
                next = verStr.IndexOf('|', begin);
            }
            if (verd.FromStr(verStr.Substring(begin)))
            {
                cb(verd);
            }
        }
        #endregion
        #region 检查远端热更
        /// <summary>
        /// Id of the data/data.db entry, computed once. Remote list processing leaves this entry
        /// untouched, and UpdateDb returns early when given it.
        /// </summary>
        private static string dbhash = CommonUtil.Md5Sum("data/data.db");
        private void CheckHot()
        {
            EventDispatcher.DispatchEventMainThread("sdk.new.ext.data", "hotupdate", "PHYLUM", "4", "CLASSFIELD", "start");
            EventDispatcher.DispatchEventMainThread("sdk.mk.ext.data", "hotUpdate", "phylum", "4", "classfield", "");
            StartCoroutine(StartCheckHot());
        }
        /// <summary>
        /// Tries the remote check up to three times and stops at the first success. On success,
        /// CheckDelVer prunes the version database before stage 5 reports needDownLoad; on failure,
        /// the translated message ends with the last ErrorCode.
        /// </summary>
        IEnumerator StartCheckHot()
        {
            int retrycnt = 3;
            isCheckHotSuccess = false;
            while (retrycnt > 0)
            {
                retrycnt--;
                yield return StartCoroutine(checkVerFile());
                if (isCheckHotSuccess)
                {
                    break;
                }
            }
            if (isCheckHotSuccess == false)
            {
                SendResult(5, false, GetCheckVersionTranslate("获取资源列表失败 ") + (ErrorCode).ToString());
            }
            else
            {
                //检查数据库并删除无效数据
                LuaUtil.BeginSample("CheckDelVer");
                CheckDelVer();
                LuaUtil.EndSample();
                SendResult(5, true, string.Empty, needDownLoad);
            }
        }
        /// <summary>
        /// Clears ErrorCode and prepares the version database again before every attempt, so each
        /// retry starts without the previous error.
        /// </summary>
        IEnumerator checkVerFile()
        {
            ErrorCode = string.Empty;
            LuaUtil.BeginSample("PrepareDb");
            VerMgr.Instance.PrepareDb2();
            LuaUtil.EndSample();
            yield return StartCoroutine(checkVerFileFun());
        }
        /// <summary>
        /// Sends two info requests at once, yields every frame until both finish, then logs the
        /// elapsed milliseconds and both response bodies.
        /// </summary>
        IEnumerator testGetUrl()
        {
            var s = Stopwatch.StartNew();
            string url1 = "http://cdn.game.example/x3/test1/appres/android/release/res/ver_res.info?tm=" + System.DateTime.Now.ToFileTime().ToString();
            string url2 = "http://cdn.game.example/x3/test1/appres/android/release/data/ver_data.info?tm=" + System.DateTime.Now.ToFileTime().ToString();
            UnityEngine.Networking.UnityWebRequest wConfig = UnityEngine.Networking.UnityWebRequest.Get(url1);
            UnityEngine.Networking.UnityWebRequest wConfig2 = UnityEngine.Networking.UnityWebRequest.Get(url2);
            var sendr1 = wConfig.Send();
            var sendr2 = wConfig2.Send();
            while (!sendr1.isDone || !sendr2.isDone)
            {
                yield return null;
            }
            LoggerHelper.Debug("testGetUrl: 2:" + s.ElapsedMilliseconds + "," + wConfig.downloadHandler.text + "," + wConfig2.downloadHandler.text);
        }
        /// <summary>
        /// Requests both remote info files in parallel, appending the current file time as tm so
        /// each URL differs. If either request errors, returns a code other than 200 or returns an
        /// empty body, the attempt ends with isCheckHotSuccess still false.
        /// </summary>
        IEnumerator checkVerFileFun()
        {
            string cfgVerRes = null;
            string cfgVerData = null;
            if (useNewVer)
            {
                cfgVerRes = new System.Text.StringBuilder().Append(GameConfig.resBaseUrl).Append("/").Append("ver_res2").Append(".info?tm=")
                .Append(System.DateTime.Now.ToFileTime()).ToString();
                cfgVerData = new System.Text.StringBuilder().Append(GameConfig.dataBaseUrl).Append("/").Append("ver_data2").Append(".info?tm=")
                .Append(System.DateTime.Now.ToFileTime()).ToString();
            }
            else
            {
                cfgVerRes = new System.Text.StringBuilder().Append(GameConfig.resBaseUrl).Append("/").Append("ver_res").Append(".info?tm=")
                .Append(System.DateTime.Now.ToFileTime()).ToString();
                cfgVerData = new System.Text.StringBuilder().Append(GameConfig.dataBaseUrl).Append("/").Append("ver_data").Append(".info?tm=")
                .Append(System.DateTime.Now.ToFileTime()).ToString();
            }
            UnityEngine.Networking.UnityWebRequest wConfigRes = UnityEngine.Networking.UnityWebRequest.Get(cfgVerRes);
            UnityEngine.Networking.UnityWebRequest wConfigData = UnityEngine.Networking.UnityWebRequest.Get(cfgVerData);
            var dataReq = wConfigData.Send();
            var resReq = wConfigRes.Send();
            yield return dataReq;
            yield return resReq;
            if (wConfigRes.isError || wConfigRes.responseCode != 200 || string.IsNullOrEmpty(wConfigRes.downloadHandler.text))
            {
                LoggerHelper.Error("load ver file error:" + (wConfigRes.error ?? "null") + ",file:" + cfgVerRes + ",code:" + wConfigRes.responseCode);
                yield break;
            }
            else if (wConfigData.isError || wConfigData.responseCode != 200 || string.IsNullOrEmpty(wConfigData.downloadHandler.text))
            {
                LoggerHelper.Error("load ver file error:" + (wConfigData.error ?? "null") + ",file:" + cfgVerData + ",code:" + wConfigData.responseCode);
                yield break;
            }
            needDownloadApp = false;
            // Response bodies use the same "md5,version" layout as the local info files.
            string[] arrRes = wConfigRes.downloadHandler.text.Split(',');
            string[] arrData = wConfigData.downloadHandler.text.Split(',');
            remoteResMd5 = arrRes[0];
            remoteResVer = arrRes[1];
            remoteDataMd5 = arrData[0];
            remoteDataVer = arrData[1];
            LoggerHelper.Debug("remoteDataVer:" + remoteDataVer + ",localDataVer:" + localDataVer + ",remoteDataMd5:" + remoteDataMd5 + ",localDataMd5:" + localDataMd5);
            LoggerHelper.Debug("remoteResVer:" + remoteResVer + ",localResVer:" + localResVer + ",remoteResMd5:" + remoteResMd5 + ",localResMd5:" + localResMd5);
            needDownLoad = false;
            // A list is fetched only when its remote version compares greater and its md5 differs
            // from the local one; any other case leaves that side alone. An ErrorCode set by
            // DownVerFile ends the attempt before isCheckHotSuccess is set.
            if (remoteDataVer.CompareTo(localDataVer) > 0 && remoteDataMd5 != localDataMd5)
            {
                needDownLoad = true;
                if (useNewVer)
                {
                    yield return StartCoroutine(DownVerFile(GameConfig.dataBaseUrl, "ver_data2", remoteDataMd5, VerData.ResPos.REMOTE_DATA));
                }
                else
                {
                    yield return StartCoroutine(DownVerFile(GameConfig.dataBaseUrl, "ver_data", remoteDataMd5, VerData.ResPos.REMOTE_DATA));
                }
            }
            if (!string.IsNullOrEmpty(ErrorCode))
            {
                yield break;
            }
            if (remoteResVer.CompareTo(localResVer) > 0 && remoteResMd5 != localResMd5)
            {
                needDownLoad = true;
                if (useNewVer)
                {
                    yield return StartCoroutine(DownVerFile(GameConfig.resBaseUrl, "ver_res2", remoteResMd5, VerData.ResPos.REMOTE_RES));
                }
                else
                {
                    yield return StartCoroutine(DownVerFile(GameConfig.resBaseUrl, "ver_res", remoteResMd5, VerData.ResPos.REMOTE_RES));
                }
            }
            if (!string.IsNullOrEmpty(ErrorCode))
            {
                yield break;
            }
            isCheckHotSuccess = true;
        }
        /// <summary>
        /// Waits until the .dat request finishes, errors or MAX_WAIT_CNT frames pass, and accepts
        /// the bytes only if their MD5 equals the md5 from the info file. An empty version database
        /// is first seeded from the packaged list of the same name so the comparison has local
        /// entries. The changes are then applied and the bytes saved under the persistent path.
        /// Every failure path sets ErrorCode.
        /// </summary>
        IEnumerator DownVerFile(string baseUrl, string verName, string remoteMd5, VerData.ResPos remoteType)
        {
            string cfgVer = new System.Text.StringBuilder().Append(baseUrl).Append("/").Append(verName).Append(".dat?tm=")
                .Append(System.DateTime.Now.ToFileTime()).ToString();
            WWW wConfig = new WWW(cfgVer);
            int cnt = 0;
            while (wConfig.isDone == false && string.IsNullOrEmpty(wConfig.error) && cnt < MAX_WAIT_CNT)
            {
                cnt++;
                yield return null;
            }
            if (string.IsNullOrEmpty(wConfig.error) && cnt < MAX_WAIT_CNT)
            {
                string verFn = StringTools.AppendString(FileUtilNew.GetPersisitPath(), "/" + verName, ".dat");
                string hashString = CommonUtil.Md5Sum(wConfig.bytes);
                if (hashString == remoteMd5)
                {
                    int verDataCount = VerMgr.Instance.GetVerDataCount();
                    if (verDataCount == 0)
                    {
                        if (useNewVer)
                        {
                            ExtractOrig2(verName);
                        }
                        else
                        {
                            ExtractOrig(verName);
                        }
                        yield return null;
                    }
                    if (useNewVer)
                    {
                        UpdateChangeFile2(wConfig.bytes, remoteType);
                    }
                    else
                    {
                        UpdateChangeFile(wConfig.bytes, remoteType);
                    }
                    if (SaveFile(verFn, wConfig.bytes))
                    {
                        yield break;
                    }
                    else
                    {
                        ErrorCode = "save file error:" + verFn;
                    }
                }
                else
                {
                    ErrorCode = "MD5 error:" + verFn;
                }
            }
            else
            {
                // An exhausted frame budget without a WWW error is reported as a timeout;
                // otherwise the WWW error text is used.
                ErrorCode = string.IsNullOrEmpty(wConfig.error) ? "load ver file timeout:" + cfgVer : wConfig.error;
            }
        }
        /// <summary>
        /// Compares each remote entry with the local database, recording every id in its side's hot
        /// dictionary. The data.db entry and DATA2 entries are never rewritten. An entry with a
        /// matching checksum that is already ORIG or LOCAL stays as it is. Any other entry, such as
        /// a new id or a changed checksum, is stored with remoteType as its position. The
        /// transaction is closed in finally even when parsing throws.
        /// </summary>
        private void UpdateChangeFile(byte[] data, VerData.ResPos remoteType)
        {
            VerMgr.Instance.BeginTrans();
            try
            {
                int cnt = 0;
                walkVerData(data, (VerData ver) =>
                {
                    Add2HotVerDict(ver.id, ver.ck, remoteType);
                    var localVer = VerMgr.Instance.GetVerDataById(ver.id);
                    if (ver.id != dbhash)
                    {
                        if (ver.tp != VerData.ResType.DATA2)
                        {
                            if (localVer != null && localVer.ck == ver.ck)
                            {
                                if (localVer.pos != VerData.ResPos.ORIG && localVer.pos != VerData.ResPos.LOCAL)
                                {
                                    VerData v = ver.clone();
                                    v.pos = remoteType;
                                    VerMgr.Instance.UpdateVerDb(v);
                                    cnt++;
                                }
                            }
                            else
                            {
                                VerData v = ver.clone();
                                v.pos = remoteType;
                                VerMgr.Instance.UpdateVerDb(v);
                                cnt++;
                            }
                        }
                    }
                });
                VerMgr.Instance.Save();
            }
            catch(Exception e)
            {
                LoggerHelper.Error("error:" + e);
            }
            finally
            {
                VerMgr.Instance.EndTrans();
            }
        }
        /// <summary>
        /// Binary-list counterpart of UpdateChangeFile with the same rules. One VerData is reused
        /// across records and cloned before each database write.
        /// </summary>
        private void UpdateChangeFile2(byte[] data, VerData.ResPos remoteType)
        {
            VerMgr.Instance.BeginTrans();
            try
            {
                using (BinaryReader sr = new BinaryReader(new MemoryStream(data)))
                {
                    VerData ver = new VerData();
                    while (ver.readFromOrig(sr))
                    {
                        Add2HotVerDict(ver.id, ver.ck, remoteType);
                        var localVer = VerMgr.Instance.GetVerDataById(ver.id);
                        if (ver.id != dbhash)
                        {
                            if (ver.tp != VerData.ResType.DATA2)
                            {
                                if (localVer != null && localVer.ck == ver.ck)
                                {
                                    if (localVer.pos != VerData.ResPos.ORIG && localVer.pos != VerData.ResPos.LOCAL)
                                    {
                                        VerData v = ver.clone();
                                        v.pos = remoteType;
                                        VerMgr.Instance.UpdateVerDb(v);
                                    }
                                }
                                else
                                {
                                    VerData v = ver.clone();
                                    v.pos = remoteType;
                                    VerMgr.Instance.UpdateVerDb(v);
                                }
                            }
                        }
                    }
                }
                VerMgr.Instance.Save();
            }
            catch (Exception e)
            {
                LoggerHelper.Error("error:" + e);
            }
        }
        /// <summary>
        /// Creates the dictionary for a side on first use, and a repeated id keeps its latest
        /// checksum. Positions other than REMOTE_DATA and REMOTE_RES are ignored.
        /// </summary>
        private void Add2HotVerDict(string id, string ck, VerData.ResPos remoteType)
        {
            if (remoteType == VerData.ResPos.REMOTE_DATA)
            {
                if (dataHotVerDict == null)
                {
                    dataHotVerDict = new Dictionary<string, string>();
                }
                if (dataHotVerDict.ContainsKey(id))
                {
                    dataHotVerDict[id] = ck;
                }
                else
                {
                    dataHotVerDict.Add(id, ck);
                }
            }
            else if (remoteType == VerData.ResPos.REMOTE_RES)
            {
                if (resHotVerDict == null)
                {
                    resHotVerDict = new Dictionary<string, string>();
                }
                if (resHotVerDict.ContainsKey(id))
                {
                    resHotVerDict[id] = ck;
                }
                else
                {
                    resHotVerDict.Add(id, ck);
                }
            }
        }
        /// <summary>
        /// Deletes local entries that no longer appear in the fetched remote lists. DATA2,
        /// DATA2_UPDATE, LUA and UI entries are checked only against dataHotVerDict, and model
        /// types only against resHotVerDict. A side whose dictionary is null, because its list was
        /// not fetched, keeps all of its entries. Ids are collected during the enumeration and
        /// deleted after it.
        /// </summary>
        private void CheckDelVer()
        {
            if (dataHotVerDict == null && resHotVerDict == null)
            {
                return;
            }
            LuaUtil.BeginSample("del1");
            var ld = VerMgr.Instance.GetVerDataList();
            LuaUtil.EndSample();
            LuaUtil.BeginSample("del2_" + ld.Count);
            if (ld != null && ld.Count > 0)
            {
                List<string> delIds = new List<string>();
                foreach (KeyValuePair<string, VerData> v in ld)
                {
                    if (v.Value.tp == VerData.ResType.DATA2 || v.Value.tp == VerData.ResType.DATA2_UPDATE
                        || v.Value.tp == VerData.ResType.LUA || v.Value.tp == VerData.ResType.UI)
                    {
                        if (dataHotVerDict != null && !dataHotVerDict.ContainsKey(v.Key))
                        {
                            delIds.Add(v.Key);
                        }
                    }
                    else if (v.Value.tp == VerData.ResType.MODEL_INIT || v.Value.tp == VerData.ResType.MODEL_DOWN)
                    {
                        if (resHotVerDict != null && !resHotVerDict.ContainsKey(v.Key))
                        {
                            delIds.Add(v.Key);
                        }
                    }
                }
                if (delIds.Count > 0)
                {
                    for (int i = 0; i < delIds.Count; i++)
                    {
                        VerMgr.Instance.DelVerById(delIds[i]);
                    }
                }
            }
            LuaUtil.EndSample();

            LuaUtil.BeginSample("del3");
            VerMgr.Instance.Save();
            LuaUtil.EndSample();

            // With both maps cleared, a later call returns at once unless a new check fills them
            // again.
            resHotVerDict = null;
            dataHotVerDict = null;
        }
        /// <summary>
        /// When saving throws, returns false and stores the exception message in ErrorCode.
        /// </summary>
        private bool SaveFile(string fn, byte[] data)
        {
            try
            {
                string dir = fn.Substring(0, fn.LastIndexOf("/"));
                Tools.FileManager.SaveBytes(fn, data);
                return true;
            }
            catch (Exception e)
            {
                LoggerHelper.Error("save file " + fn + " error:" + e);
                ErrorCode = e.Message;
                return false;
            }
        }

        #endregion
        #region 计算远端热更size
        /// <summary>
        /// Sums the byte lengths of the pending downloads. The kilobyte figure uses integer
        /// division and is raised to 1 when it rounds down to zero, so 500 bytes gives 0 KB, stored
        /// as 1. The event carries the raw byte total, or 0L when nothing is pending.
        /// </summary>
        private void GetDownloadSize()
        {
            List<VerData> downloadList = VerMgr.Instance.GetHotDownloadList();
            if (downloadList.Count > 0)
            {
                long hotLen = 0;
                for (int i = 0; i < downloadList.Count; i++)
                {
                    hotLen += downloadList[i].len;
                }
                _HotUpdateSize = hotLen / 1024; //换成kb
                if (_HotUpdateSize == 0)
                {
                    _HotUpdateSize = 1;
                }
                SendResult(6, true, string.Empty, hotLen);
            }
            else
            {
                SendResult(6, true, string.Empty, 0L);
            }
        }
        #endregion
        #region 下载远端资源
        private void StartDownLoad()
        {
            StartCoroutine(DownRemoteFile());
        }
        /// <summary>
        /// When an app update is flagged, a synthetic APP entry for the assembly is appended with
        /// the remote app md5 and a fixed length of 0x100000, which also counts toward the reported
        /// total. With nothing to fetch, stage 7 succeeds at once; otherwise doDownLoad runs and
        /// this coroutine yields until downloadReady is set.
        /// </summary>
        private IEnumerator DownRemoteFile()
        {
            List<VerData> toLoad = VerMgr.Instance.GetHotDownloadList();
            if (needDownloadApp)
            {
                VerData appdata = new VerData();
                appdata.tp = VerData.ResType.APP;
                appdata.pos = VerData.ResPos.REMOTE_APP;
                appdata.id = "Assembly-CSharp.dll";
                appdata.len = 0x100000;
                appdata.ck = remoteAppMd5;
                toLoad.Add(appdata);
            }
            if (toLoad.Count > 0)
            {
                downloadReady = false;
                StartCoroutine(doDownLoad(toLoad));

                while (!downloadReady)
                {
                    yield return null;
                }
            }
            else
            {
                SendResult(7, true);
            }
        }
        /// <summary>
        /// Subscribes to per-file completion events, then resets finishCount to one zero per worker
        /// and loadedVerData to an empty list.
        /// </summary>
        private void AddFinishLoadListen()
        {
            RemoveFinishLoadListen();
            oneVerDataLoadedListenId = EventDispatcher.AddEventListener("HOT_DOWMLOAD_ONE_FILE", OnOneVerDataLoaded);
            finishCount = new List<int>();
            for (int i = 0; i < threadNum; i++)
            {
                finishCount.Add(0);
            }
            loadedVerData = new List<VerData>();
        }
        private void RemoveFinishLoadListen()
        {
            if (oneVerDataLoadedListenId >= 0)
            {
                EventDispatcher.RemoveEventListener("HOT_DOWMLOAD_ONE_FILE", oneVerDataLoadedListenId);
                oneVerDataLoadedListenId = -1;
            }
        }
        /// <summary>
        /// Progress is (totalDownCount - args[0]) / totalDownCount, so args[0] = 3 with 12 files
        /// gives 0.75.
        /// </summary>
        private void OnLoadRate(params object[] args)
        {
            int curIdx = (int)args[0];
            float percent = (float)(totalDownCount - curIdx) / (float)totalDownCount;
            string tipstr = StringTools.AppendString(GetCheckVersionTranslate("本次更新"), HotUpdateSizeStr, GetCheckVersionTranslate("，请稍等"));
            SendResult(8, true, tipstr, percent);
        }
        /// <summary>
        /// args[0] is the finished VerData and args[1] a string; the string is kept in
        /// needUpdateDBList only for DATA_UPDATE entries.
        /// </summary>
        private void OnOneVerDataLoaded(params object[] args)
        {
            VerData verData = (VerData)args[0];
            string rstStr = (string)args[1];
            loadedVerData.Add(verData);
            if (verData.tp == VerData.ResType.DATA_UPDATE)
            {
                if (needUpdateDBList == null)
                {
                    needUpdateDBList = new List<string>();
                }
                needUpdateDBList.Add(rstStr);
            }
        }
        /// <summary>
        /// Called from the download coroutine for each result taken from a worker; the lock keeps
        /// the three lists consistent. Types other than the two update kinds land only in
        /// loadedVerData.
        /// </summary>
        private void AddUpdateDB(VerData data)
        {
            lock (lockLoadedVerObj)
            {
                loadedVerData.Add(data);
                if(data.tp == VerData.ResType.DATA_UPDATE)
                {
                    needUpdateDBs.Add(data);
                }
                if(data.tp == VerData.ResType.DATA2_UPDATE)
                {
                    needUpdateNewDBs.Add(data);
                }
            }
        }
        /// <summary>
        /// Starts UpdateVerDataAll on a background thread and reports progress each frame as
        /// curVerId over the item count, with the count raised to at least 1: item 5 of 20 gives
        /// 0.25. Once the thread finishes, success needs every worker's success flag and
        /// downloadSuccess. An app update then saves version info and asks for a restart; otherwise
        /// stage 7 is reported. The workers are stopped afterwards on every path.
        /// </summary>
        private IEnumerator UpdateVerAndConfig()
        {
            downloadSuccess = false;
            updateVerComplete = false;
            UpdateVerThread = new Thread(UpdateVerDataAll);
            UpdateVerThread.IsBackground = true;
            UpdateVerThread.Start();
            int curVerIndex = 0;
            int totalCount = 0;
            if (loadedVerData != null)
            {
                totalCount = loadedVerData.Count + needUpdateDBs.Count;
            }
            if (totalCount == 0)
            {
                totalCount = 1;
            }
            LoggerHelper.Debug("start init");
            string tipstr = GetCheckVersionTranslate("正在初始化配置，请稍后");
            while (!updateVerComplete)
            {
                lock (lockVerObj)
                {
                    curVerIndex = curVerId;
                }
                float percent = (float)curVerIndex / (float)totalCount;
                SendResult(8, true, tipstr, percent);
                yield return null;
            }
            bool success = true;
            for (int i = 0; i < threadNum; i++)
            {
                if (!downResThreads[i].success)
                {
                    success = false;
                    break;
                }
            }
            if (success && downloadSuccess)
            {
                LoggerHelper.Debug("doDownLoad Success needDownloadApp:" + needDownloadApp);
                if (needDownloadApp)
                {
                    SaveVerInfo();
                    EventDispatcher.DispatchEventMainThread("resupdate.restartapp", StringTools.AppendString(GetCheckVersionTranslate("客户端更新完成，需要重启游戏")));
                }
                else
                {
                    SendResult(7, true);
                }
            }
            else
            {
                SendResult(7, false, GetCheckVersionTranslate("资源下载失败,请检查网络"));
            }
            double endT2 = TimeCtrl.Instance.GetNowTimeMs();
            double et2 = endT2 - startT;
            AbortThreads();
            LoggerHelper.Debug("Total Down Time2:" + et2);
        }

        /// <summary>
        /// Polynomial hash with multiplier 31 in 32-bit unsigned arithmetic that wraps on overflow:
        /// "ab" gives 97, then 97 * 31 + 98 = 3105. Tables in the merged database file are ordered
        /// by this value.
        /// </summary>
        private uint calcStringHash(String val)
        {
            uint hash = 0;
            for (int i = 0; i < val.Length; i++)
            {
                hash = 31 * hash + val[i];
            }
            return hash;
        }
        /// <summary>
        /// Reads from the current position into buff in chunks of at most 256 bytes, also capped by
        /// len - 4, until a zero byte appears, then returns the UTF-8 text before it. Reaching the
        /// end of the stream without a zero byte returns null. buff is shared with the ByteArray,
        /// so header bytes read earlier get overwritten.
        /// </summary>
        string readTableString(FileStream fs, byte[] buff, uint len)
        {
            int totalOfs = 0;
            string tableName = null;
            while (true)
            {
                int readLen = fs.Read(buff, totalOfs, (int)Math.Min(len - 4, 256u));
                if (readLen == 0)
                {
                    break;
                }
                for (int i = 0; i < readLen; i++)
                {
                    if (buff[totalOfs + i] == 0)
                    {
                        tableName = System.Text.Encoding.UTF8.GetString(buff, 0, totalOfs + i);
                        break;
                    }
                }
                if (tableName == null)
                {
                    totalOfs += readLen;
                    continue;
                }
                break;
            }
            return tableName;
        }
        /// <summary>
        /// Leading bytes that every merged table file starts with. readItem rejects files without
        /// them, and UpdateNewDBAll writes them first.
        /// </summary>
        byte[] NEW_DB_HEAD = new byte[] { 0x9f, 0xda, 1, 0 };
        /// <summary>
        /// One replacement table from a downloaded file: its name, the hash used for ordering, its
        /// record length and the path of the file that holds it.
        /// </summary>
        struct DbUpdateItem
        {
            public uint hash;
            public string dbname;
            public uint len;
            public string fn;
        }
        /// <summary>
        /// Checks the header, reads the record length stored at offset 6, skips the four bytes
        /// after the length field and reads the table name. A bad header, a length beyond the file,
        /// or a missing name returns false without adding an item. The record is later copied from
        /// offset 6, so its length includes the length field.
        /// </summary>
        bool readItem(ByteArray bt, List<DbUpdateItem> items, VerData data)
        {
            string fn = StringTools.AppendString(FileUtilNew.GetPersisitPath(), "/", data.GetFileName(false));
            using (FileStream fs = new FileStream(fn, FileMode.Open))
            {
                var buff = bt.getBuffer();
                fs.Read(buff, 0, 10);
                for (int i = 0; i < NEW_DB_HEAD.Length; i++)
                {
                    if (buff[i] != NEW_DB_HEAD[i])
                    {
                        return false;
                    }
                }
                bt.position = 6;
                uint tblen = bt.readUnsignedInt();
                if (tblen > fs.Length - 4)
                {
                    return false;
                }
                uint len = tblen - 4;
                fs.Seek(4, SeekOrigin.Current);
                string tblName = readTableString(fs, buff, tblen);
                if (tblName == null)
                {
                    return false;
                }
                DbUpdateItem newItem = new DbUpdateItem()
                {
                    dbname = tblName,
                    fn = fn,
                    hash = calcStringHash(tblName),
                    len = tblen
                };
                items.Add(newItem);
            }
            return true;
        }
        /// <summary>
        /// Orders by hash alone. Items with equal hashes compare as equal, so their relative order
        /// after List.Sort is not fixed.
        /// </summary>
        int compDbUpdateItem(DbUpdateItem a, DbUpdateItem b)
        {
            if (a.hash > b.hash)
            {
                return 1;
            }
            if (a.hash < b.hash)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Copies exactly tblen bytes in chunks of the buffer size and returns true only if all of
        /// them arrived; a short read stops early and returns false. For example, 150000 bytes with
        /// a 65536-byte buffer are copied as 65536, 65536 and 18928.
        /// </summary>
        bool copyTable(FileStream src, FileStream dest, byte[] buff, uint tblen)
        {
            uint maxlen = (uint)buff.Length;
            while(true)
            {
                var rdlen = (uint)Math.Min(tblen, maxlen);
                var rel = (uint) src.Read(buff, 0, (int)rdlen);
                dest.Write(buff, 0, (int)rel);
                if (rel < rdlen)
                {
                    break;
                }
                tblen -= rdlen;
                if (tblen == 0)
                {
                    break;
                }
            }
            return tblen == 0;
        }
        /// <summary>
        /// Merges downloaded replacement tables into the data2 database by walking the original
        /// file and the sorted update list in hash order. An original with a smaller hash is copied
        /// unchanged. An update is written before any original with a greater hash, or with an
        /// equal hash and a name that sorts no earlier. An original whose hash and name match an
        /// update is dropped. Leftover updates are appended, and the table count is written into
        /// the two bytes after the header.
        /// </summary>
        private bool UpdateNewDBAll()
        {
            if (needUpdateNewDBs != null && needUpdateNewDBs.Count > 0)
            {
                Stopwatch t1 = Stopwatch.StartNew();
                try
                {
                    List<DbUpdateItem> items = new List<DbUpdateItem>();
                    byte[] buff = new byte[65536];
                    var bt = new ByteArray(buff);
                    for (int i = 0; i < needUpdateNewDBs.Count; i++)
                    {
                        readItem(bt, items, needUpdateNewDBs[i]);
                    }
                    var tm = t1.ElapsedMilliseconds;
                    LoggerHelper.Debug("read tm: t1:" + tm);
                    items.Sort(compDbUpdateItem);
                    string tmpdb = FileUtilNew.GetPersisitPath() + "/data.tmp";
                    string fn = GetNewDataPath();
                    LoggerHelper.Debug("origdb:" + fn + ",exists:" + File.Exists(fn));
                    // Two placeholder bytes reserve the count field, which is filled in after all
                    // tables are written.
                    byte[] nullOfs = new byte[2];
                    int updateItemIdx = 0;
                    using (FileStream origdb = new FileStream(fn, FileMode.Open, FileAccess.Read))
                    {
                        using (FileStream newdb = new FileStream(tmpdb, FileMode.Create))
                        {
                            newdb.Write(NEW_DB_HEAD, 0, 4);
                            newdb.Write(nullOfs, 0, 2);
                            int hashCountWtitten = 0;

                            uint curOfs = 6;
                            var readLen = newdb.Position;
                            // Example: original hashes 10, 20 and 30 with updates 20 (same name)
                            // and 25 give 10 copied, update 20 written, original 20 skipped,
                            // update 25 written and 30 copied, for a count of 4.
                            while (true)
                            {
                                // Each original record starts at curOfs with a four-byte length,
                                // four more bytes and then the null-terminated name, and curOfs
                                // advances by the full length. A short read at the end of the file
                                // ends the walk.
                                origdb.Seek(curOfs, SeekOrigin.Begin);
                                if (origdb.Read(buff, 0, 4) != 4)
                                {
                                    break;
                                }
                                bt.position = 0;
                                uint tblenth = bt.readUnsignedInt();
                                origdb.Seek(4, SeekOrigin.Current);
                                string tblName = readTableString(origdb, buff, tblenth);
                                if (tblName == null)
                                {
                                    break;
                                }
                                uint namehash = calcStringHash(tblName);
                                // No update is left, or the original's hash is below the next
                                // update's hash, so the original table goes through unchanged.
                                if (updateItemIdx >= items.Count || namehash < items[updateItemIdx].hash)
                                {
                                    origdb.Seek(curOfs, SeekOrigin.Begin);
                                    if (!copyTable(origdb, newdb, buff, tblenth))
                                    {
                                        LoggerHelper.Error("copy table error:" + tblName, true);
                                        return false;
                                    }
                                    hashCountWtitten++;
                                }
                                else
                                {
                                    bool needSkip = false;
                                    while (updateItemIdx < items.Count
                                        && (namehash > items[updateItemIdx].hash
                                            || namehash == items[updateItemIdx].hash && String.Compare(tblName, items[updateItemIdx].dbname) >= 0))
                                    {
                                        using (FileStream fsupdate = new FileStream(items[updateItemIdx].fn, FileMode.Open))
                                        {
                                            fsupdate.Seek(6, SeekOrigin.Begin);
                                            if (!copyTable(fsupdate, newdb, buff, items[updateItemIdx].len))
                                            {
                                                LoggerHelper.Error("copy table error:" + items[updateItemIdx].dbname, true);
                                                return false;
                                            }
                                            hashCountWtitten++;
                                        }
                                        // needSkip ends true only when the last update written has
                                        // the same hash and name as the original, which is then
                                        // not copied.
                                        needSkip = namehash == items[updateItemIdx].hash && String.Compare(tblName, items[updateItemIdx].dbname) == 0;
                                        updateItemIdx++;
                                    }
                                    if (!needSkip)
                                    {
                                        origdb.Seek(curOfs, SeekOrigin.Begin);
                                        if (!copyTable(origdb, newdb, buff, tblenth))
                                        {
                                            LoggerHelper.Error("copy table error:" + tblName, true);
                                            return false;
                                        }
                                        hashCountWtitten++;
                                    }
                                }
                                curOfs += tblenth;
                            }
                            // Updates whose hashes are above every original table are appended
                            // after the walk.
                            for (; updateItemIdx < items.Count; updateItemIdx++)
                            {
                                using (FileStream fsupdate = new FileStream(items[updateItemIdx].fn, FileMode.Open))
                                {
                                    fsupdate.Seek(6, SeekOrigin.Begin);
                                    if (!copyTable(fsupdate, newdb, buff, items[updateItemIdx].len))
                                    {
                                        LoggerHelper.Error("copy table error:" + items[updateItemIdx].dbname, true);
                                        return false;
                                    }
                                    hashCountWtitten++;
                                }
                            }
                            newdb.Position = 4;
                            // The count is stored as an unsigned 16-bit value from BitConverter,
                            // which uses the machine's byte order.
                            byte[] lenBuf = System.BitConverter.GetBytes((ushort)hashCountWtitten);
                            newdb.Write(lenBuf, 0, lenBuf.Length);
                        }
                    }
                    // The merged file is moved into place under the first usable sub index from 0
                    // to 99. When the current entry is LOCAL, its own sub is skipped so the file
                    // it points to is not replaced. A failed delete or move tries the next index.
                    // The entry is then updated to that sub and marked LOCAL.
                    var verData = VerMgr.Instance.GetVerDataById(CommonUtil.Md5Sum("data2/data.cdb"));
                    var destVerData = verData.clone();
                    LoggerHelper.Debug("getverdata:" + destVerData.ToString() + ",tmp exists:" + File.Exists(tmpdb));
                    int baseSub = destVerData.sub;
                    int i2 = 0;
                    while (i2 < 100)
                    {
                        try
                        {
                            if(verData.pos == VerData.ResPos.LOCAL && i2 == baseSub)
                            {
                                i2++;
                                continue;
                            }
                            destVerData.sub = i2;
                            string dstVerFile = Path.Combine(FileUtilNew.GetPersisitPath(), destVerData.GetFileName(true));
                            if (File.Exists(dstVerFile))
                            {
                                File.Delete(dstVerFile);
                            }
                            File.Move(tmpdb, dstVerFile);
                            LoggerHelper.Debug("move file:" + tmpdb + ",to:" + dstVerFile);
                            verData.sub = i2;
                            verData.pos = VerData.ResPos.LOCAL;
                            VerMgr.Instance.UpdateVerDb(verData);
                            break;
                        }
                        catch (Exception e2)
                        {
                            LoggerHelper.Debug("copy db error:" + e2);
                            i2++;
                        }
                    }
                    t1.Stop();
                    LoggerHelper.Debug("update tm:" + t1.ElapsedMilliseconds + ",t1:" + tm + ",cnt:" + needUpdateNewDBs.Count);
                    return true;
                }
                catch (Exception e)
                {
                    LoggerHelper.Error("update db error:" + e);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Applies each downloaded SQLite update to a copy of the data database. The file is copied
        /// to data.tmp and opened with syncing off and with the journal and temp storage in memory.
        /// UpdateDb merges each update into that copy, which replaces the original only after all
        /// of them succeed. Progress goes through curVerId under lockVerObj.
        /// </summary>
        private bool UpdateDBAll()
        {
            if (needUpdateDBs != null && needUpdateDBs.Count > 0)
            {
                Stopwatch t1 = Stopwatch.StartNew();
                try
                {
                    string tmpdb = FileUtilNew.GetPersisitPath() + "/data.tmp";
                    string fn = GetDataPath();
                    System.IO.File.Copy(fn, tmpdb, true);
                    db = DBManager.Instance.GetDB(tmpdb, false);
                    db.ExecuteNonQuery("PRAGMA synchronous=OFF");
                    db.ExecuteNonQuery("PRAGMA count_changes=OFF");
                    db.ExecuteNonQuery("PRAGMA journal_mode=MEMORY");
                    db.ExecuteNonQuery("PRAGMA temp_store=MEMORY");
                    for (int i = 0; i < needUpdateDBs.Count; i++)
                    {
                        lock (lockVerObj)
                        {
                            curVerId = i;
                        }
                        VerData data = needUpdateDBs[i];
                        string updatePath = FileUtilNew.GetPersisitPath() + "/" + CommonUtil.GetLocalEncryptPath(data);
                        if (!UpdateDb(updatePath))
                        {
                            // A failure here returns before the copy-back, so the original
                            // database file is left unchanged.
                            return false;
                        }
                    }
                    DBManager.Instance.CloseDB(db);
                    System.IO.File.Copy(tmpdb, fn, true);
                    System.IO.File.Delete(tmpdb);
                }
                catch (Exception e)
                {
                    LoggerHelper.Error("update db error:" + e);
                    return false;
                }
                LoggerHelper.Warning("update db tm2:" + t1.ElapsedMilliseconds + ",cnt:" + needUpdateDBs.Count);
            }
            return true;
        }



        /// <summary>
        /// Body of the worker thread. It first merges the new-format tables, and a failure there
        /// ends with downloadSuccess false. Otherwise every downloaded entry with an id is marked
        /// LOCAL in one transaction and saved, with curVerId updated for the progress display.
        /// updateVerComplete is set last on both paths, so the polling coroutine moves on only
        /// afterwards.
        /// </summary>
        private void UpdateVerDataAll()
        {
            bool isError = false;
            if (!UpdateNewDBAll())
            {
                downloadSuccess = false;
                updateVerComplete = true;
                return;
            }
            int curId = curVerId;
            if (loadedVerData != null && loadedVerData.Count > 0)
            {
                bool hasSave = false;
                VerMgr.Instance.BeginTrans();
                Stopwatch timer = Stopwatch.StartNew();
                for (int i = 0; i < loadedVerData.Count; i++)
                {
                    lock (lockVerObj)
                    {
                        curVerId = i;
                    }
                    VerData verdata = loadedVerData[i];
                    if (!string.IsNullOrEmpty(verdata.id))
                    {
                        verdata.pos = VerData.ResPos.LOCAL;
                        VerMgr.Instance.UpdateVerDb(verdata);
                    }
                }
                timer.Stop();
                VerMgr.Instance.EndTrans();
                VerMgr.Instance.Save();
            }

            if (isError)
            {
                downloadSuccess = false;
            }
            else
            {
                downloadSuccess = true;
            }
            updateVerComplete = true;
        }



        /// <summary>
        /// Limits speed reports to one every three seconds unless force is set; the first call only
        /// records a baseline. Speed is kilobytes per second from integer-divided byte counts:
        /// 3145728 new bytes over 3 seconds gives 3072 / 3 = 1024.0. The event is dispatched only
        /// when the language type is 2.
        /// </summary>
        private void reportBI(int downloaded, int total, bool force = false)
        {
            float speed = 0;
            if (lastReportTm < 0)
            {
                lastReportTm = Time.time;
                lastReportDownload = downloaded;
            }
            else
            {
                if (!force && (Time.time - lastReportTm) < 3)
                {
                    return;
                }
                speed = (downloaded - lastReportDownload) / 1024 / (Time.time - lastReportTm);
            }
            lastReportTm = Time.time;
            lastReportDownload = downloaded;
            if (mitevex.ui.view.InitConfig.Instance.LanguageType == 2)
            {
                EventDispatcher.DispatchEvent("sdk.mk.call.ext.data", "onLoadingCDNResource", "hotupdate", remoteDataVer + "_" + remoteResVer, "" + total, "" + downloaded, "" + speed.ToString("F1"));
            }
        }

        float lastReportTm = -1;
        int lastReportDownload = -1;
        /// <summary>
        /// Clears the result lists, deals the files round-robin to threadNum workers and starts
        /// each worker on a background thread. With 12 files and 5 workers, worker 0 gets files 0,
        /// 5 and 10, worker 1 gets 1, 6 and 11, and workers 2 to 4 get two files each.
        /// </summary>
        IEnumerator doDownLoad(List<VerData> toLoad)
        {
            loadedVerData = new List<VerData>();
            needUpdateDBs = new List<VerData>();
            needUpdateDBList = new List<string>();
            needUpdateNewDBs = new List<VerData>();
            startT = TimeCtrl.Instance.GetNowTimeMs();
            totalDownCount = toLoad.Count;
            // Raises the per-host connection limit of the .NET HTTP stack, so the workers'
            // parallel requests are not held to the small default.
            System.Net.ServicePointManager.DefaultConnectionLimit = 512;
            downResThreads = new List<DownResThread>();
            List<List<VerData>> toDownloadList = new List<List<VerData>>();
            ths = new List<Thread>();
            for (int i = 0; i < threadNum; i++)
            {
                List<VerData> cur = new List<VerData>();
                toDownloadList.Add(cur);
            }
            int totalLen = 0;
            int leftNum = 0;
            for (int i = 0; i < toLoad.Count; i++)
            {
                toDownloadList[leftNum].Add(toLoad[i]);
                leftNum++;
                totalLen += toLoad[i].len;
                if (leftNum >= threadNum)
                {
                    leftNum = 0;
                }
            }

            for (int i = 0; i < threadNum; i++)
            {
                DownResThread d = new DownResThread(toDownloadList[i]);
                d.index = i;
                downResThreads.Add(d);
                Thread t = new Thread(d.Down);
                t.IsBackground = true;
                ths.Add(t);
                t.Start();
            }
            int total = toLoad.Count;

            bool allReady = false;
            int curIdxAll = 0;
            // Each frame stops everything if Dispose has run, then reports progress as finished
            // files across workers over the total. It moves at most one result per worker into the
            // lists and ends once every worker is ready.
            while (!allReady)
            {
                if (isStop)
                {
                    AbortThreads();
                    yield break;
                }
                float percent = 0f;
                long downloaded = 0;
                curIdxAll = 0;
                for (int i = 0; i < threadNum; i++)
                {
                    curIdxAll += downResThreads[i].curIdx;
                    downloaded += downResThreads[i].curDownload;
                }
                if (total > 0)
                {
                    percent = (float)curIdxAll / (float)total;
                }
                string tipstr = StringTools.AppendString(GetCheckVersionTranslate("本次更新"), HotUpdateSizeStr, GetCheckVersionTranslate("，请稍等"));
                SendResult(8, true, tipstr, percent);
                for (int i = 0; i < threadNum; i++)
                {
                    VerData data = downResThreads[i].getLoaded();
                    if (!string.IsNullOrEmpty(data.id))
                        AddUpdateDB(data);
                }
                allReady = true;
                for (int j = 0; j < threadNum; j++)
                {
                    if (downResThreads[j].ready == false)
                    {
                        allReady = false;
                        break;
                    }
                }
                reportBI((int)downloaded, totalLen, allReady);
                yield return null;
            }
            // After every worker is ready, keeps taking results until all workers return an entry
            // with an empty id in the same pass. This loop does not yield, so it finishes within
            // the current frame. Only then does the version and table update start.
            while (true)
            {
                int readyCnt = 0;
                for (int i = 0; i < threadNum; i++)
                {
                    VerData data = downResThreads[i].getLoaded();
                    if (!string.IsNullOrEmpty(data.id))
                    {
                        AddUpdateDB(data);
                    }
                    else
                    {
                        readyCnt++;
                    }
                }
                if (readyCnt == threadNum)
                {
                    break;
                }
            }
            double endT = TimeCtrl.Instance.GetNowTimeMs();
            LoggerHelper.Debug("Total Down Time:" + (endT - startT));
            StartCoroutine(UpdateVerAndConfig());
        }
        /// <summary>
        /// Copies every table of one downloaded SQLite file into the open target db. Each table is
        /// dropped there, recreated from the source's CREATE statement and filled with INSERT ...
        /// SELECT through an attached alias. The data.db id and missing or empty files count as
        /// success without changes. Table names are quoted with doubled double quotes, and the path
        /// with doubled single quotes.
        /// </summary>
        public bool UpdateDb(string fn)
        {
            if(fn == dbhash)
            {
                return true;
            }
            if (!Tools.FileManager.IsFileExists(fn) || Tools.FileManager.GetFileSize(fn) == 0)
            {
                LoggerHelper.Error("文件路径不存在或者容量为0：" + fn);
                return true;
            }
            try
            {
                Stopwatch t1 = Stopwatch.StartNew();
                SQLiteWrapper.SQLiteBase srcDb = DBManager.Instance.GetDB(fn, false);
                try
                {
                    using (SQLiteWrapper.SQliteDataReader r2 =
                        srcDb.ExecuteQuery("SELECT name,sql FROM sqlite_master WHERE type=\'table\';"))
                    {
                        while (r2.Step())
                        {
                            string tablename = string.Empty;
                            string sql = string.Empty;
                            r2.ReadRow((string name, object val, SQLiteWrapper.SQLiteBase.SQLiteDataTypes tp) =>
                            {
                                if (name == "name")
                                {
                                    tablename = (string)val;
                                }
                                else if (name == "sql")
                                {
                                    sql = (string)val;
                                }
                                return;
                            });
                            if (tablename != string.Empty)
                            {
                                updateDbCnt++;
                                string quotedTable = "\"" + tablename.Replace("\"", "\"\"") + "\"";
                                long t2 = t1.ElapsedMilliseconds;
                                db.ExecuteNonQuery("drop table if exists " + quotedTable);
                                long t3 = t1.ElapsedMilliseconds;
                                long t5 = t1.ElapsedMilliseconds;
                                db.ExecuteNonQuery(sql);
                                db.ExecuteNonQuery("attach database '" + fn.Replace("'", "''") + "' as db" + updateDbCnt);
                                long t6 = t1.ElapsedMilliseconds;
                                db.ExecuteNonQuery("insert into  " + quotedTable + "   SELECT * FROM db" + updateDbCnt + "." + quotedTable + ";");
                                long t7 = t1.ElapsedMilliseconds;
                                // Each table attaches the file again under a new alias. Once the
                                // counter reaches MAX_ATTACH, the target is closed and reopened,
                                // which drops all attachments, and the counter restarts at 0.
                                if (updateDbCnt >= SQLiteWrapper.SQLiteBase.MAX_ATTACH)
                                {
                                    string tmpdb = FileUtilNew.GetPersisitPath() + "/data.tmp";
                                    DBManager.Instance.CloseDB(db);
                                    db = DBManager.Instance.GetDB(tmpdb, false);
                                    db.ExecuteNonQuery("PRAGMA synchronous=OFF");
                                    db.ExecuteNonQuery("PRAGMA count_changes=OFF");
                                    db.ExecuteNonQuery("PRAGMA journal_mode=MEMORY");
                                    db.ExecuteNonQuery("PRAGMA temp_store=MEMORY");
                                    updateDbCnt = 0;
                                }
                            }
                        }
                    }
                    return true;
                }
                catch (Exception e2)
                {
                    LoggerHelper.Error("update db table" + fn + ", error:" + e2);
                    return false;
                }
                finally
                {
                    // The source handle is closed whether the table copy succeeded or threw.
                    DBManager.Instance.CloseDB(srcDb);
                    srcDb = null;
                }
            }
            catch (Exception e)
            {
                LoggerHelper.Error("update db table error2:" + e);
                return false;
            }
        }
        /// <summary>
        /// Uses the path VerMgr has recorded for data/data.db. If there is none, it falls back to
        /// the persistent path, then the first character of the name's md5, then the md5 itself.
        /// </summary>
        private string GetDataPath()
        {
            string fn = string.Empty;
            fn = VerMgr.Instance.GetRealPath("data/data.db");
            if(string.IsNullOrEmpty(fn))
            {
                string md5Path = CommonUtil.Md5Sum("data/data.db");
                fn = FileUtilNew.GetPersisitPath() + "/" + md5Path.Substring(0, 1) + "/" + md5Path;

            }
            return fn;
        }
        /// <summary>
        /// Same lookup and fallback layout as GetDataPath, for data2/data.cdb.
        /// </summary>
        private string GetNewDataPath()
        {
            string fn = string.Empty;
            fn = VerMgr.Instance.GetRealPath("data2/data.cdb");
            if (string.IsNullOrEmpty(fn))
            {
                string md5Path = CommonUtil.Md5Sum("data2/data.cdb");
                fn = FileUtilNew.GetPersisitPath() + "/" + md5Path.Substring(0, 1) + "/" + md5Path;

            }
            return fn;
        }

        /// <summary>
        /// When a list was fetched, writes both remote "md5,version" pairs to the local info files,
        /// even if only one side changed, and copies them into the local fields that later checks
        /// compare against. The app pair goes to app.info in the Android files directory when an
        /// app update was downloaded. VerMgr saves in every case.
        /// </summary>
        private void SaveVerInfo()
        {
            if (needDownLoad)
            {
                string serverResInfo = StringTools.AppendString(remoteResMd5, ",", remoteResVer);
                Tools.FileManager.SaveFile(localVerResInfoPath, serverResInfo);
                string serverDataInfo = StringTools.AppendString(remoteDataMd5, ",", remoteDataVer);
                Tools.FileManager.SaveFile(localVerDataInfoPath, serverDataInfo);
                localDataVer = remoteDataVer;
                localDataMd5 = remoteDataMd5;
                localResVer = remoteResVer;
                localResMd5 = remoteResMd5;
            }
            if (needDownloadApp)
            {
                string serverAppInfo = StringTools.AppendString(remoteAppMd5, ",", remoteAppVer);
                LoggerHelper.Debug("save appver:" + serverAppInfo);
                Tools.FileManager.SaveFile(StringTools.AppendString(AndroidUtil.getFileDir(), "/app.info"), serverAppInfo);
            }
            VerMgr.Instance.Save();
        }

        /// <summary>
        /// Asks each download worker to stop, then drops the references to the workers, their
        /// threads and the update thread; the Thread objects are only released, not joined.
        /// </summary>
        private void AbortThreads()
        {
            if (downResThreads != null)
            {
                for (int i = 0; i < downResThreads.Count; i++)
                {
                    downResThreads[i].Stop();
                }
                downResThreads = null;
            }
            if (ths != null)
            {
                ths = null;
            }
            if (UpdateVerThread != null)
            {
                UpdateVerThread = null;
            }
        }
        private void OnDestroy()
        {
            Dispose();
        }
        /// <summary>
        /// Sets isStop so a running doDownLoad stops at its next frame, removes both listeners and
        /// stops the workers. AddResUpdateListen clears isStop again.
        /// </summary>
        public void Dispose()
        {
            isStop = true;
            RemoveResUpdateListen();
            RemoveUnzipListen();
            AbortThreads();
        }
        //静态销毁
        public static void DisposeClass()
        {
            // Disposes the live instance and clears the static reference; the GameObject and its
            // component are not destroyed here.
            if (_instance != null)
            {
                _instance.Dispose();
                _instance = null;
            }
        }
        /// <summary>
        /// Every message shown to the player passes through InitConfig's translation lookup first.
        /// </summary>
        private string GetCheckVersionTranslate(string text)
        {
            return mitevex.ui.view.InitConfig.Instance.GetVersonTranslate(text);
        }
        #endregion
    }

}
