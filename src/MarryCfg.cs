/*
 * Gathers wedding settings, two plain integers and five nested config structs, and moves them
 * through a Thrift protocol. Read walks the fields until the stop marker. For each nested struct
 * it builds a fresh instance, lets that instance's own Read consume its part of the stream, and
 * then stores it through the setter so the flag goes up. Write emits fields in ID order from 1 to
 * 7, each only when flagged; a nested struct must also be non-null, and its own Write produces its
 * contents.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MarryCfg : TBase
{
	private int _topCostCfg;
	private WitnessCfg _witnessCfg;
	private BlessCfg _blessCfg;
	private MarryWaitingCfg _marryWaitingCfg;
	private int _marryTalkTimeCfg;
	private MarryLicenseCfg _marryLicenseCfg;
	private MarryMusicCfg _marryMusicCfg;

	/// <summary>
	/// Setters raise these flags and nothing here clears them. Assigning null to a nested config
	/// still raises its flag.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool topCostCfg;
		public bool witnessCfg;
		public bool blessCfg;
		public bool marryWaitingCfg;
		public bool marryTalkTimeCfg;
		public bool marryLicenseCfg;
		public bool marryMusicCfg;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MarryCfg()
	{
	}

	public int TopCostCfg
	{
		get { return _topCostCfg; }
		set { __isset.topCostCfg = true; _topCostCfg = value; }
	}

	public WitnessCfg WitnessCfg
	{
		get { return _witnessCfg; }
		set { __isset.witnessCfg = true; _witnessCfg = value; }
	}

	public BlessCfg BlessCfg
	{
		get { return _blessCfg; }
		set { __isset.blessCfg = true; _blessCfg = value; }
	}

	public MarryWaitingCfg MarryWaitingCfg
	{
		get { return _marryWaitingCfg; }
		set { __isset.marryWaitingCfg = true; _marryWaitingCfg = value; }
	}

	public int MarryTalkTimeCfg
	{
		get { return _marryTalkTimeCfg; }
		set { __isset.marryTalkTimeCfg = true; _marryTalkTimeCfg = value; }
	}

	public MarryLicenseCfg MarryLicenseCfg
	{
		get { return _marryLicenseCfg; }
		set { __isset.marryLicenseCfg = true; _marryLicenseCfg = value; }
	}

	public MarryMusicCfg MarryMusicCfg
	{
		get { return _marryMusicCfg; }
		set { __isset.marryMusicCfg = true; _marryMusicCfg = value; }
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
					TopCostCfg = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Struct)
				{
					// A new instance is built on every read, so a previous WitnessCfg object is
					// replaced rather than merged into.
					WitnessCfg _elem0 = new WitnessCfg();
					// The nested Read must consume up to its own stop marker; only then does the
					// ReadFieldEnd that follows line up with this field.
					_elem0.Read(iprot);
					WitnessCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Struct)
				{
					BlessCfg _elem1 = new BlessCfg();
					_elem1.Read(iprot);
					BlessCfg = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Struct)
				{
					MarryWaitingCfg _elem2 = new MarryWaitingCfg();
					_elem2.Read(iprot);
					MarryWaitingCfg = _elem2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				// Field 5 must arrive as I32; any other type is skipped and MarryTalkTimeCfg stays
				// unset.
				if (field.Type == TType.I32)
				{
					MarryTalkTimeCfg = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.Struct)
				{
					MarryLicenseCfg _elem3 = new MarryLicenseCfg();
					_elem3.Read(iprot);
					MarryLicenseCfg = _elem3;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.Struct)
				{
					MarryMusicCfg _elem4 = new MarryMusicCfg();
					_elem4.Read(iprot);
					MarryMusicCfg = _elem4;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs, including any above 7, are skipped whole, nested data and all.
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
		TStruct struc = new TStruct("MarryCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field and is refilled with name, type and ID before each
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.topCostCfg)
		{
			field.Name = "topCostCfg";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TopCostCfg);
			oprot.WriteFieldEnd();
		}
		// Both checks are needed. Without the null check, a flagged null would reach a Write call
		// on null; with it, a null config is simply left out.
		if (WitnessCfg != null && __isset.witnessCfg)
		{
			field.Name = "witnessCfg";
			field.Type = TType.Struct;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			WitnessCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (BlessCfg != null && __isset.blessCfg)
		{
			field.Name = "blessCfg";
			field.Type = TType.Struct;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			BlessCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (MarryWaitingCfg != null && __isset.marryWaitingCfg)
		{
			field.Name = "marryWaitingCfg";
			field.Type = TType.Struct;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			MarryWaitingCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// The integer fields have no null check, so a flagged zero is still written.
		if (__isset.marryTalkTimeCfg)
		{
			field.Name = "marryTalkTimeCfg";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MarryTalkTimeCfg);
			oprot.WriteFieldEnd();
		}
		if (MarryLicenseCfg != null && __isset.marryLicenseCfg)
		{
			field.Name = "marryLicenseCfg";
			field.Type = TType.Struct;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			MarryLicenseCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (MarryMusicCfg != null && __isset.marryMusicCfg)
		{
			field.Name = "marryMusicCfg";
			field.Type = TType.Struct;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			MarryMusicCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the struct, and the reader's loop waits for it.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
