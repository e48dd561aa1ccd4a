/*
 * Holds three integer settings as a Thrift struct and moves them to and from a protocol stream.
 * Each property setter also raises the matching flag in __isset, and Read fills fields through
 * those setters, so a decoded object records which fields arrived. Write then emits only flagged
 * fields, so a field missing from the input stays missing when the object is written back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FruitSlots : TBase
{
	private int _refreshInterval;
	private int _minTime;
	private int _maxTime;

	/// <summary>
	/// Presence is tracked apart from the value. A field set to 0 on purpose is flagged and
	/// written, while a field never set also reads 0 but is left out of Write.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool refreshInterval;
		public bool minTime;
		public bool maxTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FruitSlots()
	{
	}

	public int RefreshInterval
	{
		get { return _refreshInterval; }
		set { __isset.refreshInterval = true; _refreshInterval = value; }
	}

	public int MinTime
	{
		get { return _minTime; }
		set { __isset.minTime = true; _minTime = value; }
	}

	public int MaxTime
	{
		get { return _maxTime; }
		set { __isset.maxTime = true; _maxTime = value; }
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
			// An unknown field id, or a known id with the wrong wire type, is skipped instead of
			// failing the read. A repeated id overwrites the earlier value.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					RefreshInterval = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					MinTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					MaxTime = iprot.ReadI32();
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
		TStruct struc = new TStruct("FruitSlots");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.refreshInterval)
		{
			field.Name = "refreshInterval";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RefreshInterval);
			oprot.WriteFieldEnd();
		}
		if (__isset.minTime)
		{
			field.Name = "minTime";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MinTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.maxTime)
		{
			field.Name = "maxTime";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxTime);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
