/*
 * Serializes a three-integer record over a Thrift protocol, using field IDs 1 to 3. Setters mark
 * presence in __isset, and Write emits only the marked fields followed by a stop marker. Read
 * dispatches each incoming field by ID and type, and skips anything it does not recognise so extra
 * fields in the stream do not break parsing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SpringsFacilitiesKickingCfg : TBase
{
	private int _kickingCardID;
	private int _quickConversionCurrencyType;
	private int _quickConversionCurrencyNumber;

	/// <summary>
	/// Set only by the property setters; nothing in this class clears a flag, so once a field is
	/// assigned it appears in every later Write.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool kickingCardID;
		public bool quickConversionCurrencyType;
		public bool quickConversionCurrencyNumber;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SpringsFacilitiesKickingCfg()
	{
	}

	public int KickingCardID
	{
		get { return _kickingCardID; }
		set { __isset.kickingCardID = true; _kickingCardID = value; }
	}

	public int QuickConversionCurrencyType
	{
		get { return _quickConversionCurrencyType; }
		set { __isset.quickConversionCurrencyType = true; _quickConversionCurrencyType = value; }
	}

	public int QuickConversionCurrencyNumber
	{
		get { return _quickConversionCurrencyNumber; }
		set { __isset.quickConversionCurrencyNumber = true; _quickConversionCurrencyNumber = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// The stop marker ends the loop before the switch, so its ID is never examined.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					KickingCardID = iprot.ReadI32();
				}
				else
				{
					// A known ID with an unexpected wire type is skipped rather than failing, and
					// its flag stays as it was.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					QuickConversionCurrencyType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					QuickConversionCurrencyNumber = iprot.ReadI32();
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
		TStruct struc = new TStruct("SpringsFacilitiesKickingCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.kickingCardID)
		{
			field.Name = "kickingCardID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(KickingCardID);
			oprot.WriteFieldEnd();
		}
		if (__isset.quickConversionCurrencyType)
		{
			field.Name = "quickConversionCurrencyType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(QuickConversionCurrencyType);
			oprot.WriteFieldEnd();
		}
		// A zero value is written too when it was assigned; for example, setting
		// QuickConversionCurrencyNumber = 0 still emits field 3 with 0.
		if (__isset.quickConversionCurrencyNumber)
		{
			field.Name = "quickConversionCurrencyNumber";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(QuickConversionCurrencyNumber);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
