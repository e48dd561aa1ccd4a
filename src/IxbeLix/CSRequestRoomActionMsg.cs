/*
 * Serializes a request that pairs a 32-bit action id with a 64-bit target character id as a Thrift
 * struct. Setters mark each value in __isset. Write emits field 1 as I32 and field 2 as I64, each
 * only when flagged, followed by the stop marker.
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
	public class CSRequestRoomActionMsg : TBase
	{
		private int _actionId;
		private long _targetCharId;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool actionId;
			public bool targetCharId;
		}

		public int ActionId 
		{
			get 
			{
				return _actionId;
			}
			set 
			{
				__isset.actionId = true;
				this._actionId = value;
			}
		}

		public long TargetCharId 
		{
			get 
			{
				return _targetCharId;
			}
			set 
			{
				__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSRequestRoomActionMsg");
			TField field = new TField();
			oprot.WriteStructBegin(struc);
			if (__isset.actionId) {
				field.Name = "actionId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActionId);
				oprot.WriteFieldEnd();
			}
			// The TField type must match the write call that follows: I64 with WriteI64 here, and
			// I32 with WriteI32 in the block above.
			if (__isset.targetCharId) {
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
