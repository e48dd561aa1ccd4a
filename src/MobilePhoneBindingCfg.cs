/*
 * Holds two 32-bit integers sent over Thrift as fields 1 and 2. Each property setter also raises
 * its flag in __isset. Read assigns through those setters, and Write emits only flagged fields. As
 * a result, a value that was read in or set by code is written back out, while a field that was
 * never touched is left out of the output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MobilePhoneBindingCfg : TBase
{
	private int _mobilePhoneBindingAwardNumber;
	private int _mobilePhoneBindingAwardType;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool mobilePhoneBindingAwardNumber;
		public bool mobilePhoneBindingAwardType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MobilePhoneBindingCfg()
	{
	}

	public int MobilePhoneBindingAwardNumber
	{
		get { return _mobilePhoneBindingAwardNumber; }
		// Any assigned value, zero included, marks the field for writing, and nothing here clears
		// the flag again.
		set { __isset.mobilePhoneBindingAwardNumber = true; _mobilePhoneBindingAwardNumber = value; }
	}

	public int MobilePhoneBindingAwardType
	{
		get { return _mobilePhoneBindingAwardType; }
		set { __isset.mobilePhoneBindingAwardType = true; _mobilePhoneBindingAwardType = value; }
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
				// A field 1 that arrives with another wire type is skipped, not read, so the
				// property and its flag keep their earlier state.
				if (field.Type == TType.I32)
				{
					MobilePhoneBindingAwardNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					MobilePhoneBindingAwardType = iprot.ReadI32();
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
		TStruct struc = new TStruct("MobilePhoneBindingCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field written, and its name, type and ID are overwritten
		// before each WriteFieldBegin.
		TField field = new TField();
		if (__isset.mobilePhoneBindingAwardNumber)
		{
			field.Name = "mobilePhoneBindingAwardNumber";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MobilePhoneBindingAwardNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.mobilePhoneBindingAwardType)
		{
			field.Name = "mobilePhoneBindingAwardType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MobilePhoneBindingAwardType);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
