/*
 * Holds one mobile number as a Thrift struct for sending; assigning Mobile marks the field
 * present, and only Write serializes it, because Read just logs an error and leaves the fields
 * unchanged.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
	[Serializable]
	public class CSSendSMSValidateCodeMsg : TBase
	{
		private long _mobile;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool mobile;
		}

		public long Mobile
		{
			get
			{
				return _mobile;
			}
			set
			{
				// Marks the field as assigned even when the value is zero, so Write still emits
				// it.
				__isset.mobile = true;
				this._mobile = value;
			}
		}


		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		public void Write(TProtocol oprot) {
      		TStruct struc = new TStruct("CSSendSMSValidateCodeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An unset mobile is left out entirely rather than written as 0.
			if (__isset.mobile) {
				field.Name = "mobile";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(Mobile);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field list so a reader knows the struct is complete.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
