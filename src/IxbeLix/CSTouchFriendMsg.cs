/*
 * Serializes a Thrift struct with a target character id and a guild id (both 64-bit) and two
 * single-byte values, TouchPosition and IsTodayFirst. Each setter raises its __isset flag, and
 * Write emits only the flagged fields, in id order 1 to 4, through one reused TField.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSTouchFriendMsg : TBase
	{
		private long _targetCharid;
		private long _targetGuildId;
		private byte _touchPosition;
		/// <summary>
		/// IsTodayFirst is a byte, not a bool. It is written with WriteByte under type Byte rather
		/// than as a Thrift Bool, so the reader must expect a Byte for field 4.
		/// </summary>
		private byte _isTodayFirst;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool targetCharid;
			public bool targetGuildId;
			public bool touchPosition;
			public bool isTodayFirst;
		}

		public long TargetCharid
		{
			get
			{
				return this._targetCharid;
			}
			set
			{
				this.__isset.targetCharid = true;
				this._targetCharid = value;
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

		public byte TouchPosition
		{
			get
			{
				return this._touchPosition;
			}
			set
			{
				this.__isset.touchPosition = true;
				this._touchPosition = value;
			}
		}

		public byte IsTodayFirst
		{
			get
			{
				return this._isTodayFirst;
			}
			set
			{
				this.__isset.isTodayFirst = true;
				this._isTodayFirst = value;
			}
		}

		public CSTouchFriendMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSTouchFriendMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.targetCharid)
			{
				field.Name = "targetCharid";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharid);
				oprot.WriteFieldEnd();
			}
			// Each id is flagged separately, so a message can carry a character id without a guild
			// id, or the reverse.
			if (__isset.targetGuildId)
			{
				field.Name = "targetGuildId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetGuildId);
				oprot.WriteFieldEnd();
			}
			// TouchPosition is one byte, which limits it to 0 to 255.
			if (__isset.touchPosition)
			{
				field.Name = "touchPosition";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(TouchPosition);
				oprot.WriteFieldEnd();
			}
			if (__isset.isTodayFirst)
			{
				field.Name = "isTodayFirst";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(IsTodayFirst);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
