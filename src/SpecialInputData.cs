/*
 * Carries an integer ID and a list of integers as Thrift fields 1 and 2, and converts them to and
 * from the field stream. Setters flag each field in __isset, and Read fills fields only through
 * those setters. Write emits just the flagged ones, so a field missing from the input stays
 * unflagged and is not written back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SpecialInputData : TBase
{
	private int _iD;
	private List<int> _inputList;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool iD;
		public bool inputList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SpecialInputData()
	{
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public List<int> InputList
	{
		get { return _inputList; }
		set { __isset.inputList = true; _inputList = value; }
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
			// Field IDs pick the target. A known ID whose wire type does not match, say field 1
			// arriving as a string, is skipped, and ID keeps its value.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					InputList = _list0;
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
		TStruct struc = new TStruct("SpecialInputData");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// ID is written whenever flagged, even when it is 0, since an int cannot be null.
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (InputList != null && __isset.inputList)
		{
			field.Name = "inputList";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, InputList.Count));
			foreach (int _iter1 in InputList)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
