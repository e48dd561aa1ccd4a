/*
 * Pairs a 64-bit character id with a 32-bit room id and maps both to and from Thrift field ids 1
 * and 2. Setters flag each value as present, Write serializes only flagged values, and Read
 * assigns through the setters.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class OnlineFriendInfo : TBase
	{
		private long _friendCharId;
		private int _friendRoomId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool friendCharId;
			public bool friendRoomId;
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

		public int FriendRoomId
		{
			get
			{
				return this._friendRoomId;
			}
			set
			{
				this.__isset.friendRoomId = true;
				this._friendRoomId = value;
			}
		}

		public OnlineFriendInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						// Field 1 must arrive as I64; an I32 under id 1 is skipped, not widened,
						// so FriendCharId keeps its previous value.
						if (field.Type == TType.I64)
						{
							FriendCharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							FriendRoomId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("OnlineFriendInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Neither field is a reference type, so the flag alone decides whether it is written.
			if (__isset.friendCharId)
			{
				field.Name = "friendCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(FriendCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.friendRoomId)
			{
				field.Name = "friendRoomId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(FriendRoomId);
				oprot.WriteFieldEnd();
			}
			// The stop marker is written even when no field was, and it is what ends the reading
			// loop on the other side.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
