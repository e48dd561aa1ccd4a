#pragma warning disable 0219
#pragma warning disable 0414
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	#if (UNITY_5 || UNITY_5_3_OR_NEWER)
	[System.Serializable] 
	#endif
	public class CSCreateRalvilorOrderMsg : TBase
	{
		private int _priceId;
		private RechargeLuckyMoney _rechargeLuckyMoney;

		public Isset __isset;
		#if (UNITY_5 || UNITY_5_3_OR_NEWER)
		[System.Serializable]
		#endif
		public struct Isset {
			public bool priceId;
			public bool rechargeLuckyMoney;
		}

		public CSCreateRalvilorOrderMsg() {
		}

		public int PriceId
		{
			get
			{
				return _priceId;
			}
			set
			{
				__isset.priceId = true;
				this._priceId = value;
			}
		}

		public RechargeLuckyMoney RechargeLuckyMoney
		{
			get
			{
				return _rechargeLuckyMoney;
			}
			set
			{
				__isset.rechargeLuckyMoney = true;
				this._rechargeLuckyMoney = value;
			}
		}

		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError(@"This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSCreateRalvilorOrderMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.priceId) {
				field.Name = "priceId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PriceId);
				oprot.WriteFieldEnd();
			}
			if (RechargeLuckyMoney != null && __isset.rechargeLuckyMoney) {
				field.Name = "rechargeLuckyMoney";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				RechargeLuckyMoney.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
