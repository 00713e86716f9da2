/*
 * Keeps the resource version table in memory as verDatas, a list in file order, and dbVer, which
 * maps each id to its list index. The table is saved to ver2.ini under the persistent path as
 * headerless 71-byte records, with entry i at byte i*71. PrepareDb2 must run before lookups; it
 * loads that file or, when it is absent, migrates rows from the SQLite ver.ini. Changes mark
 * entries dirty, and Save rewrites only dirty slots. Lookups hash bundle names to ids and turn an
 * entry's position into a path or URL.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using mitevex.res;
using mitevex.game;
using mitevex.util;
using System;

namespace mitevex.res
{
	public class VerMgr
	{
		static VerMgr _instance;
		public static VerMgr Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new VerMgr();
				}
				return _instance;
			}
		}
		/// <summary>
		/// Save, update, delete and the download-list builders lock on this. The single-entry
		/// lookups do not.
		/// </summary>
		private static object lockobj = new object();

		private bool isInit = false;
		private bool dirty = false;
		/// <summary>
		/// Invariant: verDatas[dbVer[id]].id == id and verDatas[i].idx == i. Save relies on idx
		/// matching the file slot.
		/// </summary>
		private Dictionary<string, int> dbVer; //id->idx
		private List<VerData> verDatas;
		private Dictionary<string, VerData> changedVer; //id->id
		private FileStream verFs;

		private static string dbhash = CommonUtil.Md5Sum("data/data.db");

		public VerMgr()
		{
			// Only "ui" and "res" are prepared. Any other subName makes the lookup methods throw
			// KeyNotFoundException.
			filePathSubCache["ui"] = new Dictionary<string, string>();
			filePathSubCache["res"] = new Dictionary<string, string>();
		}

		Dictionary<string, Dictionary<string, string>> filePathSubCache = new Dictionary<string, Dictionary<string, string>>();
		List<VerData> writeCache = new List<VerData>();
		/// <summary>
		/// -1 means no save is scheduled.
		/// </summary>
		int writeTimer = -1;

		/// <summary>
		/// 准备数据，不能放在构造里， 有循环依赖
		/// </summary>
		public void PrepareDb2()
		{
			if (isInit)
				return;
			System.Diagnostics.Stopwatch s = System.Diagnostics.Stopwatch.StartNew();
			var fn = FileUtilNew.GetPersisitPath() + "/ver2.ini";
			dbVer = new Dictionary<string, int>();
			verDatas = new List<VerData>();
			if (File.Exists(fn))
			{
				using (var bt = new BinaryReader(new FileStream(fn, FileMode.Open)))
				{
					int idx = 0;
					while (true)
					{
						VerData data = new VerData();
						// The file has no header, so records are read from byte 0 until under 71
						// bytes remain. For a repeated id, dbVer points at the later record.
						if (data.read(bt))
						{
							data.idx = idx++;
							dbVer[data.id] = data.idx;
							verDatas.Add(data);
						}
						else
							break;
					}
				}
			}
			else
			{
				PrepareOldDb();
			}
			isInit = true;
			LoggerHelper.Debug("preparedb tm:" + s.ElapsedMilliseconds);
		}

		void PrepareOldDb()
		{
			var fn = FileUtilNew.GetPersisitPath() + "/ver.ini";
			if (!File.Exists(fn))
				return;
			try
			{
				var db = DBManager.Instance.GetDB(fn, true);
				lock (lockobj)
				{
					using (var data = db.ExecuteQuery("select * from ver"))
					{
						while (data.Step())
						{
							VerData vd = new VerData();
							vd.readData(data);
							// Rows with no id are skipped (a NULL cell reads as ""), so no empty key reaches dbVer.
							if (!string.IsNullOrEmpty(vd.id))
							{
								// Every migrated entry is dirty, so the Save below writes them all
								// into a new ver2.ini, which later starts then load instead.
								vd.dirty = true;
								verDatas.Add(vd);
								vd.idx = verDatas.Count - 1;
								dbVer[vd.id] = vd.idx;
							}
						};
					}
				}
				DBManager.Instance.CloseDB(db);
				dirty = true;
				Save();
				isInit = true;
			}
			catch (Exception e)
			{
				// Rows read before the failure stay in memory, and PrepareDb2 still marks the
				// manager initialised.
				LoggerHelper.Error("prepare old db error:" + e);
			}
		}

		public void Save()
		{
			lock (lockobj)
			{
				if (!dirty)
					return;
				System.Diagnostics.Stopwatch s = System.Diagnostics.Stopwatch.StartNew();
				var fn = FileUtilNew.GetPersisitPath() + "/ver2.ini";
				// OpenOrCreate keeps existing bytes, so clean records need no rewriting.
				using (var bt = new BinaryWriter(new FileStream(fn, FileMode.OpenOrCreate)))
				{
					for (int i = 0; i < verDatas.Count; i++)
					{
						if (verDatas[i].dirty)
						{
							// Index 3 lands at byte 213. If the file is shorter, the write goes at
							// its end instead of leaving a gap. Because the loop runs in index
							// order, new tail entries append one after another.
							int offset = i * VerData.DATA_LEN;
							if (offset >= bt.BaseStream.Length)
								offset = (int)bt.BaseStream.Length;
							bt.Seek(offset, SeekOrigin.Begin);
							verDatas[i].write(bt);
							verDatas[i].dirty = false;
						}
					}
					// This trims records left over after deletions. For example, 10 stored records
					// with one deleted cut the file to 9*71 = 639 bytes.
					if (verDatas.Count * VerData.DATA_LEN < bt.BaseStream.Length)
						bt.BaseStream.SetLength(verDatas.Count * VerData.DATA_LEN);
				}
				dirty = false;
			}
		}

		public void UpdateVerDb(VerData data)
		{
			lock (lockobj)
			{
				int ix;
				if (dbVer.TryGetValue(data.id, out ix))
				{
					//check whether index is right
					if (verDatas[ix].id != data.id)
					{
						LoggerHelper.Error("invalid ver data orig:" + verDatas[ix].id + ",cur:" + data.id);
					}
					// When the same object is passed back, it is only marked dirty. Otherwise the
					// new object takes the old slot and index.
					if (verDatas[ix] == data)
					{
						data.dirty = true;
					}
					else
					{
						verDatas[ix] = data;
						data.dirty = true;
						data.idx = ix;
					}
				}
				else
				{
					verDatas.Add(data);
					data.idx = verDatas.Count - 1;
					data.dirty = true;
					dbVer[data.id] = data.idx;
				}
				dirty = true;
			}
		}

		//每5秒写一次
		public void WriteVerDb(VerData data)
		{
			UpdateVerDb(data);
			// Only the first call in a window schedules doWriteVerDb with a 5000 delay. Later
			// calls just update memory, so many changes share one Save.
			if (writeTimer < 0)
				writeTimer = (int)TimerManager2.AddTimer(5000, 0, doWriteVerDb);
		}

		private void doWriteVerDb()
		{
			Save();
			writeTimer = -1;
		}

		public void DelVerDb(VerData data)
		{
			DelVerById(data.id);
		}

		public void DelVerById(string id)
		{
			lock (lockobj)
			{
				int ix;
				if (dbVer.TryGetValue(id, out ix))
				{
					// Later entries shift down one slot and are marked dirty so Save rewrites the
					// moved slots. For example, deleting index 1 of 5 moves entries 2..4 to 1..3
					// and leaves 4, so Save writes slots 1..3 and trims the file to 284 bytes.
					for (int i = ix; i < verDatas.Count - 1; i++)
					{
						verDatas[i] = verDatas[i + 1];
						verDatas[i].idx = i;
						verDatas[i].dirty = true;
						dbVer[verDatas[i].id] = i;
					}
					verDatas.RemoveAt(verDatas.Count - 1);
				}
				dbVer.Remove(id);
				dirty = true;
			}
		}

		public void BeginTrans()
		{

		}

		public void EndTrans()
		{

		}

		/// <summary>
		/// The copy holds the same VerData objects, not clones. It needs PrepareDb2 to have run.
		/// </summary>
		public Dictionary<string, VerData> GetVerDataList()
		{
			Dictionary<string, VerData> outData = new Dictionary<string, VerData>();
			foreach (var val in dbVer)
			{
				outData[val.Key] = verDatas[val.Value];
			}
			return outData;
		}

		public int GetVerDataCount()
		{
			if (dbVer != null)
				return dbVer.Count;
			else
				return 0;
		}

		public VerData GetVerDataById(string key)
		{
			if (dbVer == null)
				return null;
			else if (!dbVer.ContainsKey(key))
				return null;
			else
				return verDatas[dbVer[key]];
		}

		//获取远端地址
		public string GetRealPath(string assetBundleName, out VerData.ResPos pos, bool isForce = false)
		{
			pos = VerData.ResPos.NULL;
			if (dbVer == null)
				return string.Empty;
			// The id is the Md5Sum of the bundle name alone, without the subName prefix used by
			// GetResPos and GetAssetUrl.
			string name = CommonUtil.Md5Sum(assetBundleName);
			VerData vd;
			int idx;
			if (dbVer.TryGetValue(name, out idx))
			{
				vd = verDatas[idx];
				pos = vd.pos;
				switch (vd.pos)
				{
					case VerData.ResPos.LOCAL:
						return FileUtilNew.GetPersisitPath() + "/" + vd.GetFileName();
					case VerData.ResPos.ORIG:
						return "jar://" + vd.GetFileName();
					default:
						LoggerHelper.Warning("assetbundle is not in local :" + assetBundleName + ",pos:" + vd.pos);
						return string.Empty;
				}
			}
			else
			{
				LoggerHelper.Warning("assetbundle is not in ver data :" + assetBundleName);
				return string.Empty;
			}
		}

		public string GetRealPath(string assetBundleName, bool isForce = false)
		{
			VerData.ResPos pos;
			return GetRealPath(assetBundleName, out pos, isForce);
		}

		public List<VerData> GetHotDownloadList()
		{
			List<VerData> outdata = new List<VerData>();
			lock (lockobj)
			{
				var it = dbVer.GetEnumerator();
				while (it.MoveNext())
				{
					var idx = it.Current.Value;
					if (idx >= verDatas.Count)
					{
						LoggerHelper.Error("out of range count:" + verDatas.Count + ",idx:" + idx);
					}
					VerData vd = verDatas[idx];
					// Still-remote entries count, except MODEL_DOWN and UI_DOWM, which the silent
					// list takes. DATA2 falls in neither list.
					if (vd.pos == VerData.ResPos.REMOTE_DATA || vd.pos == VerData.ResPos.REMOTE_RES)
					{
						if (vd.tp != VerData.ResType.MODEL_DOWN && vd.tp != VerData.ResType.UI_DOWM && vd.tp != VerData.ResType.DATA2)//MODEL_DOWN 是特殊资源要下载的
							outdata.Add(vd);
					}
				}
			}
			return outdata;
		}

		/// <summary>
		/// 取未下的模型等数据
		/// </summary>
		/// <returns></returns>
		public List<VerData> GetSilentDownloadList()
		{
			List<VerData> outdata = new List<VerData>();
			lock (lockobj)
			{
				for (int i = 0; i < verDatas.Count; i++)
				{
					var vd = verDatas[i];
					if (vd.pos == VerData.ResPos.REMOTE_DATA || vd.pos == VerData.ResPos.REMOTE_RES)
					{
						if (vd.tp == VerData.ResType.MODEL_DOWN
							|| vd.tp == VerData.ResType.UI_DOWM)
							outdata.Add(vd);
					}
				}
			}
			return outdata;
		}

		/// <summary>
		///拿ui充值页面需要的数据
		/// </summary>
		/// <returns></returns>
		public List<VerData> GetUIFirstDownloadList()
		{
			List<VerData> outdata = new List<VerData>();
			lock (lockobj)
			{
				var it = dbVer.GetEnumerator();
				while (it.MoveNext())
				{
					var idx = it.Current.Value;
					VerData vd = verDatas[idx];
					// Only REMOTE_DATA counts here, not REMOTE_RES.
					if (vd.pos == VerData.ResPos.REMOTE_DATA && vd.tp == VerData.ResType.UI_DOWM)
					{
						outdata.Add(vd);
					}
				}
			}
			return outdata;
		}

		public VerData.ResPos GetResPos(string subName, string assetBundleName)
		{
			string name;
			// The id hashes "subName/name"; for example, ("ui","login") hashes "ui/login" once,
			// and later calls reuse the cached hash.
			if (!filePathSubCache[subName].TryGetValue(assetBundleName, out name))
			{
				var str = subName + "/" + assetBundleName;
				name = CommonUtil.Md5Sum(str);
				filePathSubCache[subName][assetBundleName] = name;
			}
			return GetResPosByRealName(name);
		}

		public VerData.ResPos GetResPosByRealName(string realName)
		{
			var vd = GetVerDataById(realName);
			if (vd == null)
				return VerData.ResPos.NULL;
			else
				return vd.pos;
		}


		public VerData GetVerData(string subName, string assetBundleName)
		{
			string name;
			if (!filePathSubCache[subName].TryGetValue(assetBundleName, out name))
			{
				var str = subName + "/" + assetBundleName;
				name = CommonUtil.Md5Sum(str);
				filePathSubCache[subName][assetBundleName] = name;
			}
			return GetVerDataByRealName(name);
		}

		public VerData GetVerDataByRealName(string realName)
		{
			var vd = GetVerDataById(realName);
			return vd;
		}

		public static string VER_SALT = null;
		public string GetSyncAssetUrl(string subName, string assetBundleName, out VerData.ResPos pos)
		{
			pos = VerData.ResPos.ORIG;
			string name;
			if (!filePathSubCache[subName].TryGetValue(assetBundleName, out name))
			{
				var str = subName + "/" + assetBundleName;
				name = CommonUtil.Md5Sum(str);
				filePathSubCache[subName][assetBundleName] = name;
			}

			VerData vd = GetVerDataById(name);

			if (vd != null)
			{
				string path = string.Empty;
				pos = vd.pos;
				switch (vd.pos)
				{
					case VerData.ResPos.ORIG:
						path = Application.streamingAssetsPath + "/" + vd.GetFileName();
						break;
					case VerData.ResPos.LOCAL:
						path = FileUtilNew.GetPersisitPath() + "/" + CommonUtil.GetLocalEncryptPath(vd);
						break;
					default:
						LoggerHelper.Error("GetSyncAssetUrl " + subName + "," + assetBundleName + " not in local pos:" + vd.pos);
						return string.Empty;
				}
				return path;
			}
			else
			{
				// An id missing from the table is assumed to ship in StreamingAssets, and pos
				// stays ORIG.
				return Application.streamingAssetsPath + "/" + name.Substring(0, 1) + "/" + name;
			}
		}

		public string GetAssetUrl(string subName, string assetBundleName, out VerData.ResPos pos)
		{
			pos = VerData.ResPos.ORIG;
			string name;
			if (!filePathSubCache[subName].TryGetValue(assetBundleName, out name))
			{
				var str = subName + "/" + assetBundleName;
				name = CommonUtil.Md5Sum(str);
				filePathSubCache[subName][assetBundleName] = name;
			}

			if (dbVer == null)
			{
				// Before PrepareDb2, ui and res bundles are taken from StreamingAssets without a
				// table lookup.
				if ((subName == "ui" || subName == "res"))
				{
					// varified res from Assets/StreamingAssets
					var path1 = Application.streamingAssetsPath + "/" + name.Substring(0, 1) + "/" + name;
					return path1;
				}
			}

			//从db中寻找
			VerData vd = GetVerDataById(name);
			if (vd != null)
			{
				pos = vd.pos;
				string path;
				switch (vd.pos)
				{
					case VerData.ResPos.ORIG:
						path = Application.streamingAssetsPath + "/" + vd.GetFileName();
						break;
					case VerData.ResPos.LOCAL:
						path = FileUtilNew.GetPersisitPath() + "/" + CommonUtil.GetLocalEncryptPath(vd);
						break;
					// Remote entries build a download URL from GameConfig's base URL for their
					// kind.
					case VerData.ResPos.REMOTE_DATA:
						path = GameConfig.dataBaseUrl + "/" + vd.GetFileName();
						break;
					case VerData.ResPos.REMOTE_RES:
						path = GameConfig.resBaseUrl + "/" + vd.GetFileName();
						break;
					default:
						path = string.Empty;
						break;
				}
				return path;
			}
			else
			{
				// Unlike GetSyncAssetUrl, a missing id gives an empty path here, and pos stays
				// ORIG.
				LoggerHelper.Error("ver内不存在该资源信息:" + name);
				return string.Empty;
			}
		}

		public static void Dispose()
		{
			if (_instance != null)
			{
				// Dirty entries are not written here; call Save first to keep them. The next
				// Instance needs PrepareDb2 again.
				_instance = null;
			}
		}
	}
}
