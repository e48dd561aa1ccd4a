/*
 * Holds a lottery's two prize pools, selected by sex, along with costs, message IDs and display
 * strings, and serializes them as Thrift fields 1 to 12. Read fills the pools element by element
 * through LotteryPool.Read and sets every property through its setter, so __isset tracks what
 * arrived. The rare-level map is not part of the wire data: it stays empty after Read until
 * FillPoolMap builds it from the pools, and GetRareLevel answers from it. RandomLotteryGift picks
 * from one pool.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LotteryData : TBase
{
	private List<LotteryPool> _vLotteryPoolMale;
	private List<LotteryPool> _vLotteryPoolFemale;
	private int _awardAvatar;
	private string _sprite1;
	private string _sprite2;
	private int _costIB;
	private int _iBMessageID;
	private int _costFreeIB;
	private int _freeIBMessageID;
	private int _sex;
	private int _itemID;
	private int _awardInfo;

	/// <summary>
	/// Maps each distinct Rare value to its rank in ascending order. FillPoolMap rebuilds it, and
	/// it is never serialized, so a copy made through Write and Read starts with it empty.
	/// </summary>
	private Dictionary<int, int> m_rareLevelMap = new Dictionary<int, int>();

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vLotteryPoolMale;
		public bool vLotteryPoolFemale;
		public bool awardAvatar;
		public bool sprite1;
		public bool sprite2;
		public bool costIB;
		public bool iBMessageID;
		public bool costFreeIB;
		public bool freeIBMessageID;
		public bool sex;
		public bool itemID;
		public bool awardInfo;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LotteryData()
	{
	}

	public List<LotteryPool> VLotteryPoolMale
	{
		get { return _vLotteryPoolMale; }
		set { __isset.vLotteryPoolMale = true; _vLotteryPoolMale = value; }
	}

	public List<LotteryPool> VLotteryPoolFemale
	{
		get { return _vLotteryPoolFemale; }
		set { __isset.vLotteryPoolFemale = true; _vLotteryPoolFemale = value; }
	}

	public int AwardAvatar
	{
		get { return _awardAvatar; }
		set { __isset.awardAvatar = true; _awardAvatar = value; }
	}

	public string Sprite1
	{
		get { return _sprite1; }
		set { __isset.sprite1 = true; _sprite1 = value; }
	}

	public string Sprite2
	{
		get { return _sprite2; }
		set { __isset.sprite2 = true; _sprite2 = value; }
	}

	public int CostIB
	{
		get { return _costIB; }
		set { __isset.costIB = true; _costIB = value; }
	}

	public int IBMessageID
	{
		get { return _iBMessageID; }
		set { __isset.iBMessageID = true; _iBMessageID = value; }
	}

	public int CostFreeIB
	{
		get { return _costFreeIB; }
		set { __isset.costFreeIB = true; _costFreeIB = value; }
	}

	public int FreeIBMessageID
	{
		get { return _freeIBMessageID; }
		set { __isset.freeIBMessageID = true; _freeIBMessageID = value; }
	}

	public int Sex
	{
		get { return _sex; }
		set { __isset.sex = true; _sex = value; }
	}

	public int ItemID
	{
		get { return _itemID; }
		set { __isset.itemID = true; _itemID = value; }
	}

	public int AwardInfo
	{
		get { return _awardInfo; }
		set { __isset.awardInfo = true; _awardInfo = value; }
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
				// The list header's element type is not checked. Each of the Count elements is
				// parsed as a LotteryPool struct.
				if (field.Type == TType.List)
				{
					// A fresh list is built and assigned only after ReadListEnd, so a previous
					// pool is replaced, not extended.
					List<LotteryPool> _list0 = new List<LotteryPool>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						LotteryPool _elem1 = new LotteryPool();
						// Each element reads its own struct, including its stop marker, which
						// leaves the stream at the next element or the list end.
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VLotteryPoolMale = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					List<LotteryPool> _list2 = new List<LotteryPool>();
					TList _tlist2 = iprot.ReadListBegin();
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						LotteryPool _elem3 = new LotteryPool();
						_elem3.Read(iprot);
						_list2.Add(_elem3);
					}
					iprot.ReadListEnd();
					VLotteryPoolFemale = _list2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					AwardAvatar = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					Sprite1 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					Sprite2 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					CostIB = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					IBMessageID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					CostFreeIB = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					FreeIBMessageID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					Sex = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					ItemID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					AwardInfo = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Unknown IDs are skipped whole, which keeps the stream aligned for the next
				// field.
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
		TStruct struc = new TStruct("LotteryData");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A pool is written only when it is marked and non-null. An empty list is still written,
		// with a count of 0.
		if (VLotteryPoolMale != null && __isset.vLotteryPoolMale)
		{
			field.Name = "vLotteryPoolMale";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header declares struct elements and the count taken up front, and exactly that
			// many elements must follow for a reader to stay aligned.
			oprot.WriteListBegin(new TList(TType.Struct, VLotteryPoolMale.Count));
			foreach (LotteryPool _iter4 in VLotteryPoolMale)
			{
				// Prizes are written in list order, so a reader rebuilds the pool with the same
				// indexes.
				_iter4.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (VLotteryPoolFemale != null && __isset.vLotteryPoolFemale)
		{
			field.Name = "vLotteryPoolFemale";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VLotteryPoolFemale.Count));
			foreach (LotteryPool _iter5 in VLotteryPoolFemale)
			{
				_iter5.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.awardAvatar)
		{
			field.Name = "awardAvatar";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AwardAvatar);
			oprot.WriteFieldEnd();
		}
		// The strings follow the same rule as the pools: they are written only when marked and
		// non-null.
		if (Sprite1 != null && __isset.sprite1)
		{
			field.Name = "sprite1";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Sprite1);
			oprot.WriteFieldEnd();
		}
		if (Sprite2 != null && __isset.sprite2)
		{
			field.Name = "sprite2";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Sprite2);
			oprot.WriteFieldEnd();
		}
		if (__isset.costIB)
		{
			field.Name = "costIB";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CostIB);
			oprot.WriteFieldEnd();
		}
		if (__isset.iBMessageID)
		{
			field.Name = "iBMessageID";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IBMessageID);
			oprot.WriteFieldEnd();
		}
		if (__isset.costFreeIB)
		{
			field.Name = "costFreeIB";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CostFreeIB);
			oprot.WriteFieldEnd();
		}
		if (__isset.freeIBMessageID)
		{
			field.Name = "freeIBMessageID";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FreeIBMessageID);
			oprot.WriteFieldEnd();
		}
		if (__isset.sex)
		{
			field.Name = "sex";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Sex);
			oprot.WriteFieldEnd();
		}
		if (__isset.itemID)
		{
			field.Name = "itemID";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ItemID);
			oprot.WriteFieldEnd();
		}
		if (__isset.awardInfo)
		{
			field.Name = "awardInfo";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AwardInfo);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Fills the rare-to-level map from both prize pools: the distinct Rare values in ascending
	/// order get the levels 0, 1, 2 ...
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void FillPoolMap()
	{
		// Collects the distinct Rare values from both pools. A value shared by a male and a female
		// prize counts once.
		List<int> rares = new List<int>();
		foreach (List<LotteryPool> pools in new List<LotteryPool>[] { VLotteryPoolMale, VLotteryPoolFemale })
		{
			// An unset pool is skipped, so calling this before Read yields an empty map.
			if (pools == null)
			{
				continue;
			}
			foreach (LotteryPool pool in pools)
			{
				// Null entries are skipped, and Contains keeps duplicates out, so each Rare value
				// gets exactly one level.
				if (pool != null && !rares.Contains(pool.Rare))
				{
					rares.Add(pool.Rare);
				}
			}
		}
		// Worked example: Rare values 5, 2, 5, 9 reduce to 5, 2, 9, sort to 2, 5, 9, and map to
		// levels 0, 1, 2. Levels are ranks, not the Rare values themselves.
		rares.Sort();
		// Clearing first lets the method be called again after the pools change, which drops Rare
		// values that no longer occur.
		m_rareLevelMap.Clear();
		for (int i = 0; i < rares.Count; i++)
		{
			m_rareLevelMap[rares[i]] = i;
		}
	}

	/// <summary>
	/// Level of a Rare value as FillPoolMap numbered it, or -1 for a value no pool holds.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetRareLevel(int rare)
	{
		int level;
		// With the map above, GetRareLevel(5) returns 1 and GetRareLevel(7) returns -1. Every call
		// returns -1 until FillPoolMap has run.
		if (m_rareLevelMap.TryGetValue(rare, out level))
		{
			return level;
		}
		return -1;
	}

	/// <summary>
	/// A random prize from the pool of the sex (0 male, otherwise female), or null for an empty pool.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LotteryPool RandomLotteryGift(byte sex)
	{
		List<LotteryPool> pools = sex == 0 ? VLotteryPoolMale : VLotteryPoolFemale;
		// An unset pool is handled like an empty one and returns null rather than throwing.
		if (pools == null || pools.Count == 0)
		{
			return null;
		}
		// UnityEngine.Random.Range with int bounds excludes the upper bound, so for 3 prizes the
		// index is 0, 1 or 2, each equally likely. The list's own prize object is returned.
		return pools[UnityEngine.Random.Range(0, pools.Count)];
	}
}
