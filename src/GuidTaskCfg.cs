/*
 * Holds one integer, field 1, as a Thrift struct that can be read from and written to any
 * TProtocol. The property setter marks the value as set in __isset. Write sends the field only
 * when that flag is on, and Read assigns it through the same property, so a round trip keeps both
 * the value and its set state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GuidTaskCfg : TBase
{
	private int _guildLuckyCardID;

	/// <summary>
	/// Tracks which fields were assigned. Assigning 0 still counts as set, so 0 is written out
	/// while an unassigned field is left off the wire.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool guildLuckyCardID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GuidTaskCfg()
	{
	}

	public int GuildLuckyCardID
	{
		get { return _guildLuckyCardID; }
		set { __isset.guildLuckyCardID = true; _guildLuckyCardID = value; }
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
					GuildLuckyCardID = iprot.ReadI32();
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
		TStruct struc = new TStruct("GuidTaskCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.guildLuckyCardID)
		{
			field.Name = "guildLuckyCardID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildLuckyCardID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
