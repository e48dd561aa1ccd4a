/*
 * Holds no fields. Read consumes a whole struct by skipping every field up to the stop marker.
 * Write emits an empty struct, which is just the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// A setting of ClientCfg that the client reads past; none of its columns is used.
/// </summary>
[Serializable]
public class MainUIStage : TBase
{
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MainUIStage()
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
			// Every ID falls to the default case and is skipped by its type, so nested values are
			// consumed whole and the stream stays aligned.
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
		TStruct struc = new TStruct("MainUIStage");
		oprot.WriteStructBegin(struc);
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
