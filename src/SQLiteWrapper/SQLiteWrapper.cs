using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SQLiteWrapper
{
	/// <summary>
	/// <see cref="http://www.sqlite.org"/>
	/// <see cref="http://en.wikipedia.org/wiki/SQLite"/>
	/// </summary>
	public class SQLiteBase
	{
		#region Sqlite Constraints

		private const int SQL_OK = 0;
		private const int SQL_ROW = 100;
		private const int SQL_DONE = 101;

		private const int SQLITE_OPEN_READONLY = 1;	/* Ok for sqlite3_open_v2() */
		private const int SQLITE_OPEN_READWRITE = 2;	/* Ok for sqlite3_open_v2() */
		private const int SQLITE_OPEN_CREATE = 4;	/* Ok for sqlite3_open_v2() */
		#endregion

		public enum SQLiteDataTypes
		{
			INT = 1,
			FLOAT,
			TEXT,
			BLOB,
			NULL
		}

		//Pointer
		private IntPtr database;

		public static int MAX_ATTACH;
		public SQLiteBase()
		{
			database = IntPtr.Zero;
		}
		private string dbPath = string.Empty;
		private bool bReadonly = true;
		public SQLiteBase(String baseName, bool bReadonly = true)
		{
			dbPath = baseName;
			OpenDatabase(baseName, bReadonly);
		}

		public void OpenDatabase(String baseName, bool bReadonly = true)
		{
			dbPath = baseName;
			// A read-only open never creates the file; a read-write open creates it if missing.
			if (sqliteInterface.Isqlite3_open_v2(baseName, out database, bReadonly ? SQLITE_OPEN_READONLY : SQLITE_OPEN_READWRITE | SQLITE_OPEN_CREATE, null) != SQL_OK)
			{
				database = IntPtr.Zero;
				throw (new Exception("Error with opening database " + baseName + "!"));
			}
			// Limit id 7 is SQLITE_LIMIT_ATTACHED, and the call returns the earlier limit; the
			// second call records the limit in force in MAX_ATTACH: 50, or the library's own
			// ceiling when that is lower.
			int old = SetLimit(7, 50);
			if (MAX_ATTACH <= 0)
			{
				MAX_ATTACH = SetLimit(7, 50);
			}
		}

		///SQLITE_LIMIT_ATTACHED 7
		public int SetLimit(int id, int val)
		{
			return sqliteInterface.Isqlite3_limit(database, id, val);
		}
		/// <summary>
		/// Does not reset database, so calling this twice closes the same handle twice.
		/// </summary>
		public void CloseDatabase()
		{
			/// Need to finish all pending statements before we can close
			/// the database
			if (database != IntPtr.Zero)
			{
				sqliteInterface.Isqlite3_close(database);
			}
		}

		/// <summary>
		/// Execute an non-SELECT SQL commando 
		/// </summary>
		/// <param name="query">Command to execute</param>
		public void ExecuteNonQuery(String query)
		{
			/// Prepare query
			IntPtr pzTail = IntPtr.Zero;
			int resultPrepare = sqliteInterface.Isqlite3_exec(database, query, IntPtr.Zero, IntPtr.Zero, pzTail);

			// pzTail is never written, so only the result code decides whether this throws.
			if ((resultPrepare != SQL_OK) || (pzTail != IntPtr.Zero))
				throw (new Exception("Error with executing non-query: \"" + query + "\"!\n" + PointerToString(sqliteInterface.Isqlite3_errmsg(database))));
		}

		/// <summary>
		/// Perform a SELECT SQL command
		/// </summary>
		/// <param name="query">SQL command</param>
		/// <returns>Returns the select result</returns>
		public SQliteDataReader ExecuteQuery(String query)
		{
			{
				/// Prepare query
				IntPtr byteBuffer;
				IntPtr oszTail;

				// Passes the UTF-8 byte count of the query as its length.
				int resultPrepare = sqliteInterface.Isqlite3_prepare_v2(database, query, Encoding.UTF8.GetByteCount(query), out byteBuffer, out oszTail);

				if (resultPrepare != SQL_OK)
					throw (new Exception("Error with executing  query: \"" + query + "\"!\n" + PointerToString(sqliteInterface.Isqlite3_errmsg(database))));

				// The reader owns the statement and must be disposed to finalize it.
				SQliteDataReader sqLiteDataReader = new SQliteDataReader(this, byteBuffer);
				return sqLiteDataReader;
			}

		}


		internal void Dispose(IntPtr statement)
		{
			sqliteInterface.Isqlite3_finalize(statement);
		}

		internal bool Step(IntPtr statement)
		{
			int step = sqliteInterface.Isqlite3_step(statement);
			// DONE returns false; any other result than ROW or DONE throws.
			if (step != SQL_ROW && step != SQL_DONE)
				throw (new Exception("Error with stepping statement!\n" + PointerToString(sqliteInterface.Isqlite3_errmsg(database))));
			return (step == SQL_ROW);
		}

		internal void ReadRow(IntPtr statement, SQliteDataReader.OnReadField cb)
		{
			int nCols = sqliteInterface.Isqlite3_column_count(statement);
			string colName = string.Empty;
			int type = 0;

			object[] objArray = new object[nCols];

			for (int i = 0; i < nCols; ++i)
			{
				colName = PointerToString(sqliteInterface.Isqlite3_column_name(statement, i));
				type = sqliteInterface.Isqlite3_column_type(statement, i);
				switch (type)
				{
					case (int)SQLiteDataTypes.INT:
						cb(colName, sqliteInterface.Isqlite3_column_int(statement, i), SQLiteDataTypes.INT);
						break;
					case (int)SQLiteDataTypes.FLOAT:
						cb(colName, sqliteInterface.Isqlite3_column_double(statement, i), SQLiteDataTypes.FLOAT);
						break;
					case (int)SQLiteDataTypes.TEXT:
						cb(colName, PointerToString(sqliteInterface.Isqlite3_column_text(statement, i)), SQLiteDataTypes.TEXT);
						break;
					case (int)SQLiteDataTypes.BLOB:
						// Blob bytes are read as a UTF-8 string, stop at the first zero byte, and
						// are reported as TEXT.
						cb(colName, PointerToString(sqliteInterface.Isqlite3_column_blob(statement, i)), SQLiteDataTypes.TEXT);
						break;
					default:
						// NULL and unknown types reach the callback as an empty string.
						cb(colName, string.Empty, SQLiteDataTypes.TEXT);
						objArray[i] = string.Empty;
						break;
				}
			}
		}


		private string PointerToString(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero) return null;
			int len = 0;
			while (Marshal.ReadByte(ptr, len) != 0) ++len;
			byte[] bytes = new byte[len];
			Marshal.Copy(ptr, bytes, 0, len);
			return Encoding.UTF8.GetString(bytes);
		}

		public static ISqliteInterface sqliteInterface = null;
	} 
	/// <summary>
	/// Wraps one prepared statement; Dispose finalizes it, so use it inside a using block.
	/// </summary>
	public class SQliteDataReader : IDisposable
	{
		internal SQliteDataReader(SQLiteBase db, IntPtr statement)
		{
			this.db = db;
			this.statement = statement;
		}

		private SQLiteBase db;
		internal IntPtr statement = IntPtr.Zero;

		public delegate void OnReadField(string name, object val, SQLiteBase.SQLiteDataTypes type);

		public bool Step()
		{
			return db.Step(statement);
		}

		public void ReadRow(OnReadField cb)
		{
			db.ReadRow(statement, cb);
		}

		public void Dispose()
		{
			db.Dispose(statement);
		}
	}
}
