/*
 * Encodes Month and DayIndex as Byte fields with IDs 1 and 2 into a Thrift struct. Each is written
 * only when its setter has flagged it in __isset. Fields go out in ID order and are followed by
 * the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqSignIn : TBase
	{
		private byte _month;
		private byte _dayIndex;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool month;
			public bool dayIndex;
		}

		public byte Month
		{
			get
			{
				return this._month;
			}
			set
			{
				this.__isset.month = true;
				this._month = value;
			}
		}

		public byte DayIndex
		{
			get
			{
				return this._dayIndex;
			}
			set
			{
				this.__isset.dayIndex = true;
				// DayIndex is a byte, so values from 0 to 255 are accepted without range checks.
				this._dayIndex = value;
			}
		}

		public CSReqSignIn()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqSignIn");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.month)
			{
				field.Name = "month";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Month);
				oprot.WriteFieldEnd();
			}
			// Example: Month = 5 and DayIndex = 0 yields field 1 holding 5 and field 2 holding 0,
			// because the zero was assigned explicitly.
			if (__isset.dayIndex)
			{
				field.Name = "dayIndex";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(DayIndex);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
