/*
 * Writes a Thrift struct whose only field is an integer version with ID 1. Version's setter flags
 * the field in __isset, and Write checks that flag. An instance whose Version was never assigned
 * writes only the stop marker, even though its getter returns 0.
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
	public class CSFBFriendRecallInfoMsg : TBase
	{
		private int _version;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool version;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSFBFriendRecallInfoMsg() {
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSFBFriendRecallInfoMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Presence depends on the flag, not the value, so an explicit Version = 0 is still
			// written.
			if (__isset.version) {
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
