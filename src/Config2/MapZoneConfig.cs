/*
 * Wraps one row of a Lua config table and exposes its map zone fields as integers, including
 * position, size and flags. Each property reads the table on every get, so SetData must come
 * first.
 */
using UnityEngine;
using LuaInterface;

namespace Config2 {
public class MapZoneConfig : IConfigObj {
	private LuaTable _tb;

	public MapZoneConfig() {
	}

	public void SetData(LuaTable tb) {
		_tb = tb;
	}

	public int id {
		get {
			// The unboxed double is truncated toward zero, so 2.0 gives 2 and -1.5 gives -1.
			return (int)(double)this._tb["id"];
		}
	}

	public int zoneid {
		get {
			return (int)(double)this._tb["zoneid"];
		}
	}

	public int type {
		get {
			return (int)(double)this._tb["type"];
		}
	}

	public int zoneindex {
		get {
			return (int)(double)this._tb["zoneindex"];
		}
	}

	public int countryflag {
		get {
			return (int)(double)this._tb["countryflag"];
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

	public int width {
		get {
			return (int)(double)this._tb["width"];
		}
	}

	public int height {
		get {
			return (int)(double)this._tb["height"];
		}
	}

	public int hideInClient {
		get {
			return (int)(double)this._tb["hideInClient"];
		}
	}
}
}
