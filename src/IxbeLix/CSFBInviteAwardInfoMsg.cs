/*
 * Encodes a Thrift struct that carries an integer version as field 1 and a one-byte social type as
 * field 2. Each setter raises its __isset flag, and Write emits only flagged fields in ID order.
 * Either field, both or neither may therefore appear before the stop marker.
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
	public class CSFBInviteAwardInfoMsg : TBase
	{
		private int _version;
		private byte _socialType;

		/// <summary>
		/// This field is public, so callers can also clear a flag directly to drop an already
		/// assigned field from the next Write.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool version;
			public bool socialType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSFBInviteAwardInfoMsg() {
		}

		public int Version
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _version;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.version = true;
				this._version = value;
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
			TStruct struc = new TStruct("CSFBInviteAwardInfoMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.version) {
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			// For example, setting only SocialType = 2 writes one Byte field with ID 2 and no
			// version field.
			if (__isset.socialType) {
				field.Name = "socialType";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SocialType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
