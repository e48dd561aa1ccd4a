/*
 * Serializes a Thrift request with a 64-bit character id as field 1 and a byte level as field 2.
 * The setters flag presence in __isset; Write checks each flag in id order, writes the I64 and
 * Byte fields it finds set, then writes the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetLoverGiftMsg : TBase
	{
		private long _charId;
		private byte _loverLvl;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool loverLvl;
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

		public byte LoverLvl
		{
			get
			{
				return this._loverLvl;
			}
			set
			{
				this.__isset.loverLvl = true;
				this._loverLvl = value;
			}
		}

		public CSGetLoverGiftMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetLoverGiftMsg");
			oprot.WriteStructBegin(struc);
			// The same TField is refilled for each field, so values set for field 1 never carry
			// over into field 2.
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
			if (__isset.loverLvl)
			{
				field.Name = "loverLvl";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(LoverLvl);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
