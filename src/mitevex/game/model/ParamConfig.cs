/*
 * Plain holder for login and server settings with no behaviour; until assigned, flags are false,
 * strings null and port 0.
 */
namespace mitevex.game.model
{
	/// <summary>
	/// Login and game server parameters.
	/// </summary>
	public class ParamConfig
	{
		public bool ready;
		public bool sendtgw;
		public bool isUnion;
		public bool task;
		public bool bt;
		public string uid;
		public string biUid;
		public string password;
		public string zone;
		public string server;
		public string mainPath;
		public string qurl;
		public string serverid;
		public string pf;
		public string origPf;
		public string dataBase;
		public int port;
	}
}
