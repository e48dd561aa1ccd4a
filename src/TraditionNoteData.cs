/*
 * Carries a level and a byte list through a Thrift protocol. Read fills the two properties from
 * field 1 (I32) and field 2 (list of bytes), and each property setter also raises its flag in
 * __isset. Write then emits only the fields whose flag is raised, so a value never assigned is
 * left off the wire rather than sent as 0 or empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TraditionNoteData : TBase
{
	private int _level;
	private List<byte> _inputData;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool level;
		public bool inputData;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TraditionNoteData()
	{
	}

	public int Level
	{
		get { return _level; }
		set { __isset.level = true; _level = value; }
	}

	public List<byte> InputData
	{
		get { return _inputData; }
		set { __isset.inputData = true; _inputData = value; }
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
					Level = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					// A fresh list is built for each occurrence of field 2, so a repeated field
					// replaces the earlier list rather than appending to it; a list header with
					// Count 3 reads exactly three bytes.
					List<byte> _list0 = new List<byte>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadByte());
					}
					iprot.ReadListEnd();
					InputData = _list0;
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
		TStruct struc = new TStruct("TraditionNoteData");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.level)
		{
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Level);
			oprot.WriteFieldEnd();
		}
		// Assigning null through InputData still raises the flag, so this null check keeps Write
		// from enumerating a missing list; the field is then omitted.
		if (InputData != null && __isset.inputData)
		{
			field.Name = "inputData";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Byte, InputData.Count));
			foreach (byte _iter1 in InputData)
			{
				oprot.WriteByte(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
