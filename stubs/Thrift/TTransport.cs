// Replaces the Thrift runtime: the byte source and sink a protocol reads from and writes to.
using System.IO;

namespace Thrift.Transport
{
	public abstract class TTransport
	{
		public abstract int Read(byte[] buf, int off, int len);

		public abstract void Write(byte[] buf, int off, int len);

		public void ReadAll(byte[] buf, int off, int len)
		{
			int got = 0;
			while (got < len)
			{
				int n = Read(buf, off + got, len - got);
				if (n <= 0)
				{
					throw new EndOfStreamException("Cannot read " + len + " bytes, transport has ended after " + got);
				}
				got += n;
			}
		}
	}
}
