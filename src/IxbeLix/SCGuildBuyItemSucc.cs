/*
 * Decodes a Thrift struct of three 32-bit integers: field 1 into NextPrice, field 2 into
 * AmountLeft and field 3 into Id. Read checks each field's type before reading, stores matches
 * through the setters so the flags in __isset record which values arrived, and skips the rest. All
 * three share the I32 type, so only the field ID decides which property receives a value.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGuildBuyItemSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGuildBuyItemSucc()
		{
		}

		private int _nextPrice;
		private int _amountLeft;
		private int _id;
		public int NextPrice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._nextPrice;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is set for every assigned value, 0 included, so an absent field and a
				// received 0 can be told apart only through __isset.
				this.__isset.nextPrice = true;
				this._nextPrice = value;
			}
		}
		public int AmountLeft
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._amountLeft;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.amountLeft = true;
				this._amountLeft = value;
			}
		}
		public int Id
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}
		/// <summary>
		/// All flags start false on a new instance and are never cleared by Read.
		/// </summary>
		public SCGuildBuyItemSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool nextPrice;
			public bool amountLeft;
			public bool id;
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
					// For example a field 1 holding 250 sets NextPrice to 250 and nextPrice to
					// true, while a field 1 sent as I64 is skipped and leaves both unchanged.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.NextPrice = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AmountLeft = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Id = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// IDs other than 1 to 3 are skipped so the following header lines up.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// ReadFieldEnd is called after every field, matched or not.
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
