/*
 * Carries an amount, a count, a LuckyMoneyType, a text string and a long character id, and
 * exchanges them as a Thrift struct with IDs 1 to 5. Setters flag fields in __isset. Read assigns
 * through the setters after matching each field's ID and wire type, and Write emits the flagged
 * fields in ID order. The enum travels as a plain I32 and is converted by a cast in both
 * directions.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class RechargeLuckyMoney : TBase
	{
		/// <summary>
		/// Amount and number are independent ints. No relation between them, such as a per-item
		/// share, is computed or checked here.
		/// </summary>
		private int _luckyMoneyAmount;
		private int _luckyMoneyNumber;
		private LuckyMoneyType _luckyMoneyType;
		private string _words;
		private long _charId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool luckyMoneyAmount;
			public bool luckyMoneyNumber;
			public bool luckyMoneyType;
			public bool words;
			public bool charId;
		}

		public int LuckyMoneyAmount
		{
			get
			{
				return this._luckyMoneyAmount;
			}
			set
			{
				this.__isset.luckyMoneyAmount = true;
				this._luckyMoneyAmount = value;
			}
		}

		public int LuckyMoneyNumber
		{
			get
			{
				return this._luckyMoneyNumber;
			}
			set
			{
				this.__isset.luckyMoneyNumber = true;
				this._luckyMoneyNumber = value;
			}
		}

		public LuckyMoneyType LuckyMoneyType
		{
			get
			{
				return this._luckyMoneyType;
			}
			set
			{
				this.__isset.luckyMoneyType = true;
				this._luckyMoneyType = value;
			}
		}

		public string Words
		{
			get
			{
				return this._words;
			}
			set
			{
				this.__isset.words = true;
				this._words = value;
			}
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

		public RechargeLuckyMoney()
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
						if (field.Type == TType.I32)
						{
							LuckyMoneyAmount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							LuckyMoneyNumber = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							// The cast accepts any int. A number that names no LuckyMoneyType
							// member is stored as it is and later written back unchanged.
							LuckyMoneyType = (LuckyMoneyType)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							// Words is the only string field. An empty string read from the wire
							// still sets its flag.
							Words = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I64)
						{
							CharId = iprot.ReadI64();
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
			TStruct struc = new TStruct("RechargeLuckyMoney");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.luckyMoneyAmount)
			{
				field.Name = "luckyMoneyAmount";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(LuckyMoneyAmount);
				oprot.WriteFieldEnd();
			}
			if (__isset.luckyMoneyNumber)
			{
				field.Name = "luckyMoneyNumber";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(LuckyMoneyNumber);
				oprot.WriteFieldEnd();
			}
			if (__isset.luckyMoneyType)
			{
				field.Name = "luckyMoneyType";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				// The enum is cast back to int so the wire value has the I32 type that Read checks
				// for.
				oprot.WriteI32((int)LuckyMoneyType);
				oprot.WriteFieldEnd();
			}
			// A flagged Words that is null is omitted, whereas an empty string is written as a
			// zero-length string.
			if (Words != null && __isset.words)
			{
				field.Name = "words";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Words);
				oprot.WriteFieldEnd();
			}
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
