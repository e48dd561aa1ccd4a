/*
 * Serializes one limit condition over Thrift as five fields: an i32 limit ID, a list of FuncParam
 * structs, two enums carried as i32, and an i32 message ID. Property setters flag __isset, and
 * Read assigns through them after checking each field's ID and wire type. Write emits the flagged
 * fields in ID order and converts the enums back to int. LimitDataGroup reads and writes lists of
 * these.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// One condition of a LimitDataGroup line: the limit kind (LIMIT_EXEC) with its parameters, the
/// comparison, the dancers it applies to, and the message shown for it.
/// </summary>
[Serializable]
public class LimitData : TBase
{
	private int _limitId;
	private List<FuncParam> _vParam;
	private ELimitOperator _operator;
	private ELimitTarget _target;
	private int _messageID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool limitId;
		public bool vParam;
		/// <summary>
		/// The @ prefix lets the C# keyword operator serve as the flag's name. On the wire, Write
		/// still uses the plain field name "operator".
		/// </summary>
		public bool @operator;
		public bool target;
		public bool messageID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LimitData()
	{
	}

	public int LimitId
	{
		get { return _limitId; }
		set { __isset.limitId = true; _limitId = value; }
	}

	public List<FuncParam> VParam
	{
		get { return _vParam; }
		set { __isset.vParam = true; _vParam = value; }
	}

	public ELimitOperator Operator
	{
		get { return _operator; }
		set { __isset.@operator = true; _operator = value; }
	}

	public ELimitTarget Target
	{
		get { return _target; }
		set { __isset.target = true; _target = value; }
	}

	public int MessageID
	{
		get { return _messageID; }
		set { __isset.messageID = true; _messageID = value; }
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
					LimitId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					// VParam is replaced and flagged before its elements are read, so an exception
					// mid-list leaves a partly filled list marked as set. LimitDataGroup differs
					// here, because it assigns its list only at the end.
					VParam = new List<FuncParam>();
					TList _list = iprot.ReadListBegin();
					for (int _i = 0; _i < _list.Count; ++_i)
					{
						FuncParam _elem = new FuncParam();
						_elem.Read(iprot);
						VParam.Add(_elem);
					}
					iprot.ReadListEnd();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					// The i32 is cast to the enum with no range check. A wire value with no named
					// member, say 99, is kept as (ELimitOperator)99 and written back as 99.
					Operator = (ELimitOperator)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					// This is the same unchecked cast as for Operator, so any i32 survives a read
					// and write round trip unchanged.
					Target = (ELimitTarget)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					MessageID = iprot.ReadI32();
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
		TStruct struc = new TStruct("LimitData");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.limitId)
		{
			field.Name = "limitId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LimitId);
			oprot.WriteFieldEnd();
		}
		if (VParam != null && __isset.vParam)
		{
			field.Name = "vParam";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VParam.Count));
			foreach (FuncParam _iter in VParam)
			{
				_iter.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.@operator)
		{
			field.Name = "operator";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			// Casting back to int writes the enum's underlying number, which matches the cast in
			// Read.
			oprot.WriteI32((int)Operator);
			oprot.WriteFieldEnd();
		}
		if (__isset.target)
		{
			field.Name = "target";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)Target);
			oprot.WriteFieldEnd();
		}
		if (__isset.messageID)
		{
			field.Name = "messageID";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MessageID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
