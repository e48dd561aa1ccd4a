/*
 * Decodes a five-field message with four 32-bit integers and one 64-bit id from a Thrift protocol
 * stream. Read loops over field headers until Stop and matches each id to its expected wire type.
 * A match goes through the property setter, which records presence in __isset. A mismatch or an
 * unknown id is skipped. Fields may arrive in any order, and a repeated id overwrites the earlier
 * value. Write emits nothing and only logs an error, so instances are filled by Read or by setting
 * properties directly.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDonateItemCountMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDonateItemCountMsg()
		{
		}

		private int _giftTimes;
		private int _maxGiftCount;
		private int _itemId;
		/// <summary>
		/// Held as a 64-bit value because field 4 is read with ReadI64; ReadI32 would consume the
		/// wrong number of bytes for it.
		/// </summary>
		private long _targetCharId;
		private int _addRelationValLangType;
		public int GiftTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._giftTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.giftTimes = true;
				this._giftTimes = value;
			}
		}
		public int MaxGiftCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._maxGiftCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.maxGiftCount = true;
				this._maxGiftCount = value;
			}
		}
		public int ItemId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._itemId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.itemId = true;
				this._itemId = value;
			}
		}
		public long TargetCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._targetCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}
		public int AddRelationValLangType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._addRelationValLangType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.addRelationValLangType = true;
				this._addRelationValLangType = value;
			}
		}
		/// <summary>
		/// One flag per field; each turns true only when its setter runs, and nothing here resets a
		/// flag, so reading into a reused instance leaves older flags and values in place for
		/// fields the new stream omits.
		/// </summary>
		public SCDonateItemCountMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool giftTimes;
			public bool maxGiftCount;
			public bool itemId;
			public bool targetCharId;
			public bool addRelationValLangType;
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
				// Dispatch is by numeric id, not by position; for example, a stream carrying id 3
				// then id 1 sets ItemId and then GiftTimes, and both flags end up true.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.GiftTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MaxGiftCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ItemId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					// Only I64 is accepted for id 4; an I32 value sent under that id is skipped,
					// and TargetCharId stays unset.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.TargetCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AddRelationValLangType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Ids outside 1 to 5 are stepped over by wire type, so extra fields from a newer
				// sender do not break decoding.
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
			// Nothing is written to oprot; the call only reports an error through ClientLog.
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
