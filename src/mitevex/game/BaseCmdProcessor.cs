using System.Collections.Generic;
using ProtoCmd;

namespace mitevex.game
{
	public delegate void CmdHandler<T>(T cmd);

	/// <summary>
	/// The handlers of one command (byCmd), keyed by sub-command (byParam). ServerHandler maps each
	/// command to its processor.
	/// </summary>
	public class BaseCmdProcessor
	{
		private Dictionary<uint, CmdHandler<BaseCmd>> handlers = new Dictionary<uint, CmdHandler<BaseCmd>>();

		public BaseCmdProcessor()
		{
		}

		protected void addProcessor<T>(int param, CmdHandler<T> handler) where T : BaseCmd
		{
			handlers[(uint)param] = delegate (BaseCmd cmd) { handler((T)cmd); };
		}

		public bool hasHandler(uint param)
		{
			return handlers.ContainsKey(param);
		}

		public void process(BaseCmd cmd)
		{
			handlers[cmd.paramVal](cmd);
		}
	}
}
