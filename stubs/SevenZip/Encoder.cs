// Replacement for the LZMA SDK's coder (SevenZip.Compression.LZMA.Encoder): the members SevenZipUtility calls,
// handing the coding on to SharpCompress's LzmaStream.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
	public class Encoder
	{
		private readonly LzmaEncoderProperties m_Properties = LzmaEncoderProperties.Default;

		/// <summary>
		/// Writes the 5 property bytes (lc/lp/pb byte and dictionary size) that Decoder.SetDecoderProperties takes.
		/// </summary>
		public void WriteCoderProperties(Stream outStream)
		{
			using (LzmaStream probe = LzmaStream.Create(m_Properties, false, new MemoryStream()))
			{
				byte[] props = probe.Properties;
				outStream.Write(props, 0, props.Length);
			}
		}

		/// <summary>
		/// Encodes inSize bytes (all of inStream when negative) from inStream's position into outStream.
		/// </summary>
		public void Code(Stream inStream, Stream outStream, Int64 inSize, Int64 outSize, ICodeProgress progress)
		{
			// LzmaStream closes the stream it writes to, so it writes into a buffer that is copied on.
			MemoryStream encoded = new MemoryStream();
			using (LzmaStream lzma = LzmaStream.Create(m_Properties, false, encoded))
			{
				byte[] buffer = new byte[0x10000];
				long left = inSize < 0 ? long.MaxValue : inSize;
				while (left > 0)
				{
					int read = inStream.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
					if (read <= 0)
						break;
					lzma.Write(buffer, 0, read);
					left -= read;
				}
			}
			byte[] bytes = encoded.ToArray();
			outStream.Write(bytes, 0, bytes.Length);
		}
	}
}
