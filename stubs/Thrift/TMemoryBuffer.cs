// Replaces the Thrift runtime: a transport over bytes held in memory.
using System.IO;

namespace Thrift.Transport
{
	public class TMemoryBuffer : TTransport
	{
		private readonly MemoryStream stream;

		public TMemoryBuffer()
		{
			stream = new MemoryStream();
		}

		public TMemoryBuffer(byte[] buf)
		{
			stream = new MemoryStream(buf, false);
		}

		public override int Read(byte[] buf, int off, int len)
		{
			return stream.Read(buf, off, len);
		}

		public override void Write(byte[] buf, int off, int len)
		{
			stream.Write(buf, off, len);
		}

		public byte[] GetBuffer()
		{
			return stream.ToArray();
		}
	}
}
