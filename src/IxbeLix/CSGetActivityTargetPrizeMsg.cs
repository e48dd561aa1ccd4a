/*
 * Serializes a Thrift request with three optional integers: activity version, activity id and
 * target id. Each property setter stores the value and flags it in __isset. Write emits the
 * flagged values as I32 fields with ids 1, 2 and 3 in that order, then the stop marker. If only
 * TargetId = 7 were assigned, the output would be a single field 3 holding 7, with the version and
 * activity id absent rather than zero.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetActivityTargetPrizeMsg : TBase
	{
		private int _activityVersion;
		private int _activityId;
		private int _targetId;

		/// <summary>
		/// Write decides which fields are present from these flags alone. An explicitly assigned
		/// zero is sent, while a field that was never assigned is omitted.
		/// </summary>
		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool activityVersion;
			public bool activityId;
			public bool targetId;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetActivityTargetPrizeMsg() {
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

		public int TargetId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _targetId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.targetId = true;
				this._targetId = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetActivityTargetPrizeMsg");
			oprot.WriteStructBegin(struc);
			// Each block overwrites every property of this shared TField before WriteFieldBegin,
			// which is why one instance serves all three fields.
			TField field = new TField();
			if (__isset.activityVersion) {
				field.Name = "activityVersion";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActivityVersion);
				oprot.WriteFieldEnd();
			}
			if (__isset.activityId) {
				field.Name = "activityId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActivityId);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetId) {
				field.Name = "targetId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TargetId);
				oprot.WriteFieldEnd();
			}
			// This is written unconditionally, so even an instance with no flags set produces a
			// well-formed empty struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
