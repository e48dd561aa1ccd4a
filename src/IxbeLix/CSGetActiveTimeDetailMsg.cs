/*
 * Serializes a Thrift request with two optional integers, an activity id and a version. Each
 * setter stores its value and raises the matching isset flag. Write then checks the flags in
 * field-id order and emits only the fields that were assigned, followed by the stop marker.
 * Setting only Version, for example, yields field 2 alone with no field 1 before it.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetActiveTimeDetailMsg : TBase
	{
		private int _activityId;
		private int _version;

		/// <summary>
		/// Write relies on these presence flags. An unassigned property keeps its field off the
		/// wire even though its backing int reads as zero.
		/// </summary>
		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool activityId;
			public bool version;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetActiveTimeDetailMsg() {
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
			TStruct struc = new TStruct("CSGetActiveTimeDetailMsg");
			oprot.WriteStructBegin(struc);
			// One TField is reused for both fields. Each branch overwrites Name, Type and ID
			// before WriteFieldBegin, so nothing from the first field carries over into the
			// second.
			TField field = new TField();
			if (__isset.activityId) {
				field.Name = "activityId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActivityId);
				oprot.WriteFieldEnd();
			}
			if (__isset.version) {
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
