/*
 * Carries three optional values through a Thrift protocol: KeyName as a string in field 1, and ID
 * and FuncType as ints in fields 2 and 3. Setters raise their __isset flags, Read assigns a value
 * only when its ID arrives with the expected type, and Write emits flagged fields in ID order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RoomFilter : TBase
{
	private string _keyName;
	/// <summary>
	/// Backs the ID property. The flag and the field name written for field 2 use "iD", not "ID".
	/// </summary>
	private int _iD;
	private int _funcType;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool keyName;
		public bool iD;
		public bool funcType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RoomFilter()
	{
	}

	public string KeyName
	{
		get { return _keyName; }
		set { __isset.keyName = true; _keyName = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int FuncType
	{
		get { return _funcType; }
		set { __isset.funcType = true; _funcType = value; }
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
			// field.ID here is the wire field number, not the ID property. An unknown number or a
			// wrong type is skipped.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					KeyName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					FuncType = iprot.ReadI32();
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
		TStruct struc = new TStruct("RoomFilter");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// KeyName is written only when it is flagged and non-null, so assigning null drops field 1
		// from the output.
		if (KeyName != null && __isset.keyName)
		{
			field.Name = "keyName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(KeyName);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.funcType)
		{
			field.Name = "funcType";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FuncType);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
