/*
 * Holds two 16-bit counters, TodayNum and SumNum, as Thrift fields 1 and 2. Each setter raises its
 * flag in __isset, and Read assigns through those setters. Write emits only flagged fields, so a
 * field left unset stays off the wire rather than being sent as zero.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ComposeRecordInfo : TBase
	{
		private short _todayNum;
		private short _sumNum;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool todayNum;
			public bool sumNum;
		}

		public short TodayNum
		{
			get
			{
				return this._todayNum;
			}
			set
			{
				this.__isset.todayNum = true;
				this._todayNum = value;
			}
		}

		public short SumNum
		{
			get
			{
				return this._sumNum;
			}
			set
			{
				this.__isset.sumNum = true;
				this._sumNum = value;
			}
		}

		public ComposeRecordInfo()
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
				switch (field.ID)
				{
					case 1:
						// A field whose ID matches but whose wire type is not I16, for example an
						// I32, is skipped rather than narrowed. TodayNum and its flag are then
						// left unchanged.
						if (field.Type == TType.I16)
						{
							TodayNum = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I16)
						{
							SumNum = iprot.ReadI16();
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
			TStruct struc = new TStruct("ComposeRecordInfo");
			oprot.WriteStructBegin(struc);
			// One TField value is reused for both blocks, with Name, Type and ID overwritten
			// before each WriteFieldBegin.
			TField field = new TField();
			if (__isset.todayNum)
			{
				field.Name = "todayNum";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(TodayNum);
				oprot.WriteFieldEnd();
			}
			if (__isset.sumNum)
			{
				field.Name = "sumNum";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(SumNum);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
