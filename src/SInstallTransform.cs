/*
 * Holds nine optional float values, three each for position, rotation and scale, and moves them
 * over a Thrift protocol with field IDs 1 to 9 in that order. Each setter raises its own flag in
 * __isset. Read fills the values through those setters until the stop marker, and Write emits only
 * the flagged fields, followed by a stop marker. On the wire every value is a double, while in
 * memory each is a float, so values widen when written and narrow when read.
 */
using System;
using Thrift.Protocol;

[Serializable]
public class SInstallTransform : TBase
{
	private float _positionX;
	private float _positionY;
	private float _positionZ;
	private float _rotationX;
	private float _rotationY;
	private float _rotationZ;
	private float _scaleX;
	private float _scaleY;
	private float _scaleZ;
	/// <summary>
	/// There is one flag per value; a flag is raised only by the setter and nothing here lowers it,
	/// so a value of 0 is still written once it has been assigned.
	/// </summary>
	public Isset __isset;

	[Serializable]
	public struct Isset
	{
		public bool positionX;
		public bool positionY;
		public bool positionZ;
		public bool rotationX;
		public bool rotationY;
		public bool rotationZ;
		public bool scaleX;
		public bool scaleY;
		public bool scaleZ;
	}

	public float PositionX
	{
		get
		{
			return this._positionX;
		}
		set
		{
			this.__isset.positionX = true;
			this._positionX = value;
		}
	}

	public float PositionY
	{
		get
		{
			return this._positionY;
		}
		set
		{
			this.__isset.positionY = true;
			this._positionY = value;
		}
	}

	public float PositionZ
	{
		get
		{
			return this._positionZ;
		}
		set
		{
			this.__isset.positionZ = true;
			this._positionZ = value;
		}
	}

	public float RotationX
	{
		get
		{
			return this._rotationX;
		}
		set
		{
			this.__isset.rotationX = true;
			this._rotationX = value;
		}
	}

	public float RotationY
	{
		get
		{
			return this._rotationY;
		}
		set
		{
			this.__isset.rotationY = true;
			this._rotationY = value;
		}
	}

	public float RotationZ
	{
		get
		{
			return this._rotationZ;
		}
		set
		{
			this.__isset.rotationZ = true;
			this._rotationZ = value;
		}
	}

	public float ScaleX
	{
		get
		{
			return this._scaleX;
		}
		set
		{
			this.__isset.scaleX = true;
			this._scaleX = value;
		}
	}

	public float ScaleY
	{
		get
		{
			return this._scaleY;
		}
		set
		{
			this.__isset.scaleY = true;
			this._scaleY = value;
		}
	}

	public float ScaleZ
	{
		get
		{
			return this._scaleZ;
		}
		set
		{
			this.__isset.scaleZ = true;
			this._scaleZ = value;
		}
	}

	/// <summary>
	/// All values start at 0 with every flag down, so a fresh object writes an empty struct.
	/// </summary>
	public SInstallTransform()
	{
	}

	/// <summary>
	/// Reading into an existing object overwrites only the values present in the input; fields
	/// missing from the stream keep their earlier values and flags.
	/// </summary>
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
					// Values arrive as doubles and are cast to float, so 0.1 read off the wire is
					// stored as the nearest float, and a double beyond the float range becomes
					// infinity.
					if (field.Type == TType.Double)
					{
						PositionX = (float)iprot.ReadDouble();
					}
					else
					{
						// A wrong wire type for a known ID is skipped instead of failing, leaving
						// that value and its flag as they were.
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.Double)
					{
						PositionY = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.Double)
					{
						PositionZ = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.Double)
					{
						RotationX = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.Double)
					{
						RotationY = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 6:
					if (field.Type == TType.Double)
					{
						RotationZ = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 7:
					if (field.Type == TType.Double)
					{
						ScaleX = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 8:
					if (field.Type == TType.Double)
					{
						ScaleY = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 9:
					if (field.Type == TType.Double)
					{
						ScaleZ = (float)iprot.ReadDouble();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Unknown IDs are skipped whole, so streams carrying extra fields can still be
					// read.
					TProtocolUtil.Skip(iprot, field.Type);
					break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("SInstallTransform");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every entry; its name, type and ID are all reset before each
		// write, so no field inherits another's settings.
		TField field = new TField();
		if (__isset.positionX)
		{
			field.Name = "positionX";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The float widens to double here; every float is exactly representable as a double,
			// so writing loses nothing, though a later read narrows it back.
			oprot.WriteDouble(PositionX);
			oprot.WriteFieldEnd();
		}
		if (__isset.positionY)
		{
			field.Name = "positionY";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(PositionY);
			oprot.WriteFieldEnd();
		}
		if (__isset.positionZ)
		{
			field.Name = "positionZ";
			field.Type = TType.Double;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(PositionZ);
			oprot.WriteFieldEnd();
		}
		if (__isset.rotationX)
		{
			field.Name = "rotationX";
			field.Type = TType.Double;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(RotationX);
			oprot.WriteFieldEnd();
		}
		if (__isset.rotationY)
		{
			field.Name = "rotationY";
			field.Type = TType.Double;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(RotationY);
			oprot.WriteFieldEnd();
		}
		if (__isset.rotationZ)
		{
			field.Name = "rotationZ";
			field.Type = TType.Double;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(RotationZ);
			oprot.WriteFieldEnd();
		}
		if (__isset.scaleX)
		{
			field.Name = "scaleX";
			field.Type = TType.Double;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(ScaleX);
			oprot.WriteFieldEnd();
		}
		if (__isset.scaleY)
		{
			field.Name = "scaleY";
			field.Type = TType.Double;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(ScaleY);
			oprot.WriteFieldEnd();
		}
		if (__isset.scaleZ)
		{
			field.Name = "scaleZ";
			field.Type = TType.Double;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(ScaleZ);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the struct; Read relies on it to leave its loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
