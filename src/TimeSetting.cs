/*
 * Holds one optional 32-bit integer, AvatarDownloadTimeout, and moves it to and from a Thrift
 * protocol stream as field 1. The setter raises a flag in __isset, and Write looks only at that
 * flag. So an explicitly set 0 is sent, while a 0 that was never set is not.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TimeSetting : TBase
{
	private int _avatarDownloadTimeout;

	/// <summary>
	/// All flags start false on construction, and Read sets this one only when field 1 arrives with
	/// type I32.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool avatarDownloadTimeout;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TimeSetting()
	{
	}

	public int AvatarDownloadTimeout
	{
		get { return _avatarDownloadTimeout; }
		set { __isset.avatarDownloadTimeout = true; _avatarDownloadTimeout = value; }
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
					AvatarDownloadTimeout = iprot.ReadI32();
				}
				else
				{
					// A field 1 of any other type is consumed and dropped instead of failing the
					// read, which leaves the value and its flag untouched.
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
		TStruct struc = new TStruct("TimeSetting");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.avatarDownloadTimeout)
		{
			field.Name = "avatarDownloadTimeout";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AvatarDownloadTimeout);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
