/*
 * Holds three optional 32-bit integers and moves them to and from a Thrift protocol as a struct
 * with field IDs 1, 2 and 3. Each property setter also raises the matching flag in __isset, and
 * Write emits only the flagged fields, followed by a stop marker. Read loops over incoming fields
 * until that stop marker. It assigns through the setters, so a value that was read is flagged
 * again and survives a later Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class DynPower : TBase
{
	private int _easyEffectNumber;
	private int _normalEffectNumber;
	private int _hardEffectNumber;

	/// <summary>
	/// A field left at its default of 0 without being assigned stays unflagged, and Write omits it.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool easyEffectNumber;
		public bool normalEffectNumber;
		public bool hardEffectNumber;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DynPower()
	{
	}

	public int EasyEffectNumber
	{
		get { return _easyEffectNumber; }
		set { __isset.easyEffectNumber = true; _easyEffectNumber = value; }
	}

	public int NormalEffectNumber
	{
		get { return _normalEffectNumber; }
		set { __isset.normalEffectNumber = true; _normalEffectNumber = value; }
	}

	public int HardEffectNumber
	{
		get { return _hardEffectNumber; }
		set { __isset.hardEffectNumber = true; _hardEffectNumber = value; }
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
				if (field.Type == TType.I32)
				{
					EasyEffectNumber = iprot.ReadI32();
				}
				else
				{
					// When the ID matches but the type is not I32, the value is skipped, so that
					// field stays unflagged.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					NormalEffectNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					HardEffectNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Fields with other IDs are skipped, so input that carries extra fields still
				// reads.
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
		TStruct struc = new TStruct("DynPower");
		oprot.WriteStructBegin(struc);
		// One TField is reused, and each block below overwrites its name, type and ID before
		// writing.
		TField field = new TField();
		if (__isset.easyEffectNumber)
		{
			field.Name = "easyEffectNumber";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EasyEffectNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.normalEffectNumber)
		{
			field.Name = "normalEffectNumber";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NormalEffectNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.hardEffectNumber)
		{
			field.Name = "hardEffectNumber";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(HardEffectNumber);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
