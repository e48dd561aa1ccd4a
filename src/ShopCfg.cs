/*
 * Carries a list of ChangeClothesAction structs over a Thrift protocol. Read builds a fresh list
 * element by element, with each element reading itself, and assigns it through the setter so the
 * __isset flag is raised. Write sends the list only when it is both flagged and non-null, and each
 * element writes itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ShopCfg : TBase
{
	private List<ChangeClothesAction> _changeClothesActions;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool changeClothesActions;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ShopCfg()
	{
	}

	public List<ChangeClothesAction> ChangeClothesActions
	{
		get { return _changeClothesActions; }
		set { __isset.changeClothesActions = true; _changeClothesActions = value; }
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
					// A new list is filled and assigned at the end, so a repeated field 1 replaces
					// the earlier contents instead of adding to them.
					List<ChangeClothesAction> _list0 = new List<ChangeClothesAction>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						ChangeClothesAction _elem1 = new ChangeClothesAction();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					ChangeClothesActions = _list0;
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
		TStruct struc = new TStruct("ShopCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Assigning null through the setter still raises the flag, so the null check keeps Write
		// from dereferencing a missing list.
		if (ChangeClothesActions != null && __isset.changeClothesActions)
		{
			field.Name = "changeClothesActions";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, ChangeClothesActions.Count));
			foreach (ChangeClothesAction _iter2 in ChangeClothesActions)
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
