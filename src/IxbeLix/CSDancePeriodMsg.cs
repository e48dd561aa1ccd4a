/*
 * Packs three optional byte values, period, index and game type, into a Thrift struct as fields 1,
 * 2 and 3. Each setter sets its __isset flag, and Write checks those flags in id order. For
 * example, setting Period = 2 and Index = 0 but not GameType writes fields 1 and 2, the zero
 * included, then the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDancePeriodMsg : TBase
	{
		private byte _period;
		private byte _index;
		private byte _gameType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool period;
			public bool index;
			public bool gameType;
		}

		public byte Period
		{
			get
			{
				return this._period;
			}
			set
			{
				this.__isset.period = true;
				this._period = value;
			}
		}

		public byte Index
		{
			get
			{
				return this._index;
			}
			set
			{
				this.__isset.index = true;
				this._index = value;
			}
		}

		public byte GameType
		{
			get
			{
				return this._gameType;
			}
			set
			{
				this.__isset.gameType = true;
				this._gameType = value;
			}
		}

		public CSDancePeriodMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDancePeriodMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.period)
			{
				field.Name = "period";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Period);
				oprot.WriteFieldEnd();
			}
			if (__isset.index)
			{
				field.Name = "index";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Index);
				oprot.WriteFieldEnd();
			}
			if (__isset.gameType)
			{
				field.Name = "gameType";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(GameType);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field sequence so the reader knows the struct is complete,
			// and it is written even when no field is flagged.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
