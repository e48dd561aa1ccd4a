/*
 * Carries one fashion ID for Thrift transfer. Setting FashionID raises its flag, Write emits field
 * 1 only while that flag is up, and Read decodes field 1 through the setter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MarryCardFontCost : TBase
{
	private int _fashionID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool fashionID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MarryCardFontCost()
	{
	}

	public int FashionID
	{
		get { return _fashionID; }
		set { __isset.fashionID = true; _fashionID = value; }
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
				// A field 1 that is not I32 is skipped and leaves FashionID and its flag as they
				// were.
				if (field.Type == TType.I32)
				{
					FashionID = iprot.ReadI32();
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
		TStruct struc = new TStruct("MarryCardFontCost");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An object that was never assigned writes only the stop marker, so the reader sees
		// FashionID as absent rather than as zero.
		if (__isset.fashionID)
		{
			field.Name = "fashionID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FashionID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
