/*
 * Records one received amount together with the sender's PlayerBaseInfo, an int date, a best-luck
 * flag and a long id, and serialises them as a Thrift struct with IDs 1 to 5. Each setter marks
 * its field in __isset. Read walks the incoming fields until the Stop marker, assigns them through
 * the setters and delegates the sender to PlayerBaseInfo's Read. Write emits the marked fields in
 * ID order and delegates the sender to PlayerBaseInfo's Write. Because the flags, not the values,
 * decide what is written, an object read from the wire writes back exactly the fields it received,
 * as long as none were reassigned.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class ReceiveLuckyMoneyBasicInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReceiveLuckyMoneyBasicInfo()
		{
		}

		/// <summary>
		/// The sender is the only reference field. Presence of the other four, which are value
		/// types, is known only from __isset.
		/// </summary>
		private PlayerBaseInfo _senderInfo;
		/// <summary>
		/// Date is a plain int, and this class applies no format or range to it.
		/// </summary>
		private int _date;
		private bool _isBestLuck;
		private long _luckyMoneyId;
		private int _receiveAmount;
		public PlayerBaseInfo SenderInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._senderInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.senderInfo = true;
				this._senderInfo = value;
			}
		}
		public int Date
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._date;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.date = true;
				this._date = value;
			}
		}
		public bool IsBestLuck
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isBestLuck;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isBestLuck = true;
				this._isBestLuck = value;
			}
		}
		public long LuckyMoneyId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckyMoneyId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckyMoneyId = true;
				this._luckyMoneyId = value;
			}
		}
		public int ReceiveAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._receiveAmount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.receiveAmount = true;
				this._receiveAmount = value;
			}
		}
		/// <summary>
		/// All flags start false, so a new instance writes an empty struct. Setting IsBestLuck =
		/// false still flags it and sends an explicit false.
		/// </summary>
		public ReceiveLuckyMoneyBasicInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool senderInfo;
			public bool date;
			public bool isBestLuck;
			public bool luckyMoneyId;
			public bool receiveAmount;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each pass reads one field header, and the field ID together with its type
				// chooses the branch. The branch body must consume exactly that field's bytes
				// before ReadFieldEnd.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh PlayerBaseInfo replaces any earlier sender, so a second Read
						// does not merge old and new sender data.
						this.SenderInfo = new PlayerBaseInfo();
						this.SenderInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Date = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsBestLuck = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// The id is 64-bit on both sides, so values beyond the int range survive
						// the round trip unchanged.
						this.LuckyMoneyId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ReceiveAmount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped according to their wire type, which keeps the stream
				// aligned for later fields.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ReceiveLuckyMoneyBasicInfo");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			// The sender is written only when it is flagged and non-null. Assigning null through
			// the property flags the field but still leaves it out.
			if (this.SenderInfo != null && this.__isset.senderInfo)
			{
				field.Name = "senderInfo";
				field.Type = Thrift.Protocol.TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				this.SenderInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.date)
			{
				field.Name = "date";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.Date);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.isBestLuck)
			{
				field.Name = "isBestLuck";
				field.Type = Thrift.Protocol.TType.Bool;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(this.IsBestLuck);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.luckyMoneyId)
			{
				field.Name = "luckyMoneyId";
				field.Type = Thrift.Protocol.TType.I64;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.LuckyMoneyId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.receiveAmount)
			{
				field.Name = "receiveAmount";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ReceiveAmount);
				oprot.WriteFieldEnd();
			}
			// The Stop marker ends the loop in Read on the receiving side. Without it, the reader
			// would take the next bytes as another field header.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
