/*
 * Decodes a Thrift message of seven fields: six 32-bit integers (IDs 1, 2, 3, 4, 6 and 7) and, at
 * ID 5, a list of ItemPrize structs. Read loops over field headers until the Stop marker; for each
 * known ID with the expected wire type it assigns through the property setter, which raises that
 * field's __isset flag, and anything else is skipped by its declared type. The list is rebuilt
 * from scratch: a new List is created, each element decodes itself from the same protocol, and
 * elements are appended in wire order. Fields the message omits keep their defaults, and their
 * flags stay false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGuildTaskTodayStatistics : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGuildTaskTodayStatistics()
		{
		}

		/// <summary>
		/// A value of 0 here could mean either sent as 0 or not sent at all; __isset.completeNum
		/// tells them apart.
		/// </summary>
		private int _completeNum;
		private int _guildGetTotalExp;
		private int _guildGetTotalFund;
		private int _mainVersion;
		/// <summary>
		/// Null until field 5 is read or the property is set; a list field with count 0 gives an
		/// empty, non-null list with the flag set.
		/// </summary>
		private System.Collections.Generic.List<ItemPrize> _selfGetItemPrizes;
		private int _selfGetTotalGuildContrib;
		private int _selfGetTotalGuildGold;
		public int CompleteNum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._completeNum;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.completeNum = true;
				this._completeNum = value;
			}
		}
		public int GuildGetTotalExp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildGetTotalExp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildGetTotalExp = true;
				this._guildGetTotalExp = value;
			}
		}
		public int GuildGetTotalFund
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildGetTotalFund;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildGetTotalFund = true;
				this._guildGetTotalFund = value;
			}
		}
		public int MainVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mainVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mainVersion = true;
				this._mainVersion = value;
			}
		}
		public System.Collections.Generic.List<ItemPrize> SelfGetItemPrizes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfGetItemPrizes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Setting null still marks the field as set, so the flag alone does not guarantee
				// a usable list.
				this.__isset.selfGetItemPrizes = true;
				this._selfGetItemPrizes = value;
			}
		}
		public int SelfGetTotalGuildContrib
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfGetTotalGuildContrib;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selfGetTotalGuildContrib = true;
				this._selfGetTotalGuildContrib = value;
			}
		}
		public int SelfGetTotalGuildGold
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfGetTotalGuildGold;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selfGetTotalGuildGold = true;
				this._selfGetTotalGuildGold = value;
			}
		}
		/// <summary>
		/// Read only raises flags and never lowers them, so they reflect every field seen since the
		/// instance was created.
		/// </summary>
		public SCGuildTaskTodayStatistics.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool completeNum;
			public bool guildGetTotalExp;
			public bool guildGetTotalFund;
			public bool mainVersion;
			public bool selfGetItemPrizes;
			public bool selfGetTotalGuildContrib;
			public bool selfGetTotalGuildGold;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			// Each pass handles exactly one field header; because dispatch is by ID, senders may
			// put fields in any order.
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
						this.CompleteNum = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// ReadI32 yields a signed value, so these fields cannot carry totals above
						// 2,147,483,647.
						this.GuildGetTotalExp = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.GuildGetTotalFund = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MainVersion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A repeated field 5 discards the previous list, since a new List replaces
						// it before any element is read.
						this.SelfGetItemPrizes = new System.Collections.Generic.List<ItemPrize>();
						// The list header gives an element count and type; only the count is used,
						// so every element is decoded as ItemPrize.
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// With a count of 2, two ItemPrize objects are created and read one after
						// the other, and then ReadListEnd closes the list.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							ItemPrize _elem0;
							_elem0 = new ItemPrize();
							_elem0.Read(iprot);
							this.SelfGetItemPrizes.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// If ID 5 arrives as another type, the whole value is skipped and
						// SelfGetItemPrizes is left as it was.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelfGetTotalGuildContrib = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelfGetTotalGuildGold = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					// Unknown IDs, such as an 8, are skipped so the rest of the message still
					// decodes.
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
