/*
 * Pairs two 32-bit integers, CameraId as field 1 and CameraTime as field 2, with presence flags,
 * and reads or writes them through a Thrift protocol. Setters flag a field as present and Write
 * emits only flagged fields, so a value of 0 is sent only if it was assigned or read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class CameraItem : TBase
{
	private int _cameraId;
	private int _cameraTime;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool cameraId;
		public bool cameraTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CameraItem()
	{
	}

	public int CameraId
	{
		get { return _cameraId; }
		set { __isset.cameraId = true; _cameraId = value; }
	}

	public int CameraTime
	{
		get { return _cameraTime; }
		set { __isset.cameraTime = true; _cameraTime = value; }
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
			// Unknown IDs are skipped, and so are fields whose type is not I32, leaving the
			// current value and flag unchanged. A repeated ID keeps the last value read.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					CameraId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					CameraTime = iprot.ReadI32();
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
		TStruct struc = new TStruct("CameraItem");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A freshly constructed item writes only the Stop marker, because neither flag is set.
		if (__isset.cameraId)
		{
			field.Name = "cameraId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CameraId);
			oprot.WriteFieldEnd();
		}
		if (__isset.cameraTime)
		{
			field.Name = "cameraTime";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CameraTime);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
