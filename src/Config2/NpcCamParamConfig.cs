/*
 * Wraps one row of a Lua config table holding camera parameters keyed by id: two angles, distance,
 * field of view, height and a depth value. Each float field starts at float.MinValue to mark it
 * unread. On first access it is fetched from the table and narrowed from double to float, then
 * cached. Until SetData supplies a table, every property returns zero.
 */
using UnityEngine;
using LuaInterface;


namespace Config2 {
	//不要改我
	public class NpcCamParamConfig : IConfigObj {
		private LuaTable _tb;
		private int _id = int.MinValue;
		/// <summary>
		/// float.MinValue is the unread marker, checked with exact equality. Any other value read
		/// from the table, including 0, is cached.
		/// </summary>
		private float _angleX = float.MinValue;
		private float _angleY = float.MinValue;
		private float _distance = float.MinValue;
		private float _fov = float.MinValue;
		private float _height = float.MinValue;
		private float _depthValue = float.MinValue;
	
		public NpcCamParamConfig() {
		}
	
		public void SetData(LuaTable tb) {
			this._tb = tb;
		}
	
		//ID
		public int id {
			get {
				if(this._tb == null)
				{
					return 0;
				}
			
				if(this._id == int.MinValue)
				{
					this._id = (int)(double)this._tb["id"];
				}
				return this._id;
			}
		}
	
		//angleX
		public float angleX {
			get {
				if(this._tb == null)
				{
					// A 0f result here comes from the missing table, not from config data, and
					// leaves the field unread.
					return 0f;
				}
			
				if(this._angleX == float.MinValue)
				{
					// Lua hands back a double, and the cast rounds it to the nearest float. For
					// example, 0.1 becomes 0.1f, which differs slightly from the double.
					this._angleX = (float)(double)this._tb["angleX"];
				}
				return this._angleX;
			}
		}
	
		//angleY
		public float angleY {
			get {
				if(this._tb == null)
				{
					return 0f;
				}
			
				if(this._angleY == float.MinValue)
				{
					this._angleY = (float)(double)this._tb["angleY"];
				}
				return this._angleY;
			}
		}
	
		//distance
		public float distance {
			get {
				if(this._tb == null)
				{
					return 0f;
				}
			
				if(this._distance == float.MinValue)
				{
					this._distance = (float)(double)this._tb["distance"];
				}
				return this._distance;
			}
		}
	
		//fov
		public float fov {
			get {
				if(this._tb == null)
				{
					return 0f;
				}
			
				if(this._fov == float.MinValue)
				{
					this._fov = (float)(double)this._tb["fov"];
				}
				return this._fov;
			}
		}
	
		//height
		public float height {
			get {
				if(this._tb == null)
				{
					return 0f;
				}
			
				if(this._height == float.MinValue)
				{
					this._height = (float)(double)this._tb["height"];
				}
				return this._height;
			}
		}
	
		//depthValue
		public float depthValue {
			get {
				if(this._tb == null)
				{
					return 0f;
				}
			
				if(this._depthValue == float.MinValue)
				{
					// Read on first use, like the other floats, so depthValue costs one table
					// lookup per instance.
					this._depthValue = (float)(double)this._tb["depthValue"];
				}
				return this._depthValue;
			}
		}
	}
}
