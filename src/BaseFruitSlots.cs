/*
 * Encodes two optional award lists and two optional integer costs as Thrift fields 1 to 4. The
 * list elements are OtherAwardData and FixAwardData records whose own Read and Write handle their
 * contents; this class only frames them with list headers. Each setter flags its field, Read
 * assigns through the setters once a whole field is decoded, and Write emits flagged fields in ID
 * order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseFruitSlots : TBase
{
	private List<OtherAwardData> _otherAward;
	private List<FixAwardData> _fixAward;
	/// <summary>
	/// DiamondCost and BindDiamondCost are separate fields, 3 and 4. Each is flagged and written on
	/// its own, so setting one never implies the other.
	/// </summary>
	private int _diamondCost;
	private int _bindDiamondCost;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool otherAward;
		public bool fixAward;
		public bool diamondCost;
		public bool bindDiamondCost;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseFruitSlots()
	{
	}

	public List<OtherAwardData> OtherAward
	{
		get { return _otherAward; }
		set { __isset.otherAward = true; _otherAward = value; }
	}

	public List<FixAwardData> FixAward
	{
		get { return _fixAward; }
		set { __isset.fixAward = true; _fixAward = value; }
	}

	public int DiamondCost
	{
		get { return _diamondCost; }
		set { __isset.diamondCost = true; _diamondCost = value; }
	}

	public int BindDiamondCost
	{
		get { return _bindDiamondCost; }
		set { __isset.bindDiamondCost = true; _bindDiamondCost = value; }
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
					// Each list is assembled locally and assigned only when complete, so a failed
					// element read leaves the earlier OtherAward in place.
					List<OtherAwardData> _list0 = new List<OtherAwardData>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						OtherAwardData _elem1 = new OtherAwardData();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					OtherAward = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Fields may arrive in any order, since each case handles one ID on its own; field 2
			// can come before field 1.
			case 2:
				if (field.Type == TType.List)
				{
					List<FixAwardData> _list2 = new List<FixAwardData>();
					TList _tlist2 = iprot.ReadListBegin();
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						FixAwardData _elem3 = new FixAwardData();
						_elem3.Read(iprot);
						_list2.Add(_elem3);
					}
					iprot.ReadListEnd();
					FixAward = _list2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					DiamondCost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					BindDiamondCost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs above 4 are skipped whole, which keeps the stream aligned for the next field.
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
		TStruct struc = new TStruct("BaseFruitSlots");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A list is written only if it is flagged and non-null. An empty but assigned list is
		// still written, with count 0.
		if (OtherAward != null && __isset.otherAward)
		{
			field.Name = "otherAward";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// With 3 awards, the header announces Struct with count 3 and each element writes its
			// own struct. No element may be null.
			oprot.WriteListBegin(new TList(TType.Struct, OtherAward.Count));
			foreach (OtherAwardData _iter4 in OtherAward)
			{
				_iter4.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (FixAward != null && __isset.fixAward)
		{
			field.Name = "fixAward";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, FixAward.Count));
			foreach (FixAwardData _iter5 in FixAward)
			{
				_iter5.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		// Costs are written whenever flagged, so an explicit cost of 0 reaches the reader while an
		// unset one does not.
		if (__isset.diamondCost)
		{
			field.Name = "diamondCost";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DiamondCost);
			oprot.WriteFieldEnd();
		}
		if (__isset.bindDiamondCost)
		{
			field.Name = "bindDiamondCost";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BindDiamondCost);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
