#pragma warning disable 0219
#pragma warning disable 0414
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	#if (UNITY_5 || UNITY_5_3_OR_NEWER)
	[System.Serializable] 
	#endif
	public class CSCompleteCourseTaskMsg : TBase
	{
		private int _courseId;

		public Isset __isset;
		#if (UNITY_5 || UNITY_5_3_OR_NEWER)
		[System.Serializable]
		#endif
		public struct Isset {
			public bool courseId;
		}

		public CSCompleteCourseTaskMsg() {
		}

		public int CourseId
		{
			get
			{
				return _courseId;
			}
			set
			{
				__isset.courseId = true;
				this._courseId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError(@"This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSCompleteCourseTaskMsg");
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
