/*
 * Carries a single friend character id, an i64 in field 1, inside a Thrift struct. The
 * FriendCharId setter marks it present, and Write leaves the field out unless that mark is set.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDeleteFriendMsg : TBase
	{
		private long _friendCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool friendCharId;
		}

		public long FriendCharId
		{
			get
			{
				return this._friendCharId;
			}
			set
			{
				this.__isset.friendCharId = true;
				this._friendCharId = value;
			}
		}

		public CSDeleteFriendMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDeleteFriendMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Field id 1 and type I64 must match what the receiver expects for this message.
			if (__isset.friendCharId)
			{
				field.Name = "friendCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(FriendCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
