using System;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// One received server-to-client frame: the 2-byte big-endian length of the whole frame, the
	/// 2-byte big-endian MessageType value, then the Thrift binary body.
	/// </summary>
	public class ThriftSCMessage
	{
		private const int HEAD_SIZE = 4;

		private byte[] m_Frame;

		public ThriftSCMessage(byte[] frame)
		{
			m_Frame = frame;
		}

		public short GetMsgType()
		{
			return (short)((m_Frame[2] << 8) | m_Frame[3]);
		}

		/// <summary>
		/// A new message object of the frame's type read from the body, or null for a type that
		/// SCMessageHelper does not know.
		/// </summary>
		public TBase getContent()
		{
			TBase content = SCMessageHelper.createMessage(GetMsgType());
			if (content != null)
			{
				byte[] body = new byte[m_Frame.Length - HEAD_SIZE];
				Array.Copy(m_Frame, HEAD_SIZE, body, 0, body.Length);
				ClientThriftSerialize.DeSerialize(content, body);
			}
			return content;
		}
	}
}
