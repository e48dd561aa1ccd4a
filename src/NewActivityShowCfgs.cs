/*
 * Carries seven optional settings, two integers and five strings, each paired with a presence flag
 * in __isset, and converts them to and from a Thrift protocol. Setters raise the flag, Read
 * assigns matching fields through those setters and skips everything else, and Write emits the
 * flagged fields in ascending ID order from 1 to 7, then a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class NewActivityShowCfgs : TBase
{
	private int _firstRechargeActivityNpcId;
	private string _questionnaireURL;
	private int _questionnairePlayerLevel;
	private string _discountFiveIcon;
	private string _discountSixIcon;
	private string _discountThreeIcon;
	private string _discountFourIcon;

	/// <summary>
	/// Flags start false, and a property reads 0 or null until set, so code that must tell an
	/// absent value from 0 or null should test the flag rather than the value.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool firstRechargeActivityNpcId;
		public bool questionnaireURL;
		public bool questionnairePlayerLevel;
		public bool discountFiveIcon;
		public bool discountSixIcon;
		public bool discountThreeIcon;
		public bool discountFourIcon;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NewActivityShowCfgs()
	{
	}

	public int FirstRechargeActivityNpcId
	{
		get { return _firstRechargeActivityNpcId; }
		set { __isset.firstRechargeActivityNpcId = true; _firstRechargeActivityNpcId = value; }
	}

	public string QuestionnaireURL
	{
		get { return _questionnaireURL; }
		// Assigning null still raises the flag, but Write also checks for null and omits the
		// field, so a null string and an unset one look the same on the wire.
		set { __isset.questionnaireURL = true; _questionnaireURL = value; }
	}

	public int QuestionnairePlayerLevel
	{
		get { return _questionnairePlayerLevel; }
		set { __isset.questionnairePlayerLevel = true; _questionnairePlayerLevel = value; }
	}

	public string DiscountFiveIcon
	{
		get { return _discountFiveIcon; }
		set { __isset.discountFiveIcon = true; _discountFiveIcon = value; }
	}

	public string DiscountSixIcon
	{
		get { return _discountSixIcon; }
		set { __isset.discountSixIcon = true; _discountSixIcon = value; }
	}

	public string DiscountThreeIcon
	{
		get { return _discountThreeIcon; }
		set { __isset.discountThreeIcon = true; _discountThreeIcon = value; }
	}

	public string DiscountFourIcon
	{
		get { return _discountFourIcon; }
		set { __isset.discountFourIcon = true; _discountFourIcon = value; }
	}

	/// <summary>
	/// Reads into the existing instance without clearing it: fields missing from the stream keep
	/// their earlier values and flags, and an ID that appears twice ends with its last value.
	/// </summary>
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
			// Dispatch is by numeric ID only, since names are never read back. A matching ID with
			// the wrong type, for example ID 3 sent as a string, is skipped, so the rest of the
			// struct still parses.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					FirstRechargeActivityNpcId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					QuestionnaireURL = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					QuestionnairePlayerLevel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					DiscountFiveIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					DiscountSixIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					DiscountThreeIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					DiscountFourIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs this struct does not list, such as 8 or higher, are skipped whole, so data
			// carrying extra fields still loads.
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
		TStruct struc = new TStruct("NewActivityShowCfgs");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field; each block sets name, type and ID before
		// WriteFieldBegin, so a new block must set all three.
		TField field = new TField();
		// Integer fields depend on their flag alone, so a flagged 0 is written as 0.
		if (__isset.firstRechargeActivityNpcId)
		{
			field.Name = "firstRechargeActivityNpcId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FirstRechargeActivityNpcId);
			oprot.WriteFieldEnd();
		}
		if (QuestionnaireURL != null && __isset.questionnaireURL)
		{
			field.Name = "questionnaireURL";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(QuestionnaireURL);
			oprot.WriteFieldEnd();
		}
		if (__isset.questionnairePlayerLevel)
		{
			field.Name = "questionnairePlayerLevel";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(QuestionnairePlayerLevel);
			oprot.WriteFieldEnd();
		}
		if (DiscountFiveIcon != null && __isset.discountFiveIcon)
		{
			field.Name = "discountFiveIcon";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(DiscountFiveIcon);
			oprot.WriteFieldEnd();
		}
		if (DiscountSixIcon != null && __isset.discountSixIcon)
		{
			field.Name = "discountSixIcon";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(DiscountSixIcon);
			oprot.WriteFieldEnd();
		}
		if (DiscountThreeIcon != null && __isset.discountThreeIcon)
		{
			field.Name = "discountThreeIcon";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(DiscountThreeIcon);
			oprot.WriteFieldEnd();
		}
		if (DiscountFourIcon != null && __isset.discountFourIcon)
		{
			field.Name = "discountFourIcon";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(DiscountFourIcon);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the field list; Read's loop on the receiving side breaks on it.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
