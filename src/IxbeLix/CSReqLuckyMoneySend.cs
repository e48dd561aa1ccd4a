/*
 * Encodes one optional 16-bit StartIndex as Thrift field 1 of type I16. Write emits it only when
 * the setter has flagged it in __isset, then closes the struct.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqLuckyMoneySend : TBase
	{
		private short _startIndex;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool startIndex;
		}

		public short StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this.__isset.startIndex = true;
				// StartIndex is a short, so values run from -32768 to 32767 with no further check
				// here.
				this._startIndex = value;
			}
		}

		public CSReqLuckyMoneySend()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqLuckyMoneySend");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.startIndex)
			{
				field.Name = "startIndex";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(StartIndex);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
