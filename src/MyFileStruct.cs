using System;

/// <summary>
/// One entry of a merged file's header: the file's bare name, its length in bytes and its CRC32.
/// </summary>
[Serializable]
public class MyFileStruct
{
	public string name;
	public long size;
	public UInt32 crc;
}
