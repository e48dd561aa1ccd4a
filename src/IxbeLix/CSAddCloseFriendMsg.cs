/*
 * Serializes a request that names a friend by a 64-bit char id and by name, and both are optional.
 * Each property setter records presence in __isset. Write emits only the recorded fields, the id
 * as field 1 and the name as field 2, followed by the stop marker. Read only logs an error and
 * consumes nothing.
 */
using System;

using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAddCloseFriendMsg : TBase
	{
		private long _friendCharId;
		private string _friendName;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool friendCharId;
			public bool friendName;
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

		public string FriendName
		{
			get
			{
				return this._friendName;
			}
			set
			{
				this.__isset.friendName = true;
				this._friendName = value;
			}
		}

		public CSAddCloseFriendMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct structure = new TStruct("CSAddCloseFriendMsg");
			oprot.WriteStructBegin(structure);
			// A single TField value is reused for both fields; each guarded block overwrites its
			// name, type and id before WriteFieldBegin.
			TField field = default(TField);
			if (this.__isset.friendCharId)
			{
				field.Name = "friendCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.FriendCharId);
				oprot.WriteFieldEnd();
			}
			// The name must be both flagged and non-null. Assigning null through FriendName sets
			// the flag but still skips field 2, so the receiver sees no name.
			if (this.FriendName != null && this.__isset.friendName)
			{
				field.Name = "friendName";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.FriendName);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
