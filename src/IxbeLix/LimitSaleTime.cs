using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class LimitSaleTime : TBase
	{
		private int _startTime;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool startTime;
		}

		public int StartTime
		{
			get
			{
				return this._startTime;
			}
			set
			{
				this.__isset.startTime = true;
				this._startTime = value;
			}
		}

		public LimitSaleTime()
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
							StartTime = iprot.ReadI32();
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

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("LimitSaleTime");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.startTime)
			{
				field.Name = "startTime";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StartTime);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
