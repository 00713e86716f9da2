// Stand-in for the MiniJSON script: decodes JSON text into Hashtable, ArrayList, string, double, bool and null (on LitJson).
using System;
using System.Collections;
using LitJson;

public class MiniJSON
{
	/// <summary>
	/// Bad or empty text gives null.
	/// </summary>
	public static object jsonDecode(string json)
	{
		if (string.IsNullOrEmpty(json))
		{
			return null;
		}
		try
		{
			return toObject(JsonMapper.ToObject(json));
		}
		catch (Exception)
		{
			return null;
		}
	}

	static object toObject(JsonData data)
	{
		if (data == null)
		{
			return null;
		}
		if (data.IsObject)
		{
			Hashtable table = new Hashtable();
			foreach (string key in data.Keys)
			{
				table[key] = toObject(data[key]);
			}
			return table;
		}
		if (data.IsArray)
		{
			ArrayList list = new ArrayList();
			for (int i = 0; i < data.Count; i++)
			{
				list.Add(toObject(data[i]));
			}
			return list;
		}
		if (data.IsString)
		{
			return (string)data;
		}
		if (data.IsBoolean)
		{
			return (bool)data;
		}
		if (data.IsInt)
		{
			return (double)(int)data;
		}
		if (data.IsLong)
		{
			return (double)(long)data;
		}
		return (double)data;
	}
}
