/*
 * Serializes a Thrift request with one optional integer, the activity id, under the struct name
 * CSGetActivityDetailMsg. Assigning ActivityId sets its isset flag, and Write emits field 1 as I32
 * only when that flag is true. It then ends with the field stop and struct end.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetActivityDetailMsg : TBase
	{
		private int _activityId;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool activityId;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetActivityDetailMsg() {
		}

		public int ActivityId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _activityId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.activityId = true;
				this._activityId = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetActivityDetailMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The check is on the flag, not the value. ActivityId = 0 is still written as field 1,
			// while an id that was never assigned is left out entirely.
			if (__isset.activityId) {
				field.Name = "activityId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActivityId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
