namespace mitevex.game
{
	// Selection types of the map-screen messages (byType).
	public enum SelectionType
	{
		BOSS = 0,
		PLAYER = 1,
	}

	public class Enviroment
	{
		public enum SelectionType
		{
			OTHERPLAYER = 1,
		}
	}

	// byTarget of stRTMagicUserCmd.
	public enum MAGIC_EFFECT_TARGET
	{
		TARGET_BOSS = 0,
		TARGET_SELF = 1,
	}

	// BossStatus.status; a walking NPC is set to 3.
	public enum BOSS_RUNTIMESTATUS
	{
		ALIVE = 3,
	}

	public enum EBossStatus
	{
		BOSS_ANIMATION_DEAD = 4,
	}

	// Bits of SkillConfig.enemyType and SkillConfig.target; bits below 8 are NPC ranks
	// (SkillConfig.canAttackBoss).
	public enum SKILL_ENEMY_TYPE
	{
		SKILL_ENEMY_PASSIVE = 0x100,
	}

	public enum skill_enemy_type
	{
		SKILLENEMY_TYPESELF = 0x200,
	}

	public enum skill_target
	{
		SKILLTARGETSELFENEMYCHARACTER = 0x400,
		SKILLTARGETUSER = 0x800,
		SKILLTARGETENEMYCHARACTER = 0x1000,
		SKILLTARGETFRIENDUSER = 0x2000,
	}

	// User state bits (t_MapUserData.state); dead, frozen and meditating are USTATE's bits.
	public enum EUserState
	{
		EUSERSTATE_DEAD = 0,
		EUSERSTATE_FREEZE = 17,
		EUSERSTATE_JUMP = 39,
		EUSERSTATE_BORN = 40,
		EUSERSTATE_BORN_INVINCIBLE = 41,
		EUSERSTATE_STIFFNESS = 42,
		EUSERSTATE_FACERIVER = 43,
		EUSERSTATE_ZAZEN = 75,
	}

	// Item locations (t_Object.pos.dwLocation).
	public enum EBag
	{
		EBAG_PACKAGE = 1,
		EBAG_STORE_HOME_PACKAGE,
		EBAG_FRIENDS_PACKAGE,
		EBAG_FRIENDS_TGT_PACKAGE,
		EBAG_EQUIPMENT,
		EBAG_STORE_PACKAGE_1,
		EBAG_STORE_PACKAGE_2,
	}
}
