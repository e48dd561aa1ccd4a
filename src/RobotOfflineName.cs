/*
 * Reads and writes a Thrift struct with no fields. Read walks the incoming fields until a Stop
 * marker and skips each one, and Write emits only the struct's begin, the Stop marker and its end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// The robot name table (robotofflinename_txtpkg); the client keeps it but reads none of its columns.
/// </summary>
[Serializable]
public class RobotOfflineName : TBase
{
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RobotOfflineName()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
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
			// With only a default branch, every field, whatever its ID or type, is consumed by
			// Skip.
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

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("RobotOfflineName");
		oprot.WriteStructBegin(struc);
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
