/*
 * Serializes a request carrying one action id as a Thrift struct. Assigning ActionId marks it in
 * __isset, and only then does Write emit it as field 1 of type I32.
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
	public class CSReqUnlockAction : TBase
	{
		private int _actionId;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool actionId;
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

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}

		

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSReqUnlockAction");
			TField field = new TField();
			oprot.WriteStructBegin(struc);
			// When this block is skipped, the receiver sees the field as absent rather than as
			// zero, because only the stop marker is written.
			if (__isset.actionId) {
				field.Name = "actionId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActionId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
