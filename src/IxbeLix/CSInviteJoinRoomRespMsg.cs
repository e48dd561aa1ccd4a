/*
 * Carries a one-byte result, a 64-bit character id and a 32-bit room id, and serializes them to a
 * Thrift protocol. Each property setter sets its flag in __isset, and Write checks those flags to
 * decide which of fields 1 to 3 to emit. A field that was never assigned is therefore absent from
 * the output rather than sent as zero.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSInviteJoinRoomRespMsg : TBase
	{
		private byte _respResult;
		private long _invterCharId;
		private int _roomId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool respResult;
			public bool invterCharId;
			public bool roomId;
		}

		public byte RespResult
		{
			get
			{
				return this._respResult;
			}
			set
			{
				this.__isset.respResult = true;
				this._respResult = value;
			}
		}

		public long InvterCharId
		{
			get
			{
				return this._invterCharId;
			}
			set
			{
				this.__isset.invterCharId = true;
				this._invterCharId = value;
			}
		}

		public int RoomId
		{
			get
			{
				return this._roomId;
			}
			set
			{
				this.__isset.roomId = true;
				this._roomId = value;
			}
		}

		public CSInviteJoinRoomRespMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSInviteJoinRoomRespMsg");
			oprot.WriteStructBegin(struc);
			// One TField is reused for every field. Its name, type and id are all overwritten
			// before each WriteFieldBegin, so nothing from an earlier field carries over into a
			// later one.
			TField field = new TField();
			if (__isset.respResult)
			{
				field.Name = "respResult";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(RespResult);
				oprot.WriteFieldEnd();
			}
			if (__isset.invterCharId)
			{
				field.Name = "invterCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(InvterCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.roomId)
			{
				field.Name = "roomId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RoomId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
