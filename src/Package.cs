/*
 * Holds two 32-bit integers, DefaultSize and UnlockCost, and carries them over a Thrift protocol
 * as fields 1 and 2. Each setter raises its flag in __isset. Write emits only the flagged fields,
 * and Read stores values through the setters, so a field that is read back is flagged again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Package : TBase
{
	private int _defaultSize;
	private int _unlockCost;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool defaultSize;
		public bool unlockCost;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Package()
	{
	}

	public int DefaultSize
	{
		get { return _defaultSize; }
		// Setting 0 still marks the field, so Write sends it. A field that was never set is left
		// out rather than sent as 0.
		set { __isset.defaultSize = true; _defaultSize = value; }
	}

	public int UnlockCost
	{
		get { return _unlockCost; }
		set { __isset.unlockCost = true; _unlockCost = value; }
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
			// ID 1 goes to DefaultSize and ID 2 to UnlockCost when the type is I32. A known ID
			// with another type, or any other ID, is skipped, so that field keeps its old value
			// and flag.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					DefaultSize = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					UnlockCost = iprot.ReadI32();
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
		TStruct struc = new TStruct("Package");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.defaultSize)
		{
			field.Name = "defaultSize";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DefaultSize);
			oprot.WriteFieldEnd();
		}
		if (__isset.unlockCost)
		{
			field.Name = "unlockCost";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UnlockCost);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
