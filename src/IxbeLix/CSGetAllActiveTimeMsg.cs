/*
 * Serializes a Thrift request with a single optional integer, the version. The Version setter
 * stores the number and raises its isset flag. Write consults that flag to emit field 1 as I32 or
 * skip it, always finishing with the field stop and struct end.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetAllActiveTimeMsg : TBase
	{
		private int _version;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool version;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetAllActiveTimeMsg() {
		}

		public int Version
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _version;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Without this flag, Write would skip the version even after it had been assigned.
				__isset.version = true;
				this._version = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetAllActiveTimeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A version of zero is sent when it was assigned; only a version that was never
			// assigned is omitted.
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
