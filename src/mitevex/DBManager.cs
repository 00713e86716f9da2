/*
 * Caches one open SQLite connection per path in two maps, read-only and read-write, so the same
 * path can be open twice, once in each mode. Its constructor installs the native interface on
 * SQLiteBase, which every SQLiteBase needs before opening. Getting Instance first ensures that.
 */
using System.Collections.Generic;
namespace mitevex
{
	public class DBManager
	{
		private static DBManager _instance;
		/// <summary>
		/// all db instance
		/// </summary>
		private Dictionary<string, SQLiteWrapper.SQLiteBase> dbs;
		/// <summary>
		/// all readonly db instance
		/// </summary>
		private Dictionary<string, SQLiteWrapper.SQLiteBase> readdbs;
		public DBManager()
		{
			Init();
		}

		public static DBManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new DBManager();
				}
				return _instance;
			}
		}

		private void Init()
		{
			// This is a static field, so a later instance built after Dispose installs a fresh
			// interface for all connections.
			SQLiteWrapper.SQLiteBase.sqliteInterface = new SqliteInterface();
			dbs = new Dictionary<string, SQLiteWrapper.SQLiteBase>();
		}

		public SQLiteWrapper.SQLiteBase GetDB(string path, bool bReadonly = true)
		{
			if(bReadonly)
			{
				return GetReadOnlyDB(path);
			}
			return GetReadWriteOnlyDB(path);
		}

		private SQLiteWrapper.SQLiteBase GetReadOnlyDB(string path)
		{
			if (readdbs == null)
			{
				readdbs = new Dictionary<string, SQLiteWrapper.SQLiteBase>();
			}
			if (readdbs.ContainsKey(path))
			{
				return readdbs[path];
			}
			else
			{
				// The constructor opens the file. If the open fails it throws before Add, so
				// nothing is cached for that path.
				SQLiteWrapper.SQLiteBase db = new SQLiteWrapper.SQLiteBase(path);
				readdbs.Add(path, db);
				return db;
			}
		}

		private SQLiteWrapper.SQLiteBase GetReadWriteOnlyDB(string path)
		{
			if (dbs == null)
			{
				dbs = new Dictionary<string, SQLiteWrapper.SQLiteBase>();
			}
			if (dbs.ContainsKey(path))
			{
				return dbs[path];
			}
			else
			{
				SQLiteWrapper.SQLiteBase db = new SQLiteWrapper.SQLiteBase(path, false);
				dbs.Add(path, db);
				return db;
			}
		}

		/// <summary>
		/// Both the read-write and the read-only caches are checked for the path.
		/// </summary>
		public void CloseDB(string path)
		{
			if (dbs != null && dbs.Count > 0)
			{
				if (dbs.ContainsKey(path))
				{
					dbs[path].CloseDatabase();
					dbs.Remove(path);
				}
			}
			if (readdbs != null && readdbs.Count > 0)
			{
				if (readdbs.ContainsKey(path))
				{
					readdbs[path].CloseDatabase();
					readdbs.Remove(path);
				}
			}
		}

		/// <summary>
		/// Entries are matched by reference and removed from whichever map holds them. The
		/// connection is closed even when neither map holds it.
		/// </summary>
		public void CloseDB(SQLiteWrapper.SQLiteBase db)
		{
			if (dbs != null && dbs.Count > 0)
			{
				string s = string.Empty;
				foreach(var v in dbs)
				{
					if(v.Value == db)
					{
						s = v.Key;
						break;
					}
				}
				if(!string.IsNullOrEmpty(s))
				{
					dbs.Remove(s);
				}
			}
			if (readdbs != null && readdbs.Count > 0)
			{
				string s = string.Empty;
				foreach (var v in readdbs)
				{
					if (v.Value == db)
					{
						s = v.Key;
						break;
					}
				}
				if (!string.IsNullOrEmpty(s))
				{
					readdbs.Remove(s);
				}
			}
			db.CloseDatabase();
		}

		/// <summary>
		/// Closes every cached connection and drops the singleton. The next Instance call starts
		/// with empty caches.
		/// </summary>
		public static void Dispose()
		{
			if (_instance != null)
			{
				if (_instance.dbs != null && _instance.dbs.Count > 0)
				{
					foreach (var v in _instance.dbs)
					{
						v.Value.CloseDatabase();
					}
					_instance.dbs = null;
				}
				if (_instance.readdbs != null && _instance.readdbs.Count > 0)
				{
					foreach (var v in _instance.readdbs)
					{
						v.Value.CloseDatabase();
					}
					_instance.readdbs = null;
				}
				_instance = null;
			}
		}
	}
}
