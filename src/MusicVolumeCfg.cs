/*
 * Holds a named volume setting with a time value and carries it over a Thrift protocol as fields 1
 * to 3: the name as a string, volume and time as 32-bit integers. Setters raise the matching
 * __isset flag, Read assigns through those setters, and Write emits only flagged fields, so a new
 * object with nothing assigned writes an empty struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MusicVolumeCfg : TBase
{
	private string _name;
	private int _volume;
	private int _time;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool name;
		public bool volume;
		public bool time;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MusicVolumeCfg()
	{
	}

	public string Name
	{
		get { return _name; }
		set { __isset.name = true; _name = value; }
	}

	public int Volume
	{
		get { return _volume; }
		set { __isset.volume = true; _volume = value; }
	}

	public int Time
	{
		get { return _time; }
		set { __isset.time = true; _time = value; }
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
			// Each id accepts only its declared wire type. A mismatch or an unknown id is skipped
			// with TProtocolUtil.Skip, leaving the property and its flag untouched.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					Name = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Volume = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Time = iprot.ReadI32();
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
		TStruct struc = new TStruct("MusicVolumeCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// The name needs a non-null value as well as its flag, while the two integers are written
		// whenever flagged, including a value of 0.
		if (Name != null && __isset.name)
		{
			field.Name = "name";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		if (__isset.volume)
		{
			field.Name = "volume";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Volume);
			oprot.WriteFieldEnd();
		}
		if (__isset.time)
		{
			field.Name = "time";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Time);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
