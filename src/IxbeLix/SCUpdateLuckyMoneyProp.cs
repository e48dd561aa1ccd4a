/*
 * Holds a lucky-money record, which Read decodes from a Thrift stream: a 32-bit total, a 64-bit
 * id, a nested PlayerBaseInfo for the sender, a LuckyMoneyType value and a text string. Read
 * dispatches on field ids 1 to 5 and checks each wire type before reading. It hands field 3 to
 * PlayerBaseInfo.Read on the same protocol, so the nested struct is fully consumed before the next
 * field header. Each property setter raises its __isset flag, so after Read the flags show which
 * of the five fields arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateLuckyMoneyProp : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateLuckyMoneyProp()
		{
		}

		private int _totalNumber;
		private long _luckyMoneyId;
		/// <summary>
		/// Null unless field 3 arrives as a struct or the property is assigned.
		/// </summary>
		private PlayerBaseInfo _senderInfo;
		private LuckyMoneyType _type;
		private string _words;
		public int TotalNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalNumber = true;
				this._totalNumber = value;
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
		public LuckyMoneyType Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._type;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.type = true;
				this._type = value;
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
		/// <summary>
		/// One flag per field; Read only ever sets these, so they must be inspected per read on a
		/// fresh instance to reflect that read alone.
		/// </summary>
		public SCUpdateLuckyMoneyProp.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool totalNumber;
			public bool luckyMoneyId;
			public bool senderInfo;
			public bool type;
			public bool words;
		}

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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Field 2 must be I64; an id sent in a 32-bit encoding is skipped, not
					// widened.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.LuckyMoneyId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new sender object is made for each occurrence of field 3 and is
						// assigned before its Read runs, so the flag is already set if the nested
						// read then throws.
						this.SenderInfo = new PlayerBaseInfo();
						this.SenderInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast stores any 32-bit value, including ones with no named
						// LuckyMoneyType member.
						this.Type = (LuckyMoneyType)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// Words stays null if field 5 is missing or sent with a type other than
						// String.
						this.Words = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Field ids beyond 5 are skipped by their wire type, so their bytes are consumed
				// without being stored.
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
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
