/*
 * Encodes an optional 64-bit LuckyMoneyID as Thrift field 1 of type I64. The setter flags presence
 * in __isset, and Write checks that flag before emitting the field and always ends with the stop
 * marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqGetLuckyMoney : TBase
	{
		private long _luckyMoneyID;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool luckyMoneyID;
		}

		public long LuckyMoneyID
		{
			get
			{
				return this._luckyMoneyID;
			}
			set
			{
				this.__isset.luckyMoneyID = true;
				this._luckyMoneyID = value;
			}
		}

		public CSReqGetLuckyMoney()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqGetLuckyMoney");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Example: LuckyMoneyID = 42 gives field 1 of type I64 holding 42, then the stop
			// marker.
			if (__isset.luckyMoneyID)
			{
				field.Name = "luckyMoneyID";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(LuckyMoneyID);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
