/*
 * Converts column values from an SQLite reader into numeric types. The column's declared
 * SQLiteDataTypes picks between a direct unboxing cast and parsing the value's text. The direct
 * path requires val to be boxed as the exact expected type, and the parse path yields 0 when the
 * text does not parse.
 */
using System;
using SQLiteWrapper;

namespace Config2{
public static class SqlUtil
{	
	private static System.Type tint = typeof(System.Int64);
	public static int SafeGetInt( object val, SQLiteBase.SQLiteDataTypes type )
	{		
		if ( type == SQLiteBase.SQLiteDataTypes.INT )
		{
			return (int)val;
		}
		int res = 0;
		int.TryParse( val.ToString(), out res );
		return res;
	}
	
	public static byte SafeGetByte( object val, SQLiteBase.SQLiteDataTypes type )
	{
		
		if ( type == SQLiteBase.SQLiteDataTypes.INT )
		{
			// In an unchecked context, narrowing from int wraps rather than clamps, so 300 becomes
			// 44.
			return (byte)(int)val;
		}
		byte res = 0;
		byte.TryParse( val.ToString(), out res );
		return res;
	}
	
	public static short SafeGetShort( object val, SQLiteBase.SQLiteDataTypes type )
	{
		if ( type == SQLiteBase.SQLiteDataTypes.INT )
		{			
			return (short)(int)val;
		}
		short res = 0;
		short.TryParse( val.ToString(), out res );
		return res;
	}
	
	public static uint SafeGetUint( object val, SQLiteBase.SQLiteDataTypes type )
	{
		if ( type == SQLiteBase.SQLiteDataTypes.INT )
		{			
			// The same wrapping applies here: a stored -1 comes back as 4294967295.
			return (uint)(int)val;
		}
		uint res = 0;
		uint.TryParse( val.ToString(), out res );
		return res;
	}	
	
	public static float SafeGetFloat( object val, SQLiteBase.SQLiteDataTypes type )
	{
		if ( type == SQLiteBase.SQLiteDataTypes.FLOAT )
		{
			return (float)(double)val;
		}
		float res = 0;
		float.TryParse( val.ToString(), out res );
		return res;
	}	
	
	public static double SafeGetDouble( object val, SQLiteBase.SQLiteDataTypes type )
	{
		
		if ( type == SQLiteBase.SQLiteDataTypes.FLOAT )
		{			
			return (double)val;
		}
		double res = 0;
		double.TryParse( val.ToString(), out res );
		return res;
	}
	
	public static string SafeGetStr( object val, SQLiteBase.SQLiteDataTypes type )
	{
		// Ignores type. A null val throws NullReferenceException here, as it does in the parse
		// path of the other methods.
		return val.ToString();
	}
	
	
} 



}
