/*
 * Holds one camera entry of nine fields, four strings and five 32-bit integers, and serializes it
 * over a Thrift protocol. Setters mark each field present in __isset, and Read assigns through
 * those setters, so fields that are read get flagged. Write emits only flagged fields and also
 * requires string fields to be non-null. Field IDs 1 to 9 follow declaration order and must match
 * between Read and Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class CameraList : TBase
{
	private string _cameraGroup;
	private string _camera;
	/// <summary>
	/// The property ID exposes this value and writes it as field 3 under the name iD. It is
	/// unrelated to the TField ID that Read switches on.
	/// </summary>
	private int _iD;
	private int _type;
	private int _targetMove;
	private string _targetBones;
	private string _target;
	private int _direction;
	private int _distance;

	/// <summary>
	/// These are public presence flags. A new CameraList has all of them false and writes an empty
	/// struct.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool cameraGroup;
		public bool camera;
		public bool iD;
		public bool type;
		public bool targetMove;
		public bool targetBones;
		public bool target;
		public bool direction;
		public bool distance;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CameraList()
	{
	}

	public string CameraGroup
	{
		get { return _cameraGroup; }
		set { __isset.cameraGroup = true; _cameraGroup = value; }
	}

	public string Camera
	{
		get { return _camera; }
		set { __isset.camera = true; _camera = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	/// <summary>
	/// This Type property holds a configuration value stored as field 4. It is distinct from
	/// field.Type, which is the wire type Read checks.
	/// </summary>
	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public int TargetMove
	{
		get { return _targetMove; }
		set { __isset.targetMove = true; _targetMove = value; }
	}

	public string TargetBones
	{
		get { return _targetBones; }
		set { __isset.targetBones = true; _targetBones = value; }
	}

	public string Target
	{
		get { return _target; }
		set { __isset.target = true; _target = value; }
	}

	public int Direction
	{
		get { return _direction; }
		set { __isset.direction = true; _direction = value; }
	}

	public int Distance
	{
		get { return _distance; }
		set { __isset.distance = true; _distance = value; }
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
			// Matching uses the numeric ID only, and each case also requires the expected wire
			// type. IDs 1, 2, 6 and 7 must be String and the rest I32. A mismatch, or an ID above
			// 9, is skipped without error.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					// An empty string read here is stored and flagged, and Write will send it
					// back. Only null is suppressed.
					CameraGroup = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Camera = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					TargetMove = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					TargetBones = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					Target = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					Direction = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					Distance = iprot.ReadI32();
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
			// This must run after each field, whether handled or skipped, before the next header
			// is read.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("CameraList");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// String fields need both checks. Assigning null sets the flag, and the null test keeps
		// such a field out of the output.
		if (CameraGroup != null && __isset.cameraGroup)
		{
			field.Name = "cameraGroup";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(CameraGroup);
			oprot.WriteFieldEnd();
		}
		if (Camera != null && __isset.camera)
		{
			field.Name = "camera";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Camera);
			oprot.WriteFieldEnd();
		}
		// Integer fields are written whenever they are flagged, including when the value is 0.
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		if (__isset.targetMove)
		{
			field.Name = "targetMove";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TargetMove);
			oprot.WriteFieldEnd();
		}
		if (TargetBones != null && __isset.targetBones)
		{
			field.Name = "targetBones";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TargetBones);
			oprot.WriteFieldEnd();
		}
		if (Target != null && __isset.target)
		{
			field.Name = "target";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Target);
			oprot.WriteFieldEnd();
		}
		if (__isset.direction)
		{
			field.Name = "direction";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Direction);
			oprot.WriteFieldEnd();
		}
		if (__isset.distance)
		{
			field.Name = "distance";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Distance);
			oprot.WriteFieldEnd();
		}
		// Fields are emitted in ID order 1 to 9, and the trailing Stop marker ends the reader's
		// loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
