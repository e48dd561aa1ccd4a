/*
 * Holds one optional integer, field 1, as a Thrift struct that reads and writes itself through a
 * TProtocol; setting the property marks it present, and only a present value is written.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnnounceRewardPercent : TBase
{
	private int _rewardPercent;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool rewardPercent;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnounceRewardPercent()
	{
	}

	public int RewardPercent
	{
		get { return _rewardPercent; }
		set { __isset.rewardPercent = true; _rewardPercent = value; }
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
				// If field 1 arrives with any type other than I32, it is skipped, so the property
				// and its flag stay as they were instead of taking a misread value.
				if (field.Type == TType.I32)
				{
					RewardPercent = iprot.ReadI32();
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
		TStruct struc = new TStruct("AnnounceRewardPercent");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An explicit 0 is written here, but an unset value is left out.
		if (__isset.rewardPercent)
		{
			field.Name = "rewardPercent";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RewardPercent);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
