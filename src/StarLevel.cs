/*
 * Holds four integer levels as a Thrift struct with IDs 1 to 4 and serializes them through a
 * protocol. Setters flag presence, and Write emits only the flagged fields followed by a stop
 * marker. Read assigns matching I32 fields through the setters and skips the rest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class StarLevel : TBase
{
	private int _singerLvl;
	private int _dancerLvl;
	private int _modelLvl;
	private int _level;

	/// <summary>
	/// A level assigned as 0 counts as present and is written; only levels that were never assigned
	/// are omitted.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool singerLvl;
		public bool dancerLvl;
		public bool modelLvl;
		public bool level;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StarLevel()
	{
	}

	public int SingerLvl
	{
		get { return _singerLvl; }
		set { __isset.singerLvl = true; _singerLvl = value; }
	}

	public int DancerLvl
	{
		get { return _dancerLvl; }
		set { __isset.dancerLvl = true; _dancerLvl = value; }
	}

	public int ModelLvl
	{
		get { return _modelLvl; }
		set { __isset.modelLvl = true; _modelLvl = value; }
	}

	public int Level
	{
		get { return _level; }
		set { __isset.level = true; _level = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Read merges into the existing instance and resets nothing, so levels missing from the
		// stream keep their earlier values and flags.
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
					SingerLvl = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					DancerLvl = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ModelLvl = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					Level = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Unknown IDs, for example a field with ID 5, are skipped so the rest of the
				// struct still parses.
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
		TStruct struc = new TStruct("StarLevel");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.singerLvl)
		{
			field.Name = "singerLvl";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SingerLvl);
			oprot.WriteFieldEnd();
		}
		if (__isset.dancerLvl)
		{
			field.Name = "dancerLvl";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DancerLvl);
			oprot.WriteFieldEnd();
		}
		if (__isset.modelLvl)
		{
			field.Name = "modelLvl";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ModelLvl);
			oprot.WriteFieldEnd();
		}
		if (__isset.level)
		{
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Level);
			oprot.WriteFieldEnd();
		}
		// Emitted even when no field was written, so an empty StarLevel is still a valid struct on
		// the wire.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
