/*
 * Implements SQLiteWrapper.ISqliteInterface by forwarding every call unchanged to SQLite C
 * functions exported from the native library named in LUADLL. Handles and strings pass straight
 * through as IntPtr, so callers own their lifetimes. Statements come from prepare_v2, advance with
 * step, are read through the column functions while on a row, and must be released with finalize
 * before close. Return codes are SQLite's own, such as 0 for success.
 */
using System;

using System.Runtime.InteropServices;

public class SqliteInterface : SQLiteWrapper.ISqliteInterface
{
    /// <summary>
    /// All entry points are resolved from this one native library with the cdecl convention, so it
    /// has to export the sqlite3 symbols.
    /// </summary>
    private const string LUADLL = "tolua";

    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_open(string fileName, out IntPtr database);

    /// <summary>
    /// Per SQLite, flags select the open mode, and a null zVfs uses the default VFS.
    /// </summary>
    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_open_v2(string fileName, out IntPtr database, int flags, string zVfs);

    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_close(IntPtr database);

    /// <summary>
    /// Callback, its argument and the error-message slot are raw pointers; per SQLite, IntPtr.Zero
    /// skips the callback and returns no message.
    /// </summary>
    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_exec(IntPtr database, string query, IntPtr callback, IntPtr arguments, IntPtr error);

    /// <summary>
    /// The result points to a UTF-8 string owned by SQLite, valid until the next call on that
    /// connection; marshal it, don't free it.
    /// </summary>
    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr sqlite3_errmsg(IntPtr database);

    /// <summary>
    /// A negative length makes SQLite read the query up to its terminator; tail points to any text
    /// after the first statement.
    /// </summary>
    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_prepare_v2(IntPtr database, string query, int length, out IntPtr statement, out IntPtr tail);

    /// <summary>
    /// Per SQLite, this returns 100 while a row is available and 101 when the statement is done.
    /// </summary>
    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_step(IntPtr statement);

    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_column_count(IntPtr statement);

    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr sqlite3_column_name(IntPtr statement, int columnNumber);

    /// <summary>
    /// Column numbers are zero-based, and the type codes follow SQLite's fundamental datatypes.
    /// </summary>
    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_column_type(IntPtr statement, int columnNumber);

    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_column_int(IntPtr statement, int columnNumber);

    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern double sqlite3_column_double(IntPtr statement, int columnNumber);

    /// <summary>
    /// Text and blob pointers stay valid only until the next step or finalize on the statement, so
    /// copy the data first.
    /// </summary>
    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr sqlite3_column_text(IntPtr statement, int columnNumber);

    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr sqlite3_column_blob(IntPtr statement, int columnNumber);

    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_finalize(IntPtr handle);

    /// <summary>
    /// Per SQLite, this returns the previous limit, and a negative newVal leaves the limit
    /// unchanged.
    /// </summary>
    [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
    private static extern int sqlite3_limit(IntPtr database, int id, int newVal);

    public int Isqlite3_open(string fileName, out IntPtr database)
    {
        return SqliteInterface.sqlite3_open(fileName, out database);
    }

    public int Isqlite3_open_v2(string fileName, out IntPtr database, int flags, string zVfs)
    {
        return SqliteInterface.sqlite3_open_v2(fileName, out database, flags, zVfs);
    }

    public int Isqlite3_close(IntPtr database)
    {
        return SqliteInterface.sqlite3_close(database);
    }

    public int Isqlite3_exec(IntPtr database, string query, IntPtr callback, IntPtr arguments, IntPtr error)
    {
        return SqliteInterface.sqlite3_exec(database, query, callback, arguments, error);
    }

    public IntPtr Isqlite3_errmsg(IntPtr database)
    {
        return SqliteInterface.sqlite3_errmsg(database);
    }

    public int Isqlite3_prepare_v2(IntPtr database, string query, int length, out IntPtr statement, out IntPtr tail)
    {
        return SqliteInterface.sqlite3_prepare_v2(database, query, length, out statement, out tail);
    }

    public int Isqlite3_step(IntPtr statement)
    {
        return SqliteInterface.sqlite3_step(statement);
    }

    public int Isqlite3_column_count(IntPtr statement)
    {
        return SqliteInterface.sqlite3_column_count(statement);
    }

    public IntPtr Isqlite3_column_name(IntPtr statement, int columnNumber)
    {
        return SqliteInterface.sqlite3_column_name(statement, columnNumber);
    }

    public int Isqlite3_column_type(IntPtr statement, int columnNumber)
    {
        return SqliteInterface.sqlite3_column_type(statement, columnNumber);
    }

    public int Isqlite3_column_int(IntPtr statement, int columnNumber)
    {
        return SqliteInterface.sqlite3_column_int(statement, columnNumber);
    }

    public double Isqlite3_column_double(IntPtr statement, int columnNumber)
    {
        return SqliteInterface.sqlite3_column_double(statement, columnNumber);
    }

    public IntPtr Isqlite3_column_text(IntPtr statement, int columnNumber)
    {
        return SqliteInterface.sqlite3_column_text(statement, columnNumber);
    }

    public IntPtr Isqlite3_column_blob(IntPtr statement, int columnNumber)
    {
        return SqliteInterface.sqlite3_column_blob(statement, columnNumber);
    }

    public int Isqlite3_finalize(IntPtr handle)
    {
        return SqliteInterface.sqlite3_finalize(handle);
    }

    public int Isqlite3_limit(IntPtr database, int id, int newVal)
    {
        return SqliteInterface.sqlite3_limit(database, id, newVal);
    }
}
