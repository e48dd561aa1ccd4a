/*
 * Encodes a three-field Thrift struct: a 16-bit music id (field 1), a byte currency type (field 2)
 * and a 32-bit count (field 3). Each setter raises its own flag, and Write checks the flags in ID
 * order, so any unassigned field is simply missing from the output.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBuyUnlockMusicMsg : TBase
	{
		private short _musicId;
		private byte _currencyType;
		private int _count;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool musicId;
			public bool currencyType;
			public bool count;
		}

		public short MusicId
		{
			get
			{
				return this._musicId;
			}
			set
			{
				this.__isset.musicId = true;
				this._musicId = value;
			}
		}

		public byte CurrencyType
		{
			get
			{
				return this._currencyType;
			}
			set
			{
				this.__isset.currencyType = true;
				this._currencyType = value;
			}
		}

		public int Count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}

		public CSBuyUnlockMusicMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBuyUnlockMusicMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// MusicId is a short, so ids run from -32768 to 32767; it is written with WriteI16 to
			// match the I16 header type.
			if (__isset.musicId)
			{
				field.Name = "musicId";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(MusicId);
				oprot.WriteFieldEnd();
			}
			if (__isset.currencyType)
			{
				field.Name = "currencyType";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(CurrencyType);
				oprot.WriteFieldEnd();
			}
			// Unlike MusicId, Count is an int and goes out as I32 under field ID 3.
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
