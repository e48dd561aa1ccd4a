/*
 * Serializes a Thrift request with one int task id, written as I32 field 1. The TaskId setter
 * raises __isset.taskId, and Write gates the field on that flag alone.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetGuildTaskMemberPrize : TBase
	{
		private int _taskId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool taskId;
		}

		public int TaskId
		{
			get
			{
				return this._taskId;
			}
			set
			{
				this.__isset.taskId = true;
				this._taskId = value;
			}
		}

		public CSGetGuildTaskMemberPrize()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetGuildTaskMemberPrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Any int is sent unchanged, including 0 or negative values, as long as the property
			// was assigned.
			if (__isset.taskId)
			{
				field.Name = "taskId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TaskId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
