/*
 * Carries five integers, uIPos, itemID_M, itemID_F, count and time, as Thrift I32 fields 1 to 5.
 * Setters mark each field in Isset. Read decodes incoming fields through those setters until the
 * stop marker and skips unknown IDs or mismatched types. Write emits the flagged fields in ID
 * order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class OtherAwardData : TBase
{
	private int _uIPos;
	private int _itemID_M;
	private int _itemID_F;
	private int _count;
	private int _time;

	/// <summary>
	/// Tells an assigned 0 apart from an absent field: both read back as 0 through the getters, but
	/// only the assigned one is written.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool uIPos;
		public bool itemID_M;
		public bool itemID_F;
		public bool count;
		public bool time;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public OtherAwardData()
	{
	}

	public int UIPos
	{
		get { return _uIPos; }
		set { __isset.uIPos = true; _uIPos = value; }
	}

	public int ItemID_M
	{
		get { return _itemID_M; }
		set { __isset.itemID_M = true; _itemID_M = value; }
	}

	public int ItemID_F
	{
		get { return _itemID_F; }
		set { __isset.itemID_F = true; _itemID_F = value; }
	}

	public int Count
	{
		get { return _count; }
		set { __isset.count = true; _count = value; }
	}

	public int Time
	{
		get { return _time; }
		set { __isset.time = true; _time = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// Read loops until a Stop field, so a stream with no fields leaves the instance
			// unchanged. For example, a stream holding only fields 4 and 5 sets Count and Time and
			// their flags, while UIPos, ItemID_M and ItemID_F keep their earlier values.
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
					UIPos = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ItemID_M = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ItemID_F = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					Count = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					// If one stream carries the same ID twice, both are read and the later value
					// wins.
					Time = iprot.ReadI32();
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
		TStruct struc = new TStruct("OtherAwardData");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.uIPos)
		{
			field.Name = "uIPos";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UIPos);
			oprot.WriteFieldEnd();
		}
		if (__isset.itemID_M)
		{
			field.Name = "itemID_M";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ItemID_M);
			oprot.WriteFieldEnd();
		}
		if (__isset.itemID_F)
		{
			field.Name = "itemID_F";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ItemID_F);
			oprot.WriteFieldEnd();
		}
		if (__isset.count)
		{
			field.Name = "count";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Count);
			oprot.WriteFieldEnd();
		}
		// This is the last flagged field; WriteFieldStop follows in every case, so even an empty
		// instance produces a complete struct.
		if (__isset.time)
		{
			field.Name = "time";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Time);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
