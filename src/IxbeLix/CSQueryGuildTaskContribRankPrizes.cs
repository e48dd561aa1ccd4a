/*
 * Builds an outgoing Thrift struct holding one optional 32-bit task version. Assigning TaskVersion
 * through its setter marks it present in __isset. Write then emits it as field 1, just before the
 * stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryGuildTaskContribRankPrizes : TBase
	{
		private int _taskVersion;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool taskVersion;
		}

		public int TaskVersion
		{
			get
			{
				return this._taskVersion;
			}
			set
			{
				// Setting the flag here, even for a value of 0, is what makes Write serialize the
				// field. No code in this class clears it again.
				this.__isset.taskVersion = true;
				this._taskVersion = value;
			}
		}

		public CSQueryGuildTaskContribRankPrizes()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryGuildTaskContribRankPrizes");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Skipped unless the setter ran, so an untouched message writes only the field-stop
			// marker.
			if (__isset.taskVersion)
			{
				field.Name = "taskVersion";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TaskVersion);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
