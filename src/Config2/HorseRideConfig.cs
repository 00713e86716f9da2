/*
 * Wraps a Lua table row holding an id and a weaponType, each read once on first access and then
 * cached; with no table set, both return 0.
 */
namespace Config2
{
	public class HorseRideConfig : IConfigObj
	{
		private LuaInterface.LuaTable _tb;
		private int _id = int.MinValue;
		private int _weaponType = int.MinValue;

		public HorseRideConfig()
		{
		}
		public void SetData(LuaInterface.LuaTable tb)
		{
			_tb = tb;
		}
		public int id
		{get{
			if (_tb == null)
				return 0;
			if (_id == int.MinValue)
				_id = (int)(double)_tb["id"];
			return _id;}}

		public int weaponType
		{get{
			if (_tb == null)
				return 0;
			if (_weaponType == int.MinValue)
				_weaponType = (int)(double)_tb["weaponType"];
			return _weaponType;}}
	}
}
