/*
 * Reads and writes a Thrift struct with no fields: Read skips every incoming field, whatever its
 * ID or type, until the stop marker, and Write emits an empty struct, so anything the sender
 * included is dropped.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

/// <summary>
/// The photo reward part of BaseCfg; the client reads none of its columns.
/// </summary>
[Serializable]
public class PhotoReward : TBase
{
	public Isset __isset;

	[Serializable]
	public struct Isset
	{
	}

	public PhotoReward()
	{
	}

	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("PhotoReward");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
