/*
 * Carries a list of strings as field 1 of a Thrift struct. Read builds a new list from the stream
 * and stores it through ResName, raising the Isset flag. Write sends the list back only when that
 * flag is up and the list is not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class DefaultResName : TBase
{
	private List<string> _resName;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool resName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DefaultResName()
	{
	}

	public List<string> ResName
	{
		get { return _resName; }
		set { __isset.resName = true; _resName = value; }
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
					List<string> _list0 = new List<string>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						// Strings are added in stream order, so index n of ResName is the nth
						// string read, counting from 0.
						_list0.Add(iprot.ReadString());
					}
					iprot.ReadListEnd();
					ResName = _list0;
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
		TStruct struc = new TStruct("DefaultResName");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (ResName != null && __isset.resName)
		{
			field.Name = "resName";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header gives the element type as String and the count as ResName.Count, e.g.
			// (String, 3) for three names.
			oprot.WriteListBegin(new TList(TType.String, ResName.Count));
			foreach (string _iter2 in ResName)
			{
				oprot.WriteString(_iter2);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
