using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using IxbeLix;
using Thrift.Protocol;
using Thrift.Transport;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The program's ClientNetwork, on the scene object the host makes, connected to a listener of the
	// test on 127.0.0.1 as the login would connect it to the game server.
	public class NetworkLink : IDisposable
	{
		public ClientNetwork Network;
		public Socket Server;
		private TcpListener m_Listener;
		private GameObject m_Scene;

		public NetworkLink()
		{
			GameObject common = GameObject.Find("/CommonScript");
			GameObject go = new GameObject("ClientNetwork");
			m_Scene = common == null ? (common = new GameObject("CommonScript")) : go;
			go.transform.parent = common.transform;
			Network = go.AddComponent<ClientNetwork>();
			go.AddComponent<ClientLogin>();
			FrameLoop.Step();

			m_Listener = new TcpListener(IPAddress.Loopback, 0);
			m_Listener.Start();
			Network.IPAddr = "127.0.0.1";
			Network.ServerPort = ((IPEndPoint)m_Listener.LocalEndpoint).Port.ToString();
			Network.ConnectToServer();
			Server = m_Listener.AcceptSocket();
			Server.ReceiveTimeout = 5000;
			Assert.True(FrameLoop.Run(() => Network.IsConnected(), 5f));
		}

		// One whole frame as it arrived: the length from its first two bytes, then the rest.
		public byte[] ReceiveFrame()
		{
			byte[] head = Receive(2);
			return head.Concat(Receive(((head[0] << 8) | head[1]) - 2)).ToArray();
		}

		public bool NothingMoreSent()
		{
			return !Server.Poll(300000, SelectMode.SelectRead);
		}

		// Drops what an earlier test left unread.
		public void Drain()
		{
			byte[] rest = new byte[4096];
			while (Server.Poll(100000, SelectMode.SelectRead))
			{
				Server.Receive(rest);
			}
		}

		private byte[] Receive(int size)
		{
			byte[] data = new byte[size];
			for (int got = 0; got < size; )
			{
				got += Server.Receive(data, got, size - got, SocketFlags.None);
			}
			return data;
		}

		// A frame written as the server writes it: 2-byte length of the whole frame, 2-byte type, body.
		public void SendFrame(MessageType type, byte[] body)
		{
			int length = 4 + body.Length;
			Server.Send(new byte[] { (byte)(length >> 8), (byte)length, (byte)((int)type >> 8), (byte)type }.Concat(body).ToArray());
		}

		public void Dispose()
		{
			Network.CloseConnect();
			Server.Close();
			m_Listener.Stop();
			// The scene objects go, so that a later start of the program makes its own.
			UnityEngine.Object.DestroyImmediate(m_Scene);
		}
	}

	public class NetworkTests : IClassFixture<NetworkLink>
	{
		private NetworkLink m_Link;

		public NetworkTests(NetworkLink link)
		{
			m_Link = link;
			m_Link.Drain();
		}

		private static byte[] Body(byte[] frame)
		{
			return frame.Skip(4).ToArray();
		}

		[Fact]
		public void CSMessage_SentThroughClientNetwork_ArrivesAsLengthTypeAndThriftFields()
		{
			CSBroadcastChatMsg chat = new CSBroadcastChatMsg();
			chat.Scope = 3;
			chat.Content = "hi";
			chat.Shield = -2;
			m_Link.Network.StartSendMsg(chat);

			byte[] frame = m_Link.ReceiveFrame();
			Assert.Equal(frame.Length, (frame[0] << 8) | frame[1]);
			Assert.Equal((int)MessageType.CS_BROADCAST_CHAT, (frame[2] << 8) | frame[3]);

			TBinaryProtocol iprot = new TBinaryProtocol(new TMemoryBuffer(Body(frame)));
			TField field = iprot.ReadFieldBegin();
			Assert.Equal((TType.Byte, (short)1), (field.Type, field.ID));
			Assert.Equal(3, iprot.ReadByte());
			field = iprot.ReadFieldBegin();
			Assert.Equal((TType.String, (short)2), (field.Type, field.ID));
			Assert.Equal("hi", iprot.ReadString());
			field = iprot.ReadFieldBegin();
			Assert.Equal((TType.I16, (short)4), (field.Type, field.ID));
			Assert.Equal(-2, iprot.ReadI16());
			Assert.Equal(TType.Stop, iprot.ReadFieldBegin().Type);
		}

		[Fact]
		public void MessageKeyFrame_ReachesMessageCode_WhichThenEncryptsTheBodyOfLaterSends()
		{
			// SCMessageKeyMsg: 1 list<byte> KeyIndex = [1], 2 byte SelfKey = 5, stop.
			m_Link.SendFrame(MessageType.SC_MESSAGE_KEY, new byte[] { 15, 0, 1, 3, 0, 0, 0, 1, 1, 3, 0, 2, 5, 0 });
			FrameLoop.Run(null, 0.5f);

			CSQueryGameLineInfo query = new CSQueryGameLineInfo();
			query.Version = 7;
			m_Link.Network.StartSendMsg(query);
			byte[] frame = m_Link.ReceiveFrame();

			// KeyIndex 1 is Encrypt1: each body byte XOR (SelfKey + 100); the 4-byte header stays plain.
			byte[] plain = { 8, 0, 1, 0, 0, 0, 7, 0 };
			Assert.Equal(new byte[] { 0, 12, (byte)((int)MessageType.CS_QUERY_GAME_LINE_INFO >> 8), unchecked((byte)MessageType.CS_QUERY_GAME_LINE_INFO) }, frame.Take(4).ToArray());
			Assert.Equal(plain.Select(b => (byte)(b ^ 105)).ToArray(), Body(frame));

			// KeyIndex 0 with SelfKey 20 is Encrypt0: the 4-bit halves swapped, the new high half XOR 0xa and the new low
			// half XOR the low 4 bits of SelfKey + 1, so each byte reads back.
			m_Link.SendFrame(MessageType.SC_MESSAGE_KEY, new byte[] { 15, 0, 1, 3, 0, 0, 0, 1, 0, 3, 0, 2, 20, 0 });
			FrameLoop.Run(null, 0.5f);
			m_Link.Network.StartSendMsg(query);
			Assert.Equal(plain, Body(m_Link.ReceiveFrame()).Select(b => (byte)(((b >> 4) ^ 0xa) | (((b & 0xf) ^ (21 & 0xf)) << 4))).ToArray());

			// An empty key list turns the encryption off again.
			m_Link.SendFrame(MessageType.SC_MESSAGE_KEY, new byte[] { 15, 0, 1, 3, 0, 0, 0, 0, 0 });
			FrameLoop.Run(null, 0.5f);
			m_Link.Network.StartSendMsg(query);
			Assert.Equal(plain, Body(m_Link.ReceiveFrame()));
		}

		[Fact]
		public void RateCheckedSend_SecondOfTheSameTypeInsideTheIntervalIsNotSent()
		{
			CSSearchPlayerMsg search = new CSSearchPlayerMsg();
			search.Name = "a";
			Assert.True(m_Link.Network.StartSendMsg(search, 2f, false));
			byte[] frame = m_Link.ReceiveFrame();
			Assert.Equal((int)MessageType.CS_SEARCH_PLAYER, (frame[2] << 8) | frame[3]);

			Assert.False(m_Link.Network.StartSendMsg(search, 2f, false));
			Assert.True(m_Link.NothingMoreSent());
		}

		[Fact]
		public void FrameOfUnknownType_IsLoggedAndDropped()
		{
			TextWriter error = Console.Error;
			StringWriter log = new StringWriter();
			Console.SetError(log);
			try
			{
				// 2017 is a code that SCMessageHelper has no class for.
				m_Link.SendFrame((MessageType)2017, new byte[] { 0 });
				FrameLoop.Run(null, 0.5f);
			}
			finally
			{
				Console.SetError(error);
			}
			Assert.Contains("Unknown sc msg type: 2017", log.ToString());
			Assert.DoesNotContain("Exception", log.ToString());
			Assert.True(m_Link.Network.IsConnected());
		}
	}
}
