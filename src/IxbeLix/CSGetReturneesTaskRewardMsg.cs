/*
 * Serializes a Thrift request with a byte index (Byte, field 1) and a 16-bit task id (I16, field
 * 2). The setters mark presence in __isset, and Write writes only the fields whose flags are set,
 * reusing one TField for both.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetReturneesTaskRewardMsg : TBase
	{
		private byte _index;
		private short _taskId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool index;
			public bool taskId;
		}

		public byte Index
		{
			get
			{
				return this._index;
			}
			set
			{
				this.__isset.index = true;
				this._index = value;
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

		public CSGetReturneesTaskRewardMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetReturneesTaskRewardMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.index)
			{
				field.Name = "index";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Index);
				oprot.WriteFieldEnd();
			}
			// Example: setting only TaskId = 4 yields field 2 (I16, 4) and the stop marker, with
			// no field 1.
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
