/*
 * Carries a Thrift struct with a list of 32-bit integers (field 1) and one integer (field 2), and
 * converts it to and from any TProtocol. Each property setter raises its flag in __isset, Read
 * fills fields through those setters, and Write emits only flagged fields. A struct that is read
 * and then written again therefore keeps the fields that arrived.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnnouncePhotoCameraListCfg : TBase
{
	private List<int> _cameraList;
	private int _type;

	/// <summary>
	/// Flags which fields hold a value, so a field left at its default is not written but one set
	/// explicitly to zero is.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool cameraList;
		public bool type;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnouncePhotoCameraListCfg()
	{
	}

	public List<int> CameraList
	{
		get { return _cameraList; }
		set { __isset.cameraList = true; _cameraList = value; }
	}

	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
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
				if (field.Type == TType.List)
				{
					// A new list is built for each occurrence of field 1, filled to the count in
					// the list header; a count of 0 still leaves an empty list with its flag set.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					CameraList = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Type = iprot.ReadI32();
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
		TStruct struc = new TStruct("AnnouncePhotoCameraListCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (CameraList != null && __isset.cameraList)
		{
			field.Name = "cameraList";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, CameraList.Count));
			foreach (int _iter1 in CameraList)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
