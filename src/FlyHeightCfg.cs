/*
 * Wraps a single int, WingFlyHeight, as a Thrift struct with field id 1 and an __isset flag that
 * its setter raises. Read takes the value only when id 1 arrives as an I32 and skips everything
 * else. Write emits the field only once it has been set, so an untouched instance writes just the
 * stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FlyHeightCfg : TBase
{
	private int _wingFlyHeight;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool wingFlyHeight;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FlyHeightCfg()
	{
	}

	public int WingFlyHeight
	{
		get { return _wingFlyHeight; }
		// Setting 0 raises the flag too, so an explicit 0 is written while a default 0 is not.
		set { __isset.wingFlyHeight = true; _wingFlyHeight = value; }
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
					WingFlyHeight = iprot.ReadI32();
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
		TStruct struc = new TStruct("FlyHeightCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.wingFlyHeight)
		{
			field.Name = "wingFlyHeight";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(WingFlyHeight);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
