// Stand-in for the game's login and gateway servers: answers the logins and plays a small map on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Common;
using ProtoBuf;
using ProtoCmd;

/// <summary>
/// One port serves both steps. (1,2) login is answered with (1,4) naming this port as the
/// gateway; (1,5) gateway login with the main player, map 101, its skills, the end of the initial
/// data, the main player's own add at his point and what stands on the map. Then it answers what
/// the client sends: a selection (4,43) with the target's HP (5,12); an attack (18,5) with damage
/// to the target it names (one not on the map is refused with (18,29) for its skill), and for a
/// monster brought to 0 the experience, its death and removal; a move (6,2) with the move
/// (byStep 0 when the target lies off the map) and monster 1001 walking after it.
/// Frames received are kept for Received(); Send pushes any command to the gateway clients.
/// </summary>
public class GameServer
{
	public const uint MAIN_TEMP_ID = 100;
	private const uint MAP_SIZE = 4000;
	private const uint DAMAGE = 30;

	private static TcpListener listener;
	private static int listenPort;
	private static List<GameServer> sessions = new List<GameServer>();
	private static List<BaseCmd> received = new List<BaseCmd>();

	private TcpClient client;
	private Stream stream;
	private bool gateway;
	private HashSet<uint> users = new HashSet<uint>();
	private uint posX = 640;
	private uint posY = 640;
	private Dictionary<uint, uint> monsterHp = new Dictionary<uint, uint>();

	/// <summary>
	/// Listens on 127.0.0.1 (port 0: a free one) and returns the port.
	/// </summary>
	public static int Start(int port = 0)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		listenPort = ((IPEndPoint)listener.LocalEndpoint).Port;
		Thread accept = new Thread(acceptLoop);
		accept.IsBackground = true;
		accept.Start(listener);
		return listenPort;
	}

	public static void Stop()
	{
		if (listener != null)
		{
			listener.Stop();
			listener = null;
		}
		lock (sessions)
		{
			foreach (GameServer s in sessions)
			{
				s.client.Close();
			}
			sessions.Clear();
		}
		lock (received)
		{
			received.Clear();
		}
	}

	public static BaseCmd[] Received()
	{
		lock (received)
		{
			return received.ToArray();
		}
	}

	/// <summary>
	/// Sends a command to every client logged in at the gateway.
	/// </summary>
	public static void Send(BaseCmd cmd)
	{
		lock (sessions)
		{
			foreach (GameServer s in sessions)
			{
				if (s.gateway)
				{
					s.send(cmd);
				}
			}
		}
	}

	static void acceptLoop(object arg)
	{
		TcpListener l = (TcpListener)arg;
		try
		{
			while (true)
			{
				GameServer s = new GameServer();
				s.client = l.AcceptTcpClient();
				s.stream = s.client.GetStream();
				lock (sessions)
				{
					sessions.Add(s);
				}
				Thread t = new Thread(s.run);
				t.IsBackground = true;
				t.Start();
			}
		}
		catch (Exception)
		{
		}
	}

	void run()
	{
		try
		{
			ByteCmd frame;
			while ((frame = CmdSocket.read(stream)) != null)
			{
				BaseCmd cmd = frame;
				Type type = CommandFactory.getType(frame.cmdVal, frame.paramVal);
				if (type != null)
				{
					cmd = (BaseCmd)Serializer.NonGeneric.Deserialize(type, new MemoryStream(frame.data));
					cmd.cmdVal = frame.cmdVal;
					cmd.paramVal = frame.paramVal;
					cmd.timestampVal = frame.timestampVal;
				}
				lock (received)
				{
					received.Add(cmd);
				}
				answer(cmd);
			}
		}
		catch (Exception)
		{
		}
		lock (sessions)
		{
			sessions.Remove(this);
		}
		client.Close();
	}

	void send(BaseCmd cmd)
	{
		byte[] buf = CmdSocket.pack(cmd);
		lock (this)
		{
			stream.Write(buf, 0, buf.Length);
		}
	}

	void answer(BaseCmd cmd)
	{
		if (cmd is stUserRequestLoginCmd)
		{
			stUserRequestLoginCmd req = (stUserRequestLoginCmd)cmd;
			stServerReturnLoginSuccessCmd ret = new stServerReturnLoginSuccessCmd();
			ret.pstrIP = "127.0.0.1";
			ret.wdPort = (uint)listenPort;
			ret.loginTempID = MAIN_TEMP_ID;
			ret.accName = req.accName;
			ret.zone = req.zone;
			ret.key = new byte[8];
			send(ret);
		}
		else if (cmd is stPasswdLogonUserCmd)
		{
			gateway = true;
			enterMap(((stPasswdLogonUserCmd)cmd).accName);
		}
		else if (cmd is stSelectPropertyUserCmd)
		{
			stSelectPropertyUserCmd sel = (stSelectPropertyUserCmd)cmd;
			stRTSelectedHpMpPropertyUserCmd ret = new stRTSelectedHpMpPropertyUserCmd();
			ret.byType = sel.byType;
			ret.dwTempID = sel.dwTempID;
			ret.dwHP = hpOf(sel.dwTempID);
			ret.dwMaxHp = sel.byType == 0 ? 200u : 1000u;
			send(ret);
		}
		else if (cmd is stAttackMagicUserCmd)
		{
			attack((stAttackMagicUserCmd)cmd);
		}
		else if (cmd is stUserMoveMoveUserCmd)
		{
			move((stUserMoveMoveUserCmd)cmd);
		}
	}

	void enterMap(string accName)
	{
		stMainUserDataUserCmd main = new stMainUserDataUserCmd();
		main.userData = new t_MainUserData();
		main.userData.dwUserTempID = MAIN_TEMP_ID;
		main.userData.dwUserID = 1;
		main.userData.level = 1;
		main.userData.occupy = 1;
		main.userData.packSize = 40;
		main.userData.moneys.Add(100);
		main.mapData = userData(MAIN_TEMP_ID, accName, 0);
		send(main);

		stMapScreenSizeDataUserCmd map = new stMapScreenSizeDataUserCmd();
		map.mapID = 101;
		map.roleX = posX / 64;
		map.roleY = posY / 64;
		send(map);

		stAddUserSkillPropertyUserCmd skills = new stAddUserSkillPropertyUserCmd();
		skills.skills.AddRange(new uint[] { 101, 102, 103 });
		send(skills);
		send(new stSetHPAndMPDataUserCmd());
		send(new stEndOfInitDataDataUserCmd());
		stAddUserAndPosMapScreenStateUserCmd self = new stAddUserAndPosMapScreenStateUserCmd();
		self.data = new t_MapUserDataPos();
		self.data.parentfield = main.mapData;
		self.data.x = posX;
		self.data.y = posY;
		send(self);

		stAddMapNpcAndPosMapScreenStateUserCmd boss = new stAddMapNpcAndPosMapScreenStateUserCmd();
		boss.data = npc(1001, 10001, 100, 700, 640);
		send(boss);
		stMapNpcDataMapScreenUserCmd npcs = new stMapNpcDataMapScreenUserCmd();
		npcs.mnd.Add(npc(1002, 10002, 200, 800, 700));
		npcs.mnd.Add(npc(1003, 20001, 100, 600, 600));
		npcs.mnd.Add(npc(1004, 30001, 100, 650, 650));
		send(npcs);

		stAddUserAndPosMapScreenStateUserCmd other = new stAddUserAndPosMapScreenStateUserCmd();
		other.data = new t_MapUserDataPos();
		other.data.parentfield = userData(2001, "other", 0);
		other.data.x = 720;
		other.data.y = 660;
		send(other);
		stAddUserAndPosMapScreenStateUserCmd userBoss = new stAddUserAndPosMapScreenStateUserCmd();
		userBoss.data = new t_MapUserDataPos();
		userBoss.data.parentfield = userData(2002, "other", 1);
		userBoss.data.x = 760;
		userBoss.data.y = 620;
		send(userBoss);

		stAddMapPetMapScreenUserCmd pet = new stAddMapPetMapScreenUserCmd();
		pet.pet = new t_MapPetData();
		pet.pet.tempID = 1004;
		pet.pet.masterID = 2001;
		pet.pet.masterType = 1;
		send(pet);

		stMapWayPointDataMapScreenUserCmd wp = new stMapWayPointDataMapScreenUserCmd();
		wp.wp.Add(new t_WayPoint());
		wp.wp[0].index = 1;
		wp.wp[0].state = 1;
		send(wp);

		stAddMapObjectMapScreenUserCmd drop = new stAddMapObjectMapScreenUserCmd();
		drop.data = new t_MapObjectData();
		drop.data.dwMapObjectTempID = 3001;
		send(drop);
	}

	t_MapUserData userData(uint tempId, string name, uint npcType)
	{
		users.Add(tempId);
		t_MapUserData data = new t_MapUserData();
		data.parentfield = new t_UserData();
		data.parentfield.dwUserTempID = tempId;
		data.parentfield.name = name;
		data.parentfield.npcType = npcType;
		data.parentfield.type = 1;
		data.parentfield.level = 1;
		data.parentfield.country = 1;
		data.parentfield.hp = 1000;
		data.parentfield.sculpt = new t_UserSculpt();
		data.state = new byte[11];
		return data;
	}

	t_MapNpcDataPos npc(uint tempId, uint npcId, uint hp, uint x, uint y)
	{
		monsterHp[tempId] = hp;
		t_MapNpcDataPos data = new t_MapNpcDataPos();
		data.parentfield = new t_MapNpcData();
		data.parentfield.parentfield = new t_NpcData();
		data.parentfield.parentfield.dwMapNpcTempID = tempId;
		data.parentfield.parentfield.dwNpcDataID = npcId;
		data.parentfield.parentfield.hp = hp;
		data.parentfield.parentfield.maxhp = hp;
		data.x = x;
		data.y = y;
		return data;
	}

	uint hpOf(uint tempId)
	{
		uint hp;
		return monsterHp.TryGetValue(tempId, out hp) ? hp : 1000;
	}

	void attack(stAttackMagicUserCmd cmd)
	{
		uint target = cmd.dwTargetTempID;
		if (!monsterHp.ContainsKey(target) && !users.Contains(target))
		{
			stMagicFailUserCmd fail = new stMagicFailUserCmd();
			fail.skillId = cmd.skillId;
			send(fail);
			return;
		}
		send(cmd);
		uint hp = hpOf(target);
		hp = hp > DAMAGE ? hp - DAMAGE : 0;
		stRTMagicUserCmd damage = new stRTMagicUserCmd();
		damage.dwUserTempID = target;
		damage.byTarget = cmd.byTarget;
		damage.dwSrcTempID = MAIN_TEMP_ID;
		damage.dwHP = hp;
		damage.sdwHP = DAMAGE;
		stObjectHpMpPopUserCmd pop = new stObjectHpMpPopUserCmd();
		pop.dwUserTempID = target;
		pop.byTarget = cmd.byTarget;
		pop.vChange = DAMAGE;
		pop.dwCur = hp;
		send(damage);
		send(pop);
		if (cmd.byTarget != 0)
		{
			return;
		}
		monsterHp[target] = hp;
		if (hp > 0)
		{
			return;
		}
		stObtainExpUserCmd exp = new stObtainExpUserCmd();
		exp.dwTempID = MAIN_TEMP_ID;
		exp.exp = 10;
		stNpcDeathUserCmd death = new stNpcDeathUserCmd();
		death.dwNpcTempID = target;
		death.dwSrcTempID = MAIN_TEMP_ID;
		stRemoveMapNpcMapScreenUserCmd remove = new stRemoveMapNpcMapScreenUserCmd();
		remove.dwMapNpcDataPosition = target;
		send(exp);
		send(death);
		send(remove);
		monsterHp.Remove(target);
	}

	void move(stUserMoveMoveUserCmd req)
	{
		stUserMoveMoveUserCmd ret = new stUserMoveMoveUserCmd();
		ret.dwUserTempID = MAIN_TEMP_ID;
		ret.byDirect = req.byDirect;
		ret.dwMoveSpeed = req.dwMoveSpeed;
		ret.fromx = posX;
		ret.fromy = posY;
		if (req.toX >= MAP_SIZE || req.toY >= MAP_SIZE)
		{
			ret.x = posX;
			ret.y = posY;
			send(ret);
			return;
		}
		ret.byStep = 1;
		ret.x = posX;
		ret.y = posY;
		ret.toX = req.toX;
		ret.toY = req.toY;
		posX = req.toX;
		posY = req.toY;
		send(ret);
		if (monsterHp.ContainsKey(1001))
		{
			stNpcMoveMoveUserCmd follow = new stNpcMoveMoveUserCmd();
			follow.dwNpcTempID = 1001;
			follow.byDirect = req.byDirect;
			follow.byStep = 1;
			follow.dwMoveSpeed = 500;
			follow.x = posX + 64;
			follow.y = posY;
			send(follow);
		}
	}
}
