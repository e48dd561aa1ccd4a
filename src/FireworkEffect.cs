/*
 * Holds the four integer fields of one firework effect as a Thrift struct, each set through a
 * property that also raises its flag in __isset. Read decodes fields 1 to 4 by ID, skipping wrong
 * types and unknown IDs. Write emits each flagged field in ID order before the field stop.
 * Firework reads and writes these objects as the elements of its effect list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FireworkEffect : TBase
{
	private int _delayMinTime;
	private int _delayMaxTime;
	private int _effectId;
	private int _soundId;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool delayMinTime;
		public bool delayMaxTime;
		public bool effectId;
		public bool soundId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FireworkEffect()
	{
	}

	/// <summary>
	/// No check ties DelayMinTime to DelayMaxTime; either value is stored and sent as given.
	/// </summary>
	public int DelayMinTime
	{
		get { return _delayMinTime; }
		set { __isset.delayMinTime = true; _delayMinTime = value; }
	}

	public int DelayMaxTime
	{
		get { return _delayMaxTime; }
		set { __isset.delayMaxTime = true; _delayMaxTime = value; }
	}

	public int EffectId
	{
		get { return _effectId; }
		set { __isset.effectId = true; _effectId = value; }
	}

	public int SoundId
	{
		get { return _soundId; }
		set { __isset.soundId = true; _soundId = value; }
	}

	/// <summary>
	/// Reading into a reused object keeps the earlier value and flag of any field the stream leaves
	/// out, since nothing here clears them.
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
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					DelayMinTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					DelayMaxTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					EffectId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					SoundId = iprot.ReadI32();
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
		TStruct struc = new TStruct("FireworkEffect");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Only the flag is checked, so a DelayMinTime explicitly set to 0 is written, while one
		// never set is left out and reads back as 0 without its flag.
		if (__isset.delayMinTime)
		{
			field.Name = "delayMinTime";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DelayMinTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.delayMaxTime)
		{
			field.Name = "delayMaxTime";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DelayMaxTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.effectId)
		{
			field.Name = "effectId";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EffectId);
			oprot.WriteFieldEnd();
		}
		if (__isset.soundId)
		{
			field.Name = "soundId";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SoundId);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
