/*
 * Builds a friend request carrying an optional 64-bit char id and an optional one-byte source. The
 * setters flag presence in __isset. Write emits the id as field 1 and the source as field 2, each
 * only when flagged, then the stop marker. Read only logs an error.
 */
using System;

using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAddFriendMsg : TBase
	{
		private long _friendCharId;
		private byte _source;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool friendCharId;
			public bool source;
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

		public byte Source
		{
			get
			{
				return this._source;
			}
			set
			{
				this.__isset.source = true;
				this._source = value;
			}
		}

		public CSAddFriendMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct structure = new TStruct("CSAddFriendMsg");
			oprot.WriteStructBegin(structure);
			TField field = default(TField);
			// Each field has its own guard, so the message may hold both fields, either one, or
			// neither.
			if (this.__isset.friendCharId)
			{
				field.Name = "friendCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.FriendCharId);
				oprot.WriteFieldEnd();
			}
			// Presence comes from the flag alone, so a Source of 0 assigned through the property
			// is still sent as field 2.
			if (this.__isset.source)
			{
				field.Name = "source";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(this.Source);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
