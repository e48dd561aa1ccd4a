/*
 * Serializes a gift-claim request with a boolean, a 64-bit friend id and a one-byte social type as
 * Thrift fields 1, 2 and 3. Every property setter records presence in __isset. Write emits each
 * flagged field with the wire type that matches its C# type and ends with the stop marker, so a
 * reader knows the struct is complete.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
	[Serializable]
	public class CSFBGetGiftMsg : TBase
	{
		/// <summary>
		/// These fields are all value types and can never hold null, so Write guards each one by
		/// its flag alone.
		/// </summary>
		private bool _oneKeyGet;
		private long _friendId;
		private byte _socialType;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool oneKeyGet;
			public bool friendId;
			public bool socialType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSFBGetGiftMsg() {
		}

		public bool OneKeyGet
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _oneKeyGet;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.oneKeyGet = true;
				this._oneKeyGet = value;
			}
		}

		public long FriendId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _friendId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.friendId = true;
				this._friendId = value;
			}
		}

		public byte SocialType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _socialType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.socialType = true;
				this._socialType = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSFBGetGiftMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A false OneKeyGet assigned through the setter is still sent, because the check is on
			// the flag rather than on the value.
			if (__isset.oneKeyGet) {
				field.Name = "oneKeyGet";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(OneKeyGet);
				oprot.WriteFieldEnd();
			}
			// TType.I64 and WriteI64 must stay together, since ids above 2147483647 do not fit in
			// an i32.
			if (__isset.friendId) {
				field.Name = "friendId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(FriendId);
				oprot.WriteFieldEnd();
			}
			if (__isset.socialType) {
				field.Name = "socialType";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SocialType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
