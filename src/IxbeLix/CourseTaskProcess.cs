/*
 * Tracks a progress pair, IntCount and MaxIntCount, as Thrift I32 fields 1 and 2, and is read and
 * written as one element of CouterProcessList in CourseTaskData. Each setter raises its __isset
 * flag, and Read assigns through the setters. Write emits only flagged fields before the Stop
 * marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CourseTaskProcess : TBase
	{
		private int _intCount;
		private int _maxIntCount;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool intCount;
			public bool maxIntCount;
		}

		public int IntCount
		{
			get
			{
				return this._intCount;
			}
			set
			{
				this.__isset.intCount = true;
				this._intCount = value;
			}
		}

		public int MaxIntCount
		{
			get
			{
				return this._maxIntCount;
			}
			set
			{
				this.__isset.maxIntCount = true;
				this._maxIntCount = value;
			}
		}

		public CourseTaskProcess()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				// Nothing checks that IntCount stays at or below MaxIntCount; both are stored
				// exactly as received, for example 12 and 10.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							IntCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							MaxIntCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CourseTaskProcess");
			oprot.WriteStructBegin(struc);
			// One TField value is reused, with Name, Type and ID overwritten before each
			// WriteFieldBegin.
			TField field = new TField();
			if (__isset.intCount)
			{
				field.Name = "intCount";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(IntCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.maxIntCount)
			{
				field.Name = "maxIntCount";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxIntCount);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
