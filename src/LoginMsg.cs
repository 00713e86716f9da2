/// <summary>
/// A game server of the server list (values of the server-list JSON).
/// </summary>
public struct LoginMsg
{
	public string zname;
	public string ip;
	public int zid;
	public int port;
	public int state;
	public int open_time;
	public int maintain_starttime;
	public int maintain_endtime;
	public int isShield;
}

public struct GameNotic
{
	public string title;
	public string content;
}

public struct RoleMsg
{
	public string Lv;
	public string Sex;
	public string Type;
	public string Name;
}
