/*
 * Wraps an optional list of BaseGuild records as Thrift field 1, passing each element to
 * BaseGuild.Read or BaseGuild.Write so the element type handles nesting. The list counts as
 * present once VBaseGuild is assigned, whether by a caller or by Read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseGuildArray : TBase
{
	private List<BaseGuild> _vBaseGuild;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vBaseGuild;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseGuildArray()
	{
	}

	public List<BaseGuild> VBaseGuild
	{
		get { return _vBaseGuild; }
		set { __isset.vBaseGuild = true; _vBaseGuild = value; }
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
					// Every element starts as a new BaseGuild, so values never carry over between
					// entries. The finished list replaces any earlier one.
					List<BaseGuild> _list0 = new List<BaseGuild>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						BaseGuild _elem1 = new BaseGuild();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VBaseGuild = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any other ID is skipped.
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
		TStruct struc = new TStruct("BaseGuildArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A null or unflagged list produces an empty struct holding only the stop marker.
		if (VBaseGuild != null && __isset.vBaseGuild)
		{
			field.Name = "vBaseGuild";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VBaseGuild.Count));
			foreach (BaseGuild _iter2 in VBaseGuild)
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
