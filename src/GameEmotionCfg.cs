/*
 * Holds a Thrift struct with two float settings, a cooldown as field 1 and a duration as field 2.
 * Both travel as doubles on the wire. Read narrows each double to float, and Write widens it back.
 * Each setter raises the field's __isset flag, so Read marks only the fields it actually received,
 * and Write sends only those fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GameEmotionCfg : TBase
{
	private float _inGameEmotionCooldown;
	private float _inGameEmotionDuration;

	/// <summary>
	/// Write tests these flags, so a field never assigned is left out, not sent as 0.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool inGameEmotionCooldown;
		public bool inGameEmotionDuration;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GameEmotionCfg()
	{
	}

	public float InGameEmotionCooldown
	{
		get { return _inGameEmotionCooldown; }
		set { __isset.inGameEmotionCooldown = true; _inGameEmotionCooldown = value; }
	}

	public float InGameEmotionDuration
	{
		get { return _inGameEmotionDuration; }
		set { __isset.inGameEmotionDuration = true; _inGameEmotionDuration = value; }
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
				// The cast to float can lose precision: a wire value of 0.1 is stored as 0.1f and
				// would be written back as 0.10000000149011612.
				if (field.Type == TType.Double)
				{
					InGameEmotionCooldown = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					InGameEmotionDuration = (float)iprot.ReadDouble();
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
		TStruct struc = new TStruct("GameEmotionCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A cooldown set to 0 is still sent, because only the isset flag decides, not the value.
		if (__isset.inGameEmotionCooldown)
		{
			field.Name = "inGameEmotionCooldown";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(InGameEmotionCooldown);
			oprot.WriteFieldEnd();
		}
		if (__isset.inGameEmotionDuration)
		{
			field.Name = "inGameEmotionDuration";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(InGameEmotionDuration);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
