/*
 * Serializes a request carrying a single fireworks id as a Thrift struct. Write emits it as field
 * 1 of type I32 only after FireworksId has been assigned and marked in __isset.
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
	public class CSReqWedFireworks : TBase
	{
		private int _fireworksId;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool fireworksId;
		}

		public int FireworksId 
		{
			get 
			{
				return _fireworksId;
			}
			set 
			{
				__isset.fireworksId = true;
				this._fireworksId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSReqWedFireworks");
			TField field = new TField();
			oprot.WriteStructBegin(struc);
			// A fresh instance that never had FireworksId set writes only the struct begin, the
			// stop marker and the struct end.
			if (__isset.fireworksId) {
				field.Name = "fireworksId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(FireworksId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
