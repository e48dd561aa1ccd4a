/*
 * Thrift struct of four ints with IDs 1 to 4. Each setter flags its field in __isset, and Read
 * assigns through the setters for every field that arrives as I32 and skips the rest. Write sends
 * exactly the flagged fields in ID order, then the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class HongbaoConfig : TBase
{
	private int _hongBaoItemNum;
	private int _backItemIDMale;
	private int _backItemIDFemale;
	private int _particleFuncID;

	/// <summary>
	/// Flags start false with the struct and are only ever raised, so reusing one instance for a
	/// second Read keeps flags and values from the first read for fields the second stream lacks.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool hongBaoItemNum;
		public bool backItemIDMale;
		public bool backItemIDFemale;
		public bool particleFuncID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public HongbaoConfig()
	{
	}

	public int HongBaoItemNum
	{
		get { return _hongBaoItemNum; }
		set { __isset.hongBaoItemNum = true; _hongBaoItemNum = value; }
	}

	public int BackItemIDMale
	{
		get { return _backItemIDMale; }
		set { __isset.backItemIDMale = true; _backItemIDMale = value; }
	}

	public int BackItemIDFemale
	{
		get { return _backItemIDFemale; }
		set { __isset.backItemIDFemale = true; _backItemIDFemale = value; }
	}

	public int ParticleFuncID
	{
		get { return _particleFuncID; }
		set { __isset.particleFuncID = true; _particleFuncID = value; }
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
			// Read accepts fields in any order and any repeat: a second field 2 overwrites the
			// first, and IDs above 4 are skipped.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					HongBaoItemNum = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					BackItemIDMale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					BackItemIDFemale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ParticleFuncID = iprot.ReadI32();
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
		TStruct struc = new TStruct("HongbaoConfig");
		oprot.WriteStructBegin(struc);
		// One TField is reused for all four fields; each block sets name, type and ID before
		// WriteFieldBegin, so none carries over a stale ID.
		TField field = new TField();
		if (__isset.hongBaoItemNum)
		{
			field.Name = "hongBaoItemNum";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(HongBaoItemNum);
			oprot.WriteFieldEnd();
		}
		if (__isset.backItemIDMale)
		{
			field.Name = "backItemIDMale";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BackItemIDMale);
			oprot.WriteFieldEnd();
		}
		if (__isset.backItemIDFemale)
		{
			field.Name = "backItemIDFemale";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BackItemIDFemale);
			oprot.WriteFieldEnd();
		}
		// ParticleFuncID is last in ID order; a new field would need an ID above 4 here and a
		// matching case in Read.
		if (__isset.particleFuncID)
		{
			field.Name = "particleFuncID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ParticleFuncID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
