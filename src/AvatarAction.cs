/*
 * Holds three integer values, two plain ints and an enum, and moves them to and from a Thrift
 * protocol. Each property setter also raises the matching flag in __isset, and Write emits only
 * flagged fields, so a value that keeps its default without ever being assigned is not sent. Read
 * pulls field headers until the stop marker and assigns through the setters, which is how decoded
 * fields become flagged. Fields missing from the input keep whatever the instance held before.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AvatarAction : TBase
{
	private int _uIId;
	private int _subType;
	private Legacy26.EShowRideWingType _rideWingType;

	/// <summary>
	/// Presence flags start false and only the setters turn them on; nothing in this class clears
	/// them.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool uIId;
		public bool subType;
		public bool rideWingType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AvatarAction()
	{
	}

	public int UIId
	{
		get { return _uIId; }
		set { __isset.uIId = true; _uIId = value; }
	}

	public int SubType
	{
		get { return _subType; }
		set { __isset.subType = true; _subType = value; }
	}

	public Legacy26.EShowRideWingType RideWingType
	{
		get { return _rideWingType; }
		set { __isset.rideWingType = true; _rideWingType = value; }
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
					UIId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SubType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					// The wire integer is cast to the enum without a range check, so a value with
					// no named member is kept as a raw number and written back unchanged by Write.
					RideWingType = (Legacy26.EShowRideWingType)iprot.ReadI32();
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
		TStruct struc = new TStruct("AvatarAction");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.uIId)
		{
			field.Name = "uIId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UIId);
			oprot.WriteFieldEnd();
		}
		if (__isset.subType)
		{
			field.Name = "subType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SubType);
			oprot.WriteFieldEnd();
		}
		if (__isset.rideWingType)
		{
			field.Name = "rideWingType";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)RideWingType);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
