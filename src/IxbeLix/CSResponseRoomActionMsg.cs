/*
 * Serializes three optional values as Thrift fields 1 to 3: a 64-bit character id, a 32-bit action
 * id and a one-byte result. Each property setter raises its flag in __isset. Write emits only the
 * flagged fields, in id order, through one reused TField whose name, type and id are overwritten
 * before each WriteFieldBegin.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSResponseRoomActionMsg : TBase
	{
		private long _srcCharId;
		private int _actionId;
		private byte _result;
		/// <summary>
		/// This field is public, so callers can also clear a flag directly to keep an assigned
		/// value off the wire.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool srcCharId;
			public bool actionId;
			public bool result;
		}

		public long SrcCharId
		{
			get
			{
				return this._srcCharId;
			}
			set
			{
				this.__isset.srcCharId = true;
				this._srcCharId = value;
			}
		}

		public int ActionId
		{
			get
			{
				return this._actionId;
			}
			set
			{
				this.__isset.actionId = true;
				this._actionId = value;
			}
		}

		public byte Result
		{
			get
			{
				return this._result;
			}
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}

		public CSResponseRoomActionMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSResponseRoomActionMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.srcCharId)
			{
				field.Name = "srcCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(SrcCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.actionId)
			{
				field.Name = "actionId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActionId);
				oprot.WriteFieldEnd();
			}
			// Value-typed fields need no null check, so the flag alone decides whether Result is
			// written as a Byte field with id 3.
			if (__isset.result)
			{
				field.Name = "result";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Result);
				oprot.WriteFieldEnd();
			}
			// The stop marker is written even when no field was flagged, so an untouched message
			// still forms a valid empty struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
