/*
 * Wraps one PrizeFieldInfo and writes it as nested Thrift struct field 1, handing the protocol to
 * PrizeFieldInfo.Write for the inner content.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryCommonPrizeMsg : TBase
	{
		private PrizeFieldInfo _prizeFieldInfo;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool prizeFieldInfo;
		}

		public PrizeFieldInfo PrizeFieldInfo
		{
			get
			{
				return this._prizeFieldInfo;
			}
			set
			{
				this.__isset.prizeFieldInfo = true;
				this._prizeFieldInfo = value;
			}
		}

		public CSQueryCommonPrizeMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryCommonPrizeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null assigned through the setter raises the flag but is skipped here. The field is
			// then simply absent, and PrizeFieldInfo.Write is never called on a null reference.
			if (PrizeFieldInfo != null && __isset.prizeFieldInfo)
			{
				field.Name = "prizeFieldInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PrizeFieldInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
