/*
 * Holds RankMin, RankMax and Rank as Thrift I32 fields 1 to 3. The setters flag presence in
 * __isset, and Read assigns through those setters. Write emits just the flagged fields before the
 * Stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// One combo tier of ScoreOption: combos from RankMin to RankMax give the Rank bonus.
/// </summary>
[Serializable]
public class ComboRankInfo : TBase
{
	private int _rankMin;
	private int _rankMax;
	private int _rank;

	/// <summary>
	/// A field counts as present once assigned, even to 0. Write checks these flags, not the
	/// values.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool rankMin;
		public bool rankMax;
		public bool rank;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ComboRankInfo()
	{
	}

	public int RankMin
	{
		get { return _rankMin; }
		set { __isset.rankMin = true; _rankMin = value; }
	}

	public int RankMax
	{
		get { return _rankMax; }
		set { __isset.rankMax = true; _rankMax = value; }
	}

	public int Rank
	{
		get { return _rank; }
		set { __isset.rank = true; _rank = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Reads until Stop. Unknown IDs and known IDs with a non-I32 type are skipped, and a
		// repeated ID overwrites the earlier value. Nothing is reset first, so a reused instance
		// keeps stale values for any field the stream leaves out.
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
					RankMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					RankMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Rank = iprot.ReadI32();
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
		TStruct struc = new TStruct("ComboRankInfo");
		oprot.WriteStructBegin(struc);
		// One TField object is refilled with name, type and ID before each field is written.
		TField field = new TField();
		if (__isset.rankMin)
		{
			field.Name = "rankMin";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RankMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.rankMax)
		{
			field.Name = "rankMax";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RankMax);
			oprot.WriteFieldEnd();
		}
		// Nothing here checks how RankMin and RankMax relate to each other, and the three values
		// are sent as they stand.
		if (__isset.rank)
		{
			field.Name = "rank";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Rank);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
