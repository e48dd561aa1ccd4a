/*
 * Describes one swap line as a Thrift struct: a Constellation value, a SubID, and two lists of
 * ConsGoods named Goods_M and Goods_F, under wire IDs 1 to 4. Setters raise the matching __isset
 * flag. Read builds each list from nested ConsGoods structs and skips unknown or mistyped fields.
 * Write emits flagged, non-null fields in ID order, delegating each goods entry to
 * ConsGoods.Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ConstellationSwapLine : TBase
{
	private int _constellation;
	private int _subID;
	private List<ConsGoods> _goods_M;
	private List<ConsGoods> _goods_F;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool constellation;
		public bool subID;
		public bool goods_M;
		public bool goods_F;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ConstellationSwapLine()
	{
	}

	public int Constellation
	{
		get { return _constellation; }
		set { __isset.constellation = true; _constellation = value; }
	}

	public int SubID
	{
		get { return _subID; }
		set { __isset.subID = true; _subID = value; }
	}

	public List<ConsGoods> Goods_M
	{
		get { return _goods_M; }
		set { __isset.goods_M = true; _goods_M = value; }
	}

	public List<ConsGoods> Goods_F
	{
		get { return _goods_F; }
		set { __isset.goods_F = true; _goods_F = value; }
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
					Constellation = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SubID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.List)
				{
					// Built in a local and assigned only after the list end is read. The property
					// therefore changes only once the whole Goods_M list has been read.
					List<ConsGoods> _list0 = new List<ConsGoods>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						ConsGoods _elem1 = new ConsGoods();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					Goods_M = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.List)
				{
					// Goods_F is read the same way as Goods_M, into its own separate list.
					List<ConsGoods> _list2 = new List<ConsGoods>();
					TList _tlist2 = iprot.ReadListBegin();
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						ConsGoods _elem3 = new ConsGoods();
						_elem3.Read(iprot);
						_list2.Add(_elem3);
					}
					iprot.ReadListEnd();
					Goods_F = _list2;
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
		TStruct struc = new TStruct("ConstellationSwapLine");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.constellation)
		{
			field.Name = "constellation";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Constellation);
			oprot.WriteFieldEnd();
		}
		if (__isset.subID)
		{
			field.Name = "subID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SubID);
			oprot.WriteFieldEnd();
		}
		// The null check comes first, so a flagged list set to null is skipped rather than
		// written.
		if (Goods_M != null && __isset.goods_M)
		{
			field.Name = "goods_M";
			field.Type = TType.List;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, Goods_M.Count));
			// Each entry writes its own nested struct. An entry with no flagged fields still
			// writes a struct holding only its stop marker.
			foreach (ConsGoods _iter4 in Goods_M)
			{
				_iter4.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (Goods_F != null && __isset.goods_F)
		{
			field.Name = "goods_F";
			field.Type = TType.List;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, Goods_F.Count));
			foreach (ConsGoods _iter5 in Goods_F)
			{
				_iter5.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		// The closing stop marker is what ends the reader's field loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
