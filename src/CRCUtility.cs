using System;
using System.IO;

/// <summary>
/// CRC32 (the common reflected polynomial 0xEDB88320) of a byte array or of a file's contents;
/// the UI binders key exported names by it and merged files check their entries with it.
/// </summary>
public static class CRCUtility
{
	static readonly UInt32[] s_Table = MakeTable();

	static UInt32[] MakeTable()
	{
		UInt32[] table = new UInt32[256];
		for (UInt32 i = 0; i < 256; i++)
		{
			UInt32 c = i;
			for (int k = 0; k < 8; k++)
				c = ((c & 1) != 0) ? (0xEDB88320u ^ (c >> 1)) : (c >> 1);
			table[i] = c;
		}
		return table;
	}

	static UInt32 Update(UInt32 crc, byte[] buffer, int count)
	{
		for (int i = 0; i < count; i++)
			crc = s_Table[(crc ^ buffer[i]) & 0xFF] ^ (crc >> 8);
		return crc;
	}

	public static UInt32 GetStreamCrcInt(byte[] bytes)
	{
		return Update(0xFFFFFFFFu, bytes, bytes.Length) ^ 0xFFFFFFFFu;
	}

	public static UInt32 GetFileCrcInt(string filePath)
	{
		UInt32 crc = 0xFFFFFFFFu;
		byte[] buffer = new byte[64 * 1024];
		using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
		{
			int read;
			while ((read = fs.Read(buffer, 0, buffer.Length)) > 0)
				crc = Update(crc, buffer, read);
		}
		return crc ^ 0xFFFFFFFFu;
	}
}
