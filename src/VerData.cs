/*
 * Holds one resource's version entry and converts it between four forms: a comma-separated line, a
 * SQLite row passed field by field through the reader callback, a 71-byte binary record that read
 * and write handle, and a 37-byte packed record read by readFromOrig. Derived file names are
 * cached per instance, and only the sub setter clears that cache.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;
using mitevex.util;

public class VerData
{
	public string id;
	public string ck;
	public int len;
	public ResPos pos;
	public ResType tp;
	public int idx = 0;
	public int silentLoadType = 0;
	public bool dirty = false;
	private int _sub;
	private string filename;
	private string saltFilename;

	public int sub
	{
		get { return _sub; }
		set 
		{
			_sub = value;
			filename = null;
			saltFilename = null;
		}
	}
	
	public VerData clone()
	{
		return (VerData)this.MemberwiseClone();
	}

	/// <summary>
	/// Example: id "ab12" with sub 3 gives "a/ab123", and with sub 0 gives "a/ab12". The result is
	/// reused unless forceUpdate is set, and id needs at least one character.
	/// </summary>
	public string GetFileName(bool forceUpdate = false)
	{
		if (forceUpdate || filename == null)
			filename = id.Substring(0, 1) + "/" + id + (sub > 0 ? sub.ToString() : string.Empty);
		return filename;
	}

    public string GetSaltFileName(string salt, bool forceUpdate = false)
    {
        if (string.IsNullOrEmpty(salt))
        {
            if (forceUpdate || filename == null)
                filename = id.Substring(0, 1) + "/" + id + (sub > 0 ? sub.ToString() : string.Empty);
            return filename;
        }
        // With a salt, the path uses the CommonUtil.Md5Sum hash of id plus salt in its own cache.
        // A null or empty salt shares GetFileName's cache.
        if (forceUpdate || saltFilename == null)
        {
            var hash = CommonUtil.Md5Sum(id + salt);
            saltFilename = hash.Substring(0, 1) + "/" + hash + (sub > 0 ? sub.ToString() : string.Empty);
        }
        return saltFilename;
    }

	/// <summary>
	/// Sub is never added here, and the result is not cached, so GetFileName keeps its own name.
	/// </summary>
	public string GetUrlName()
	{
		return id.Substring(0, 1) + "/" + id;
	}

	/// <summary>
	/// Fields are id, ck, len, tp, then an optional pos. Bad len or tp text leaves 0, but a
	/// non-numeric pos throws. With fewer than four fields nothing changes.
	/// </summary>
	public bool FromStr(string data)
	{
		var vs = data.Split(',');
		if (vs.Length >= 4)
		{
			id = vs[0];
			ck = vs[1];
			int.TryParse(vs[2], out len);
			int tmp;
			int.TryParse(vs[3], out tmp);
			tp = (ResType)tmp;

			if (vs.Length > 4)
				pos = (ResPos)int.Parse(vs[4]);
			else
				pos = ResPos.NULL;
			return true;
		}
		return false;
	}

	public void readData(SQLiteWrapper.SQliteDataReader data)
	{
		data.ReadRow(OnReadRow);
	}

	public void OnReadRow(string name,object val, SQLiteWrapper.SQLiteBase.SQLiteDataTypes type )
	{
		switch (name)
		{
			case "id":
				id = val.ToString();
				break;
			case "ck":
				ck = val.ToString();
				break;
			case "pos":
				pos = (ResPos)Config2.SqlUtil.SafeGetInt(val, type);
				break;
			case "tp":
				tp = (ResType)Config2.SqlUtil.SafeGetInt(val, type);
				break;
			case "len":
				len = Config2.SqlUtil.SafeGetInt(val, type);
				break;
			case "sub":
				sub = Config2.SqlUtil.SafeGetInt(val, type);
				break;
		}
	}

	static byte[] buff = new byte[32];
	//主要读写速度
	public static int DATA_LEN = 71;
	/// <summary>
	/// Layout: 32 ASCII bytes of id, 32 of ck, a 4-byte len, then one byte each for pos, tp and
	/// sub: 32+32+4+1+1+1 = 71 = DATA_LEN. Returns false without reading when fewer bytes remain.
	/// </summary>
	public bool read(BinaryReader bt)
	{
		if (bt.BaseStream.Length - bt.BaseStream.Position < DATA_LEN)
			return false;

		bt.Read(buff, 0, 32);
		id = Encoding.ASCII.GetString(buff);
		bt.Read(buff, 0, 32);
		ck = Encoding.ASCII.GetString(buff);

		len = bt.ReadInt32();

		pos = (ResPos)bt.ReadByte();
		tp = (ResType)bt.ReadByte();
		sub = bt.ReadByte();
		return true;
	}

	public void write(BinaryWriter bt)
	{
		// An id or ck shorter than 32 characters means no record is written. Only the first 32
		// characters are kept, and pos, tp and sub keep only their low byte.
		if (id.Length < 32 || ck.Length < 32)
			return;
		Encoding.ASCII.GetBytes(id, 0, 32, buff, 0);
		bt.Write(buff, 0, 32);
		Encoding.ASCII.GetBytes(ck, 0, 32, buff, 0);
		bt.Write(buff, 0, 32);
		bt.Write(len);
		bt.Write((byte)pos);
		bt.Write((byte)tp);
		bt.Write((byte)sub);
	}

	public static int ORIG_DATA_LEN = 37;
	public bool readFromOrig(BinaryReader bt)
	{
		if (bt.BaseStream.Length - bt.BaseStream.Position < ORIG_DATA_LEN)
			return false;

		bt.Read(buff, 0, 16);
		id = CommonUtil.Md5Hex2Str(buff);
		bt.Read(buff, 0, 16);
		ck = CommonUtil.Md5Hex2Str(buff);

		len = bt.ReadInt32();

		// Low seven bits give the type and the top bit marks ORIG. For example, 0x83 gives UI at
		// ORIG and 0x03 gives UI at NULL; sub is left as it was.
		var s = bt.ReadByte();
		tp = (ResType)(s & 0x7f);
		if ((s & 0x80) == 0)
			pos = ResPos.NULL;
		else
			pos = ResPos.ORIG;
		return true;
	}

	public override string ToString()
	{
		return new StringBuilder().Append("id:").Append(id).Append(",pos:").Append(pos).Append(",tp:").Append(tp)
			.Append(",ck:").Append(ck).Append(",sub:").Append(sub).Append(",filename:").Append(filename).ToString();
	}
    static public VerData empty = new VerData();
	public enum ResPos
	{
		//streamingassets downloaded 
		ORIG = 1,
		//persistpath downloaded
		LOCAL,
		//批量资源
		REMOTE_RES,
        //Data2资源
        REMOTE_DATA,
		//app
		REMOTE_APP,
		//not exist
		NULL
	}
	public enum ResType
	{
		DATA = 1,
		LUA,
		UI,
		//模型 初始
		MODEL_INIT,
		//模型 额外下载资源
		MODEL_DOWN,
		DATA_UPDATE,
		//UI 额外下载
		UI_DOWM,
		DATA2,
		DATA2_UPDATE,
		APP,
		NULL
	}
}
