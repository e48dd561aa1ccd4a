/*
 * Wraps one optional integer, field 1, as a Thrift struct: its setter marks the field present,
 * Read fills it only when the field arrives typed I32, and Write sends it only when marked.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnnounceStarParamConf : TBase
{
	private int _occupationLvlRequire;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		/// <summary>
		/// This stays false for a newly built object, so a default zero is not written until the
		/// property is assigned.
		/// </summary>
		public bool occupationLvlRequire;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnounceStarParamConf()
	{
	}

	public int OccupationLvlRequire
	{
		get { return _occupationLvlRequire; }
		set { __isset.occupationLvlRequire = true; _occupationLvlRequire = value; }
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
					OccupationLvlRequire = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Fields with other IDs are skipped, so input from a struct with more fields still
			// reads without error.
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
		TStruct struc = new TStruct("AnnounceStarParamConf");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.occupationLvlRequire)
		{
			field.Name = "occupationLvlRequire";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(OccupationLvlRequire);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
