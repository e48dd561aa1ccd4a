/*
 * Encodes three optional numbers in a Thrift struct: Postion and PeriodId as 16-bit integers
 * (fields 1 and 3) and BetTimes as a byte (field 2). Each setter turns on its __isset flag, and
 * Write emits only flagged fields, in id order.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDeposerMsg : TBase
	{
		/// <summary>
		/// Stored as short, so values must fit in -32768 to 32767; the same range holds for
		/// _periodId.
		/// </summary>
		private short _postion;
		/// <summary>
		/// A byte holds 0 to 255.
		/// </summary>
		private byte _betTimes;
		private short _periodId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool postion;
			public bool betTimes;
			public bool periodId;
		}

		public short Postion
		{
			get
			{
				return this._postion;
			}
			set
			{
				this.__isset.postion = true;
				this._postion = value;
			}
		}

		public byte BetTimes
		{
			get
			{
				return this._betTimes;
			}
			set
			{
				this.__isset.betTimes = true;
				this._betTimes = value;
			}
		}

		public short PeriodId
		{
			get
			{
				return this._periodId;
			}
			set
			{
				this.__isset.periodId = true;
				this._periodId = value;
			}
		}

		public CSDeposerMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDeposerMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.postion)
			{
				field.Name = "postion";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Postion);
				oprot.WriteFieldEnd();
			}
			if (__isset.betTimes)
			{
				field.Name = "betTimes";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(BetTimes);
				oprot.WriteFieldEnd();
			}
			if (__isset.periodId)
			{
				field.Name = "periodId";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(PeriodId);
				oprot.WriteFieldEnd();
			}
			// With only BetTimes = 3 set, the output is field 2 alone followed by this stop
			// marker.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
