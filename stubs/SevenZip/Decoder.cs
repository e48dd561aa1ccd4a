// Replacement for the LZMA SDK's coder (SevenZip.Compression.LZMA.Decoder): the members SevenZipUtility calls,
// handing the decoding on to SharpCompress's LZMA decoder.
using System;
using System.IO;

namespace SevenZip.Compression.LZMA
{
	public class Decoder
	{
		private readonly SharpCompress.Compressors.LZMA.Decoder m_Decoder = new SharpCompress.Compressors.LZMA.Decoder();

		/// <summary>
		/// Takes the 5 bytes that Encoder.WriteCoderProperties wrote.
		/// </summary>
		public void SetDecoderProperties(byte[] properties)
		{
			m_Decoder.SetDecoderProperties(properties);
		}

		/// <summary>
		/// Decodes outSize bytes from the LZMA stream at inStream's position into outStream.
		/// </summary>
		public void Code(Stream inStream, Stream outStream, Int64 inSize, Int64 outSize, ICodeProgress progress)
		{
			m_Decoder.Code(inStream, outStream, inSize, outSize, null);
		}
	}
}
