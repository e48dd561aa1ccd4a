/*
 * Wraps a single 32-bit Id, stored as field 1, with a presence flag, and reads or writes it
 * through a Thrift protocol. Assigning Id flags it, and Write emits it only when flagged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ChampagneCfg : TBase
{
	private int _id;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool id;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ChampagneCfg()
	{
	}

	public int Id
	{
		get { return _id; }
		set { __isset.id = true; _id = value; }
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
			case 1:
				// If field 1 arrives with another wire type it is skipped, so Id and its flag keep
				// whatever they held before Read.
				if (field.Type == TType.I32)
				{
					Id = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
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
		TStruct struc = new TStruct("ChampagneCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An assigned 0 is still written, while an Id that was never assigned is omitted.
		if (__isset.id)
		{
			field.Name = "id";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Id);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
