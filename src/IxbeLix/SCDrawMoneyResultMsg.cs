/*
 * Decodes a seven-field result message from a Thrift protocol stream: five 32-bit counts or ids, a
 * boolean, and a nested LuckCatInfo struct. Read loops over field headers until Stop, checks that
 * each known id carries its expected wire type, and assigns the value through the property setter
 * so the matching __isset flag becomes true. Mismatched or unknown fields are skipped to keep the
 * stream aligned. The nested struct is decoded by its own Read on the same protocol, which
 * continues from where this loop stands. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDrawMoneyResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDrawMoneyResultMsg()
		{
		}

		private int _drawTimes;
		private int _consumeIbNumber;
		private int _gainIbNumber;
		/// <summary>
		/// Read from a wire Bool under id 4.
		/// </summary>
		private bool _isTop;
		/// <summary>
		/// Remains null until field 5 arrives as a struct or the property is assigned.
		/// </summary>
		private LuckCatInfo _luckCatInfo;
		private int _nextId;
		private int _totalDrawTimes;
		public int DrawTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._drawTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.drawTimes = true;
				this._drawTimes = value;
			}
		}
		public int ConsumeIbNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._consumeIbNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.consumeIbNumber = true;
				this._consumeIbNumber = value;
			}
		}
		public int GainIbNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._gainIbNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.gainIbNumber = true;
				this._gainIbNumber = value;
			}
		}
		public bool IsTop
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isTop;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isTop = true;
				this._isTop = value;
			}
		}
		public LuckCatInfo LuckCatInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckCatInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckCatInfo = true;
				this._luckCatInfo = value;
			}
		}
		public int NextId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._nextId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.nextId = true;
				this._nextId = value;
			}
		}
		public int TotalDrawTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalDrawTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalDrawTimes = true;
				this._totalDrawTimes = value;
			}
		}
		/// <summary>
		/// Presence flags for the seven fields; a value that was never read keeps its default (0,
		/// false or null) with its flag false.
		/// </summary>
		public SCDrawMoneyResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool drawTimes;
			public bool consumeIbNumber;
			public bool gainIbNumber;
			public bool isTop;
			public bool luckCatInfo;
			public bool nextId;
			public bool totalDrawTimes;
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
				// Ids 1, 2, 3, 6 and 7 each expect I32, id 4 expects Bool, and id 5 expects
				// Struct.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.DrawTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ConsumeIbNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.GainIbNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						// ReadBool consumes the encoded boolean; in compact encodings the value
						// may travel in the field header, and the protocol resolves that.
						this.IsTop = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The setter runs before the nested Read, so the flag is already true even
						// if the nested decode throws partway through.
						this.LuckCatInfo = new LuckCatInfo();
						// LuckCatInfo.Read consumes the nested struct up to its own Stop marker,
						// and control then returns here for ReadFieldEnd.
						this.LuckCatInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.NextId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// For example, a stream carrying id 7 with I32 value 12 sets
						// TotalDrawTimes to 12 and flags totalDrawTimes, whatever other fields are
						// present.
						this.TotalDrawTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown ids are stepped over by their wire type, so fields added later by a
				// sender are ignored.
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
			// Nothing is written to oprot; the call only logs an error through ClientLog.
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
