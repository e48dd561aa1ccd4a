/*
 * Serializes a single-byte seat id as field 1 of a Thrift struct, written only after the SeatId
 * setter has marked it present in __isset.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSitDownMsg : TBase
	{
		private byte _seatId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool seatId;
		}

		public byte SeatId
		{
			get
			{
				return this._seatId;
			}
			set
			{
				this.__isset.seatId = true;
				this._seatId = value;
			}
		}

		public CSSitDownMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSitDownMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.seatId)
			{
				field.Name = "seatId";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SeatId);
				oprot.WriteFieldEnd();
			}
			// The field stop is written even when no field was, so an empty message is still a
			// complete struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
