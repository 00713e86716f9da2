/*
 * Maps a command number and a parameter number to the C# Type that callers can use to build the
 * matching command object. A static table holds each pair packed into a single int key and is
 * filled once, when the class is first touched. getType packs its two arguments the same way and
 * looks up the key, returning null for pairs that are not in the table. There is no instance
 * state, so the public constructor adds nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace ProtoCmd {

	public class CommandFactory {

		/// <summary>
		/// Keyed by cmd * 256 + param, so each key splits back into its pair. For example, 1285 is
		/// 5 * 256 + 5, which gives cmd 5 and param 5, and 16642 is 65 * 256 + 2.
		/// </summary>
		private static Dictionary<int, Type> _cmdMap;


		/// <summary>
		/// The runtime runs this static constructor once, before the first call to getType, so
		/// lookups always see the full table. Entries are added through the indexer, so a key that
		/// is set twice would keep the later type rather than throw.
		/// </summary>
		static CommandFactory ()
		{
			_cmdMap = new Dictionary<int, Type>();
			_cmdMap[16642] = typeof(stClientLogUserCmd);
			// Neighbouring keys share a cmd and differ only in param. For example, 294 and 295 are
			// both cmd 1, with params 38 and 39.
			_cmdMap[294] = typeof(stLnMobileLoginUserCmd);
			_cmdMap[295] = typeof(stMkjhAndrMobileLoginUserCmd);
			_cmdMap[292] = typeof(stMkjhex1MobileLoginUserCmd);
			_cmdMap[293] = typeof(stCs9377MobileLoginUserCmd);
			_cmdMap[1285] = typeof(stRemoveMapObjectMapScreenUserCmd);
			_cmdMap[1284] = typeof(stAddMapObjectMapScreenUserCmd);
			_cmdMap[1286] = typeof(stRemoveMapNpcMapScreenUserCmd);
			_cmdMap[1281] = typeof(stRemoveUserMapScreenUserCmd);
			_cmdMap[1289] = typeof(stMapUserDataMapScreenUserCmd);
			_cmdMap[1288] = typeof(stNPCHPMapScreenUserCmd);
			_cmdMap[514] = typeof(stRequestUserGameTimeTimerUserCmd);
			_cmdMap[4385] = typeof(stMobileChargeBeginReturnUserCmd);
			_cmdMap[4384] = typeof(stMobileChargeBeginUserCmd);
			_cmdMap[290] = typeof(stBnMobileLoginUserCmd);
			_cmdMap[6145] = typeof(stUserInfoUserCmd);
			_cmdMap[4628] = typeof(stPKModeUserCmd);
			_cmdMap[769] = typeof(stMainUserDataUserCmd);
			_cmdMap[1545] = typeof(stUseSkillFlashUserCmd);
			_cmdMap[1541] = typeof(stNpcMoveMoveUserCmd);
			_cmdMap[258] = typeof(stUserRequestLoginCmd);
			_cmdMap[259] = typeof(stServerReturnLoginFailedCmd);
			_cmdMap[4637] = typeof(stMagicFailUserCmd);
			_cmdMap[4638] = typeof(stMagicPkStatusUserCmd);
			_cmdMap[257] = typeof(stUserVerifyVerCmd);
			_cmdMap[1014] = typeof(stMsdkTokensUserCmd);
			_cmdMap[4619] = typeof(stObjectHpMpPopUserCmd);
			_cmdMap[4613] = typeof(stAttackMagicUserCmd);
			_cmdMap[4615] = typeof(stBackOffMagicUserCmd);
			_cmdMap[4614] = typeof(stRTMagicUserCmd);
			_cmdMap[4617] = typeof(stNpcDeathUserCmd);
			_cmdMap[4616] = typeof(stObtainExpUserCmd);
			_cmdMap[16641] = typeof(stBiForwordBeginUserCmd);
			_cmdMap[513] = typeof(stGameTimeTimerUserCmd);
			_cmdMap[515] = typeof(stUserGameTimeTimerUserCmd);
			_cmdMap[788] = typeof(stChangeFaceUserCmd);
			_cmdMap[1032] = typeof(stPickUpItemPropertyUserCmd);
			_cmdMap[1030] = typeof(stRefCountObjectPropertyUserCmd);
			_cmdMap[1031] = typeof(stUseObjectPropertyUserCmd);
			_cmdMap[6410] = typeof(stRelationFriendApplyDelUserCmd);
			_cmdMap[1025] = typeof(stAddObjectPropertyUserCmd);
			_cmdMap[1026] = typeof(stRemoveObjectPropertyUserCmd);
			_cmdMap[1020] = typeof(stPkStatusDataUserCmd);
			_cmdMap[1023] = typeof(stEndOfInitDataDataUserCmd);
			_cmdMap[3585] = typeof(stChannelChatUserCmd);
			_cmdMap[852] = typeof(stTempObjectUserCmd);
			_cmdMap[1054] = typeof(stSystemSettingsUserCmd);
			_cmdMap[1058] = typeof(stAddObjectListPropertyUserCmd);
			_cmdMap[1059] = typeof(stAddEquipListPropertyUserCmd);
			_cmdMap[1304] = typeof(stEnterDupUserCmd);
			_cmdMap[1300] = typeof(stAddMapNpcAndPosMapScreenStateUserCmd);
			_cmdMap[1301] = typeof(stBatchRemoveNpcMapScreenUserCmd);
			_cmdMap[1302] = typeof(stBatchRemoveUserMapScreenUserCmd);
			_cmdMap[1303] = typeof(stDupInfoUserCmd);
			_cmdMap[1063] = typeof(stSetUserSkillCdPropertyUserCmd);
			_cmdMap[1074] = typeof(stMoneyChangePropertyUserCmd);
			_cmdMap[863] = typeof(stChangeNameUserCmd);
			_cmdMap[771] = typeof(stMapScreenSizeDataUserCmd);
			_cmdMap[770] = typeof(stSetHPAndMPDataUserCmd);
			_cmdMap[778] = typeof(stJingjieLevelUpResultUserCmd);
			_cmdMap[1316] = typeof(stDupDataUserCmd);
			_cmdMap[1314] = typeof(stUseWayPointMapScreenUserCmd);
			_cmdMap[1313] = typeof(stUpdateWayPointMapScreenUserCmd);
			_cmdMap[1312] = typeof(stMapWayPointDataMapScreenUserCmd);
			_cmdMap[1311] = typeof(stBatchRemoveMapObjectMapScreenUserCmd);
			_cmdMap[1539] = typeof(stUserInstantJumpMoveUserCmd);
			_cmdMap[1538] = typeof(stUserMoveMoveUserCmd);
			_cmdMap[1076] = typeof(stFuryChangePropertyUserCmd);
			_cmdMap[1070] = typeof(stSelectReturnStatesPropertyUserCmd);
			_cmdMap[1071] = typeof(stSelectRemoveStatesPropertyUserCmd);
			_cmdMap[1065] = typeof(stRemoveUserSkillPropertyUserCmd);
			_cmdMap[1064] = typeof(stAddUserSkillPropertyUserCmd);
			_cmdMap[1067] = typeof(stSelectPropertyUserCmd);
			_cmdMap[291] = typeof(stBnMobileLoginRetUserCmd);
			_cmdMap[288] = typeof(stMkMobileLoginUserCmd);
			_cmdMap[1298] = typeof(stAddUserMapScreenUserCmd);
			_cmdMap[289] = typeof(stMkjhMobileLoginUserCmd);
			_cmdMap[286] = typeof(stMobileLoginUserCmd);
			_cmdMap[262] = typeof(stGateReturnLoginFailedCmd);
			_cmdMap[261] = typeof(stPasswdLogonUserCmd);
			_cmdMap[260] = typeof(stServerReturnLoginSuccessCmd);
			_cmdMap[267] = typeof(stKickOutUserCmd);
			_cmdMap[1293] = typeof(stClearObjectOwnerMapScreenUserCmd);
			_cmdMap[1295] = typeof(stClearStateMapScreenUserCmd);
			_cmdMap[12552] = typeof(stUnrideHorseCmd);
			_cmdMap[1299] = typeof(stAddUserAndPosMapScreenStateUserCmd);
			_cmdMap[1292] = typeof(stRTSelectedHpMpPropertyUserCmd);
			_cmdMap[1290] = typeof(stMapNpcDataMapScreenUserCmd);
			_cmdMap[1291] = typeof(stMapPetDataMapScreenUserCmd);
			_cmdMap[1297] = typeof(stAddMapPetMapScreenUserCmd);
			_cmdMap[1294] = typeof(stSetStateMapScreenUserCmd);
			_cmdMap[12551] = typeof(stRideHorseCmd);
		}
		/// <summary>
		/// Sets nothing up, because every member is static and lookups need no instance.
		/// </summary>
		public CommandFactory ()
		{

		}
		/// <summary>
		/// Returns the type registered for the pair, or null when the pair has none, so callers
		/// must check the result before creating an instance from it.
		/// </summary>
		public static Type getType(uint byCmd, uint byParam)
		{
			// This packing keeps pairs apart only while byParam is below 256. A larger param
			// spills into the cmd part: cmd 1 with param 256 gives 512, the same key as cmd 2 with
			// param 0.
			int key = (int)byCmd * 256 + (int)byParam;
			if (_cmdMap.ContainsKey(key))
			{
				return _cmdMap[key];
			}
			// Every pair whose packed key was not registered in the static constructor ends up
			// here.
			return null;
		}

	}
}
