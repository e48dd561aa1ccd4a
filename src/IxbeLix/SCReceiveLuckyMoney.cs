/*
 * Decodes a seven-field Thrift struct into typed properties. Read loops over field headers until
 * the stop marker and matches field IDs 1 to 7 against their expected wire types. Each match is
 * assigned through a property setter, which also raises the matching flag in __isset. A field with
 * the wrong type or an unknown ID is skipped, so its property keeps its default and its flag stays
 * false. Callers can check __isset to tell a missing field from one sent as zero or null.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCReceiveLuckyMoney : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCReceiveLuckyMoney()
		{
		}

		/// <summary>
		/// Backing fields hold null, 0 or the enum's zero value until Read or a setter assigns
		/// them.
		/// </summary>
		private PlayerBaseInfo _luckyMoneyGiverPlayerBaseInfo;
		private string _words;
		private long _guildId;
		private int _luckyMoneyAmount;
		private LuckyMoneyType _luckyMoneyType;
		private int _priceId;
		private int _totalIbNumber;
		/// <summary>
		/// Every setter below raises its __isset flag before storing, so any assignment counts as
		/// present, even of null or 0.
		/// </summary>
		public PlayerBaseInfo LuckyMoneyGiverPlayerBaseInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckyMoneyGiverPlayerBaseInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckyMoneyGiverPlayerBaseInfo = true;
				this._luckyMoneyGiverPlayerBaseInfo = value;
			}
		}
		public string Words
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._words;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.words = true;
				this._words = value;
			}
		}
		public long GuildId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildId = true;
				this._guildId = value;
			}
		}
		public int LuckyMoneyAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckyMoneyAmount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckyMoneyAmount = true;
				this._luckyMoneyAmount = value;
			}
		}
		public LuckyMoneyType LuckyMoneyType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckyMoneyType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckyMoneyType = true;
				this._luckyMoneyType = value;
			}
		}
		public int PriceId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._priceId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.priceId = true;
				this._priceId = value;
			}
		}
		public int TotalIbNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalIbNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalIbNumber = true;
				this._totalIbNumber = value;
			}
		}
		/// <summary>
		/// Per-field presence flags start false on a new instance, and only the property setters
		/// turn them on. Read never clears them, so an instance reused for a second Read keeps the
		/// flags from the first.
		/// </summary>
		public SCReceiveLuckyMoney.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool luckyMoneyGiverPlayerBaseInfo;
			public bool words;
			public bool guildId;
			public bool luckyMoneyAmount;
			public bool luckyMoneyType;
			public bool priceId;
			public bool totalIbNumber;
		}

		/// <summary>
		/// Read expects the protocol to be at the start of this struct and leaves it just past the
		/// struct's end. Nested structs are consumed fully, so the caller can go on to the next
		/// field.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					// A new PlayerBaseInfo is created for each occurrence, so a repeated field 1
					// replaces the earlier giver rather than merging into it.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.LuckyMoneyGiverPlayerBaseInfo = new PlayerBaseInfo();
						this.LuckyMoneyGiverPlayerBaseInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Words = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// Field 3 must be a 64-bit integer. For example, a value sent as I32 is
						// skipped rather than widened, which leaves GuildId at 0 and
						// __isset.guildId false.
						this.GuildId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.LuckyMoneyAmount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast accepts any 32-bit value, including values that match no named
						// LuckyMoneyType member. For example, a received 99 is stored as
						// (LuckyMoneyType)99 without error.
						this.LuckyMoneyType = (LuckyMoneyType)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.PriceId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalIbNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs are skipped whole, so fields this class does not declare never
					// break decoding.
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// ReadFieldEnd must follow every field, whether it was read or skipped, to keep
				// the protocol's field framing balanced.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
