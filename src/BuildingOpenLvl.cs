/*
 * Carries an entryUIName string as field 1 and an openLvl integer as field 2 through a Thrift
 * protocol. Setters raise the matching __isset flag, and Read fills the object through them. Write
 * emits only flagged fields, and the string must also be non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BuildingOpenLvl : TBase
{
	private string _entryUIName;
	private int _openLvl;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool entryUIName;
		public bool openLvl;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BuildingOpenLvl()
	{
	}

	public string EntryUIName
	{
		get { return _entryUIName; }
		set { __isset.entryUIName = true; _entryUIName = value; }
	}

	public int OpenLvl
	{
		get { return _openLvl; }
		set { __isset.openLvl = true; _openLvl = value; }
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
				// A field 1 with the wrong type is skipped, so EntryUIName keeps whatever value
				// and flag it had before.
				if (field.Type == TType.String)
				{
					EntryUIName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					OpenLvl = iprot.ReadI32();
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
		TStruct struc = new TStruct("BuildingOpenLvl");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// The flag is tested before null, the reverse of BlessCfg's order; the outcome is the
		// same, because both conditions must hold.
		if (__isset.entryUIName && EntryUIName != null)
		{
			field.Name = "entryUIName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(EntryUIName);
			oprot.WriteFieldEnd();
		}
		// OpenLvl is written whenever flagged, so an explicit 0 is sent. An unset level is left
		// out and reads back as 0 with its flag false.
		if (__isset.openLvl)
		{
			field.Name = "openLvl";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(OpenLvl);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
