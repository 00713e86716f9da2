/*
 * Wraps one row of a Lua config table and exposes its id and ten effect strings. Every property
 * follows the same pattern. If SetData has not been given a table, it returns an empty string.
 * Otherwise it reads the key once and keeps the result in its own private field for later calls.
 * Reads are lazy, so a key is never touched unless its property is asked for.
 */
using UnityEngine;
using LuaInterface;


namespace Config2 {
	//不要改我
	public class ModelEffectConfig : IConfigObj {
		/// <summary>
		/// Source row set by SetData. While it is null, each property returns string.Empty and
		/// caches nothing.
		/// </summary>
		private LuaTable _tb;
		/// <summary>
		/// Null in these fields means "not read yet". Any non-null string, even an empty one, is
		/// kept for later calls.
		/// </summary>
		private string _id;
		private string _eff1;
		private string _eff2;
		private string _eff3;
		private string _eff4;
		private string _eff5;
		private string _eff6;
		private string _eff7;
		private string _eff8;
		private string _eff9;
		private string _eff10;
	
		public ModelEffectConfig() {
		}
	
		public void SetData(LuaTable tb) {
			this._tb = tb;
		}
	
		//ID
		public string id {
			get {
				// Returning string.Empty here means callers reading the property before SetData
				// get an empty string rather than an exception.
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				// If the table entry itself comes back null, the field stays null. The table is
				// then indexed again on every later call.
				if(this._id == null)
				{
					this._id = (string)this._tb["id"];
				}
				return this._id;
			}
		}
	
		public string eff1 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff1 == null)
				{
					// Only the first successful read touches the table. Later calls to eff1 return
					// the cached string.
					this._eff1 = (string)this._tb["eff1"];
				}
				return this._eff1;
			}
		}
	
		public string eff2 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff2 == null)
				{
					this._eff2 = (string)this._tb["eff2"];
				}
				return this._eff2;
			}
		}
	
		public string eff3 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff3 == null)
				{
					this._eff3 = (string)this._tb["eff3"];
				}
				return this._eff3;
			}
		}
	
		public string eff4 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff4 == null)
				{
					this._eff4 = (string)this._tb["eff4"];
				}
				return this._eff4;
			}
		}
	
		public string eff5 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff5 == null)
				{
					this._eff5 = (string)this._tb["eff5"];
				}
				return this._eff5;
			}
		}
	
		public string eff6 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff6 == null)
				{
					this._eff6 = (string)this._tb["eff6"];
				}
				return this._eff6;
			}
		}
	
		public string eff7 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff7 == null)
				{
					this._eff7 = (string)this._tb["eff7"];
				}
				return this._eff7;
			}
		}
	
		public string eff8 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff8 == null)
				{
					this._eff8 = (string)this._tb["eff8"];
				}
				return this._eff8;
			}
		}
	
		public string eff9 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff9 == null)
				{
					this._eff9 = (string)this._tb["eff9"];
				}
				return this._eff9;
			}
		}
	
		public string eff10 {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._eff10 == null)
				{
					// Reading eff10 does not read eff1 through eff9. Each slot is fetched on its
					// own first access.
					this._eff10 = (string)this._tb["eff10"];
				}
				return this._eff10;
			}
		}
	}
}
