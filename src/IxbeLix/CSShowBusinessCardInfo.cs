/*
 * Serializes three optional values as Thrift fields 1 to 3: a 64-bit friend character id, a 32-bit
 * version and a 16-bit value. Each setter marks presence. Write emits only the marked fields, in
 * id order, through a shared TField and closes with a stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSShowBusinessCardInfo : TBase
	{
		private long _friendCharId;
		private int _version;
		private short _tid;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool friendCharId;
			public bool version;
			public bool tid;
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

		public int Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}

		public short Tid
		{
			get
			{
				return this._tid;
			}
			set
			{
				this.__isset.tid = true;
				this._tid = value;
			}
		}

		public CSShowBusinessCardInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSShowBusinessCardInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.friendCharId)
			{
				field.Name = "friendCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(FriendCharId);
				oprot.WriteFieldEnd();
			}
			// Each numeric field depends only on its own flag. For example, setting FriendCharId
			// and Tid but not Version yields only fields 1 and 3.
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			// Tid is written as I16, matching its short type and the WriteI16 call.
			if (__isset.tid)
			{
				field.Name = "tid";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Tid);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
