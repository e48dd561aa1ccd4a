/*
 * Serializes a request with a single status byte as a Thrift struct. Setting Status marks it in
 * __isset, so Write emits it as field 1 of type Byte.
 */
using System;
using Thrift.Collections;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;


#pragma warning disable 162, 219

namespace IxbeLix
{
    [Serializable]
	public class CSResetImproviseShop : TBase
	{
		private byte _status;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool status;
		}

		public byte Status 
		{
			get 
			{
				return _status;
			}
			set 
			{
				__isset.status = true;
				this._status = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSResetImproviseShop");
			TField field = new TField();
			oprot.WriteStructBegin(struc);
			// Without the flag the struct goes out empty, so a status of 0 is sent only if it was
			// explicitly assigned.
			if (__isset.status) {
				field.Name = "status";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Status);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
