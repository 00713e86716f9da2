/*
 * Registers handlers for three user-data subcommands. Each handler writes what it receives into
 * the DataRepository singleton: the main player's data, the map being entered, or the flag marking
 * the end of the initial data. Each replaces earlier state rather than merging into it.
 */
using Config2;
using ProtoCmd;
using mitevex.game.model;

namespace mitevex.game.cmd
{
	/// <summary>
	/// Command 3: the main player's data, the map being entered and the end of the initial data.
	/// </summary>
	public class DataUserCmdProcessor : BaseCmdProcessor
	{
		public DataUserCmdProcessor()
		{
			addProcessor(1, new CmdHandler<stMainUserDataUserCmd>(onMainUserData));
			addProcessor(3, new CmdHandler<stMapScreenSizeDataUserCmd>(onMapScreenSize));
			addProcessor(255, new CmdHandler<stEndOfInitDataDataUserCmd>(onEndOfInitData));
		}

		void onMainUserData(stMainUserDataUserCmd cmd)
		{
			PlayerData data = new PlayerData();
			data.userData = cmd.userData;
			data.mapData = cmd.mapData;
			DataRepository.Instance.mainPlayerData = data;
		}

		void onMapScreenSize(stMapScreenSizeDataUserCmd cmd)
		{
			MapInfo info = new MapInfo();
			info.setting = cmd.setting;
			info.roleX = cmd.roleX;
			info.roleY = cmd.roleY;
			info.cfg = ConfigAsset2.Instance.GetById<MapConfig>((int)cmd.mapID);
			// resetMapData runs before setMapInfo, so the new info is stored after the reset and
			// is not cleared by it.
			DataRepository.Instance.resetMapData();
			DataRepository.Instance.setMapInfo(info);
		}

		void onEndOfInitData(stEndOfInitDataDataUserCmd cmd)
		{
			DataRepository.Instance.dataInited = true;
		}
	}
}
