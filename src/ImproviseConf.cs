/*
 * Holds one optional integer, BuyRush, as Thrift field 1 of type I32. Its setter marks it present
 * in __isset, and Read fills it through that setter. Write sends it only when it is marked, so a
 * BuyRush that was never set is omitted rather than sent as 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ImproviseConf : TBase
{
	private int _buyRush;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool buyRush;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ImproviseConf()
	{
	}

	public int BuyRush
	{
		get { return _buyRush; }
		set { __isset.buyRush = true; _buyRush = value; }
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
					BuyRush = iprot.ReadI32();
				}
				else
				{
					// An id 1 of any other type is skipped, and BuyRush and its flag stay as they
					// were.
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
		TStruct struc = new TStruct("ImproviseConf");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.buyRush)
		{
			field.Name = "buyRush";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BuyRush);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
