using System.IO;
using ProtoCmd;
using Config2;
using mitevex.res;

namespace mitevex.view
{
	/// <summary>
	/// Pooled loading of scene node prefabs and the horse model of a user record.
	/// </summary>
	public class GameNodeLoader
	{
		private static GameNodeLoader _instance;
		private GameObjectPool pool = new GameObjectPool("gamenode_pool");

		public static GameNodeLoader instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GameNodeLoader();
				}
				return _instance;
			}
		}

		public static void Dispose()
		{
			if (_instance != null)
			{
				_instance.pool.distoryAll("gamenode_pool");
				_instance = null;
			}
		}

		/// <summary>
		/// Horse model of the record (HorseConfig.model) and its colour; "" without a horse.
		/// </summary>
		public void getModelId(t_MapUserData data, out string horse, out byte color)
		{
			HorseConfig cfg = ConfigAsset2.Instance.GetById<HorseConfig>((int)data.parentfield.sculpt.dwHorseID);
			horse = cfg == null ? string.Empty : cfg.model;
			color = 0;
		}

		/// <summary>
		/// Loads the prefab of url (asset named like the file) from the pool; cb gets the instance
		/// and param.
		/// </summary>
		public void LoadHead(string url, GameObjectPool.OnSpawned cb, object[] param)
		{
			pool.Spawn(url, Path.GetFileNameWithoutExtension(url), cb, param);
		}
	}
}
