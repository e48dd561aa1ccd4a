/*
 * Carries a start time as a plain string in Thrift field 1, with no parsing or format check here.
 * The setter flags the field and Read assigns through it. Write sends the field only when it is
 * flagged and non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class LimitSaleTime : TBase
	{
		private string _startTime;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool startTime;
		}

		public string StartTime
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
						if (field.Type == TType.String)
						{
							StartTime = iprot.ReadString();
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
			// StartTime = null still sets the flag, so the null check alone keeps WriteString from
			// receiving null. In that case the field is omitted entirely.
			if (StartTime != null && __isset.startTime)
			{
				field.Name = "startTime";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(StartTime);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
