/*
 * Wraps one row of a Lua config table describing a currency and reads each field lazily. Integer
 * fields use int.MinValue as a "not read yet" marker, and string fields use null. Before SetData
 * supplies a table, numbers return 0 and strings return string.Empty, so a stored 0 cannot be told
 * apart from a missing table.
 */
using UnityEngine;
using LuaInterface;


namespace Config2 {
	//不要改我
	public class MoneyConfig : IConfigObj {
		private LuaTable _tb;
		/// <summary>
		/// The int.MinValue initializer marks the field as unread. A row that truly stores
		/// int.MinValue would be re-read on every call but still returns the same number.
		/// </summary>
		private int _id = int.MinValue;
		private string _name;
		private int _isBind = int.MinValue;
		private int _canTrade = int.MinValue;
		private int _moneyToItmeID = int.MinValue;
		private int _icon = int.MinValue;
		private string _currencyIntro;
	
		public MoneyConfig() {
		}
	
		public void SetData(LuaTable tb) {
			this._tb = tb;
		}
	
		//货币ID
		public int id {
			get {
				if(this._tb == null)
				{
					// With no table the getter returns 0 and leaves _id at int.MinValue, so a
					// later call after SetData still reads the table.
					return 0;
				}
			
				if(this._id == int.MinValue)
				{
					// The first read unboxes the Lua double and truncates it. For example, 3.0
					// becomes 3, which is then cached.
					this._id = (int)(double)this._tb["id"];
				}
				return this._id;
			}
		}
	
		//货币名称
		public string name {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				// A string field is cached only once the table gives a non-null value.
				if(this._name == null)
				{
					this._name = (string)this._tb["name"];
				}
				return this._name;
			}
		}
	
		//是否绑定
		public int isBind {
			get {
				if(this._tb == null)
				{
					return 0;
				}
			
				if(this._isBind == int.MinValue)
				{
					this._isBind = (int)(double)this._tb["isBind"];
				}
				return this._isBind;
			}
		}
	
		//是否可交易
		public int canTrade {
			get {
				if(this._tb == null)
				{
					return 0;
				}
			
				if(this._canTrade == int.MinValue)
				{
					this._canTrade = (int)(double)this._tb["canTrade"];
				}
				return this._canTrade;
			}
		}
	
		//货币对应道具ID
		public int moneyToItmeID {
			get {
				if(this._tb == null)
				{
					return 0;
				}
			
				if(this._moneyToItmeID == int.MinValue)
				{
					this._moneyToItmeID = (int)(double)this._tb["moneyToItmeID"];
				}
				return this._moneyToItmeID;
			}
		}
	
		//图标
		public int icon {
			get {
				if(this._tb == null)
				{
					return 0;
				}
			
				if(this._icon == int.MinValue)
				{
					this._icon = (int)(double)this._tb["icon"];
				}
				return this._icon;
			}
		}
	
		//货币介绍
		public string currencyIntro {
			get {
				if(this._tb == null)
				{
					return string.Empty;
				}
			
				if(this._currencyIntro == null)
				{
					// Behaves the same as name: an empty string before SetData, and a cached
					// string afterwards.
					this._currencyIntro = (string)this._tb["currencyIntro"];
				}
				return this._currencyIntro;
			}
		}
	}
}
