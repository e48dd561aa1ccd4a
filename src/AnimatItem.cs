/*
 * Pairs two int ids as Thrift fields 1 and 2, both of type I32. Setting either property raises its
 * flag, and Read sets the ids only through the properties. Write sends the flagged fields in ID
 * order, so a field absent from the input stays 0 and is absent from the output too.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnimatItem : TBase
{
	private int _actionId;
	private int _idleId;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool actionId;
		public bool idleId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnimatItem()
	{
	}

	public int ActionId
	{
		get { return _actionId; }
		set { __isset.actionId = true; _actionId = value; }
	}

	public int IdleId
	{
		get { return _idleId; }
		set { __isset.idleId = true; _idleId = value; }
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
			// IDs other than 1 and 2 fall to the default branch and are skipped.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					ActionId = iprot.ReadI32();
				}
				else
				{
					// A field 1 of a different type is consumed and ignored, so ActionId keeps its
					// previous value.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					IdleId = iprot.ReadI32();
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
		TStruct struc = new TStruct("AnimatItem");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.actionId)
		{
			field.Name = "actionId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionId);
			oprot.WriteFieldEnd();
		}
		if (__isset.idleId)
		{
			field.Name = "idleId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IdleId);
			oprot.WriteFieldEnd();
		}
		// Stop is written even when no flag is set, giving an empty struct that Read accepts.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
