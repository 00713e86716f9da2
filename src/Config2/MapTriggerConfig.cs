/*
 * Wraps one row of a Lua config table and exposes its map trigger fields as typed properties: the
 * area given by x, y, width and height, plus type and parameter values. Nothing is cached, so
 * every read indexes the table again. SetData must be called first.
 */
using UnityEngine;
using LuaInterface;

namespace Config2 {
public class MapTriggerConfig : IConfigObj {
	private LuaTable _tb;
	private int _id;
	private int _triggerid;
	private int _type;
	private int _x;
	private int _y;
	private int _width;
	private int _height;
	private int _triggerType;
	private string _triggerParam;
	private int _targetType;
	private string _targetParam;
	private string _eulerangles;

	public MapTriggerConfig() {
	}

	public void SetData(LuaTable tb) {
		_tb = tb;
	}

	public int id {
		get {
			// An entry that is not a boxed double makes this unboxing cast throw
			// InvalidCastException. A fractional value such as 7.5 truncates to 7.
			return (int)(double)this._tb["id"];
		}
	}

	public int triggerid {
		get {
			return (int)(double)this._tb["triggerid"];
		}
	}

	public int type {
		get {
			return (int)(double)this._tb["type"];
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

	public int triggerType {
		get {
			return (int)(double)this._tb["triggerType"];
		}
	}

	public string triggerParam {
		get {
			// This is a reference cast, not a conversion, so a numeric entry under this key throws
			// InvalidCastException instead of becoming text.
			return (string)this._tb["triggerParam"];
		}
	}

	public int targetType {
		get {
			return (int)(double)this._tb["targetType"];
		}
	}

	public string targetParam {
		get {
			return (string)this._tb["targetParam"];
		}
	}

	public string eulerangles {
		get {
			return (string)this._tb["eulerangles"];
		}
	}
}
}
