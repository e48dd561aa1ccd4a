/*
 * Serializes a Thrift request with a 64-bit character id (I64, field 1) and a 16-bit task id (I16,
 * field 2). Each setter raises its own __isset flag, and Write emits each flagged field in id
 * order, followed by the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetRecallTaskRewardMsg : TBase
	{
		private long _charId;
		private short _taskId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool taskId;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public short TaskId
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

		public CSGetRecallTaskRewardMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetRecallTaskRewardMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			// TaskId is a short, so its values are limited to -32768 through 32767 before they
			// reach WriteI16.
			if (__isset.taskId)
			{
				field.Name = "taskId";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(TaskId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
