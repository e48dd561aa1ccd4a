/*
 * Builds an outgoing Thrift message with one optional 32-bit course id. Setting CourseId marks the
 * field as present, and Write emits it as field 1 only when it is marked, then writes the stop
 * marker. Read only logs an error and takes nothing from the protocol.
 */
using System;

using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSActiveCourseTaskMsg : TBase
	{
		private int _courseId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool courseId;
		}

		public int CourseId
		{
			get
			{
				return this._courseId;
			}
			set
			{
				// The flag is set on every assignment, so a course id of 0 is still written; a
				// field that was never set is left out.
				this.__isset.courseId = true;
				this._courseId = value;
			}
		}

		public CSActiveCourseTaskMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct structure = new TStruct("CSActiveCourseTaskMsg");
			oprot.WriteStructBegin(structure);
			TField field = default(TField);
			if (this.__isset.courseId)
			{
				field.Name = "courseId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.CourseId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
