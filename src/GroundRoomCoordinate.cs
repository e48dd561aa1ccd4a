/*
 * Carries a three-float point as a Thrift struct. The property setters mark per-field isset flags.
 * Write sends only the marked fields, as doubles with ids 1 to 3. Read goes through the same
 * setters, so fields it reads are marked and written back out. It skips unknown ids and mistyped
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GroundRoomCoordinate : TBase
{
	private float _x;
	private float _y;
	private float _z;

	/// <summary>
	/// A coordinate never assigned is left out by Write, which keeps a missing value apart from a
	/// real 0.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool x;
		public bool y;
		public bool z;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GroundRoomCoordinate()
	{
	}

	public float X
	{
		get { return _x; }
		set { __isset.x = true; _x = value; }
	}

	public float Y
	{
		get { return _y; }
		set { __isset.y = true; _y = value; }
	}

	public float Z
	{
		get { return _z; }
		set { __isset.z = true; _z = value; }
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
				if (field.Type == TType.Double)
				{
					// The wire double is narrowed to float, so precision beyond float is lost on
					// each read.
					X = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					Y = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Double)
				{
					Z = (float)iprot.ReadDouble();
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
		TStruct struc = new TStruct("GroundRoomCoordinate");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.x)
		{
			field.Name = "x";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(X);
			oprot.WriteFieldEnd();
		}
		if (__isset.y)
		{
			field.Name = "y";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(Y);
			oprot.WriteFieldEnd();
		}
		if (__isset.z)
		{
			field.Name = "z";
			field.Type = TType.Double;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(Z);
			oprot.WriteFieldEnd();
		}
		// Read's loop ends only on this Stop field, so it must follow the last field.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
