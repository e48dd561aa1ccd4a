/*
 * Holds one thanking entry as four integers, its ID, item ID, cost and candy count, and moves it
 * through a Thrift protocol. Each setter raises its flag in __isset. Read fills fields 1 to 4
 * through those setters, and Write emits only the flagged fields, in ID order, closing with the
 * stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MarryThanking : TBase
{
	private int _iD;
	private int _thankingItemID;
	private int _cost;
	private int _candyNumber;

	/// <summary>
	/// All flags start false on a new object, so until something is set, Write sends an empty
	/// struct.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool iD;
		public bool thankingItemID;
		public bool cost;
		public bool candyNumber;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MarryThanking()
	{
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int ThankingItemID
	{
		get { return _thankingItemID; }
		set { __isset.thankingItemID = true; _thankingItemID = value; }
	}

	public int Cost
	{
		get { return _cost; }
		set { __isset.cost = true; _cost = value; }
	}

	public int CandyNumber
	{
		get { return _candyNumber; }
		set { __isset.candyNumber = true; _candyNumber = value; }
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
				// Each known ID is accepted only as I32; a field 1 of another type is skipped and
				// ID stays unset.
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ThankingItemID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Cost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					CandyNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any ID outside 1 to 4 is skipped along with its whole value.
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
		TStruct struc = new TStruct("MarryThanking");
		oprot.WriteStructBegin(struc);
		// One TField is refilled for each field, so name, type and ID must all be set before each
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.thankingItemID)
		{
			field.Name = "thankingItemID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ThankingItemID);
			oprot.WriteFieldEnd();
		}
		// Cost is written whenever flagged. A cost set to 0 therefore goes out and the reader sees
		// it as set, while a cost never set is absent.
		if (__isset.cost)
		{
			field.Name = "cost";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Cost);
			oprot.WriteFieldEnd();
		}
		if (__isset.candyNumber)
		{
			field.Name = "candyNumber";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CandyNumber);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
