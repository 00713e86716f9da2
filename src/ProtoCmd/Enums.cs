namespace ProtoCmd
{
    /// <summary>
    /// Sub-command codes (byParam) the processors register; values are those of CommandFactory's keys.
    /// </summary>
    public enum EUSERCMD
    {
        USER_CMD_RETURN_LOGIN_FAILED = 3,
        USER_CMD_RETURN_LOGIN_SUCCESS = 4,
        USER_CMD_GATE_LOGIN_FAILED = 6,
        USER_CMD_KICKOUT_USER = 11,

        USER_CMD_ATTACK_MAGIC = 5,
        USER_CMD_RETURN_MAGIC_DAMAGE = 6,
        USER_CMD_BACKOFF_MAGIC = 7,
        USER_CMD_OBATAIN_EXP = 8,
        USER_CMD_NPC_DEATH = 9,
        USER_CMD_OBJECT_PLR = 11,
        USER_CMD_PK_MODE = 20,
        USER_CMD_MAGIC_FAIL = 29,
        USER_CMD_MAGIC_PK_STATUS = 30,
    }

    /// <summary>
    /// byReturnCode of stServerReturnLoginFailedCmd; 0 is left unnamed.
    /// </summary>
    public enum LOGIN_RETURN_CODE
    {
        LOGIN_RETURN_RELOGIN = 1,       //账户已登录
        LOGIN_RETURN_SERVER_ERROR = 2,  //账户异常
    }

    /// <summary>
    /// Sub-command codes of command 5 (map screen).
    /// </summary>
    public enum MapScreenCommand
    {
        MAPSCREEN_PARA_REMOVE_USER = 1,
        MAPSCREEN_PARA_ADD_MAPOBJ = 4,
        MAPSCREEN_PARA_REMOVE_MAPOBJ = 5,
        MAPSCREEN_PARA_REMOVE_NPC = 6,
        MAPSCREEN_USERCMD_NPCHP = 8,
        MAPSCREEN_PARA_ADD_USERDATA = 9,
        MAPSCREEN_PARA_ADD_MAPNPCDATA = 10,
        MAPSCREEN_PARA_ADD_PET = 11,
        MAPSCREEN_RT_SEL_HP_MP = 12,
        MAPSCREEN_PARA_CLEAR_OWNER = 13,
        MAPSCREEN_PARA_SET_STATE = 14,
        MAPSCREEN_PARA_CLEAR_STATE = 15,
        MAPSCREEN_PARA_ADD_MAPPET = 17,
        MAPSCREEN_PARA_ADD_USER = 18,
        MAPSCREEN_PARA_ADD_USER_AND_POS = 19,
        MAPSCREEN_PARA_ADD_MAPNPC_AND_POS = 20,
        MAPSCREEN_PARA_BATCH_REMOVE_NPC = 21,
        MAPSCREEN_PARA_BATCH_REMOVE_USER = 22,
        MAPSCREEN_PARA_BATCH_REMOVE_MAPOBJ = 31,
        MAPSCREEN_PARA_WP_DATA = 32,
        MAPSCREEN_PARA_WP_UPDATE = 33,
    }

    /// <summary>
    /// State bits read with CommandUtil.checkUState, on codes USTATE leaves unassigned.
    /// </summary>
    public class EnumStateType
    {
        public const int PET = 26;
        public const int NO_BARRIER = 29;
    }

    /// <summary>
    /// Monster state bits; death is the same bit as USTATE.USTATE_DEATH.
    /// </summary>
    public enum monsterState
    {
        MONSTER_STATE_DIE = 0,
    }
}
