/*
 * Serializes a one-field Thrift struct holding an integer version. Setting Version through its
 * property raises the matching __isset flag, and Write emits only flagged fields, so a value
 * stored in the private field directly would never be written.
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
	public class CSFBFriendAwardInfoMsg : TBase
	{
		private int _version;

		/// <summary>
		/// These per-field presence flags all start false, so a fresh instance writes an empty
		/// struct that holds only the stop marker.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool version;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSFBFriendAwardInfoMsg() {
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
			TStruct struc = new TStruct("CSFBFriendAwardInfoMsg");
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
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
