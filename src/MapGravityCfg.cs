/*
 * Holds four gravity settings for a map, namely two angles, a horizontal speed and a distance, and
 * moves them through a Thrift protocol. Each setter raises the matching flag in __isset. Write
 * sends only flagged fields, so a value that was never assigned is left out of the stream, even
 * when it equals zero. Read fills the fields through the same setters, so everything it decodes is
 * flagged and will be written out again. The two angles and the distance travel as doubles but are
 * held as floats.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MapGravityCfg : TBase
{
	private float _mapGravityAngleLeft;
	private float _mapGravityAngleRight;
	private int _mapGravitySpeedX;
	private float _mapGravityDistance;

	/// <summary>
	/// Tracks which fields have been assigned. Read never clears these flags, so reading into an
	/// object that was used before keeps its earlier values for any field the stream lacks.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool mapGravityAngleLeft;
		public bool mapGravityAngleRight;
		public bool mapGravitySpeedX;
		public bool mapGravityDistance;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MapGravityCfg()
	{
	}

	public float MapGravityAngleLeft
	{
		get { return _mapGravityAngleLeft; }
		set { __isset.mapGravityAngleLeft = true; _mapGravityAngleLeft = value; }
	}

	public float MapGravityAngleRight
	{
		get { return _mapGravityAngleRight; }
		set { __isset.mapGravityAngleRight = true; _mapGravityAngleRight = value; }
	}

	public int MapGravitySpeedX
	{
		get { return _mapGravitySpeedX; }
		set { __isset.mapGravitySpeedX = true; _mapGravitySpeedX = value; }
	}

	public float MapGravityDistance
	{
		get { return _mapGravityDistance; }
		set { __isset.mapGravityDistance = true; _mapGravityDistance = value; }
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
					// The double is narrowed to a float. A sent 0.1 is stored as
					// 0.100000001490116..., and Write widens that float back, so the value sent
					// out again is 0.10000000149011612 rather than 0.1.
					MapGravityAngleLeft = (float)iprot.ReadDouble();
				}
				else
				{
					// A known ID that arrives with the wrong type is skipped too, and its flag
					// stays false.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					MapGravityAngleRight = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					MapGravitySpeedX = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Double)
				{
					MapGravityDistance = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown field IDs are skipped whole, so a stream that carries extra fields can still
			// be read.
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
		TStruct struc = new TStruct("MapGravityCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.mapGravityAngleLeft)
		{
			field.Name = "mapGravityAngleLeft";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(MapGravityAngleLeft);
			oprot.WriteFieldEnd();
		}
		if (__isset.mapGravityAngleRight)
		{
			field.Name = "mapGravityAngleRight";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(MapGravityAngleRight);
			oprot.WriteFieldEnd();
		}
		if (__isset.mapGravitySpeedX)
		{
			field.Name = "mapGravitySpeedX";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MapGravitySpeedX);
			oprot.WriteFieldEnd();
		}
		if (__isset.mapGravityDistance)
		{
			field.Name = "mapGravityDistance";
			field.Type = TType.Double;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(MapGravityDistance);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
