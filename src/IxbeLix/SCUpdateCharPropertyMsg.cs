/*
 * Decodes a character property update with up to 29 optional fields: scalar counters, a string, a
 * binary blob and six numeric lists. Read loops over field headers until Stop, matches each field
 * by id and expected wire type, and stores it through the property setter, which raises the
 * matching __isset flag. Any subset of fields may arrive, in any order. Missing fields keep their
 * defaults with their flags false, so a receiver must read __isset to know which values this
 * message carries. Unknown ids and mismatched types are skipped by type so the stream stays
 * aligned.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateCharPropertyMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateCharPropertyMsg()
		{
		}

		private int _charm;
		private int _exp;
		private int _largesse;
		private int _freeIb;
		private int _gold;
		/// <summary>
		/// The only 64-bit scalar. It is read with ReadI64 under field 6, unlike the neighbouring
		/// I32 counters.
		/// </summary>
		private long _popularity;
		private int _rechargeIb;
		private int _announceIb;
		/// <summary>
		/// A 16-bit value, decoded from field 9 only when the wire type is I16; an I32 sent there
		/// is skipped, not narrowed.
		/// </summary>
		private short _tagId;
		private int _activeVal;
		/// <summary>
		/// Null until field 11 arrives as a String. An empty string sent on the wire is still
		/// flagged as set.
		/// </summary>
		private string _bindEmail;
		/// <summary>
		/// Byte-sized elements, each read with ReadByte from field 12.
		/// </summary>
		private System.Collections.Generic.List<byte> _byteCounterList;
		/// <summary>
		/// Elements are 32-bit, read with ReadI32 from field 13, unlike the byte elements of
		/// ByteCounterList.
		/// </summary>
		private System.Collections.Generic.List<int> _byteDayLoopCounterList;
		private int _cup;
		/// <summary>
		/// A 16-bit count from field 15, accepted only under the I16 wire type.
		/// </summary>
		private short _dailyLeftImproviseCount;
		private int _fashionVal;
		/// <summary>
		/// Raw bytes from field 17. Thrift sends binary under the String wire type, so ReadBinary
		/// is used instead of ReadString and the bytes are kept undecoded.
		/// </summary>
		private byte[] _flags;
		private int _friendType;
		private int _improviseCoupon;
		private int _incTouchLoveTimes;
		/// <summary>
		/// 32-bit elements from field 21; IntDayLoopCounterList below has the same layout under
		/// field 22.
		/// </summary>
		private System.Collections.Generic.List<int> _intCounterList;
		private System.Collections.Generic.List<int> _intDayLoopCounterList;
		private int _nonPointIb;
		private int _praise;
		/// <summary>
		/// 16-bit elements read with ReadI16 from field 25; ShortDayLoopCounterList uses the same
		/// layout under field 26.
		/// </summary>
		private System.Collections.Generic.List<short> _shortCounterList;
		private System.Collections.Generic.List<short> _shortDayLoopCounterList;
		private int _skinColor;
		private int _starLightLvlPrizeCoupon;
		private int _totalRecharge;
		public int Charm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Returns the stored value even when __isset.charm is false, in which case it is
				// 0. The same holds for every scalar getter here.
				return this._charm;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Every setter in this class follows this shape: raise the flag, then store.
				// __isset therefore records any assignment, including 0 or null, whether it comes
				// from Read or from other code.
				this.__isset.charm = true;
				this._charm = value;
			}
		}
		public int Exp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._exp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.exp = true;
				this._exp = value;
			}
		}
		public int Largesse
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._largesse;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.largesse = true;
				this._largesse = value;
			}
		}
		public int FreeIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._freeIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.freeIb = true;
				this._freeIb = value;
			}
		}
		public int Gold
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._gold;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.gold = true;
				this._gold = value;
			}
		}
		public long Popularity
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Popularity is a long, so its default before any decode is 0L, and only
				// __isset.popularity shows whether field 6 arrived.
				return this._popularity;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.popularity = true;
				this._popularity = value;
			}
		}
		public int RechargeIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rechargeIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rechargeIb = true;
				this._rechargeIb = value;
			}
		}
		public int AnnounceIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._announceIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.announceIb = true;
				this._announceIb = value;
			}
		}
		public short TagId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tagId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tagId = true;
				this._tagId = value;
			}
		}
		public int ActiveVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activeVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activeVal = true;
				this._activeVal = value;
			}
		}
		public string BindEmail
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bindEmail;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bindEmail = true;
				// Assigning null also marks the field as set, so a set flag does not guarantee a
				// non-null string.
				this._bindEmail = value;
			}
		}
		public System.Collections.Generic.List<byte> ByteCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Null until field 12 is decoded or assigned, so check the flag or test for null
				// before indexing.
				return this._byteCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.byteCounterList = true;
				this._byteCounterList = value;
			}
		}
		public System.Collections.Generic.List<int> ByteDayLoopCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._byteDayLoopCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.byteDayLoopCounterList = true;
				this._byteDayLoopCounterList = value;
			}
		}
		public int Cup
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cup;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cup = true;
				this._cup = value;
			}
		}
		public short DailyLeftImproviseCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._dailyLeftImproviseCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.dailyLeftImproviseCount = true;
				this._dailyLeftImproviseCount = value;
			}
		}
		public int FashionVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fashionVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fashionVal = true;
				this._fashionVal = value;
			}
		}
		public byte[] Flags
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._flags;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.flags = true;
				// The array reference is stored as given, so later changes made through the
				// caller's reference show up here.
				this._flags = value;
			}
		}
		public int FriendType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._friendType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.friendType = true;
				this._friendType = value;
			}
		}
		public int ImproviseCoupon
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._improviseCoupon;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.improviseCoupon = true;
				this._improviseCoupon = value;
			}
		}
		public int IncTouchLoveTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._incTouchLoveTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.incTouchLoveTimes = true;
				this._incTouchLoveTimes = value;
			}
		}
		public System.Collections.Generic.List<int> IntCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._intCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.intCounterList = true;
				this._intCounterList = value;
			}
		}
		public System.Collections.Generic.List<int> IntDayLoopCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._intDayLoopCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.intDayLoopCounterList = true;
				this._intDayLoopCounterList = value;
			}
		}
		public int NonPointIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._nonPointIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.nonPointIb = true;
				this._nonPointIb = value;
			}
		}
		public int Praise
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._praise;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.praise = true;
				this._praise = value;
			}
		}
		public System.Collections.Generic.List<short> ShortCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._shortCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.shortCounterList = true;
				this._shortCounterList = value;
			}
		}
		public System.Collections.Generic.List<short> ShortDayLoopCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._shortDayLoopCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.shortDayLoopCounterList = true;
				this._shortDayLoopCounterList = value;
			}
		}
		public int SkinColor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._skinColor;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.skinColor = true;
				this._skinColor = value;
			}
		}
		public int StarLightLvlPrizeCoupon
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._starLightLvlPrizeCoupon;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.starLightLvlPrizeCoupon = true;
				this._starLightLvlPrizeCoupon = value;
			}
		}
		public int TotalRecharge
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalRecharge;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalRecharge = true;
				this._totalRecharge = value;
			}
		}
		/// <summary>
		/// Holds one flag per property, all false after construction. Read never clears a flag, so
		/// a reused instance keeps the flags from earlier decodes.
		/// </summary>
		public SCUpdateCharPropertyMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charm;
			public bool exp;
			public bool largesse;
			public bool freeIb;
			public bool gold;
			public bool popularity;
			public bool rechargeIb;
			public bool announceIb;
			public bool tagId;
			public bool activeVal;
			public bool bindEmail;
			public bool byteCounterList;
			public bool byteDayLoopCounterList;
			public bool cup;
			public bool dailyLeftImproviseCount;
			public bool fashionVal;
			public bool flags;
			public bool friendType;
			public bool improviseCoupon;
			public bool incTouchLoveTimes;
			public bool intCounterList;
			public bool intDayLoopCounterList;
			public bool nonPointIb;
			public bool praise;
			public bool shortCounterList;
			public bool shortDayLoopCounterList;
			public bool skinColor;
			public bool starLightLvlPrizeCoupon;
			public bool totalRecharge;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			// Must come before the first ReadFieldBegin and pair with ReadStructEnd after the loop
			// so the protocol's struct nesting stays balanced.
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each header gives a field id and a wire type. The id picks the case, and the
				// type is checked before any value is read.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					// The Stop header ends the struct and has no payload, so only ReadStructEnd
					// follows it.
					break;
				}
				// Dispatch is by field id, so wire order is irrelevant, and a repeated id simply
				// overwrites the earlier value.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Charm = iprot.ReadI32();
					}
					else
					{
						// A wrong wire type under a known id is skipped whole. For example, field
						// 1 sent as I64 is skipped, leaving Charm at its previous value and its
						// flag unchanged.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Exp = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Largesse = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FreeIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Gold = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// Field 6 expects I64. A value sent there as I32 is skipped rather than
						// widened.
						this.Popularity = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RechargeIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AnnounceIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						// Field 9 expects I16 and stores it directly into the short property.
						this.TagId = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ActiveVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// Field 11 expects the String wire type and decodes it as text.
						this.BindEmail = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 12:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A fresh list replaces any prior one, so repeated or reused reads never
						// append to old counters. A Count of 0 gives an empty list with the flag
						// set.
						this.ByteCounterList = new System.Collections.Generic.List<byte>();
						// Only the field's wire type is checked, not the element type in the list
						// header. The loop reads exactly Count elements with the reader this code
						// expects.
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							byte _elem0;
							// One ReadByte per element, in wire order, so list index i holds the
							// sender's i-th element.
							_elem0 = iprot.ReadByte();
							this.ByteCounterList.Add(_elem0);
						}
						// Closes the list container before ReadFieldEnd, keeping the protocol's
						// nesting balanced.
						iprot.ReadListEnd();
					}
					else
					{
						// A field 12 with another wire type is consumed by type, and
						// ByteCounterList keeps its earlier value.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 13:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Same pattern as field 12, but each element is an i32 from ReadI32.
						this.ByteDayLoopCounterList = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							int _elem1;
							_elem1 = iprot.ReadI32();
							this.ByteDayLoopCounterList.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 14:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Cup = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 15:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						// The I16 value is read straight into the short property with no range
						// adjustment.
						this.DailyLeftImproviseCount = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 16:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FashionVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 17:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// Binary and string share the String wire type, so the check accepts
						// String, and ReadBinary keeps the raw bytes without text decoding.
						this.Flags = iprot.ReadBinary();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 18:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FriendType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 19:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ImproviseCoupon = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 20:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.IncTouchLoveTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 21:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.IntCounterList = new System.Collections.Generic.List<int>();
						// Same list pattern as fields 12 and 13, with int elements appended in
						// wire order.
						Thrift.Protocol.TList _list3 = iprot.ReadListBegin();
						for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
						{
							int _elem3;
							_elem3 = iprot.ReadI32();
							this.IntCounterList.Add(_elem3);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 22:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Like field 21: a new int list, filled in wire order.
						this.IntDayLoopCounterList = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list4 = iprot.ReadListBegin();
						for (int _i4 = 0; _i4 < _list4.Count; ++_i4)
						{
							int _elem4;
							_elem4 = iprot.ReadI32();
							this.IntDayLoopCounterList.Add(_elem4);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 23:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.NonPointIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 24:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Praise = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 25:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Each of the Count elements is read as 16 bits with ReadI16.
						this.ShortCounterList = new System.Collections.Generic.List<short>();
						Thrift.Protocol.TList _list5 = iprot.ReadListBegin();
						for (int _i5 = 0; _i5 < _list5.Count; ++_i5)
						{
							short _elem5;
							_elem5 = iprot.ReadI16();
							this.ShortCounterList.Add(_elem5);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 26:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Mirrors field 25 for ShortDayLoopCounterList.
						this.ShortDayLoopCounterList = new System.Collections.Generic.List<short>();
						Thrift.Protocol.TList _list6 = iprot.ReadListBegin();
						for (int _i6 = 0; _i6 < _list6.Count; ++_i6)
						{
							short _elem6;
							_elem6 = iprot.ReadI16();
							this.ShortDayLoopCounterList.Add(_elem6);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 27:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SkinColor = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 28:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.StarLightLvlPrizeCoupon = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 29:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The last known id; any id above 29 falls to the default branch.
						this.TotalRecharge = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown ids are skipped by their wire type, including whole nested
					// containers, so extra fields from a sender do not break decoding.
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Closes each field, whether it was stored or skipped, before the next header is
				// read.
				iprot.ReadFieldEnd();
			}
			// Balances ReadStructBegin. After it, __isset shows which fields were decoded, plus
			// any flags already raised before Read.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
