/*
 * Carries three 32-bit settings as Thrift fields 1 to 3: a maximum count, a currency type and a
 * name cost. Each setter flags its value, and Write emits only flagged values followed by a stop
 * marker. Read restores each value whose ID matches and whose type is I32, and skips the rest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BestFriendCfg : TBase
{
	private int _bestFriendMax;
	private int _bestFriendNameCurrencyType;
	private int _bestFriendNameCost;

	/// <summary>
	/// A config read from a stream that omits field 2 keeps BestFriendNameCurrencyType at 0 with
	/// its flag false. The flag is what separates that case from an explicit 0.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool bestFriendMax;
		public bool bestFriendNameCurrencyType;
		public bool bestFriendNameCost;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BestFriendCfg()
	{
	}

	public int BestFriendMax
	{
		get { return _bestFriendMax; }
		set { __isset.bestFriendMax = true; _bestFriendMax = value; }
	}

	public int BestFriendNameCurrencyType
	{
		get { return _bestFriendNameCurrencyType; }
		set { __isset.bestFriendNameCurrencyType = true; _bestFriendNameCurrencyType = value; }
	}

	public int BestFriendNameCost
	{
		get { return _bestFriendNameCost; }
		set { __isset.bestFriendNameCost = true; _bestFriendNameCost = value; }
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
			// All three cases take the same I32 path, and only the ID decides which property
			// receives the value; e.g. ID 3 with value 100 sets BestFriendNameCost to 100.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					BestFriendMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					BestFriendNameCurrencyType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					BestFriendNameCost = iprot.ReadI32();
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
		TStruct struc = new TStruct("BestFriendCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.bestFriendMax)
		{
			field.Name = "bestFriendMax";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BestFriendMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.bestFriendNameCurrencyType)
		{
			field.Name = "bestFriendNameCurrencyType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BestFriendNameCurrencyType);
			oprot.WriteFieldEnd();
		}
		if (__isset.bestFriendNameCost)
		{
			field.Name = "bestFriendNameCost";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BestFriendNameCost);
			oprot.WriteFieldEnd();
		}
		// Written after the last flagged field, or alone when none is flagged, so the reader's
		// loop always finds its end.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
