using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ProtoBuf;
using ProtoCmd;
using mitevex.game;
using mitevex.game.cmd;
using mitevex.util;

namespace Common
{
	/// <summary>
	/// The game server connection. Commands sent on "server.send.cmd" go to the gateway; frames read
	/// from the login and gateway connections wait in one queue until dispatchCmd runs them on the
	/// main thread: a frame whose command has a processor with a handler for its sub-command and a
	/// message type goes to that handler, any other goes to Lua as a ByteCmd on "server.receive.cmd".
	/// </summary>
	public class ServerHandler
	{
		private static ServerHandler _instance;

		// While set, the combat handlers drop damage and failure messages.
		public static bool passCmd = false;

		internal Queue<ByteCmd> cmdQueue = new Queue<ByteCmd>();
		private Dictionary<uint, BaseCmdProcessor> processors = new Dictionary<uint, BaseCmdProcessor>();
		private CmdSocket gateway;
		private double sendId, closeId, reconnectId, disposeId;

		public static ServerHandler Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ServerHandler();
				}
				return _instance;
			}
		}

		public ServerHandler()
		{
			processors[1] = new LogonUserCmdProcessor();
			processors[3] = new DataUserCmdProcessor();
			processors[4] = new PropertyUserCmdProcessor();
			processors[5] = new MapScreenUserCmdProcessor();
			processors[6] = new MoveUserCmdProcessor();
			processors[18] = new MagicUserCmdProcessor();

			sendId = EventDispatcher.AddEventListener("server.send.cmd", onSendCmd);
			closeId = EventDispatcher.AddEventListener("scene.close.socket", onClose);
			reconnectId = EventDispatcher.AddEventListener("server.reconnect", onReconnect);
			disposeId = EventDispatcher.AddEventListener("server.dispose", onClose);
		}

		/// <summary>
		/// Leaves the login server for the gateway it named and logs in there with its temp id and key.
		/// </summary>
		public void connectGateway(string ip, uint port, uint loginTempID, string accName, uint zone, byte[] key)
		{
			LoginHandler.Instance.close();
			close();
			gateway = new CmdSocket(cmdQueue);
			if (!gateway.connect(ip, (int)port))
			{
				gateway = null;
				return;
			}
			stPasswdLogonUserCmd cmd = new stPasswdLogonUserCmd();
			cmd.loginTempID = loginTempID;
			cmd.accName = accName;
			cmd.zone = zone;
			cmd.key = key;
			gateway.send(cmd);
		}

		public void dispatchCmd()
		{
			while (true)
			{
				ByteCmd frame;
				lock (cmdQueue)
				{
					if (cmdQueue.Count == 0)
					{
						break;
					}
					frame = cmdQueue.Dequeue();
				}
				runCmd(frame);
			}
			DataRepository.Instance.checkNotifyMainData();
		}

		void runCmd(ByteCmd frame)
		{
			Stopwatch watch = Stopwatch.StartNew();
			bool isLua = true;
			try
			{
				BaseCmdProcessor processor;
				Type type = CommandFactory.getType(frame.cmdVal, frame.paramVal);
				if (type != null && processors.TryGetValue(frame.cmdVal, out processor) && processor.hasHandler(frame.paramVal))
				{
					isLua = false;
					BaseCmd cmd = (BaseCmd)Serializer.NonGeneric.Deserialize(type, new MemoryStream(frame.data));
					cmd.cmdVal = frame.cmdVal;
					cmd.paramVal = frame.paramVal;
					cmd.timestampVal = frame.timestampVal;
					processor.process(cmd);
				}
				else
				{
					EventDispatcher.DispatchEvent("server.receive.cmd", frame);
				}
			}
			catch (Exception e)
			{
				LoggerHelper.Error("cmd " + frame.cmdVal + "," + frame.paramVal + " failed:" + e);
			}
			ProtoTimeCtrl.Instance.AddProtoUsedTime(frame.cmdVal, frame.paramVal, isLua, watch.Elapsed.TotalMilliseconds);
		}

		void onSendCmd(params object[] arg)
		{
			BaseCmd cmd = (BaseCmd)arg[0];
			if (gateway == null)
			{
				LoggerHelper.Debug("no connection for cmd " + cmd.cmdVal + "," + cmd.paramVal);
				return;
			}
			gateway.send(cmd);
		}

		void onClose(params object[] arg)
		{
			close();
		}

		/// <summary>
		/// Drops the connection and the game data, then logs in again with the same parameters.
		/// </summary>
		void onReconnect(params object[] arg)
		{
			close();
			EventDispatcher.DispatchEvent("server.reconnecting");
			LoginHandler.Instance.start();
		}

		public void close()
		{
			if (gateway != null)
			{
				gateway.close();
				gateway = null;
			}
		}

		public static void DisposeClass()
		{
			if (_instance == null)
			{
				return;
			}
			_instance.close();
			EventDispatcher.RemoveEventListener("server.send.cmd", _instance.sendId);
			EventDispatcher.RemoveEventListener("scene.close.socket", _instance.closeId);
			EventDispatcher.RemoveEventListener("server.reconnect", _instance.reconnectId);
			EventDispatcher.RemoveEventListener("server.dispose", _instance.disposeId);
			_instance = null;
		}
	}
}
