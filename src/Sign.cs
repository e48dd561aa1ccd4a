/*
 * Thrift record of one sign-in reward entry with ten 32-bit integer fields, IDs 1 to 10 in
 * declaration order. Each property setter also raises the matching __isset flag. Read fills fields
 * through those setters, and Write serializes only the fields whose flag is up. A field never set
 * is left off the wire, while one explicitly set to 0 is sent. The nested RewardSytle enum names
 * the values RewardStyle holds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Sign : TBase
{
	/// <summary>
	/// Backing fields; use the properties instead, since assigning these directly skips the __isset
	/// flag that Write depends on.
	/// </summary>
	private int _rewardStyle;
	private int _rewardMoneyParameter;
	private int _rewardMale;
	private int _rewardFemale;
	private int _time;
	private int _rewardParameterMale;
	private int _rewardParameterFemale;
	private int _vIPLevel;
	private int _day;
	private int _month;

	/// <summary>
	/// One flag per field, raised by the setter; Write checks these, not the values, to decide what
	/// to send.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool rewardStyle;
		public bool rewardMoneyParameter;
		public bool rewardMale;
		public bool rewardFemale;
		public bool time;
		public bool rewardParameterMale;
		public bool rewardParameterFemale;
		public bool vIPLevel;
		public bool day;
		public bool month;
	}

	/// <summary>
	/// The constructor sets nothing, so every field starts at 0 with its flag down, and a fresh
	/// Sign writes an empty struct.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public Sign()
	{
	}

	/// <summary>
	/// Setting any of these properties, even to its current value, marks the field for Write; no
	/// member here clears a flag again.
	/// </summary>
	public int RewardStyle
	{
		get { return _rewardStyle; }
		set { __isset.rewardStyle = true; _rewardStyle = value; }
	}

	public int RewardMoneyParameter
	{
		get { return _rewardMoneyParameter; }
		set { __isset.rewardMoneyParameter = true; _rewardMoneyParameter = value; }
	}

	public int RewardMale
	{
		get { return _rewardMale; }
		set { __isset.rewardMale = true; _rewardMale = value; }
	}

	public int RewardFemale
	{
		get { return _rewardFemale; }
		set { __isset.rewardFemale = true; _rewardFemale = value; }
	}

	public int Time
	{
		get { return _time; }
		set { __isset.time = true; _time = value; }
	}

	public int RewardParameterMale
	{
		get { return _rewardParameterMale; }
		set { __isset.rewardParameterMale = true; _rewardParameterMale = value; }
	}

	public int RewardParameterFemale
	{
		get { return _rewardParameterFemale; }
		set { __isset.rewardParameterFemale = true; _rewardParameterFemale = value; }
	}

	public int VIPLevel
	{
		get { return _vIPLevel; }
		set { __isset.vIPLevel = true; _vIPLevel = value; }
	}

	public int Day
	{
		get { return _day; }
		set { __isset.day = true; _day = value; }
	}

	public int Month
	{
		get { return _month; }
		set { __isset.month = true; _month = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		// Fields are read in whatever order they arrive until the Stop marker; an ID missing from
		// the input leaves that property and its flag as they were.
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
				// A field with a known ID but a wire type other than I32 is skipped instead of
				// read, so the property stays unchanged.
				if (field.Type == TType.I32)
				{
					RewardStyle = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					RewardMoneyParameter = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					RewardMale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					RewardFemale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					Time = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					RewardParameterMale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					RewardParameterFemale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					VIPLevel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					Day = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					Month = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 10 are skipped by their wire type.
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
		TStruct struc = new TStruct("Sign");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field; Name, Type and ID are overwritten before each
		// WriteFieldBegin.
		TField field = new TField();
		// Fields go out in ID order 1 to 10; e.g. with only Day = 5 and Month = 3 set, the output
		// is field 9, field 10, then Stop.
		if (__isset.rewardStyle)
		{
			field.Name = "rewardStyle";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RewardStyle);
			oprot.WriteFieldEnd();
		}
		if (__isset.rewardMoneyParameter)
		{
			field.Name = "rewardMoneyParameter";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RewardMoneyParameter);
			oprot.WriteFieldEnd();
		}
		if (__isset.rewardMale)
		{
			field.Name = "rewardMale";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RewardMale);
			oprot.WriteFieldEnd();
		}
		if (__isset.rewardFemale)
		{
			field.Name = "rewardFemale";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RewardFemale);
			oprot.WriteFieldEnd();
		}
		if (__isset.time)
		{
			field.Name = "time";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Time);
			oprot.WriteFieldEnd();
		}
		if (__isset.rewardParameterMale)
		{
			field.Name = "rewardParameterMale";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RewardParameterMale);
			oprot.WriteFieldEnd();
		}
		if (__isset.rewardParameterFemale)
		{
			field.Name = "rewardParameterFemale";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RewardParameterFemale);
			oprot.WriteFieldEnd();
		}
		if (__isset.vIPLevel)
		{
			field.Name = "vIPLevel";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(VIPLevel);
			oprot.WriteFieldEnd();
		}
		if (__isset.day)
		{
			field.Name = "day";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Day);
			oprot.WriteFieldEnd();
		}
		if (__isset.month)
		{
			field.Name = "month";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Month);
			oprot.WriteFieldEnd();
		}
		// The Stop marker ends the field list that Read loops over.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Kind of a sign-in reward (RewardStyle): an item, or above it a kind of money.
	/// </summary>
	public enum RewardSytle
	{
		/// <summary>
		/// Item is 0, the int default, so an unset RewardStyle reads back as Item.
		/// </summary>
		Item = 0,
		Coupon = 1,
		FreeIB = 2,
	}
}
