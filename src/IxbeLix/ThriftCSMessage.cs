using System;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// A client-to-server message ready to send. The frame is the 2-byte big-endian length of the
	/// whole frame, the 2-byte big-endian MessageType value, then the Thrift binary body. The sender
	/// passes the frame to MessageCode, which changes only the bytes after this 4-byte header.
	/// </summary>
	public class ThriftCSMessage
	{
		private const int HEAD_SIZE = 4;

		private TBase m_Content;

		public ThriftCSMessage(TBase content)
		{
			m_Content = content;
		}

		public short GetMsgType()
		{
			return CSMessageHelper.getMessageType(m_Content.GetType());
		}

		public byte[] Encode()
		{
			byte[] body = ClientThriftSerialize.Serialize(m_Content);

			int length = HEAD_SIZE + body.Length;
			short type = GetMsgType();
			byte[] frame = new byte[length];
			frame[0] = (byte)(length >> 8);
			frame[1] = (byte)length;
			frame[2] = (byte)(type >> 8);
			frame[3] = (byte)type;
			Array.Copy(body, 0, frame, HEAD_SIZE, body.Length);
			return frame;
		}
	}
}
