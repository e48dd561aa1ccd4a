/*
 * Writes a Thrift struct with up to two optional fields: TaskType as a Byte with ID 1 and Version
 * as an I32 with ID 2. Presence is tracked in __isset by the setters, and Write emits only flagged
 * fields. Read only logs an error.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqCourseTaskInfosMsg : TBase
	{
		private byte _taskType;
		private int _version;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool taskType;
			public bool version;
		}

		public byte TaskType
		{
			get
			{
				return this._taskType;
			}
			set
			{
				this.__isset.taskType = true;
				this._taskType = value;
			}
		}

		public int Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}

		public CSReqCourseTaskInfosMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqCourseTaskInfosMsg");
			oprot.WriteStructBegin(struc);
			// The same TField is refilled for each field, so every block must set all three of
			// Name, Type and ID.
			TField field = new TField();
			if (__isset.taskType)
			{
				field.Name = "taskType";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(TaskType);
				oprot.WriteFieldEnd();
			}
			// If neither setter ran, Write still produces a valid struct containing only the stop
			// marker.
			if (__isset.version)
			{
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
