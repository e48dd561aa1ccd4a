/*
 * Holds two integers, GuildCoin at field ID 1 and Contribution at ID 2, read from and written to a
 * Thrift protocol. Setters flag each value as present in __isset. Read assigns through those
 * setters, and Write sends only flagged values, so fields absent from the input stay absent on
 * output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GuildSign : TBase
{
	private int _guildCoin;
	private int _contribution;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool guildCoin;
		public bool contribution;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GuildSign()
	{
	}

	public int GuildCoin
	{
		get { return _guildCoin; }
		// An unset field reads as 0 but is omitted by Write, while a 0 assigned here is still
		// sent.
		set { __isset.guildCoin = true; _guildCoin = value; }
	}

	public int Contribution
	{
		get { return _contribution; }
		set { __isset.contribution = true; _contribution = value; }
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
					GuildCoin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				// A field 2 with a non-I32 type falls to the skip branch, leaving Contribution
				// unset.
				if (field.Type == TType.I32)
				{
					Contribution = iprot.ReadI32();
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
		TStruct struc = new TStruct("GuildSign");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.guildCoin)
		{
			field.Name = "guildCoin";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildCoin);
			oprot.WriteFieldEnd();
		}
		if (__isset.contribution)
		{
			field.Name = "contribution";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Contribution);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
