// Replacement for the LZMA SDK's coder (SevenZip.Compression.LZMA.Decoder): the members SevenZipUtility calls,
// handing the decoding on to SharpCompress's LZMA decoder.
using System;
using System.IO;

namespace SevenZip.Compression.LZMA
{
	public class Decoder
	{
		private byte[] m_Properties;

		/// <summary>
		/// Takes the 5 bytes that Encoder.WriteCoderProperties wrote.
		/// </summary>
		public void SetDecoderProperties(byte[] properties)
		{
			m_Properties = (byte[])properties.Clone();
		}

		/// <summary>
		/// Decodes outSize bytes from the LZMA stream at inStream's position into outStream. Each call decodes with a
		/// decoder of its own, so that a call that failed leaves no window or pending bytes for the next one.
		/// </summary>
		public void Code(Stream inStream, Stream outStream, Int64 inSize, Int64 outSize, ICodeProgress progress)
		{
			SharpCompress.Compressors.LZMA.Decoder decoder = new SharpCompress.Compressors.LZMA.Decoder();
			decoder.SetDecoderProperties(m_Properties);
			decoder.Code(inStream, outStream, inSize, outSize, null);
		}
	}
}
