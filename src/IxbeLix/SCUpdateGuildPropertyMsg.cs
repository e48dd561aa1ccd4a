/*
 * Holds a guild-property update of eight fields (six 32-bit integers, one boolean and one
 * GuildDegree), which Read decodes from a Thrift stream. Read walks the struct's fields in
 * whatever order they arrive and dispatches on field ids 1 to 8. It stores each value through its
 * property, whose setter raises the matching __isset flag. A field whose wire type differs from
 * the expected one, or whose id is outside 1 to 8, is skipped whole, so the stream stays aligned
 * for the next field. Fields not received keep 0, false or the enum's zero value, with their flag
 * false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateGuildPropertyMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateGuildPropertyMsg()
		{
		}

		private int _guildGold;
		private int _donateValue;
		private int _fundAmount;
		private bool _hasSigned;
		private GuildDegree _degree;
		private int _donateTimes;
		private int _lastSignInTime;
		private int _signDays;
		public int GuildGold
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildGold;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildGold = true;
				this._guildGold = value;
			}
		}
		public int DonateValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._donateValue;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.donateValue = true;
				this._donateValue = value;
			}
		}
		public int FundAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fundAmount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fundAmount = true;
				this._fundAmount = value;
			}
		}
		public bool HasSigned
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasSigned;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasSigned = true;
				this._hasSigned = value;
			}
		}
		public GuildDegree Degree
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._degree;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.degree = true;
				this._degree = value;
			}
		}
		public int DonateTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._donateTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.donateTimes = true;
				this._donateTimes = value;
			}
		}
		public int LastSignInTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lastSignInTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lastSignInTime = true;
				this._lastSignInTime = value;
			}
		}
		public int SignDays
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._signDays;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.signDays = true;
				this._signDays = value;
			}
		}
		/// <summary>
		/// One flag per property, in field-id order. A flag becomes true once the setter has run,
		/// whether from Read or from caller code, and Read never resets it.
		/// </summary>
		public SCUpdateGuildPropertyMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool guildGold;
			public bool donateValue;
			public bool fundAmount;
			public bool hasSigned;
			public bool degree;
			public bool donateTimes;
			public bool lastSignInTime;
			public bool signDays;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				// A Stop marker ends the struct. No field id follows it, so the loop exits before
				// the switch.
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				// The switch keys on the numeric field id, so arrival order does not matter; a
				// repeated id simply overwrites the earlier value.
				switch (tField.ID)
				{
				case 1:
					// The type is checked before reading. If field 1 were sent as, say, I64, it
					// would be skipped rather than misread, and GuildGold would stay unchanged.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.GuildGold = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.DonateValue = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FundAmount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					// Field 4 is the only boolean here; it must arrive with type Bool or it is
					// skipped.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasSigned = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// This cast accepts any 32-bit value, even one for which GuildDegree names
						// no member.
						this.Degree = (GuildDegree)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.DonateTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.LastSignInTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SignDays = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown ids, such as a field 9 from a sender with a wider schema, are skipped by
				// their wire type. This consumes the unknown value's bytes so that the next
				// ReadFieldBegin starts at a field header.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Every field is closed here, including skipped ones, which keeps the protocol's
				// begin and end calls paired.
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
