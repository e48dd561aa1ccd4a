/*
 * Carries a list of strings as Thrift field 1 and looks entries up by position. Read builds a
 * fresh list and assigns it through the property, which marks it as set. Write emits the list only
 * when it is both set and non-null, and getItemById reads entries back by index with a bounds
 * check.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ModelItemArray : TBase
{
	private List<string> _vModelItem;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vModelItem;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ModelItemArray()
	{
	}

	public List<string> VModelItem
	{
		get { return _vModelItem; }
		set { __isset.vModelItem = true; _vModelItem = value; }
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
					// Each read replaces any earlier list rather than appending to it. An element
					// count of 0 gives an empty list that is still marked as set.
					List<string> _list0 = new List<string>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadString());
					}
					iprot.ReadListEnd();
					VModelItem = _list0;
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
		TStruct struc = new TStruct("ModelItemArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A list assigned null stays flagged as set but is left out of the output.
		if (VModelItem != null && __isset.vModelItem)
		{
			field.Name = "vModelItem";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.String, VModelItem.Count));
			foreach (string _iter1 in VModelItem)
			{
				oprot.WriteString(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Name of the model item at index id, or an empty string when there is none.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string getItemById(int id)
	{
		// For a list of three names, ids 0 to 2 return entries, while 3 or -1 fall here and return
		// the empty string.
		if (VModelItem == null || id < 0 || id >= VModelItem.Count)
		{
			return string.Empty;
		}
		return VModelItem[id];
	}
}
