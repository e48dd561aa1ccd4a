/*
 * Serializes one group of LimitData conditions, plus a logic value, over Thrift. NId and NGroupId,
 * fields 1 and 2, are read through properties that have no __isset entries and are always written.
 * Logic and VLimitData, fields 3 and 4, are flagged by their setters and written only when flagged
 * (and non-null for the list). Nested LimitData elements read and write themselves, and
 * LimitDataGroupArray holds lists of these groups.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

public partial class LimitDataGroup : TBase
{
	private int _logic;
	private List<LimitData> _vLimitData;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool logic;
		public bool vLimitData;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LimitDataGroup()
	{
	}

	public int Logic
	{
		get { return _logic; }
		set { __isset.logic = true; _logic = value; }
	}

	public List<LimitData> VLimitData
	{
		get { return _vLimitData; }
		set { __isset.vLimitData = true; _vLimitData = value; }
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
					// A stream without field 1 or field 2 leaves NId or NGroupId at their previous
					// values, since nothing records whether they arrived.
					NId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					NGroupId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Logic = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.List)
				{
					// The list is built in a local variable and assigned after ReadListEnd, so
					// VLimitData and its flag change only once the whole list has been read.
					List<LimitData> _list0 = new List<LimitData>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						LimitData _elem1 = new LimitData();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VLimitData = _list0;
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
		TStruct struc = new TStruct("LimitDataGroup");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Fields 1 and 2 are emitted on every call, even for a fresh object, so the output always
		// holds these two fields before the stop marker.
		field.Name = "nId";
		field.Type = TType.I32;
		field.ID = 1;
		oprot.WriteFieldBegin(field);
		oprot.WriteI32(NId);
		oprot.WriteFieldEnd();
		field.Name = "nGroupId";
		field.Type = TType.I32;
		field.ID = 2;
		oprot.WriteFieldBegin(field);
		oprot.WriteI32(NGroupId);
		oprot.WriteFieldEnd();
		if (__isset.logic)
		{
			field.Name = "logic";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Logic);
			oprot.WriteFieldEnd();
		}
		if (VLimitData != null && __isset.vLimitData)
		{
			field.Name = "vLimitData";
			field.Type = TType.List;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VLimitData.Count));
			foreach (LimitData _iter2 in VLimitData)
			{
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
