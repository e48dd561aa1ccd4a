/*
 * Wraps one Thrift list of strings, FontNames, under field id 1, with an __isset flag raised by
 * its setter. Read assembles a fresh list and assigns it only after ReadListEnd, skipping any
 * other id or wire type. Write emits the list only when it is flagged and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FontCfg : TBase
{
	private List<string> _fontNames;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool fontNames;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FontCfg()
	{
	}

	public List<string> FontNames
	{
		get { return _fontNames; }
		// The setter stores the reference it is given, and assigning null raises the flag even
		// though Write then sends nothing.
		set { __isset.fontNames = true; _fontNames = value; }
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
						_list0.Add(iprot.ReadString());
					}
					iprot.ReadListEnd();
					FontNames = _list0;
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
		TStruct struc = new TStruct("FontCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An empty list is written as a header with Count 0 and no elements, while a null list is
		// left out entirely.
		if (FontNames != null && __isset.fontNames)
		{
			field.Name = "fontNames";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.String, FontNames.Count));
			foreach (string _iter1 in FontNames)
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
