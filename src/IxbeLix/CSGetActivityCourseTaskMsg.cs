/*
 * Serializes a Thrift request holding one optional integer, the course id. The CourseId setter
 * stores the value and marks it as set. Write uses that mark to decide whether to emit field 1 as
 * I32 before the stop marker, so an untouched instance produces a struct with no fields.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetActivityCourseTaskMsg : TBase
	{
		private int _courseId;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool courseId;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetActivityCourseTaskMsg() {
		}

		public int CourseId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _courseId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Raising the flag here is what makes Write include the field. Assigning the
				// backing field directly would leave the value unsent.
				__isset.courseId = true;
				this._courseId = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetActivityCourseTaskMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.courseId) {
				field.Name = "courseId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CourseId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
