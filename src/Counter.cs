/*
 * Thrift struct with no fields. Read consumes and skips every incoming field up to the stop
 * marker, and Write emits only the stop marker, so any content is dropped on a round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Counter : TBase
{
	/// <summary>
	/// Isset has no members, so __isset carries no state.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Counter()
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
		TStruct struc = new TStruct("Counter");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
