/*
 * Serializes a Thrift request that carries an optional activity version as a 32-bit integer. The
 * ActivityVersion setter records the value together with an isset flag. Write reads that flag to
 * emit either field 1 or nothing, then closes the struct.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetActivityListMsg : TBase
	{
		private int _activityVersion;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool activityVersion;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetActivityListMsg() {
		}

		public int ActivityVersion
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _activityVersion;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.activityVersion = true;
				this._activityVersion = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetActivityListMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.activityVersion) {
				field.Name = "activityVersion";
				field.Type = TType.I32;
				// Field id 1 and type I32 are what identify this value on the wire. A Thrift
				// reader matches on them, so changing either one breaks agreement with the
				// receiving side.
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActivityVersion);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
