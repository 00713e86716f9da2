/*
 * Wraps one row of a Lua config table and exposes its NPC fields as typed properties. Each getter
 * reads the stored table afresh on every call, so SetData must run before any property is read.
 */
using UnityEngine;
using LuaInterface;

namespace Config2 {
public class MapNpcConfig : IConfigObj {
	private LuaTable _tb;
	private int _id;
	private int _npcid;
	private int _x;
	private int _y;
	private int _type;
	private int _level;
	private string _modelId;

	public MapNpcConfig() {
	}

	public void SetData(LuaTable tb) {
		_tb = tb;
	}

	public int id {
		get {
			// Lua numbers arrive boxed as double, so the value is unboxed to double and then
			// truncated toward zero: 4.9 becomes 4.
			return (int)(double)this._tb["id"];
		}
	}

	public int npcid {
		get {
			return (int)(double)this._tb["npcid"];
		}
	}

	public int x {
		get {
			return (int)(double)this._tb["x"];
		}
	}

	public int y {
		get {
			return (int)(double)this._tb["y"];
		}
	}

	public int type {
		get {
			return (int)(double)this._tb["type"];
		}
	}

	public int level {
		get {
			return (int)(double)this._tb["level"];
		}
	}

	public string modelId {
		get {
			return (string)this._tb["modelId"];
		}
	}
}
}
