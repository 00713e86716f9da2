/*
 * Downloads a list of versioned resources one after another, giving each up to three attempts and
 * recording which items succeeded and which failed. Down walks the list and calls downFile for
 * each item. downFile builds a URL from the item's position and type, streams the response into a
 * ".tmp" file while feeding an MD5 hash, verifies and optionally decompresses the file, then
 * copies it into place. The ready, success and curIdx properties and getLoaded are lock-guarded so
 * progress can be read from another thread while Down runs. Stop sets a flag that the read loop
 * and retry loop check. UpdateDb merges the tables of a downloaded SQLite file into the local data
 * database.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Security.Cryptography;
using CommonLib.zlib;
using Tools;
using mitevex.util;
using mitevex.game;
using System.IO;
using mitevex.ui.view;
using SQLiteWrapper;

namespace mitevex.res
{
	//多线程下载资源
	public class DownResThread
	{
		/// <summary>
		/// Items to download, processed in list order; Down addresses them by index.
		/// </summary>
		private List<VerData> datas;

		/// <summary>
		/// 512 KiB read buffer that one instance reuses for every file; it is also handed to the
		/// decompressor.
		/// </summary>
		private byte[] nbytes = new byte[1024*512];

		/// <summary>
		/// Static, so it is shared by all instances; it guards the loaded list between Down and
		/// getLoaded.
		/// </summary>
		private static object lockobj = new object();
		/// <summary>
		/// Static lock that makes the directory existence check and the creation one step across
		/// all instances.
		/// </summary>
		private static object lockDirObj = new object();
		private List<VerData> failed;
		private List<VerData> loaded;
		/// <summary>
		/// Reset by Initialize at the start of every downFile call, then fed each chunk as it is
		/// written.
		/// </summary>
		private MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
		public int index = 0;

		private static object lockSuccessObj = new object();
		private static object lockCurIndexObj = new object();
		private static object lockReadyObj = new object();
		/// <summary>
		/// Value CommonUtil.Md5Sum gives for the data database path, computed once per type;
		/// UpdateDb treats an argument equal to it as having nothing to merge.
		/// </summary>
		private static string dbhash = CommonUtil.Md5Sum("data/data.db");
		private static string esshash = CommonUtil.Md5Sum("data/essword.dat");

		/// <summary>
		/// Lowercase hex digits, indexed by a nibble value from 0 to 15.
		/// </summary>
		private char[] lookup = new char[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f'};
		/// <summary>
		/// Room for 32 bytes written as hex; a 16-byte MD5 fills 32 of these characters.
		/// </summary>
		private char[] HexBuff = new char[64];
		/// <summary>
		/// Local database handle, opened lazily by UpdateDb and closed by Stop.
		/// </summary>
		private SQLiteWrapper.SQLiteBase db;
		private static object localDBObj = new object();

		public DownResThread(List<VerData> datas)
		{
			this.datas = datas;
			failed = new List<VerData>();
			loaded = new List<VerData>();
		}

		private bool _ready = false;
		private bool _success = false;
		private int _curIdx = 0;
		/// <summary>
		/// Set to true when Down finishes its list or returns early after Stop.
		/// </summary>
		public bool ready
		{
			get
			{
				lock (lockReadyObj)
				{
					return this._ready;
				}
			}
			set
			{
				lock (lockReadyObj)
				{
					this._ready = value;
				}
			}
		}

		/// <summary>
		/// Set only at the end of a full run, so it keeps its old value when the run is stopped.
		/// </summary>
		public bool success
		{
			get
			{
				lock (lockSuccessObj)
				{
					return this._success;
				}
			}
			set
			{
				lock (lockSuccessObj)
				{
					this._success = value;
				}
			}
		}
		/// <summary>
		/// Index in datas of the item currently being downloaded.
		/// </summary>
		public int curIdx
		{
			get
			{
				lock (lockCurIndexObj)
				{
					return this._curIdx;
				}
			}
			set
			{
				lock (lockCurIndexObj)
				{
					this._curIdx = value;
				}
			}
		}
		/// <summary>
		/// Sum of the declared len of every finished item; _curFileSize holds the bytes counted so
		/// far for the current file. Neither field is locked.
		/// </summary>
		private long _downloadedFileSize = 0;
		private long _curFileSize = 0;
		/// <summary>
		/// Example: finished items of len 100 and 200, with 50 bytes counted for the current file,
		/// gives 350.
		/// </summary>
		public long curDownload
		{
			get
			{
				return this._downloadedFileSize + this._curFileSize;
			}
		}

		//校验md5，成功返回true,失败返回false
		private bool Checksum(VerData data, string fn)
		{
			if (data.ck == null || data.ck == string.Empty)
			{
				return true;
			}
			string cs = CommonUtil.Md5File(fn);
			bool success = (cs == data.ck);
			if (!success)
			{
				LoggerHelper.Error("checksum error cur:" + cs + ",expect:" + data.ck + ",begin to delete file:" + fn);
				File.Delete(fn);
			}

			return success;
		}

		/// <summary>
		/// Returns true for the early cases as well, so a missing or empty file does not count as a
		/// failure. Otherwise, under localDBObj, it attaches the downloaded file and, for each
		/// table listed in it, drops the local table, recreates it from the stored CREATE statement
		/// and copies every row. Local tables absent from the download are untouched. Example: a
		/// download holding tables a and b replaces the local a and b completely.
		/// </summary>
		private bool UpdateDb(string fn)
		{
			if (fn == dbhash)
			{
				return true;
			}
			if ((Tools.FileManager.IsFileExists(fn) == false) || (Tools.FileManager.GetFileSize(fn) == 0))
			{
				LoggerHelper.Error("文件路径不存在或者容量为0：" + fn);
				return true;
			}
			lock (localDBObj)
			{
				try
				{

					System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
					watch.Start();
					// The local database is opened once and then kept for later calls until Stop
					// closes it.
					if (db == null)
					{

						string localfn = GetDataPath();
						db = DBManager.Instance.GetDB(localfn, false);

					}
					SQLiteBase db2 = DBManager.Instance.GetDB(fn, false);
					try
					{

						// Single quotes are doubled so the path forms a valid SQL string literal,
						// e.g. it's.db becomes 'it''s.db'.
						db.ExecuteNonQuery("attach database '" + fn.Replace("'", "''") + "' as db2;");
						// The table list is read from the downloaded database, so the merge covers
						// its tables only.
						using (SQliteDataReader list = db2.ExecuteQuery("SELECT name,sql FROM sqlite_master WHERE type='table';"))
						{

							while (list.Step())
							{
								string tablename = string.Empty;
								string sql = string.Empty;
								list.ReadRow((name, val, tp) =>
								{
									if (name == "name")
									{

										tablename = (string) val;

									}
									else if (name == "sql")
									{
										sql = (string) val;
									}
								});
								if (tablename != string.Empty)
								{
									// Double quotes are doubled to form a valid quoted identifier,
									// e.g. my"t becomes "my""t".
									string quotedName = "\"" + tablename.Replace("\"", "\"\"") + "\"";
									long t1 = watch.ElapsedMilliseconds;
									db.ExecuteNonQuery("drop table if exists " + quotedName);
									long t2 = watch.ElapsedMilliseconds;

									// sql is the table's original CREATE statement from
									// sqlite_master, so the local schema matches the downloaded
									// one and the SELECT * copy below lines up column for column.
									db.ExecuteNonQuery(sql);
									long t3 = watch.ElapsedMilliseconds;

									db.ExecuteNonQuery("INSERT INTO " + quotedName + " SELECT * FROM db2." + quotedName + ";");
									long t4 = watch.ElapsedMilliseconds;
								}
							}

						}
						return true;
					}
					catch (Exception ex)
					{
						LoggerHelper.Error("update db table" + fn + ", error:" + ex);
						return false;
					}
					finally
					{
						// Runs after both return paths. If it throws, the outer handler logs the
						// error and returns false.
						db.ExecuteNonQuery("detach database db2;");
						DBManager.Instance.CloseDB(db2);
						db2 = null;
					}
				}
				catch (Exception e)
				{
					LoggerHelper.Error("update db table error2:" + e);
					return false;
				}

			}
		}

		/// <summary>
		/// Prefers the path AssetLoader2 reports; otherwise builds persist path / first character
		/// of the hash / hash, e.g. a hash "3f9…" gives persist/3/3f9….
		/// </summary>
		private string GetDataPath()
		{
			string realPath = string.Empty;

			realPath = AssetLoader2.Instance.GetDataRealPath("data/data.db");
			if (string.IsNullOrEmpty(realPath))
			{
				string bundlename = CommonUtil.Md5Sum("data/data.db");
				realPath = FileUtilNew.GetPersisitPath() + "/" + bundlename.Substring(0, 1) + "/" + bundlename;
			}
			return realPath;
		}

		/// <summary>
		/// Writes two characters per byte, high nibble first: 0xA7 = 167 gives 167/16 = 10 → 'a'
		/// and 167%16 = 7 → '7', so "a7". The input can be at most 32 bytes, the size of HexBuff.
		/// </summary>
		private string HexStr(byte[] data)
		{
			int l = 0;
			int j2 = 0;
			int n = data.Length;

			while (l < n)
			{
				byte b = data[l++];
				HexBuff[j2++] = lookup[b / 16];
				HexBuff[j2++] = lookup[b % 16];
			}

			return new String(HexBuff, 0, j2);
		}


		/// <summary>
		/// Compares the raw 16-byte hash with the first 32 hex characters of ck without building a
		/// string. A ck shorter than 32 characters skips the check, and a missing or short hash
		/// fails. Only lowercase digits match, so ck must be lowercase. On a mismatch the file is
		/// deleted.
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

			bool success = true;
			for (int i = 0; i < 16; ++i)
			{
				// Example: checksum[0] = 0x3C requires ck[0] == '3' and ck[1] == 'c'.
				if (data.ck[i * 2] != lookup[checksum[i] / 16] || data.ck[i * 2 + 1] != lookup[checksum[i] % 16])
				{
					success = false;
					break;
				}
			}
			if (!success)
			{
				LoggerHelper.Error("cur:" + HexStr(checksum) + ",expect:" + data.ck + ",begin to delete file:" + fn);
				File.Delete(fn);
			}

			return success;
		}

		/// <summary>
		/// Returns true only after the verified file has been copied to destFn or to the alternate
		/// name. Every early exit and exception returns false, which lets Down retry.
		/// </summary>
		private bool downFile(VerData data)
		{
			bool isNeedDecompress = false;
			bool isNeedChecksumCompress = true;
			// sub selects the file-name variant, so it is reset before the primary name is built.
			data.sub = 0;
			string fn = data.GetFileName(false);
			string turl;
			if (data.pos == VerData.ResPos.REMOTE_DATA)
			{
				// Data updates and Lua files are fetched with an "_z" suffix and decompressed.
				// Their hash is checked on the decompressed file instead of the downloaded bytes.
				if (data.tp == VerData.ResType.DATA2_UPDATE || data.tp == VerData.ResType.LUA)
				{
					turl = GameConfig.dataBaseUrl + "/" + data.GetUrlName() + "_z";
					isNeedDecompress = true;
					isNeedChecksumCompress = false;
				}
				else
				{
					turl = GameConfig.dataBaseUrl + "/" + data.GetUrlName();
				}
			}
			else if (data.pos == VerData.ResPos.REMOTE_RES)
			{
				turl = GameConfig.resBaseUrl + "/" + data.GetUrlName();
			}
			else if (data.pos == VerData.ResPos.REMOTE_APP)
			{

				// App packages are fetched by id and decompressed, while the hash is still checked
				// on the compressed download.
				turl = GameConfig.appBaseUrl + "/" + data.id;
				isNeedDecompress = true;
			}
			else
			{
				LoggerHelper.Error("invalid pos:" + data.id + ",pos:" + data.pos);
				return false;
			}
			string destFn;
			// App packages go to the Android file directory; everything else goes under the
			// persist path at its encrypted local path.
			if (data.tp == VerData.ResType.APP)
			{
				destFn = AndroidUtil.getFileDir() + "/" + data.id;
			}
			else
			{
				destFn = FileUtilNew.GetPersisitPath() + "/" + CommonUtil.GetLocalEncryptPath(data);
			}
			// Downloads go to a temporary name and reach destFn only after every check passes.
			string tmpfn = destFn + ".tmp";
			// Everything before the last '/' in destFn, i.e. the folder to create.
			string dirpt = destFn.Substring(0, destFn.LastIndexOf("/"));
			lock (lockDirObj)
			{
				if (!Directory.Exists(dirpt))
				{
					Directory.CreateDirectory(dirpt);
				}
			}
			long lStartPos = 0;

			HttpWebRequest request = null;
			lStartPos = 0;
			_curFileSize = 0;
			try
			{
				// Appending the current file time makes each request URL unique.
				turl = turl + "?tm=" + DateTime.Now.ToFileTime();

				request = (HttpWebRequest) WebRequest.Create(turl);
				// 20-second limit on getting the response; each read from the body is limited to
				// 30 seconds below.
				request.Timeout = 20000;
				if (lStartPos > 0)
				{
					request.AddRange((int) lStartPos);
				}
				LoggerHelper.Debug("content len:" + data.len + ",lStartPos:" + lStartPos + ",url:" + turl + ",destfn:" + destFn);
				md5.Initialize();
				using (WebResponse response = request.GetResponse())
				{
					using (Stream ResponseStream = response.GetResponseStream())
					{
						if (ResponseStream.CanTimeout)
							ResponseStream.ReadTimeout = 30000;

						using (FileStream FStream = new FileStream(tmpfn, FileMode.Create))
						{
							int bytesSize = 0;
							bytesSize = ResponseStream.Read(nbytes, 0, nbytes.Length);
							// Ends at end of stream or when Stop has set the flag; each chunk is
							// written and hashed before the next read.
							while (bytesSize > 0 && stop == false)
							{
								FStream.Write(nbytes, 0, bytesSize);
								md5.TransformBlock(nbytes, 0, bytesSize, nbytes, 0);
								bytesSize = ResponseStream.Read(nbytes, 0, nbytes.Length);
								_curFileSize += bytesSize;
							}

						}
					}
				}
				// After Stop, none of the checks or the copy run and the method falls through to
				// return false.
				if (stop == false)
				{

					if (isNeedChecksumCompress)
					{
						// A zero-length final block completes the hash so md5.Hash holds the
						// digest of all streamed bytes.
						md5.TransformFinalBlock(nbytes, 0, 0);
						bool checksumCompress = ChecksumNew(data, tmpfn, md5.Hash);

						if (!checksumCompress)
						{
							return false;
						}
					}
					if (isNeedDecompress)
					{
						try
						{
							string desttmpfn = tmpfn + ".dec";

							// Decompresses into a ".dec" file and deletes the compressed temp file
							// whatever the result; from here on tmpfn names the decompressed file.
							bool decomprSuccess = ZlibUtil.DecompressThread(tmpfn, desttmpfn, nbytes);
							File.Delete(tmpfn);

							tmpfn = desttmpfn;
							if (!decomprSuccess)
							{
								return false;
							}

						}
						catch (IOException e)
						{
							LoggerHelper.Debug("except:" + e);
							return false;
						}
						catch (Exception e)
						{
							LoggerHelper.Debug("other except:" + e);
							return false;
						}
					}

					// Reached for data updates and Lua files, whose hash is checked on the
					// decompressed content.
					if (!isNeedChecksumCompress)
					{
						bool checksum = Checksum(data, tmpfn);
						if (!checksum)
						{
							return false;
						}
						LoggerHelper.Debug("download data success:" + data.id);
					}

					// Copies with overwrite, then removes the temp file. If the first copy throws,
					// sub becomes 1 and the copy is tried once more to GetFileName(true); a second
					// failure returns false.
					while (true)
					{
						try
						{
							File.Copy(tmpfn, destFn, true);
							File.Delete(tmpfn);
							break;
						}
						catch (Exception e)
						{
							LoggerHelper.Debug("except:" + e);
							if (data.sub > 0)
							{
								return false;
							}
							data.sub++;
							destFn = FileUtilNew.GetPersisitPath() + "/" + data.GetFileName(true);
							LoggerHelper.Debug("new file:" + destFn);
						}
					}
					return true;

				}
			}
			catch (WebException ex)
			{
				LoggerHelper.Error("download file :" + ex + ",status:" + ex.Status + "," + turl);
				// Only for language type 2, the error is also dispatched on the main thread as an
				// "onLoadingCDNResError" call.
				if (InitConfig.Instance.LanguageType == 2)
				{
					EventDispatcher.DispatchEventMainThread("sdk.mk.call.ext.data", new object[] {"onLoadingCDNResError", "download file :" + ex + ",status:" + ex.Status + "," + turl});	
				}
				return false;
			}
			catch (Exception e)
			{
				if (InitConfig.Instance.LanguageType == 2)
				{
					EventDispatcher.DispatchEventMainThread("sdk.mk.call.ext.data", new object[] {"onLoadingCDNResError", "download file2 :" + e + "," + turl});	
				}
				LoggerHelper.Error(e.ToString());

				return false;
			}
			return false;
		}

		/// <summary>
		/// Pops the most recently finished item, so items come out last-in first-out. Returns
		/// VerData.empty when none are waiting.
		/// </summary>
		public VerData getLoaded()
		{
			lock (lockobj)
			{
				if (loaded.Count > 0)
				{
					VerData ret = loaded[loaded.Count - 1];
					loaded.RemoveAt(loaded.Count - 1);
					return ret;
				}
				return VerData.empty;
			}

		}

		/// <summary>
		/// Gives each item up to three attempts. A success adds its len to the running total and
		/// pushes it onto loaded; three failures put it in failed. Stop is checked after every
		/// failed attempt and ends the run with ready set but success unchanged.
		/// </summary>
		public void Down()
		{
			_curFileSize = 0;
			_downloadedFileSize = 0;
			for (int i = 0; i < datas.Count; i++)
			{

				curIdx = i;
				int count = 0;
				for (; count < 3; count++)
				{
					try
					{
						bool ret = downFile(datas[i]);
						if (ret) //成功下载
						{

							// A full garbage collection is forced after every successful file.
							System.GC.Collect();
							_downloadedFileSize += datas[i].len;
							_curFileSize = 0;
							break;

						}
					}
					catch (Exception e)
					{
						LoggerHelper.Error("down error:" + e);
					}
					// Only reached after a failed attempt, because a success breaks out of the
					// loop first.
					if (stop)
					{
						ready = true;
						return;
					}
				}
				// count reaches 3 only when no attempt hit the break.
				if (count >= 3) //失败下载.
				{
					failed.Add(datas[i]);
					mitevex.util.LoggerHelper.Error("down loaded failed filename：" + datas[curIdx].GetFileName(false));
				}
				else
				{
					lock (lockobj)
					{

						loaded.Add(datas[i]);
					}

				}
			}
			ready = true;
			// success is true only when every item in datas was downloaded.
			success = (failed.Count == 0);
		}

		/// <summary>
		/// Plain field written by Stop and read inside the download loops.
		/// </summary>
		private bool stop = false;
		public void Stop()
		{

			// Also closes the local database if UpdateDb opened it.
			stop = true;
			if (db != null)
			{
				DBManager.Instance.CloseDB(db);
			}
		}

	}
}
