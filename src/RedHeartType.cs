/*
 * Three ints, MaxMove (ID 1), EveryOperate (ID 2) and Type (ID 3), and a string Describe (ID 4),
 * carried through a Thrift protocol. Each setter flags its field in __isset. Read assigns through
 * the setters only when ID and wire type match, and Write emits flagged fields in ID order,
 * leaving out a null Describe, then a Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RedHeartType : TBase
{
	private int _maxMove;
	private int _everyOperate;
	private int _type;
	private string _describe;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool maxMove;
		public bool everyOperate;
		public bool type;
		public bool describe;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RedHeartType()
	{
	}

	public int MaxMove
	{
		get { return _maxMove; }
		set { __isset.maxMove = true; _maxMove = value; }
	}

	public int EveryOperate
	{
		get { return _everyOperate; }
		set { __isset.everyOperate = true; _everyOperate = value; }
	}

	/// <summary>
	/// A plain int, not an enum, so any 32-bit value read is kept.
	/// </summary>
	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public string Describe
	{
		get { return _describe; }
		set { __isset.describe = true; _describe = value; }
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
			// Dispatch is by ID, so fields may arrive in any order; unknown IDs or wrong types are
			// skipped and leave the properties unchanged.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					MaxMove = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					EveryOperate = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					Describe = iprot.ReadString();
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
		TStruct struc = new TStruct("RedHeartType");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Int fields are written whenever they are flagged; for example, MaxMove assigned 0 still
		// goes out as field 1 with value 0.
		if (__isset.maxMove)
		{
			field.Name = "maxMove";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxMove);
			oprot.WriteFieldEnd();
		}
		if (__isset.everyOperate)
		{
			field.Name = "everyOperate";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EveryOperate);
			oprot.WriteFieldEnd();
		}
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		// The string also needs a non-null value, since assigning null through the setter still
		// sets its flag.
		if (Describe != null && __isset.describe)
		{
			field.Name = "describe";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Describe);
			oprot.WriteFieldEnd();
		}
		// The Stop marker closes the field list, and Read ends its loop on it.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
