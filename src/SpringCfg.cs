/*
 * Holds an id, a resource name and an x, y, z position as Thrift fields 1 to 5, and converts them
 * to and from the field stream. The coordinates travel as doubles but are stored as floats: Read
 * narrows each double, and Write widens the float back. Setters flag fields in __isset, and Read
 * assigns through them. Write emits only flagged fields, and the name only when it is also
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SpringCfg : TBase
{
	private int _id;
	private string _springResourceName;
	private float _xCoordinate;
	private float _yCoordinate;
	private float _zCoordinate;

	/// <summary>
	/// Presence flags per field. A coordinate read as 0.0 is still flagged and written back, unlike
	/// one never received.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool id;
		public bool springResourceName;
		public bool xCoordinate;
		public bool yCoordinate;
		public bool zCoordinate;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SpringCfg()
	{
	}

	public int Id
	{
		get { return _id; }
		set { __isset.id = true; _id = value; }
	}

	public string SpringResourceName
	{
		get { return _springResourceName; }
		set { __isset.springResourceName = true; _springResourceName = value; }
	}

	public float XCoordinate
	{
		get { return _xCoordinate; }
		set { __isset.xCoordinate = true; _xCoordinate = value; }
	}

	public float YCoordinate
	{
		get { return _yCoordinate; }
		set { __isset.yCoordinate = true; _yCoordinate = value; }
	}

	public float ZCoordinate
	{
		get { return _zCoordinate; }
		set { __isset.zCoordinate = true; _zCoordinate = value; }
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
					Id = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					SpringResourceName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				// A coordinate sent with any type other than Double, such as I32, is skipped and
				// keeps its previous value.
				if (field.Type == TType.Double)
				{
					// Narrowing loses precision: a wire value of 0.1 becomes the float nearest
					// 0.1, which widens back to about 0.10000000149 when written.
					XCoordinate = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Double)
				{
					YCoordinate = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.Double)
				{
					ZCoordinate = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs, for example 6, are skipped so the rest of the struct still reads.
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
		TStruct struc = new TStruct("SpringCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.id)
		{
			field.Name = "id";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Id);
			oprot.WriteFieldEnd();
		}
		// A name set to null is not written, even though its flag is true.
		if (SpringResourceName != null && __isset.springResourceName)
		{
			field.Name = "springResourceName";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SpringResourceName);
			oprot.WriteFieldEnd();
		}
		if (__isset.xCoordinate)
		{
			field.Name = "xCoordinate";
			field.Type = TType.Double;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			// The float is widened to double implicitly, so the wire type matches the Double the
			// read side expects.
			oprot.WriteDouble(XCoordinate);
			oprot.WriteFieldEnd();
		}
		if (__isset.yCoordinate)
		{
			field.Name = "yCoordinate";
			field.Type = TType.Double;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(YCoordinate);
			oprot.WriteFieldEnd();
		}
		if (__isset.zCoordinate)
		{
			field.Name = "zCoordinate";
			field.Type = TType.Double;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(ZCoordinate);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
