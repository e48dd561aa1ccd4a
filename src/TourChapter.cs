/*
 * Describes a chapter with a name string, an int lock message value and a list of int tour ids,
 * serialized as Thrift fields 1 to 3. Setters flag fields in __isset, and Write checks the flag
 * before emitting a field; for the string and the list it also requires a non-null value. Read
 * consumes fields until the Stop marker, assigns recognized ones through the setters, and skips
 * unknown ids or mismatched types. Fields absent from the input keep whatever value and flag the
 * instance already had.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TourChapter : TBase
{
	private string _szChapterName;
	private int _lockMessage;
	private List<int> _vTourList;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szChapterName;
		public bool lockMessage;
		public bool vTourList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourChapter()
	{
	}

	public string SzChapterName
	{
		get { return _szChapterName; }
		set { __isset.szChapterName = true; _szChapterName = value; }
	}

	public int LockMessage
	{
		get { return _lockMessage; }
		set { __isset.lockMessage = true; _lockMessage = value; }
	}

	public List<int> VTourList
	{
		get { return _vTourList; }
		set { __isset.vTourList = true; _vTourList = value; }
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
				// A field 1 of another type, such as I32, is skipped rather than converted, and
				// SzChapterName keeps its earlier value.
				if (field.Type == TType.String)
				{
					SzChapterName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					LockMessage = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.List)
				{
					// Built locally and assigned only after ReadListEnd, so a failure partway
					// through leaves VTourList unchanged.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					VTourList = _list0;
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
		TStruct struc = new TStruct("TourChapter");
		oprot.WriteStructBegin(struc);
		// The one TField is reused; each block below overwrites Name, Type and ID before
		// WriteFieldBegin.
		TField field = new TField();
		if (SzChapterName != null && __isset.szChapterName)
		{
			field.Name = "szChapterName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzChapterName);
			oprot.WriteFieldEnd();
		}
		if (__isset.lockMessage)
		{
			field.Name = "lockMessage";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LockMessage);
			oprot.WriteFieldEnd();
		}
		if (VTourList != null && __isset.vTourList)
		{
			field.Name = "vTourList";
			field.Type = TType.List;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, VTourList.Count));
			foreach (int _iter1 in VTourList)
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
