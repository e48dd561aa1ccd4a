/*
 * Serializes a request naming two characters by 64-bit ids, bridegroom and bride, as a Thrift
 * struct. Setters flag each id in __isset. Write emits only the flagged ids, field 1 before field
 * 2, then the stop marker.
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
	public class CSReqWedingBless : TBase
	{
		private long _bridegroomId;
		private long _brideId;

		/// <summary>
		/// The two flags are independent, so setting only BrideId produces a struct that contains
		/// field 2 alone.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool bridegroomId;
			public bool brideId;
		}

		public long BridegroomId 
		{
			get 
			{
				return _bridegroomId;
			}
			set 
			{
				__isset.bridegroomId = true;
				this._bridegroomId = value;
			}
		}

		public long BrideId 
		{
			get 
			{
				return _brideId;
			}
			set 
			{
				__isset.brideId = true;
				this._brideId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSReqWedingBless");
			// The same TField is refilled with the name, type and ID of each id before its
			// WriteFieldBegin call.
			TField field = new TField();
			oprot.WriteStructBegin(struc);
			if (__isset.bridegroomId) {
				field.Name = "bridegroomId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(BridegroomId);
				oprot.WriteFieldEnd();
			}
			if (__isset.brideId) {
				field.Name = "brideId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(BrideId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
