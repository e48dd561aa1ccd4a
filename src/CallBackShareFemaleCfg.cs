/*
 * Holds one optional list of strings and moves it to and from a Thrift protocol. Read fills
 * PictureNames from field 1, and Write sends it back under the same ID and wire type. The __isset
 * flag links the two by recording whether the list counts as present.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class CallBackShareFemaleCfg : TBase
{
	private List<string> _pictureNames;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool pictureNames;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CallBackShareFemaleCfg()
	{
	}

	public List<string> PictureNames
	{
		get { return _pictureNames; }
		// Any assignment, including null, marks the field present. Write still leaves out a null
		// list, so assigning null only changes the flag.
		set { __isset.pictureNames = true; _pictureNames = value; }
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
					// The list is built in full and then assigned once, so if field 1 appears
					// twice only the last list remains. If the input has no field 1, the old list
					// and flag are left as they were.
					List<string> _list0 = new List<string>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadString());
					}
					iprot.ReadListEnd();
					PictureNames = _list0;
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
		TStruct struc = new TStruct("CallBackShareFemaleCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An empty list is written with a count of zero. Only a null or unflagged list is left
		// out.
		if (PictureNames != null && __isset.pictureNames)
		{
			field.Name = "pictureNames";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.String, PictureNames.Count));
			foreach (string _iter1 in PictureNames)
			{
				oprot.WriteString(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
