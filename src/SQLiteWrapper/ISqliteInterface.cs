/*
 * Wraps the sqlite3 native entry points behind an interface that SQLiteBase works through. Calls
 * follow the sqlite3 order: open_v2 yields a database handle, prepare_v2 a statement, step moves
 * it one row at a time while the column functions read that row, then finalize and close release
 * the handles. Each int return is a sqlite3 result code, and each returned string pointer refers
 * to memory that sqlite3 owns.
 */
using System;

namespace SQLiteWrapper
{
	/// <summary>
	/// The sqlite3 C functions SQLiteBase calls; each does what the C function of the same name does.
	/// </summary>
	public interface ISqliteInterface
	{
		int Isqlite3_open_v2(string fileName, out IntPtr database, int flags, string zVfs);
		int Isqlite3_close(IntPtr database);
		int Isqlite3_exec(IntPtr database, string query, IntPtr callback, IntPtr arguments, IntPtr error);
		IntPtr Isqlite3_errmsg(IntPtr database);
		int Isqlite3_prepare_v2(IntPtr database, string query, int length, out IntPtr statement, out IntPtr tail);
		int Isqlite3_step(IntPtr statement);
		int Isqlite3_column_count(IntPtr statement);
		IntPtr Isqlite3_column_name(IntPtr statement, int columnNumber);
		int Isqlite3_column_type(IntPtr statement, int columnNumber);
		int Isqlite3_column_int(IntPtr statement, int columnNumber);
		double Isqlite3_column_double(IntPtr statement, int columnNumber);
		IntPtr Isqlite3_column_text(IntPtr statement, int columnNumber);
		IntPtr Isqlite3_column_blob(IntPtr statement, int columnNumber);
		int Isqlite3_finalize(IntPtr handle);
		int Isqlite3_limit(IntPtr database, int id, int newVal);
	}
}
