using mitevex.game;
using mitevex.game.model;

namespace Common
{
	/// <summary>
	/// The login server connection: logs in with the account and server of
	/// DataRepository.paramConfig; the replies join ServerHandler's queue.
	/// </summary>
	public class LoginHandler
	{
		private static LoginHandler _instance;
		private CmdSocket socket;

		public static LoginHandler Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new LoginHandler();
				}
				return _instance;
			}
		}

		public void start()
		{
			ParamConfig param = DataRepository.Instance.paramConfig;
			close();
			socket = new CmdSocket(ServerHandler.Instance.cmdQueue);
			if (!socket.connect(param.server, param.port))
			{
				socket = null;
				return;
			}
			ProtoCmd.stUserRequestLoginCmd cmd = new ProtoCmd.stUserRequestLoginCmd();
			cmd.accName = param.uid;
			cmd.password = param.password;
			uint zone;
			uint.TryParse(param.zone, out zone);
			cmd.zone = zone;
			socket.send(cmd);
		}

		/// <summary>
		/// Back to server selection: both connections close.
		/// </summary>
		public void onLoginOut()
		{
			close();
			ServerHandler.Instance.close();
		}

		public void close()
		{
			if (socket != null)
			{
				socket.close();
				socket = null;
			}
		}

		public static void DisposeClass()
		{
			if (_instance != null)
			{
				_instance.close();
			}
			_instance = null;
		}
	}
}
