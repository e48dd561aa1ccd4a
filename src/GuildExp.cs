/*
 * Carries four integer settings, field IDs 1 to 4, as a Thrift struct. Setters mark __isset, Write
 * emits only marked fields in ID order, and Read assigns through the setters. A field missing from
 * the input therefore keeps its old value and flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GuildExp : TBase
{
	private int _guildSignAwardBonus;
	private int _exp;
	private int _adminLimit;
	private int _donationMaxTimes;

	/// <summary>
	/// Each flag turns true on the first assignment and stays true. A 0 read from the wire counts
	/// as set and is written back out.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool guildSignAwardBonus;
		public bool exp;
		public bool adminLimit;
		public bool donationMaxTimes;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GuildExp()
	{
	}

	public int GuildSignAwardBonus
	{
		get { return _guildSignAwardBonus; }
		set { __isset.guildSignAwardBonus = true; _guildSignAwardBonus = value; }
	}

	public int Exp
	{
		get { return _exp; }
		set { __isset.exp = true; _exp = value; }
	}

	public int AdminLimit
	{
		get { return _adminLimit; }
		set { __isset.adminLimit = true; _adminLimit = value; }
	}

	public int DonationMaxTimes
	{
		get { return _donationMaxTimes; }
		set { __isset.donationMaxTimes = true; _donationMaxTimes = value; }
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
			// Example: fields 2 (I32, 500) and 4 (I32, 3) followed by Stop leave Exp at 500 and
			// DonationMaxTimes at 3, both set. GuildSignAwardBonus and AdminLimit stay unset at 0
			// on a fresh instance.
			switch (field.ID)
			{
			case 1:
				// A field 1 sent with a non-I32 type is skipped, not converted, so
				// GuildSignAwardBonus stays unset.
				if (field.Type == TType.I32)
				{
					GuildSignAwardBonus = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Exp = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					AdminLimit = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					DonationMaxTimes = iprot.ReadI32();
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
		TStruct struc = new TStruct("GuildExp");
		oprot.WriteStructBegin(struc);
		// The shared TField has its Name, Type and ID all overwritten before each field is
		// written.
		TField field = new TField();
		if (__isset.guildSignAwardBonus)
		{
			field.Name = "guildSignAwardBonus";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildSignAwardBonus);
			oprot.WriteFieldEnd();
		}
		if (__isset.exp)
		{
			field.Name = "exp";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Exp);
			oprot.WriteFieldEnd();
		}
		if (__isset.adminLimit)
		{
			field.Name = "adminLimit";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AdminLimit);
			oprot.WriteFieldEnd();
		}
		if (__isset.donationMaxTimes)
		{
			field.Name = "donationMaxTimes";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DonationMaxTimes);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the field list whether or not any field was written.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
