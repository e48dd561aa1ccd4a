/*
 * Holds one optional 32-bit count and carries it through a Thrift protocol: Read takes it from
 * field 1, and Write emits field 1 only when the Isset flag is raised.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

/// <summary>
/// The photo part of BaseCfg: how many photos an album holds before VIP rights raise it.
/// </summary>
[Serializable]
public class PhotoCount : TBase
{
	private int _initialPhotoCount;
	public Isset __isset;

	[Serializable]
	public struct Isset
	{
		public bool initialPhotoCount;
	}

	public int InitialPhotoCount
	{
		get
		{
			return this._initialPhotoCount;
		}
		set
		{
			// The flag goes up on every assignment, zero included, which is how Write tells a set
			// zero from an unset value.
			this.__isset.initialPhotoCount = true;
			this._initialPhotoCount = value;
		}
	}

	public PhotoCount()
	{
	}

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
						InitialPhotoCount = iprot.ReadI32();
					}
					else
					{
						// A field 1 with another wire type is skipped, leaving the count and its
						// flag as they were.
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

	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("PhotoCount");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.initialPhotoCount)
		{
			field.Name = "initialPhotoCount";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(InitialPhotoCount);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
