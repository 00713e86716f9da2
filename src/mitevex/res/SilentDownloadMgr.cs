/*
 * Downloads versioned resource and app files in the background, in a fixed priority order, for a
 * singleton manager. The Add2* entry points, mostly reached through the events registered in
 * AddListener, resolve a bundle and its dependencies through VerMgr and AssetLoader2. They queue
 * each still-remote VerData in one of several lists and store a FirstLoadData per bundle holding
 * the ids it still waits for. One worker thread runs GetNextItem, then CheckVerDataIsInLocal, then
 * DownloadFile, which writes a .tmp file, checks its MD5, then moves or unpacks it. Each finished
 * or missing id is struck from the tracking dictionaries, and a bundle left with no ids raises a
 * completion event on the main thread. Init registers the listener that calls Start, and lockobj
 * guards the queues shared between the caller threads and the worker.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using CommonLib.zlib;
using System.Diagnostics;
using mitevex.util;
using Sunny;
using mitevex.game;


/// <summary>
/// 静默下载
/// </summary>
namespace mitevex.res
{
	public class SilentDownloadMgr
	{
		/// <summary>
		/// These tags are stored in VerData.silentLoadType by GetNextItem so that Add2Error can put
		/// a failed item back into the list it came from. Priority comes from the order of checks
		/// in GetNextItem, not from these numbers. Add2Error has no case for FIRST_UI_LIST,
		/// BEFORE_UI_LIST or APP, so items with those tags are not requeued.
		/// </summary>
		public const int FORCE_LIST = 1;			//从LoaderSystem开始点击进入游戏后获取进入游戏数据时调用
		public const int FORCE_UI_LIST = 2;			//从LoaderSystem开始点击进入游戏后获取进入游戏数据时调用
		public const int FIRST_UI_LIST = 3;			//架子界面
		public const int FIRST_LIST = 4;			//地图
		public const int NORMAL_LIST = 5;			//静默下载
		public const int NORMAL_FIRST_LIST = 6; 	//点击开始游戏后
		public const int BEFORE_UI_LIST = 8;		//进入游戏前预加载的UI list
		public const int APP = 7; 					//静默下载
        private static SilentDownloadMgr _instance = null;
		
		/// <summary>
		/// Lazily created without locking. After Dispose clears _instance, the next access builds a
		/// fresh manager that needs Init again before it listens for events.
		/// </summary>
		public static SilentDownloadMgr Instance
		{
			get{
                if (_instance == null)
                {
					_instance = new SilentDownloadMgr();
				}
				return _instance;
			}
		}
		
		//静默下载list
		private List<VerData> silentDownLoadList;
		
		//强制首次下载list
		private List<VerData> forceFirstDownLoadList;
		//强制UI list
		private List<VerData> forceUIDownloadList;		
		//首次下载list
		private List<VerData> firstDownLoadList;
		
		//首次下载界面资源 list
		private List<VerData> firstUIDownLoadList;
		
		//首次下载 进入游戏后 预加载资源
		private List<VerData> preDownLoadList;
		
		//点击开始游戏后，请求的资源
		private List<VerData> firstNormalDownLoadList;

        //下载错误的list
        private List<VerData> errorDownLoadList;

		//动态场景依赖
		private Dictionary<string, string[]> dynamicSceneDeps;
		
		//强制首次下载dict
		private Dictionary<string , FirstLoadData> forceFirstLoadDict;
		
		//强制首次下载界面 dict
		private Dictionary<string , FirstLoadData> forceUILoadDict;
		
		//首次下载dict
		private Dictionary<string, FirstLoadData> firstLoadDict;
		
		//首次的下载界面and地图的dict
		private Dictionary<string ,FirstLoadData> firstNormalLoadDict;
		
		//准备进入游戏前 下载的dict
		private Dictionary<string, FirstLoadData>preDownLoadDict;
		
		//下载线程
		private Thread downloadThread;
		
		/// <summary>
		/// Set by DownloadFile for the length of one item and cleared in its finally block; the
		/// worker loop only fetches a new item while it is false.
		/// </summary>
		private bool isDownloading = false;
		
		/// <summary>
		/// Ends the DoDownload loop and makes downFile drop a transfer that has already finished.
		/// It is reset to false by InitData when a new thread starts.
		/// </summary>
		private bool isDisposed = false;
		
		/// <summary>
		/// Snapshot taken in Start from CheckDownLoadComplete.
		/// </summary>
		private bool isDownloadComplete = false;
		
		/// <summary>
		/// Each listener id is -1 while not registered; RemoveListener only unregisters ids that
		/// are 0 or more.
		/// </summary>
		private double listenStartId = -1;

		private double listenAddForceId = -1;
		
		private double listenAddForceUIId = -1;
		
		private double listenAddFirstId = -1;
		
		private double listenNormalFirstId = -1;
		
		private double listenPreloadResId = -1;
		
		private double listenPreloadUIId = -1;
		
		private double startNormalListenId = -1;
		
		/// <summary>
		/// The one pending app package. GetNextItem hands it out once and then sets it to null.
		/// </summary>
		private VerData downAppData = null;
		
		private string remoteAppVer = null;

        /// <summary>
        /// curContLen is set to the expected length and curDownload to 0 before each attempt, so
        /// these public fields describe only the current transfer.
        /// </summary>
        public int curIdx;
        public long curContLen;
        public long curDownload;
        //最大下载速度
        public int maxDownRate = 512000;
		
		private SQLiteWrapper.SQLiteBase db;
		
		/// <summary>
		/// Gates the two lowest-priority lists (firstNormal and silent) in GetNextItem; it is
		/// toggled by the START_DOWNLOAD_NORMAL event.
		/// </summary>
		private bool canStartDownloadNormal = false;
		
		/// <summary>
		/// Read in Start from AppConfig ("1" means true). While true, GetNextItem serves only the
		/// force-first, force-UI and first lists.
		/// </summary>
		private bool isAuditing = false;
		
		/// <summary>
		/// Set by GetNextItem; it stays true only when the returned item came from one of the three
		/// top-priority lists.
		/// </summary>
		private bool forceDown = false;
        private Stopwatch s;

        /// <summary>
        /// A 1 MB buffer used both for receiving the HTTP body and for zlib decompression, only
        /// from the download thread.
        /// </summary>
        private byte[] nbytes = new byte[1024 * 1024];
        /// <summary>
        /// Lowercase hex digits, indexed by nibble. HexStr and ChecksumNew use them to compare
        /// digest bytes against the expected hex text.
        /// </summary>
        char[] lookup = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f'};
        /// <summary>
        /// 32 characters, two per byte of a 16-byte digest.
        /// </summary>
        char[] HexBuff = new char[32];

        /// <summary>
        /// Created on the first download with that item's URL, then reused; each Send is given the
        /// current URL explicitly.
        /// </summary>
        private UnityHTTP.Request req = null;

        /// <summary>
        /// Reloads the silent and first-UI lists from VerMgr and clears the force-first and error
        /// lists. The first, preDown, firstNormal and force-UI queues keep their contents across
        /// restarts. Clearing isDisposed here is only correct once DisposeThread has joined the old
        /// thread.
        /// </summary>
        void InitData()
        {
            silentDownLoadList = VerMgr.Instance.GetSilentDownloadList();
            firstUIDownLoadList = VerMgr.Instance.GetUIFirstDownloadList();

            forceFirstDownLoadList = new List<VerData>();
            errorDownLoadList = new List<VerData>();
            isDownloading = false;
            isDisposed = false;
        }

		/// <summary>
		/// Considers only the silent list and the pending app: null or empty silent list with no
		/// app means complete. The other queues are not checked.
		/// </summary>
		private bool CheckDownLoadComplete()
		{
			if (silentDownLoadList == null || silentDownLoadList.Count == 0)
			{
				if (downAppData == null)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// A background thread, so it does not keep the process alive on exit.
		/// </summary>
		private void CreateThread()
		{
			downloadThread = new Thread(DoDownload);
			downloadThread.IsBackground = true;
			downloadThread.Start();
		}

		/// <summary>
		/// Runs until isDisposed is set. When the queues are empty it sleeps 2 s, so
		/// DisposeThread's Join can wait up to that long, or for one whole download. An item VerMgr
		/// already reports as local is dropped without calling Add2Loaded. Exceptions are logged
		/// and the loop goes on.
		/// </summary>
		private void DoDownload()
		{
			while (!isDisposed)
			{
				if (!isDownloading)
				{
					try
					{
						VerData data = GetNextItem();
						if (data != null)
						{
							if (!CheckVerDataIsInLocal(data))
							{
								DownloadFile(data);
							}
						}
						else
						{
							Thread.Sleep(2000);
						}
					}
					catch (Exception e)
					{
						LoggerHelper.Error("silentdown error:" + e, true);
					}
				}
			}
		}

		/// <summary>
		/// Returns canStartDownloadNormal.
		/// </summary>
		private bool GetCanDownload()
		{
			if (!canStartDownloadNormal)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Makes up to three attempts and sleeps 2 s after every failed one; SUCCESS and NET_404
		/// stop at once. Example: three OTHER_ERROR results take three attempts and about 6 s of
		/// sleeps, then the item is requeued by Add2Error. MD5_ERROR is retried like any other
		/// failure, but if it is still the last result the item is recorded as missing.
		/// </summary>
		private void DownloadFile(VerData data)
		{
			isDownloading = true;
			try
			{
			int retryCount = 0;
			DownloadResultType result = DownloadResultType.OTHER_ERROR;
			while (retryCount < 3) 
			{                
				// Progress counters start from zero on each attempt.
				curContLen = 0;
				curDownload = 0;
				try
				{
					result = downFile(data);
					if (result == DownloadResultType.SUCCESS)
					{
						break;
					}
					else if(result == DownloadResultType.NET_404)
					{
						break;
					}
				}
				catch (Exception)
				{

				}
				retryCount++;
				Thread.Sleep(2000);
			}

			// Missing or corrupt files are not requeued; they are recorded and counted as done so
			// waiting bundles can still complete.
			if (result == DownloadResultType.NET_404 || result == DownloadResultType.MD5_ERROR)
			{
				Add2Error(data, true);
			}
			else if (result == DownloadResultType.SUCCESS)
			{
				// Add2Loaded changes dictionaries that Add2* callers on other threads also change,
				// so it runs under the shared lock.
				lock (lockobj)
				{
					Add2Loaded(data);
				}
            }
            else
            {
                Add2Error(data);
            }
			}
			finally
			{
				isDownloading = false;
			}
		}
        /// <summary>
        /// 保存应用包的md5和版本号
        /// </summary>
        /// <param name="remoteAppMd5"></param>
        void saveAppInfo(string remoteAppMd5)
        {
            // Stored as "md5,version" in app.info under the Android file directory; the version
            // comes from the remoteAppVer field.
            string content = remoteAppMd5 + "," + remoteAppVer;
            Tools.FileManager.SaveFile(mitevex.util.AndroidUtil.getFileDir() + "/" + "app.info", content, false);
        }

		/// <summary>
		/// Picks the base URL from data.pos: data and res use GetUrlName, app uses the raw id. Any
		/// other position returns SUCCESS with no network access. App files go to the app download
		/// path and everything else to the persistent path. sub is reset to 0 so the local path
		/// starts from its base variant.
		/// </summary>
		private DownloadResultType downFile(VerData data)
		{
			bool isCompress = data.tp == VerData.ResType.APP;
			data.sub = 0;
			string name = data.GetFileName(false);
            string url;
			string fullpath;
            switch (data.pos)
            {
                case VerData.ResPos.REMOTE_DATA: url = GameConfig.dataBaseUrl + "/" + data.GetUrlName(); break;
                case VerData.ResPos.REMOTE_RES: url = GameConfig.resBaseUrl + "/" + data.GetUrlName(); break;
                case VerData.ResPos.REMOTE_APP: url = GameConfig.appBaseUrl + "/" + data.id; break;
                default: return DownloadResultType.SUCCESS;
            }
			if (data.tp == VerData.ResType.APP)
			{
				fullpath = FileUtilNew.GetAppDownloadPath() + "/" + data.id;
			}
			else
			{
				fullpath = FileUtilNew.GetPersisitPath() + "/" + CommonUtil.GetLocalEncryptPath(data);
			}

			// The body is written to a .tmp file first, so a partial transfer never sits at the
			// final path.
			string ftmp = fullpath + ".tmp";

            // The parent directory is everything before the last '/', which is created if absent.
            string diskpath = ftmp.Substring(0, ftmp.LastIndexOf("/"));
            if (!Directory.Exists(diskpath))
			{
				try
				{
					Directory.CreateDirectory(diskpath);
				}
				catch (Exception e)
				{
					LoggerHelper.Error("create  dir error:" + e, true);
                    return DownloadResultType.IO_ERROR;
				}
			}

            long contlen = 0;
            FileStream fsOut = null;
			curDownload = 0;
            try
			{
                contlen = 0;
                curContLen = data.len;
                if (req == null)
                {
                    req = new UnityHTTP.Request("GET", url);
                }
                int rcode;
                // FileMode.Create truncates any .tmp left by an earlier attempt.
                using (fsOut = new FileStream(ftmp, FileMode.Create))
                {
                    // Streams the response body into the temp file through the shared buffer and
                    // returns the HTTP status; req.Hash is read afterwards as the digest to
                    // verify.
                    rcode = req.Send(url, fsOut, nbytes);
                    fsOut.Close();
                }
                // A 404 is reported separately so DownloadFile stops retrying; any other non-200
                // status is retried.
                if (rcode != 200)
                {
                    if (rcode == 404)
                    {
                        return DownloadResultType.NET_404;
                    }
                    return DownloadResultType.OTHER_ERROR;
                }
                // Checked after the transfer so that a stopping manager does not install the file.
                if (isDisposed)
                {
                    return DownloadResultType.OTHER_ERROR;
                }
                byte[] checksum = req.Hash;
				// On a mismatch ChecksumNew has already deleted the temp file.
				bool ret = ChecksumNew(data, ftmp, checksum);
				if (!ret) 
				{
					return DownloadResultType.MD5_ERROR;
				}
				// Only APP items are compressed. They are unpacked from the .tmp file into
				// fullpath and the temp file is then deleted.
				if (isCompress)
				{
					while(true)
					{
						try
						{
							bool dret = ZlibUtil.DecompressThread(ftmp, fullpath, nbytes);
							File.Delete(ftmp);
							if (dret && data.tp == VerData.ResType.DATA_UPDATE)
							{
								return DownloadResultType.RUNNING_UPDATEDB_ERROR;
							}
							else if (dret)
							{
								if (data.tp == VerData.ResType.APP)
								{
                                    saveAppInfo(data.ck);
								}
								return DownloadResultType.SUCCESS;
							}
							else
							{
								return DownloadResultType.DECOMPRESS_ERROR;
							}
						}
						catch (System.IO.IOException e)
						{
							// The low 16 bits of the HRESULT carry the Win32 error code. On 32,
							// sub is incremented and the path rebuilt from it, and the loop tries
							// again. Example: sub 0 in use, then sub 1 is tried. Any other IO
							// error ends the loop with IO_ERROR.
							int hrForException = System.Runtime.InteropServices.Marshal.GetHRForException(e);
							if ((hrForException & 0xFFFF) == 32)  //file is already be used
							{
								data.sub++;
								fullpath = FileUtilNew.GetPersisitPath() + "/" + CommonUtil.GetLocalEncryptPath(data);
							}
							else
							{
								LoggerHelper.Error("silentDownloadx except:" + e, true);
								return DownloadResultType.IO_ERROR;
							}
						}
					}
				}
				else
				{
					while(true)
					{
						try
						{
							// File.Move throws if the destination exists, so any old copy is
							// removed first; File.Delete does not throw when the file is absent.
							File.Delete(fullpath);
							File.Move(ftmp, fullpath);               
							return DownloadResultType.SUCCESS;
						}
						catch (System.IO.IOException e)
						{
							int hrForException = System.Runtime.InteropServices.Marshal.GetHRForException(e);
							if ((hrForException & 0xFFFF) == 32)  //file is already be used
							{
								data.sub++;
								fullpath = FileUtilNew.GetPersisitPath() + "/" + CommonUtil.GetLocalEncryptPath(data);
							}
							else
							{
								LoggerHelper.Error("silentDownloadx except:" + e, true);
								return DownloadResultType.IO_ERROR;
							}
						}
					}
				}
			}
            catch (System.Net.WebException wex)
            {
                string msg = wex.ToString();
                LoggerHelper.Error("download file :" + msg + ",status:" + wex.Status + "," + url, true);
                if (msg.IndexOf("404") >= 0)
                {
                    return DownloadResultType.NET_404;
                }
                return DownloadResultType.OTHER_ERROR;
            }
            catch (Exception ex)
            {
                LoggerHelper.Error("download file :" + ex + "," + url, true);
                return DownloadResultType.OTHER_ERROR;
            }
            finally
            {
                if (fsOut != null)
                {
                    fsOut.Close();
                }
                fsOut = null;
            }
		}
        
        /// <summary>
        /// Writes the high nibble, then the low nibble, of each byte; for example 0x3A becomes
        /// '3','a'. It always returns all 32 characters of HexBuff, which is sized for a 16-byte
        /// digest.
        /// </summary>
        string HexStr(byte[] data)
        {
            int b;
            int i = 0;
            int l = data.Length;
            int idx = 0;
            while (i < l)
            {
                b = data[i++];
                HexBuff[idx++] = lookup[(b >> 0x4) & 0xf];
                HexBuff[idx++] = lookup[b & 0xf];
            }
            return new string(HexBuff, 0, HexBuff.Length);
        }

		/// <summary>
		/// Hashes the file on disk with CommonUtil.Md5File and compares the strings exactly. An
		/// empty or null expected value passes. On a mismatch the file is deleted.
		/// </summary>
		private bool Checksum(VerData data, string fn)
		{
			if (data.ck == null || data.ck == string.Empty)
			{
				return true;
			}

            string curck = CommonUtil.Md5File(fn);

			bool ret = curck == data.ck;
			if (!ret)
			{
				LoggerHelper.Error("cur:" + curck + ",expect:" + data.ck + ",begin to delete file:" + fn, true);
				File.Delete(fn);
			}
			return ret;
		}
        /// <summary>
        /// An expected value that is null, empty or shorter than 32 characters passes without a
        /// check. A digest that is missing or shorter than 16 bytes fails. Otherwise the first 32
        /// characters of ck are compared pair by pair with the lowercase hex of each digest byte,
        /// so uppercase ck text never matches. Example: byte 0xA5 needs ck[0]=='a' and ck[1]=='5'.
        /// A mismatch logs the hex and deletes the file.
        /// </summary>
        private bool ChecksumNew(VerData data, string fn, byte[] checksum)
        {
            if (data.ck == null || data.ck == string.Empty || data.ck.Length < 32)
            {
                return true;
            }
            if (checksum == null || checksum.Length < 16)
            {
                return false;
            }

            bool ret = true;
            for (int i = 0; i < 16; i++)
            {
                if (data.ck[i * 2] != lookup[(checksum[i] >> 0x4) & 0xf] || data.ck[i * 2 + 1] != lookup[checksum[i] & 0xf])
                {
                    ret = false;
                    break;
                }
            }
            
			if (!ret)
			{
                string curck = HexStr(checksum);

				LoggerHelper.Error("cur:" + curck + ",expect:" + data.ck + ",begin to delete file:" + fn, true);
				File.Delete(fn);
			}
			return ret;
		}
		
		/// <summary>
		/// Serves lists strictly in this order, first in first out within each: force-first,
		/// force-UI, first, then (unless auditing) preDown, first-UI, the app package, then, only
		/// when normal download is allowed, first-normal and silent. Each item is tagged with its
		/// source so Add2Error can requeue it. The whole choice runs under lockobj because callers
		/// append from other threads.
		/// </summary>
		private VerData GetNextItem()
		{
			lock (lockobj)
			{
			forceDown = true;
			if (forceFirstDownLoadList != null && forceFirstDownLoadList.Count > 0)
			{
				VerData td = forceFirstDownLoadList[0];
				forceFirstDownLoadList.RemoveAt(0);
				td.silentLoadType = FORCE_LIST;
				return td;
			}
			
			if (forceUIDownloadList != null && forceUIDownloadList.Count > 0)
			{
				VerData td = forceUIDownloadList[0];
				forceUIDownloadList.RemoveAt(0);
				td.silentLoadType = FORCE_UI_LIST;
				return td;
			}
			
			if (firstDownLoadList != null && firstDownLoadList.Count > 0)
			{
				VerData td = firstDownLoadList[0];
				firstDownLoadList.RemoveAt(0);
				td.silentLoadType = FIRST_LIST;
				return td;
			}
			
			forceDown = false;

            //如果在审核阶段,只下载上面的优先资源
            if (isAuditing)
			{
				return null;
			}
			
			if (preDownLoadList != null && preDownLoadList.Count > 0)
			{
				VerData td = preDownLoadList[0];
				preDownLoadList.RemoveAt(0);
				td.silentLoadType = BEFORE_UI_LIST;
				return td;
			}		
			
			
			if (firstUIDownLoadList != null && firstUIDownLoadList.Count > 0)
			{
				VerData td = firstUIDownLoadList[0];
				firstUIDownLoadList.RemoveAt(0);
				td.silentLoadType = FIRST_UI_LIST;
				return td;
			}
			
			
			if (downAppData != null)
			{
				VerData td = downAppData;
				td.silentLoadType = APP;
				downAppData = null;
				return td;
			}
			
			if (GetCanDownload())
			{
				if (firstNormalDownLoadList != null && firstNormalDownLoadList.Count > 0)
				{
					VerData td = firstNormalDownLoadList[0];
					firstNormalDownLoadList.RemoveAt(0);
					td.silentLoadType = NORMAL_FIRST_LIST;
					return td;
				}
				
				if (silentDownLoadList != null && silentDownLoadList.Count > 0)
				{
					VerData td = silentDownLoadList[0];
					silentDownLoadList.RemoveAt(0);
					td.silentLoadType = NORMAL_LIST;
					return td;
				}
			}
			return null;
			}
		}
		
		/// <summary>
		/// 下载完一个单位后回调方法
		/// </summary>
		/// <param name="data">VerData.</param>
		private void Add2Loaded(VerData data)
		{
			//单个资源更改了状态位置,下一次暂停或者断点续传的时候，由于资源在沙盒都找不到，又会重新下载
			data.pos = VerData.ResPos.LOCAL;
			// Marks the entry LOCAL and writes it to the version database in its own transaction,
			// then strikes the id from the first, force, first-UI and normal-first tracking
			// records. preDownLoadDict is not checked here.
			VerMgr.Instance.BeginTrans();
			VerMgr.Instance.WriteVerDb(data);
			VerMgr.Instance.EndTrans();
			
			CheckFirstLoadComplete(data.id);
			CheckForceLoadComplete(data.id);
			CheckFirstUILoadComplete(data.id);
			CheckNormalFirstLoadComplete(data.id);
		}
		
		/// <summary>
		/// A missing file is recorded in errorDownLoadList and struck from the tracking records as
		/// if done, so waiting bundles still finish. Any other failure appends the item to the end
		/// of its source list, behind items of the same priority. The AddTo* methods take lockobj
		/// again, which Monitor allows on the same thread.
		/// </summary>
		private void Add2Error(VerData data, bool isMissing = false)
		{
			if (isMissing)
			{
				lock (lockobj)
				{
				errorDownLoadList.Add(data);
                CheckFirstLoadComplete(data.id);
                CheckForceLoadComplete(data.id);
                CheckFirstUILoadComplete(data.id);
                CheckNormalFirstLoadComplete(data.id);
				}
			}
			else
			{
				switch (data.silentLoadType)
				{
					case FORCE_LIST:AddToForceFirstListData(data);break;
					case FORCE_UI_LIST:AddToFirstUIListData(data);break;
					case FIRST_LIST: AddToFirstListData(data);break;
					case NORMAL_LIST: AddToNormalListData(data);break;
					case NORMAL_FIRST_LIST: AddToNormalFirstListData(data);break;
				}
			}
			
		}
		
		/// <summary>
		/// 判断资源列表里面的一项资源是否存在
		/// </summary>
		/// <returns><c>true</c>, if verData is in local was checked, <c>false</c> otherwise.</returns>
		/// <param name="data">Data.</param>
		private bool CheckVerDataIsInLocal(VerData data)
		{
			// Asks VerMgr for the current position by id. Only REMOTE_DATA, REMOTE_RES and NULL
			// count as absent. Any other position counts as present, and DoDownload then drops the
			// item without downloading it and without touching the tracking records.
			VerData.ResPos vp = VerMgr.Instance.GetResPosByRealName(data.id);
			
			//判断为REMOTE,此时判断存在与否没意义，直接下载即可
			if ((vp == VerData.ResPos.REMOTE_DATA) || (vp == VerData.ResPos.REMOTE_RES) || (vp == VerData.ResPos.NULL))
			{
				return false;
			}
			return true;
		}
		public void Init()
		{
            // Registers the listeners and loads the scene dependency table. It then sets the rate:
            // a positive test rate replaces the 512000 default, and low-memory mode sets 300*1024
            // = 307200, which wins because it is applied last.
            s = Stopwatch.StartNew();
			AddListener();			
			//初始化动态场景依赖
			LoadDynamicSceneDep();           

            if (AppConfig.testDownRate > 0)
            {
                maxDownRate = AppConfig.testDownRate;
            }

            if (AppConfig.isLowMemroy)
            {
                maxDownRate = 300 * 1024;
            }
		}
		private void AddListener()
		{
			// Unregistering first keeps a repeated Init from registering the tracked handlers
			// twice.
			RemoveListener();
			listenStartId = EventDispatcher.AddEventListener("res.check.silent.download", StartFun);
			listenAddForceId = EventDispatcher.AddEventListener("res.add.to.force.load", Add2ForceFirstListFun);
			listenAddForceUIId = EventDispatcher.AddEventListener("res.add.to.first.ui.load",Add2FirstUIListFun);
			listenAddFirstId = EventDispatcher.AddEventListener("res.add.to.first.load", Add2FirstListFun);
			listenNormalFirstId = EventDispatcher.AddEventListener("res.add.to.normal.first.load", Add2NormalFirstListFun);
			listenPreloadResId = EventDispatcher.AddEventListener("res.add.to.preload.res", Add2PreDownResListFun);
			startNormalListenId = EventDispatcher.AddEventListener("START_DOWNLOAD_NORMAL", OnStartNormalDownload);
            listenPreloadUIId = EventDispatcher.AddEventListener("res.add.to.preload.ui", Add2PreDownUIListFun);
		}
		
		private void RemoveListener()
		{
			// Each removed id is reset to -1 so a later call skips it.
			if (listenStartId >= 0)
			{
				EventDispatcher.RemoveEventListener("res.check.silent.download", listenStartId);
				listenStartId = -1;
			}
			if (listenAddForceUIId >= 0)
			{
				EventDispatcher.RemoveEventListener("res.add.to.first.ui.load", listenAddForceUIId);
				listenAddForceUIId = -1;
			}
			if (listenAddFirstId >= 0)
			{
				EventDispatcher.RemoveEventListener("res.add.to.first.load", listenAddFirstId);
				listenAddFirstId = -1;
			}
			if (listenAddForceId >= 0)
			{
				EventDispatcher.RemoveEventListener("res.add.to.force.load", listenAddForceId);
				listenAddForceId = -1;
			}
			if (listenNormalFirstId >= 0)
			{
				EventDispatcher.RemoveEventListener("res.add.to.normal.first.load", listenNormalFirstId);
				listenNormalFirstId = -1;
			}
			if (listenPreloadResId >= 0)
			{
				EventDispatcher.RemoveEventListener("res.add.to.preload.res", listenPreloadResId);
				listenPreloadResId = -1;
			}
			if (startNormalListenId >= 0)
			{
				EventDispatcher.RemoveEventListener("START_DOWNLOAD_NORMAL", startNormalListenId);
			}
		}


        //加载动态场景依赖
        public void LoadDynamicSceneDep()
		{
			dynamicSceneDeps = new Dictionary<string, string[]>();
			//加载动态地图依赖
			TextAsset depAsset = AssetLoader2.Instance.LoadAssetResSync("scenedep.unity3d", "scenedep", typeof(TextAsset)) as TextAsset;
            if (depAsset == null)
            {
                return;
            }
			string sceneDepsStr = depAsset.text;
			int idx = 0;
			int idx1 = sceneDepsStr.IndexOf('\n', idx);
			while (idx1 > 0)
			{
				string line = sceneDepsStr.Substring(idx, idx1-idx);
				string[] depstr = line.Split(new char[]{','});
				if (depstr.Length > 1)
				{
					dynamicSceneDeps[depstr[0]] = depstr;
				}
				idx = idx1+1;
				idx1 = sceneDepsStr.IndexOf('\n', idx);
			}
		}

		/// <summary>
		/// Stops and joins any running worker before Start, so only one thread downloads at a time.
		/// </summary>
		private void StartFun(params object[] parms)
		{
			DisposeThread();
			Start();
		}
		
		public void Start()
        {
			// Reloads the queues and flags, records completion and the auditing state, then starts
			// the worker.
			InitData();			

			isDownloadComplete = CheckDownLoadComplete();

			isAuditing = AppConfig.isAuditing == "1";

			CreateThread();
		}

		public void SetDownApp(string remoteAppMd5, string remoteAppVer)
		{
		}
		
		public void Add2NormalFirstListFun(params object[] parms)
		{
			// Only a non-empty string first argument is acted on; anything else is ignored.
			string assetBundleName = parms[0] as string;
			if (!string.IsNullOrEmpty(assetBundleName))
			{
				Add2NormalFirstList(assetBundleName);
			}
		}
		
		/// <summary>
		/// 在点击开始游戏，进入map 或者其他界面的时候
		/// 把该界面需要的资源加入到下载队列，开始优先下载需要的资源
		/// </summary>
		/// <param name="assetBundleName">Asset bundle name.</param>
		public void Add2NormalFirstList(string assetBundleName)
		{
			// Example: bundle x is remote and has dependencies y (REMOTE_RES) and z (LOCAL). The
			// record then waits for {x, y}, and both are queued to the first-normal list.
			List<VerData> list = new List<VerData>();
			FirstLoadData data = new FirstLoadData();
			data.assetBundleName = assetBundleName;
			
			//如果已经在本地，直接发送成功的msg
			if (AssetLoader2.Instance.CheckAssetInLocal(assetBundleName))
			{
				SendNormalFirstLoadedMessage(data);
				return;
			}
			
			// A bundle already tracked is not queued twice.
			if (firstNormalLoadDict != null && firstNormalLoadDict.ContainsKey(assetBundleName))
			{
				//已经在欲加载的list里面
				return;
			}
			
			VerData vdata = VerMgr.Instance.GetVerData("res", assetBundleName);
			if (vdata == null)
			{
				LoggerHelper.Error("请求的资源不在版本内，请检查是否删掉了：" + assetBundleName, true);
				return;
			}
			
			// The bundle itself is waited for only while it is remote; a record with no remote ids
			// is complete at once.
			if (vdata.pos == VerData.ResPos.REMOTE_RES)
			{
				data.Add2Depends(vdata.id);
				list.Add(vdata);
			}
			
			AddDepToLoad(assetBundleName, list, data);
			
			if (data.IsComplete())
			{
				SendNormalFirstLoadedMessage(data);
				return;   
			} 
			else 
			{
				// The record is stored before its items are queued, so a download that finishes
				// quickly still finds it when the tracking records are checked.
				Add2NormalFirstLoadDict(data);
				//把list放入list
				if (list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						AddToNormalFirstListData(list[i]);
					}
				}   
			}
		}
		
		public void Add2PreDownResListFun(params object[] parms)
		{
			string assetBundleName = parms[0] as string;
			if (!string.IsNullOrEmpty(assetBundleName))
			{
				Add2PreDownResList(assetBundleName);
			}
		}
		
		public void Add2PreDownUIListFun(params object[] parms)
		{
			string assetBundleName = parms[0] as string;
			if (!string.IsNullOrEmpty(assetBundleName))
			{
				Add2PreDownUIList(assetBundleName);
			}
		}
		
		public void Add2PreDownResList(string assetBundleName)
		{
			// Works like Add2NormalFirstList but sends no message. Records go to preDownLoadDict
			// and items to preDownLoadList, which is served after the three top lists and skipped
			// while auditing.
			List<VerData> list = new List<VerData>();
			FirstLoadData data = new FirstLoadData();
			data.assetBundleName = assetBundleName;
			
			//如果已经在本地，直接返回
			if (AssetLoader2.Instance.CheckAssetInLocal(assetBundleName))
			{
				return;
			}
			
			if (preDownLoadDict != null && preDownLoadDict.ContainsKey(assetBundleName))
			{
				//已经在欲加载的list里面
				return;
			}
			
			VerData vdata = VerMgr.Instance.GetVerData("res", assetBundleName);
			if (vdata == null)
			{
				LoggerHelper.Error("请求的资源不在版本内，请检查是否删掉了：" + assetBundleName, true);
				return;
			}
			
			if (vdata.pos == VerData.ResPos.REMOTE_RES)
			{
				data.Add2Depends(vdata.id);
				list.Add(vdata);
			}
			
			AddDepToLoad(assetBundleName, list, data);
			
			if (data.IsComplete())
			{
				return;   
			} 
			else 
			{
				Add2PreloadResDict(data);
				//把list放入list
				if (list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						AddToPreDownListData(list[i]);
					}
				}   
			}
		}
		
		public void Add2PreDownUIList(string assetBundleName)
		{
			// With built-in UI there is nothing to fetch.
			if (AppConfig.useInsideUI)
			{
				return;
			}
			
			List<VerData> list = new List<VerData>();
			FirstLoadData data = new FirstLoadData();
			data.assetBundleName = assetBundleName;
			
			//如果已经在本地，直接返回
			if (AssetLoader2.Instance.CheckAssetInLocal(assetBundleName))
			{
				return;
			}
			
			// UI and res requests share preDownLoadDict, so a name already tracked by either one
			// blocks the other.
			if (preDownLoadDict != null && preDownLoadDict.ContainsKey(assetBundleName))
			{
				//已经在欲加载的list里面
				return;
			}
			
			// UI entries come from the "ui" version table and count as remote when at REMOTE_DATA,
			// unlike res entries at REMOTE_RES.
			VerData vdata = VerMgr.Instance.GetVerData("ui", assetBundleName);
			if (vdata == null)
			{
				LoggerHelper.Error("请求的资源不在版本内，请检查是否删掉了：" + assetBundleName, true);
				return;
			}
			
			if (vdata.pos == VerData.ResPos.REMOTE_DATA)
			{
				data.Add2Depends(vdata.id);
				list.Add(vdata);
			}
			
			// Only the direct UI dependencies are added; names missing from the version data are
			// skipped.
			string[] uiRes = AssetLoader2.Instance.GetUIDepends(assetBundleName);

            if (uiRes != null && uiRes.Length > 0)
			{
				for (int i = 0; i < uiRes.Length; i++)
				{
					//如果没有为依赖关系，加载文件名为空
					if (string.IsNullOrEmpty(uiRes[i]))
					{
						continue;
					}
					
					vdata = VerMgr.Instance.GetVerData("ui", uiRes[i]);
					if (vdata == null)
					{
						//表中的ui资源 不在版本信息里面，不下载
						continue;
					}
					if (vdata.pos == VerData.ResPos.REMOTE_DATA)
					{
						data.Add2Depends(vdata.id);
						list.Add(vdata);
					}
				}
			}
			
			if (data.IsComplete())
			{
				return;   
			} 
			else 
			{
				Add2PreloadResDict(data);
				//把list放入list
				if (list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						AddToPreDownListData(list[i]);
					}
				}   
			}
		}
		
		private void Add2NormalFirstLoadDict(FirstLoadData data)
		{
			// Creates the dictionary on first use; a record with the same bundle name replaces the
			// old one.
			lock (lockobj)
			{
			if (firstNormalLoadDict == null)
			{
				firstNormalLoadDict = new Dictionary<string, FirstLoadData>();
			}
			
            if (firstNormalLoadDict.ContainsKey(data.assetBundleName))
            {
                firstNormalLoadDict[data.assetBundleName] = data;
            }
            else
            {
                firstNormalLoadDict.Add(data.assetBundleName, data);
            }
			}
		}
		
		
		private void Add2PreloadResDict(FirstLoadData data)
		{
			// Same replacement rule as the other record dictionaries.
			if (preDownLoadDict == null)
			{
				preDownLoadDict = new Dictionary<string, FirstLoadData>();
			}
			
            if (preDownLoadDict.ContainsKey(data.assetBundleName))
            {
                preDownLoadDict[data.assetBundleName] = data;
            }
            else
            {
                preDownLoadDict.Add(data.assetBundleName, data);
            }
			
		}
		
		/// <summary>
		/// Strikes the finished id from every pending record, gathers those now empty, and removes
		/// them in a second pass, because removing from a Dictionary while enumerating it throws
		/// InvalidOperationException.
		/// </summary>
		private void CheckNormalFirstLoadComplete(string path)
		{
			if (firstNormalLoadDict == null || firstNormalLoadDict.Count == 0)
			{
				return;
			}
			List<FirstLoadData> temp = new List<FirstLoadData>();
			foreach(KeyValuePair<string, FirstLoadData> kv in firstNormalLoadDict)
			{
				kv.Value.DelDepends(path);
				if (kv.Value.IsComplete())
				{
					temp.Add(kv.Value);
				}
			}
			
			if (temp.Count > 0)
			{
				for (int i = 0; i < temp.Count; i++)
				{
					NormalFirstLoadComplete(temp[i]);
				}
			}
		}
		
		private void NormalFirstLoadComplete(FirstLoadData data)
		{
			// The record is removed before the notice is sent, so a new request for the same
			// bundle is tracked afresh.
			if (firstNormalLoadDict != null && firstNormalLoadDict.ContainsKey(data.assetBundleName))
			{
				firstNormalLoadDict.Remove(data.assetBundleName);
			}
			SendNormalFirstLoadedMessage(data);
		}
		
		private void SendNormalFirstLoadedMessage(FirstLoadData data)
		{
		}

        /// <summary>
        /// Appends under lockobj and creates the list on first use. These items are only served
        /// while canStartDownloadNormal is true.
        /// </summary>
        public void AddToNormalFirstListData(VerData data)
        {
            lock (lockobj)
            {
            if (firstNormalDownLoadList == null)
            {
                firstNormalDownLoadList = new List<VerData>();
            }
            firstNormalDownLoadList.Add(data);
            }
        }

		public void AddToPreDownListData(VerData data)
		{
			lock (lockobj)
			{
			if (preDownLoadList == null)
			{
				preDownLoadList = new List<VerData>();
			}
			preDownLoadList.Add(data);
			}
		}
		
		public void Add2FirstUIListFun(params object[]  parms)
		{
            string assetBundleName = parms[0] as String;
            if (!string.IsNullOrEmpty(assetBundleName))
            {
                Add2FirstUIList(assetBundleName);
            }
		}
		
		/// <summary>
		/// 只在Launcher或者架子界面进入时调用
		/// 把架子界面需要的资源加入优先下载队列
		/// </summary>
		/// <param name="assetBundleName">Asset bundle name.</param>
		public void Add2FirstUIList(string assetBundleName)
		{
			List<VerData> list = new List<VerData>();
			FirstLoadData data = new FirstLoadData();
			data.assetBundleName = assetBundleName;
			
			//如果已经在本地，直接发送成功的msg
			if (AssetLoader2.Instance.CheckUIInLocal(assetBundleName))
			{
				SendFirstUILoadedMessage(data);
				return;
			}
			
			if (forceUILoadDict != null && forceUILoadDict.ContainsKey(assetBundleName))
			{
				//已经在欲加载的list里面
				return;
			}
			
			VerData vdata = VerMgr.Instance.GetVerData("ui", assetBundleName);
			if (vdata == null)
			{
				LoggerHelper.Error("请求的资源不在版本内，请检查是否删掉了：" + assetBundleName, true);
				return;
			}
			
			if (vdata.pos == VerData.ResPos.REMOTE_DATA)
			{
				data.Add2Depends(vdata.id);
				list.Add(vdata);
			}
			
			// Dependencies come from GetUIDepends, and only the remote ones are waited for.
			string[] uiRes = AssetLoader2.Instance.GetUIDepends(assetBundleName);

            if (uiRes != null && uiRes.Length > 0)
			{
				for (int i = 0; i < uiRes.Length; i++)
				{
					//如果没有为依赖关系，加载文件名为空
					if (string.IsNullOrEmpty(uiRes[i]))
					{
						continue;
					}
						
					vdata = VerMgr.Instance.GetVerData("ui", uiRes[i]);
					if (vdata == null)
					{
						//表中的ui资源 不在版本信息里面，不下载
						continue;
					}
					if (vdata.pos == VerData.ResPos.REMOTE_DATA)
					{
						data.Add2Depends(vdata.id);
						list.Add(vdata);
					}
				}
			}
			
			if (data.IsComplete())
			{
				SendFirstUILoadedMessage(data);
				return;   
			} 
			else 
			{
				Add2FirstUILoadDict(data);
				//把list放入list
				if (list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						AddToFirstUIListData(list[i]);
					}
				}   
			}
		}
		
		private void Add2FirstUILoadDict(FirstLoadData data)
		{
			// A record with the same bundle name replaces the old one.
			lock (lockobj)
			{
			if (forceUILoadDict == null)
			{
				forceUILoadDict = new Dictionary<string, FirstLoadData>();
			}
            if (forceUILoadDict.ContainsKey(data.assetBundleName))
            {
                forceUILoadDict[data.assetBundleName] = data;
            }
            else
            {
                forceUILoadDict.Add(data.assetBundleName, data);
            }
			}
		}
		
		/// <summary>
		/// Collects completed records before removing any, for the same enumeration reason as the
		/// other completion checks.
		/// </summary>
		private void CheckFirstUILoadComplete(string path)
		{
			if (forceUILoadDict == null || forceUILoadDict.Count == 0)
			{
				return;
			}
			List<FirstLoadData> temp = new List<FirstLoadData>();
			foreach(KeyValuePair<string, FirstLoadData> kv in forceUILoadDict)
			{
				kv.Value.DelDepends(path);
				if (kv.Value.IsComplete())
				{
					temp.Add(kv.Value);
				}
			}
			
			if (temp.Count > 0)
			{
				for (int i = 0; i < temp.Count; i++)
				{
                    FirstUILoadComplete(temp[i]);
				}
			}
		}
		
		private void FirstUILoadComplete(FirstLoadData data)
		{
			if (forceUILoadDict != null && forceUILoadDict.ContainsKey(data.assetBundleName))
			{
				forceUILoadDict.Remove(data.assetBundleName);
			}
			SendFirstUILoadedMessage(data);
		}
		
		private void SendFirstUILoadedMessage(FirstLoadData data)
		{
			// Raised on the main thread with the bundle name, both for bundles already local and
			// for finished ones.
			EventDispatcher.DispatchEventMainThread("res.first.ui.load.complete", new object[] { data.assetBundleName });
		}

		
		/// <summary>
		/// Feeds forceUIDownloadList, which is served second in GetNextItem.
		/// </summary>
		public void AddToFirstUIListData(VerData data)
		{
			lock (lockobj)
			{
			if (forceUIDownloadList == null)
			{
				forceUIDownloadList = new List<VerData>();
			}
			forceUIDownloadList.Add(data);
			}
		}
		
		/// <summary>
		/// 第一次开始游戏，需要把进入地图的资源加入下载队列
		/// </summary>
		/// <param name="parms">Parms.</param>
		public void Add2FirstListFun(params object[]  parms)
		{
			// Only a non-empty string first argument is acted on.
			string assetBundleName = parms[0] as String;
			if (!string.IsNullOrEmpty(assetBundleName))
			{
				Add2FirstList(assetBundleName);
			}
		}
		
		private void Add2List(int tp, string assetBundleName)
		{
			
		}
		/// <summary>
		/// 只在Launcher或者点击开始游戏后调用
		/// 把进入游戏前需要的资源加入优先下载队列
		/// </summary>
		/// <param name="assetBundleName">Asset bundle name.</param>
		public void Add2FirstList(string assetBundleName)
		{
			// Follows the same steps as Add2NormalFirstList, but uses firstLoadDict and the
			// third-priority first list, and raises res.first.load.complete.
			List<VerData> list = new List<VerData>();
			FirstLoadData data = new FirstLoadData();
			data.assetBundleName = assetBundleName;
			
			//如果已经在本地，直接发送成功的msg
			if (AssetLoader2.Instance.CheckAssetInLocal(assetBundleName))
			{
				SendFirstLoadedMessage(data);
				return;
			}
			
			if (firstLoadDict != null && firstLoadDict.ContainsKey(assetBundleName))
			{
				//已经在欲加载的list里面
				return;
			}

			VerData vdata = VerMgr.Instance.GetVerData("res", assetBundleName);
			if (vdata == null)
			{
				LoggerHelper.Error("请求的资源不在版本内，请检查是否删掉了：" + assetBundleName, true);
				return;
			}
			
			if (vdata.pos == VerData.ResPos.REMOTE_RES)
			{
				data.Add2Depends(vdata.id);
				list.Add(vdata);
			}
			
			// Uses the dynamic scene dependencies when the table has an entry for this bundle.
			AddDepToLoad(assetBundleName, list, data);
			
			if (data.IsComplete())
			{
				SendFirstLoadedMessage(data);
				return;   
			} 
			else 
			{
				Add2FirstLoadDict(data);
				//把list放入list
				if (list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						AddToFirstListData(list[i]);
					}
				}   
			}
		}
		
		/// <summary>
		/// Adds each direct remote res dependency of the bundle to deps, keyed by id, so an id
		/// reached through several bundles is stored only once.
		/// </summary>
		private void AddDepToDict(string assetBundleName, Dictionary<string, VerData> deps)
		{
			string[] resource = AssetLoader2.Instance.GetResDepends(assetBundleName);
			if (resource != null && resource.Length > 0)
			{
				for (int i = 0; i < resource.Length; i++)
				{
					if (string.IsNullOrEmpty(resource[i]))
					{
						continue;
					}
					VerData vdata = VerMgr.Instance.GetVerData("res", resource[i]);
						
					if (vdata == null)
					{
						//表中的资源 不在版本信息里面
						continue;
					}
					if (vdata.pos == VerData.ResPos.REMOTE_RES)
					{
						deps[vdata.id] = vdata;
					}
				}
			}
		}
		
		private void AddDynamicSceneDepToLoad(string assetBundleName, List<VerData> toLoad, FirstLoadData loadData)
		{
			// Merges the scene's own dependencies with each extra bundle listed after index 0 and
			// that bundle's dependencies. Example: for "s,a" where s needs p, and a is remote and
			// needs p and q, the result is p, a and q, with p only once. Items are added in
			// dictionary enumeration order, which is not a specified order.
			Dictionary<string, VerData> deps = new Dictionary<string, VerData>();
			//add res depends
			AddDepToDict(assetBundleName, deps);
			//add dscene depends
			if (dynamicSceneDeps.ContainsKey(assetBundleName))
			{
				string[] sceneDeps = dynamicSceneDeps[assetBundleName];
				for (int i = 1; i < sceneDeps.Length; i++)
				{
					if (string.IsNullOrEmpty(sceneDeps[i]))
					{
						continue;
					}
					VerData vdata = VerMgr.Instance.GetVerData("res", sceneDeps[i]);
					if (vdata == null)
					{
						continue;
					}
					if (vdata.pos == VerData.ResPos.REMOTE_RES)
					{
						deps[vdata.id] = vdata;
					}
					AddDepToDict(sceneDeps[i], deps);
				}
			}
			
			//load
			foreach(KeyValuePair<string, VerData> kv in deps)
			{
				loadData.Add2Depends(kv.Value.id);
				toLoad.Add(kv.Value);
			}
		}
		
		/// <summary>
		/// When the flag is set and the scene table has the bundle, the merged scene set is used.
		/// Otherwise only the bundle's direct remote res dependencies are added, without following
		/// theirs.
		/// </summary>
		private void AddDepToLoad (string assetBundleName, List<VerData> toLoad, FirstLoadData loadData, bool addDynamicSceneDep = true)
		{
			
			if (addDynamicSceneDep && dynamicSceneDeps != null && dynamicSceneDeps.ContainsKey(assetBundleName))
			{
				AddDynamicSceneDepToLoad(assetBundleName, toLoad, loadData);
				return;
			}
			
			//开始加载依赖文件
			string[] resource = AssetLoader2.Instance.GetResDepends(assetBundleName);
			if (resource != null && resource.Length > 0)
			{
				for (int i = 0; i < resource.Length; i++)
				{
					//如果没有为依赖关系，加载文件名为空
					if (string.IsNullOrEmpty(resource[i]))
					{
						continue;
					}
					VerData vdata = VerMgr.Instance.GetVerData("res", resource[i]);
						
					if (vdata == null)
					{
						//表中的资源 不在版本信息里面
						continue;
					}
					if (vdata.pos == VerData.ResPos.REMOTE_RES)
					{
						loadData.Add2Depends(vdata.id);
						toLoad.Add(vdata);
					}
				}
			}
		}
		
		private void Add2FirstLoadDict(FirstLoadData data)
		{
			// A record with the same bundle name replaces the old one.
			lock (lockobj)
			{
			if (firstLoadDict == null)
			{
				firstLoadDict = new Dictionary<string, FirstLoadData>();
			}
            if (firstLoadDict.ContainsKey(data.assetBundleName))
            {
                firstLoadDict[data.assetBundleName] = data;
            }
            else
            {
                firstLoadDict.Add(data.assetBundleName, data);
            }
			}
		}
		
		private void CheckFirstLoadComplete(string path)
		{
			if (firstLoadDict == null || firstLoadDict.Count == 0)
			{
				return;
			}
			// Values are copied into temp2 before any work, so FirstLoadComplete can remove
			// entries from firstLoadDict without disturbing an enumeration.
			lock (firstLoadDict)
			{
				List<FirstLoadData> temp = new List<FirstLoadData>();
				List<FirstLoadData> temp2 = new List<FirstLoadData>();
				foreach (KeyValuePair<string, FirstLoadData> kv in firstLoadDict)
				{
					temp2.Add(kv.Value);
				}
				if (temp2.Count > 0)
				{
					for (int i = 0; i < temp2.Count; i++)
					{
						temp2[i].DelDepends(path);
						if (temp2[i].IsComplete())
						{
							temp.Add(temp2[i]);
						}
					}
				}
				if (temp.Count > 0)
				{
					for (int i = 0; i < temp.Count; i++)
					{
						FirstLoadComplete(temp[i]);
					}
				}
			}

		}
		
		private void FirstLoadComplete(FirstLoadData data)
		{
			if (firstLoadDict != null && firstLoadDict.ContainsKey(data.assetBundleName))
			{
				firstLoadDict.Remove(data.assetBundleName);
			}
			SendFirstLoadedMessage(data);
		}
		
		private void SendFirstLoadedMessage(FirstLoadData data)
		{
			// Raised on the main thread with the bundle name; the force-first path sends this same
			// event.
			EventDispatcher.DispatchEventMainThread("res.first.load.complete", new object[] { data.assetBundleName });
		}
		
		/// <summary>
		/// Appends to the third-priority queue under lockobj.
		/// </summary>
		public void AddToFirstListData(VerData data)
		{
			lock (lockobj)
			{
			if (firstDownLoadList == null)
			{
				firstDownLoadList = new List<VerData>();
			}
			firstDownLoadList.Add(data);
			}
		}
		/// <summary>
		/// Appends to the lowest-priority queue, which runs only once normal download is allowed.
		/// </summary>
		private void AddToNormalListData(VerData data)
		{
			lock (lockobj)
			{
			if (silentDownLoadList == null)
			{
				silentDownLoadList = new List<VerData>();
			}
			silentDownLoadList.Add(data);
			}
		}
		
		public void Add2ForceFirstListFun(params object[]  parms)
		{
			// Only a non-empty string first argument is acted on.
			string assetBundleName = parms[0] as String;
			if (!string.IsNullOrEmpty(assetBundleName))
			{
				Add2ForceFirstList(assetBundleName);
			}
		}
		
		/// <summary>
		/// Adds to force first list.
		/// 进入游戏界面需要强制下载的资源：如启动信息，主角技能，酒馆立绘等
		/// </summary>
		/// <param name="assetBundleName">Asset bundle name.</param>
		public void Add2ForceFirstList(string assetBundleName)
		{
			
			// Unlike the other Add2* methods, this one does not check for a pending record. A
			// repeated call replaces the record and queues its files again. It passes false so
			// dynamic scene dependencies are left out.
			List<VerData> list = new List<VerData>();
			FirstLoadData data = new FirstLoadData();
			data.assetBundleName = assetBundleName;
			
			if (AssetLoader2.Instance.CheckAssetInLocal(assetBundleName))
			{
				SendForceFirstLoadedMessage(data);
				return;
			}
			
			VerData vdata = VerMgr.Instance.GetVerData("res", assetBundleName);
			if (vdata == null)
			{
				LoggerHelper.Error ("版本号数据拿不到:" + assetBundleName, true);
				return;
			}
			
			if (vdata.pos == VerData.ResPos.REMOTE_RES)
			{
				data.Add2Depends(vdata.id);
				list.Add(vdata);
			}
			
			AddDepToLoad(assetBundleName, list, data, false);
			
			if (data.IsComplete())
			{
				SendForceFirstLoadedMessage(data);
				
				return;   
			} 
			else 
			{
				Add2ForceFirstLoadDict(data);
				//把list放入list
				if (list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						AddToForceFirstListData(list[i]);
					}
				}   
			}
		}
		
		private void Add2ForceFirstLoadDict(FirstLoadData data)
		{
			// A record with the same bundle name replaces the old one.
			lock (lockobj)
			{
			if (forceFirstLoadDict == null)
			{
				forceFirstLoadDict = new Dictionary<string, FirstLoadData>();
			}
            if (forceFirstLoadDict.ContainsKey(data.assetBundleName))
            {
                forceFirstLoadDict[data.assetBundleName] = data;
            }
            else
            {
                forceFirstLoadDict.Add(data.assetBundleName, data);
            }
			}
		}
		
		/// <summary>
		/// For each finished id, every pending force record gets UPDATE_DOWNLOAD_MAP_TIPS: 1 when
		/// it is complete, or its completion rate otherwise. Records that did not wait for that id
		/// are reported too.
		/// </summary>
		private void CheckForceLoadComplete(string path)
		{
			if (forceFirstLoadDict == null || forceFirstLoadDict.Count == 0)
			{
				return;
			}
			List<FirstLoadData> temp = new List<FirstLoadData>();
			foreach(KeyValuePair<string, FirstLoadData> kv in forceFirstLoadDict)
			{
				kv.Value.DelDepends(path);
				if (kv.Value.IsComplete())
				{
					EventDispatcher.DispatchEventMainThread("UPDATE_DOWNLOAD_MAP_TIPS", new System.Object[] { kv.Value.assetBundleName, 1 });
					temp.Add(kv.Value);
				}
				else
				{
					EventDispatcher.DispatchEventMainThread("UPDATE_DOWNLOAD_MAP_TIPS", new System.Object[] { kv.Value.assetBundleName, kv.Value.GetCompleteRate() });
				}
			}
			
			if (temp.Count > 0)
			{
				for (int i = 0; i < temp.Count; i++)
				{
					ForceFirstLoadComplete(temp[i]);
				}
			}
		}
		
		private void ForceFirstLoadComplete(FirstLoadData data)
		{
			// The record is removed before the notice, so later requests start afresh.
			if (forceFirstLoadDict != null && forceFirstLoadDict.ContainsKey(data.assetBundleName))
			{
				forceFirstLoadDict.Remove(data.assetBundleName);
			}
			SendForceFirstLoadedMessage(data);
		}
		
		private void SendForceFirstLoadedMessage(FirstLoadData data)
		{
			EventDispatcher.DispatchEventMainThread("res.first.load.complete", new object[] { data.assetBundleName });
		}
		
		public void AddToForceFirstListData(VerData data)
		{
			// Feeds the highest-priority queue, which is served even while auditing.
			lock (lockobj)
			{
			if (forceFirstDownLoadList == null)
			{
				forceFirstDownLoadList = new List<VerData>();
			}
			forceFirstDownLoadList.Add(data);
			}
		}
		

		
		private void OnStartNormalDownload(params object[] args)
		{
			// With no arguments the event turns normal download on; otherwise the first argument
			// is read as a bool. Turning it off stops only future picks from the two normal lists,
			// and an item already in progress finishes.
			bool startDown = true;
			if (args != null && args.Length > 0)
			{
				startDown = (bool)args[0];
			}
			
			if (startDown == canStartDownloadNormal)
			{
				return;
			}
			
			canStartDownloadNormal = startDown;
		}
		
		/// <summary>
		/// 默认的销毁
		/// </summary>
		private void DisposeThread()
		{
			// isDisposed is set only when a thread exists. Join blocks until the loop ends, which
			// takes at most the current download or one 2 s sleep. The flag stays set until
			// InitData clears it.
			if (downloadThread != null)
			{
				isDisposed = true;
				downloadThread.Join();
				downloadThread = null;
			}
		}

		public static void Dispose()
		{
			// Unregisters the handlers and stops the worker before the singleton is dropped, so no
			// event or thread still reaches the old instance through these paths.
			if (_instance != null)
			{
                _instance.RemoveListener();
                _instance.DisposeThread();
				_instance.isDisposed = true;
				_instance = null;
			}
		}
		
		/// <summary>
		/// Static, so every instance, including one replaced after Dispose, locks on the same
		/// object.
		/// </summary>
		private static object lockobj = new object();

        /// <summary>
        /// DownloadFile acts on these values. SUCCESS marks the file loaded, NET_404 and MD5_ERROR
        /// record it as missing, and every other value requeues it.
        /// </summary>
        public enum DownloadResultType : int
        {
            SUCCESS = 0,
            DECOMPRESS_ERROR = -1,
            NET_404 = -2,
            MD5_ERROR = -3,
            RUNNING_UPDATEDB_ERROR = -4,
            IO_ERROR = -5,
            OTHER_ERROR = -6
        }
	}
}
