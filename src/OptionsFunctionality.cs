/*
 * Stores a functionality type and two message IDs, one for stop and one for open, as Thrift I32
 * fields 1 to 3. Property setters raise Isset flags. Read assigns through the setters as fields
 * arrive until the stop marker. Write emits only the flagged fields followed by a stop marker, so
 * a struct with nothing assigned serializes to just the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class OptionsFunctionality : TBase
{
	private int _functionalityType;
	private int _stopFunctionalityMessageID;
	private int _openFunctionalityMessageID;

	/// <summary>
	/// Only the setters raise these flags; a field that arrives with a non-I32 type is skipped and
	/// its flag stays as it was.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool functionalityType;
		public bool stopFunctionalityMessageID;
		public bool openFunctionalityMessageID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public OptionsFunctionality()
	{
	}

	public int FunctionalityType
	{
		get { return _functionalityType; }
		set { __isset.functionalityType = true; _functionalityType = value; }
	}

	public int StopFunctionalityMessageID
	{
		get { return _stopFunctionalityMessageID; }
		set { __isset.stopFunctionalityMessageID = true; _stopFunctionalityMessageID = value; }
	}

	public int OpenFunctionalityMessageID
	{
		get { return _openFunctionalityMessageID; }
		set { __isset.openFunctionalityMessageID = true; _openFunctionalityMessageID = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// Fields may arrive in any order because each one is matched by ID, so the order Write
			// uses is not required on input.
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
					FunctionalityType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					StopFunctionalityMessageID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					OpenFunctionalityMessageID = iprot.ReadI32();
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
			// ReadFieldEnd runs after both known and skipped fields, so each field's begin and end
			// calls stay paired.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("OptionsFunctionality");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Every block reuses the single TField instance and overwrites its name, type and ID
		// before WriteFieldBegin.
		if (__isset.functionalityType)
		{
			field.Name = "functionalityType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FunctionalityType);
			oprot.WriteFieldEnd();
		}
		if (__isset.stopFunctionalityMessageID)
		{
			field.Name = "stopFunctionalityMessageID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StopFunctionalityMessageID);
			oprot.WriteFieldEnd();
		}
		if (__isset.openFunctionalityMessageID)
		{
			field.Name = "openFunctionalityMessageID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(OpenFunctionalityMessageID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
