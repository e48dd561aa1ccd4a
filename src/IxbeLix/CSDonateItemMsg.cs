/*
 * Builds a Thrift struct of five optional fields: a count, an instance id, a target character id,
 * a content string and a target guild id. Each setter raises its __isset flag. Write goes through
 * ids 1 to 5 and emits only the flagged fields, and the string must also be non-null. A caller
 * fills in only the ids a request needs, and the rest do not appear in the output.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDonateItemMsg : TBase
	{
		private int _count;
		private long _instanceId;
		private long _targetCharId;
		private string _content;
		private long _targetGuildId;
		/// <summary>
		/// Every flag starts false, so a new instance writes an empty struct until properties are
		/// assigned.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool count;
			public bool instanceId;
			public bool targetCharId;
			public bool content;
			public bool targetGuildId;
		}

		public int Count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}

		public long InstanceId
		{
			get
			{
				return this._instanceId;
			}
			set
			{
				this.__isset.instanceId = true;
				this._instanceId = value;
			}
		}

		public long TargetCharId
		{
			get
			{
				return this._targetCharId;
			}
			set
			{
				this.__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}

		public string Content
		{
			get
			{
				return this._content;
			}
			set
			{
				this.__isset.content = true;
				this._content = value;
			}
		}

		public long TargetGuildId
		{
			get
			{
				return this._targetGuildId;
			}
			set
			{
				this.__isset.targetGuildId = true;
				this._targetGuildId = value;
			}
		}

		public CSDonateItemMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDonateItemMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			if (__isset.instanceId)
			{
				field.Name = "instanceId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(InstanceId);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetCharId)
			{
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			// Content is the only reference-typed field here, hence the extra null check; the
			// numeric fields need only their flag.
			if (Content != null && __isset.content)
			{
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Content);
				oprot.WriteFieldEnd();
			}
			// Field 5 follows the string in id order. For example, setting Count = 1 and
			// TargetGuildId = 7 writes ids 1 and 5 only.
			if (__isset.targetGuildId)
			{
				field.Name = "targetGuildId";
				field.Type = TType.I64;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetGuildId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
