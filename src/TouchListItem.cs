using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TouchListItem : TBase
{
	private int _dateInfo;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool dateInfo;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TouchListItem()
	{
	}

	public int DateInfo
	{
		get { return _dateInfo; }
		set { __isset.dateInfo = true; _dateInfo = value; }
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
					DateInfo = iprot.ReadI32();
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
		TStruct struc = new TStruct("TouchListItem");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.dateInfo)
		{
			field.Name = "dateInfo";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DateInfo);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
