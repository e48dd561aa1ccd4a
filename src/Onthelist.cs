/*
 * Carries a ranking type and four integers, topRank, bottomRank, check and iB, as Thrift fields 1
 * to 5, all encoded as I32. Read loops over incoming fields until the stop marker and routes each
 * known ID through its property setter, which raises the matching Isset flag. Write emits only
 * flagged fields in ID order and ends with a stop marker. Read does not clear existing values, so
 * fields absent from the stream keep whatever the instance held before.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Onthelist : TBase
{
	private Legacy26.ERankingType _type;
	private int _topRank;
	private int _bottomRank;
	private int _check;
	private int _iB;

	/// <summary>
	/// Any setter call raises its flag, including one that stores 0. A field explicitly set to 0 is
	/// therefore written, while a field never set is omitted, even though both read back as 0.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool type;
		public bool topRank;
		public bool bottomRank;
		public bool check;
		public bool iB;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Onthelist()
	{
	}

	public Legacy26.ERankingType Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public int TopRank
	{
		get { return _topRank; }
		set { __isset.topRank = true; _topRank = value; }
	}

	public int BottomRank
	{
		get { return _bottomRank; }
		set { __isset.bottomRank = true; _bottomRank = value; }
	}

	public int Check
	{
		get { return _check; }
		set { __isset.check = true; _check = value; }
	}

	public int IB
	{
		get { return _iB; }
		set { __isset.iB = true; _iB = value; }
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
				if (field.Type == TType.I32)
				{
					// The enum travels as a plain I32 and is cast with no range check, so an
					// integer that matches no named ERankingType member is stored as it is.
					Type = (Legacy26.ERankingType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					TopRank = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					BottomRank = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					Check = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					IB = iprot.ReadI32();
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
		TStruct struc = new TStruct("Onthelist");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The enum is cast back to its underlying int, so any value accepted by Read is
			// written back unchanged.
			oprot.WriteI32((int)Type);
			oprot.WriteFieldEnd();
		}
		if (__isset.topRank)
		{
			field.Name = "topRank";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TopRank);
			oprot.WriteFieldEnd();
		}
		if (__isset.bottomRank)
		{
			field.Name = "bottomRank";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BottomRank);
			oprot.WriteFieldEnd();
		}
		if (__isset.check)
		{
			field.Name = "check";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Check);
			oprot.WriteFieldEnd();
		}
		if (__isset.iB)
		{
			field.Name = "iB";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IB);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
