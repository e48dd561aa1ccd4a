/*
 * Converts a Thrift struct holding one 32-bit integer, field ID 1, to and from a protocol stream.
 * The property setter marks the field in __isset, Read assigns through that setter, and Write
 * sends the field only when it is marked, so a new instance writes no fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class VIPCfg : TBase
{
	private int _lBSSecrecyVIP0;

	/// <summary>
	/// Kept apart from the value so that a 0 that was set is still written, while a value never set
	/// is left out.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool lBSSecrecyVIP0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public VIPCfg()
	{
	}

	public int LBSSecrecyVIP0
	{
		get { return _lBSSecrecyVIP0; }
		set { __isset.lBSSecrecyVIP0 = true; _lBSSecrecyVIP0 = value; }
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
				// A field 1 of another wire type is skipped, and the value and its flag stay as
				// they were.
				if (field.Type == TType.I32)
				{
					LBSSecrecyVIP0 = iprot.ReadI32();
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
		TStruct struc = new TStruct("VIPCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.lBSSecrecyVIP0)
		{
			field.Name = "lBSSecrecyVIP0";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LBSSecrecyVIP0);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
