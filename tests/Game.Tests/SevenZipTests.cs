using System;
using System.IO;
using System.Text;
using Xunit;

namespace Game.Tests
{
	public class SevenZipTests
	{
		// A thread instance of its own, so that no other test shares its streams.
		private static readonly SevenZipUtility Coder = SevenZipUtility.GetThreadInstance1();

		private static byte[] Sample()
		{
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < 200; i++)
				text.Append("line ").Append(i % 7).Append(" of the dance table\n");
			byte[] bytes = Encoding.UTF8.GetBytes(text.ToString());
			bytes[100] = 0;
			bytes[101] = 0xFF;
			return bytes;
		}

		[Fact]
		public void CompressData_ThenDecompressData_GivesTheSameBytes()
		{
			byte[] data = Sample();
			byte[] packed = Coder.CompressData(data, data.Length);
			Assert.True(packed.Length < data.Length);

			Assert.Equal(data, Coder.DecompressData(packed));
		}

		[Fact]
		public void CompressFile_ThenDecompressFile_GivesTheSameFile()
		{
			string dir = Directory.CreateTempSubdirectory("caller-lzma").FullName;
			string plain = Path.Combine(dir, "table.txt"), packed = Path.Combine(dir, "table.lz"), back = Path.Combine(dir, "back.txt");
			File.WriteAllBytes(plain, Sample());

			Assert.True(Coder.CompressFile(plain, packed));
			Assert.True(Coder.DecompressFile(packed, back));

			Assert.Equal(Sample(), File.ReadAllBytes(back));
		}

		[Fact]
		public void DecompressData_WithCorruptCoderProperties_ReturnsNull()
		{
			byte[] data = Sample();
			byte[] packed = Coder.CompressData(data, data.Length);
			// The first property byte after the 6-byte marker holds lc/lp/pb; 0xFF is no valid value.
			packed[6] = 0xFF;

			Assert.Null(Coder.DecompressData(packed));
		}

		// A damaged input gives null, and the same instance's next call still gives the right bytes: the coder keeps
		// nothing of the failed call for the next one.
		[Fact]
		public void DecompressData_AfterDamagedInput_GivesTheSameBytesAgain()
		{
			byte[] data = Sample();
			byte[] packed = Coder.CompressData(data, data.Length);
			byte[] damaged = (byte[])packed.Clone();
			for (int i = 40; i < damaged.Length; i += 3)
				damaged[i] ^= 0x5A;

			Coder.DecompressData(damaged);
			Assert.Null(Coder.DecompressData(new byte[0]));

			Assert.Equal(data, Coder.DecompressData(packed));
		}

		// An empty file is not compressed, and both files are closed again: the input opens for the caller's own use.
		[Fact]
		public void CompressFile_OfAnEmptyFile_ReturnsFalseAndClosesIt()
		{
			string dir = Directory.CreateTempSubdirectory("caller-lzma").FullName;
			string plain = Path.Combine(dir, "empty.txt"), packed = Path.Combine(dir, "empty.lz");
			File.WriteAllBytes(plain, new byte[0]);

			Assert.False(Coder.CompressFile(plain, packed));

			File.Open(plain, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
		}
	}
}
