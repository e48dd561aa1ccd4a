/*
 * Carries one optional string, PlayTypeIconNotOpen, and reads and writes it as Thrift struct field
 * 1. The setter marks the field present in __isset, Read fills it through that setter, and Write
 * emits it only when it is both present and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Icon : TBase
{
	private string _playTypeIconNotOpen;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool playTypeIconNotOpen;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Icon()
	{
	}

	public string PlayTypeIconNotOpen
	{
		get { return _playTypeIconNotOpen; }
		// Setting null still marks the field present, but Write then drops it, so the field reads
		// back as unset.
		set { __isset.playTypeIconNotOpen = true; _playTypeIconNotOpen = value; }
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
				if (field.Type == TType.String)
				{
					PlayTypeIconNotOpen = iprot.ReadString();
				}
				else
				{
					// A field 1 of any other type is skipped, and the value and its flag stay as
					// they were.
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
		TStruct struc = new TStruct("Icon");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (PlayTypeIconNotOpen != null && __isset.playTypeIconNotOpen)
		{
			field.Name = "playTypeIconNotOpen";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PlayTypeIconNotOpen);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
