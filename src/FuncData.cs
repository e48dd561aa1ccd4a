/*
 * Describes one function entry as a Thrift struct: an id, a target and an operator held as enums,
 * a message id, and a list of parameter structs. Read stores each decoded value through its
 * property, which raises the matching __isset flag. Write emits only flagged fields, in id order 1
 * to 5. Each list element is read and written by its own Read and Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FuncData : TBase
{
	private int _funcID;
	private EFuncTarget _target;
	private EFuncOperator _operator;
	private int _messageID;
	private List<IxbeLix.FuncParam> _vParam;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool funcID;
		public bool target;
		public bool @operator;
		public bool messageID;
		public bool vParam;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FuncData()
	{
	}

	public int FuncID
	{
		get { return _funcID; }
		set { __isset.funcID = true; _funcID = value; }
	}

	public EFuncTarget Target
	{
		get { return _target; }
		set { __isset.target = true; _target = value; }
	}

	public EFuncOperator Operator
	{
		get { return _operator; }
		set { __isset.@operator = true; _operator = value; }
	}

	public int MessageID
	{
		get { return _messageID; }
		set { __isset.messageID = true; _messageID = value; }
	}

	public List<IxbeLix.FuncParam> VParam
	{
		get { return _vParam; }
		set { __isset.vParam = true; _vParam = value; }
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
					FuncID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					// The integer is cast to the enum with no range check. A number with no named
					// member is kept as it is and written back unchanged.
					Target = (EFuncTarget)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Operator = (EFuncOperator)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					MessageID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.List)
				{
					// The new list is assigned, and its flag raised, before any element is read. A
					// read that throws partway leaves a partly filled list, and a second field 5
					// replaces the first list instead of adding to it.
					VParam = new List<IxbeLix.FuncParam>();
					TList _list0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
					{
						IxbeLix.FuncParam _elem0;
						_elem0 = new IxbeLix.FuncParam();
						_elem0.Read(iprot);
						VParam.Add(_elem0);
					}
					iprot.ReadListEnd();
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
		TStruct struc = new TStruct("FuncData");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Each block sets Name, Type and ID before
		// WriteFieldBegin, so any added block must set all three as well.
		TField field = new TField();
		if (__isset.funcID)
		{
			field.Name = "funcID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FuncID);
			oprot.WriteFieldEnd();
		}
		if (__isset.target)
		{
			field.Name = "target";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)Target);
			oprot.WriteFieldEnd();
		}
		if (__isset.@operator)
		{
			field.Name = "operator";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)Operator);
			oprot.WriteFieldEnd();
		}
		if (__isset.messageID)
		{
			field.Name = "messageID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MessageID);
			oprot.WriteFieldEnd();
		}
		// Setting VParam to null still raises its flag, so this null check is what keeps the block
		// from dereferencing it. Such an object writes no field 5, while an empty list is written
		// with a count of 0.
		if (__isset.vParam && VParam != null)
		{
			field.Name = "vParam";
			field.Type = TType.List;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VParam.Count));
			foreach (IxbeLix.FuncParam _iter0 in VParam)
			{
				_iter0.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
