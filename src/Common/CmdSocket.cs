using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using ProtoCmd;
using mitevex.util;

namespace Common
{
	/// <summary>
	/// One TCP connection to a server. A frame is: u32 LE length of the rest, u8 byCmd, u8 byParam,
	/// u32 LE dwTimestamp, protobuf body. A worker thread reads the frames into the queue as ByteCmd.
	/// </summary>
	public class CmdSocket
	{
		private const int HEAD_SIZE = 10;

		private Queue<ByteCmd> queue;
		private TcpClient client;
		private NetworkStream stream;

		public CmdSocket(Queue<ByteCmd> queue)
		{
			this.queue = queue;
		}

		public bool connect(string ip, int port)
		{
			try
			{
				client = new TcpClient();
				client.NoDelay = true;
				client.Connect(ip, port);
				stream = client.GetStream();
			}
			catch (Exception e)
			{
				LoggerHelper.Error("connect " + ip + ":" + port + " failed:" + e.Message);
				close();
				return false;
			}
			Thread reader = new Thread(readLoop);
			reader.IsBackground = true;
			reader.Start();
			return true;
		}

		public void send(BaseCmd cmd)
		{
			byte[] buf = pack(cmd);
			try
			{
				stream.Write(buf, 0, buf.Length);
			}
			catch (Exception e)
			{
				LoggerHelper.Error("send " + cmd.cmdVal + "," + cmd.paramVal + " failed:" + e.Message);
			}
		}

		public void close()
		{
			if (client != null)
			{
				client.Close();
				client = null;
			}
		}

		void readLoop()
		{
			NetworkStream s = stream;
			try
			{
				ByteCmd cmd;
				while ((cmd = read(s)) != null)
				{
					lock (queue)
					{
						queue.Enqueue(cmd);
					}
				}
			}
			catch (Exception)
			{
			}
			LoggerHelper.Debug("connection closed");
		}

		/// <summary>
		/// A ByteCmd keeps its body in data; any other command is written as protobuf.
		/// </summary>
		public static byte[] pack(BaseCmd cmd)
		{
			MemoryStream ms = new MemoryStream();
			ms.SetLength(HEAD_SIZE);
			ms.Position = HEAD_SIZE;
			ByteCmd bc = cmd as ByteCmd;
			if (bc == null)
			{
				Serializer.NonGeneric.Serialize(ms, cmd);
			}
			else if (bc.data != null)
			{
				ms.Write(bc.data, 0, bc.data.Length);
			}
			byte[] buf = ms.ToArray();
			BinaryPrimitives.WriteUInt32LittleEndian(buf, (uint)(buf.Length - 4));
			buf[4] = (byte)cmd.cmdVal;
			buf[5] = (byte)cmd.paramVal;
			BinaryPrimitives.WriteUInt32LittleEndian(buf.AsSpan(6), cmd.timestampVal);
			return buf;
		}

		/// <summary>
		/// The next frame, or null when the connection ends.
		/// </summary>
		public static ByteCmd read(Stream s)
		{
			byte[] head = readBytes(s, HEAD_SIZE);
			if (head == null)
			{
				return null;
			}
			ByteCmd cmd = new ByteCmd();
			cmd.cmdVal = head[4];
			cmd.paramVal = head[5];
			cmd.timestampVal = BinaryPrimitives.ReadUInt32LittleEndian(head.AsSpan(6));
			cmd.data = readBytes(s, (int)BinaryPrimitives.ReadUInt32LittleEndian(head) - (HEAD_SIZE - 4));
			return cmd.data == null ? null : cmd;
		}

		static byte[] readBytes(Stream s, int count)
		{
			byte[] buf = new byte[count];
			int got = 0;
			while (got < count)
			{
				int n = s.Read(buf, got, count - got);
				if (n <= 0)
				{
					return null;
				}
				got += n;
			}
			return buf;
		}
	}
}
