/*
 * Holds a task id and a double-prize-card flag as a Thrift struct with fields 1 and 2. Each setter
 * marks its __isset entry, and Write serializes only marked fields, so a message with only TaskId
 * assigned carries field 1 and then the Stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAcceptGuildTask : TBase
	{
		private int _taskId;
		private bool _useDoublePrizeCard;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool taskId;
			public bool useDoublePrizeCard;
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

		public bool UseDoublePrizeCard
		{
			get
			{
				return this._useDoublePrizeCard;
			}
			set
			{
				this.__isset.useDoublePrizeCard = true;
				this._useDoublePrizeCard = value;
			}
		}

		public CSAcceptGuildTask()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSAcceptGuildTask");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.taskId)
			{
				field.Name = "taskId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TaskId);
				oprot.WriteFieldEnd();
			}
			// An explicit false is written too, because assignment, not the value, controls the
			// flag.
			if (__isset.useDoublePrizeCard)
			{
				field.Name = "useDoublePrizeCard";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(UseDoublePrizeCard);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
