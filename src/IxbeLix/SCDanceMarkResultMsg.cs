/*
 * Decodes a large Thrift result struct with 25 fields, numbered 1 to 25 in the same order as the
 * backing fields. The fields are plain integers and shorts, lists of DanceMarkInfo, PrizeInfo and
 * LoversTeamDanceResult, one int-to-PrizeInfo map, and two nested structs. Read loops over field
 * headers until Stop and dispatches on the field ID. Each nested element or struct is passed to
 * its own Read on the same protocol, so the stream is consumed strictly in order. Every value is
 * assigned through a property setter, which sets the matching __isset flag. A wire type that does
 * not match is skipped and leaves both the value and the flag unchanged.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceMarkResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDanceMarkResultMsg()
		{
		}

		/// <summary>
		/// Each backing field below pairs one-to-one with the property and the Isset flag of the
		/// same name. The wire ID is its position in this list: _marks is 1 and _tourDanceResultMsg
		/// is 25.
		/// </summary>
		private System.Collections.Generic.List<DanceMarkInfo> _marks;
		private int _extraDropMsgId;
		private int _extraDropNullMsgId;
		private AnnouncePassInfo _announcePassInfo;
		/// <summary>
		/// The coupon, cup and exp fields are 16-bit, so their range is -32768 to 32767. In Read
		/// they accept only the I16 wire type, and a value sent as I32 is skipped rather than
		/// narrowed.
		/// </summary>
		private short _appendCoupon;
		private short _appendExp;
		private int _avgGrade;
		private System.Collections.Generic.List<PrizeInfo> _cardItemPrizes;
		private int _cardItemRestDropTimes;
		private short _coupon;
		private short _cup;
		private short _exp;
		private int _extarDropTimes;
		/// <summary>
		/// Keyed by a 32-bit integer read from the wire. Keys are unique here, even if the wire
		/// carries duplicates.
		/// </summary>
		private System.Collections.Generic.Dictionary<int, PrizeInfo> _extraDropPrize;
		private System.Collections.Generic.List<LoversTeamDanceResult> _loversDanceResult;
		private int _totalGood;
		private int _totalGreat;
		private int _totalMark;
		private int _totalMarkRate;
		private int _totalMasterPerfectRate;
		private int _totalMaxCombo;
		private int _totalMaxPerfectCombo;
		private int _totalMiss;
		private int _totalPerfect;
		private TourDancePassResult _tourDanceResultMsg;
		/// <summary>
		/// The setter marks the flag even when given null. When code outside Read sets a value, a
		/// true flag therefore does not guarantee a non-null list.
		/// </summary>
		public System.Collections.Generic.List<DanceMarkInfo> Marks
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._marks;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.marks = true;
				this._marks = value;
			}
		}
		public int ExtraDropMsgId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._extraDropMsgId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extraDropMsgId = true;
				this._extraDropMsgId = value;
			}
		}
		public int ExtraDropNullMsgId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._extraDropNullMsgId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extraDropNullMsgId = true;
				this._extraDropNullMsgId = value;
			}
		}
		/// <summary>
		/// This property shares the name of its type. In Read, C# resolves new AnnouncePassInfo()
		/// to the type and this.AnnouncePassInfo to the property, so both uses work together.
		/// </summary>
		public AnnouncePassInfo AnnouncePassInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._announcePassInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.announcePassInfo = true;
				this._announcePassInfo = value;
			}
		}
		public short AppendCoupon
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._appendCoupon;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.appendCoupon = true;
				this._appendCoupon = value;
			}
		}
		public short AppendExp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._appendExp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.appendExp = true;
				this._appendExp = value;
			}
		}
		public int AvgGrade
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._avgGrade;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.avgGrade = true;
				this._avgGrade = value;
			}
		}
		public System.Collections.Generic.List<PrizeInfo> CardItemPrizes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cardItemPrizes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cardItemPrizes = true;
				this._cardItemPrizes = value;
			}
		}
		public int CardItemRestDropTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cardItemRestDropTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cardItemRestDropTimes = true;
				this._cardItemRestDropTimes = value;
			}
		}
		public short Coupon
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._coupon;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.coupon = true;
				this._coupon = value;
			}
		}
		public short Cup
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
		public short Exp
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
		/// <summary>
		/// The member keeps the spelling ExtarDropTimes, and it is filled from field 13 as an I32.
		/// </summary>
		public int ExtarDropTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._extarDropTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extarDropTimes = true;
				this._extarDropTimes = value;
			}
		}
		public System.Collections.Generic.Dictionary<int, PrizeInfo> ExtraDropPrize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._extraDropPrize;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extraDropPrize = true;
				this._extraDropPrize = value;
			}
		}
		public System.Collections.Generic.List<LoversTeamDanceResult> LoversDanceResult
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._loversDanceResult;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.loversDanceResult = true;
				this._loversDanceResult = value;
			}
		}
		public int TotalGood
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalGood;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalGood = true;
				this._totalGood = value;
			}
		}
		public int TotalGreat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalGreat;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalGreat = true;
				this._totalGreat = value;
			}
		}
		public int TotalMark
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalMark;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalMark = true;
				this._totalMark = value;
			}
		}
		public int TotalMarkRate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalMarkRate;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalMarkRate = true;
				this._totalMarkRate = value;
			}
		}
		public int TotalMasterPerfectRate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalMasterPerfectRate;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalMasterPerfectRate = true;
				this._totalMasterPerfectRate = value;
			}
		}
		public int TotalMaxCombo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalMaxCombo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalMaxCombo = true;
				this._totalMaxCombo = value;
			}
		}
		public int TotalMaxPerfectCombo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalMaxPerfectCombo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalMaxPerfectCombo = true;
				this._totalMaxPerfectCombo = value;
			}
		}
		public int TotalMiss
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalMiss;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalMiss = true;
				this._totalMiss = value;
			}
		}
		public int TotalPerfect
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalPerfect;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalPerfect = true;
				this._totalPerfect = value;
			}
		}
		public TourDancePassResult TourDanceResultMsg
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tourDanceResultMsg;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tourDanceResultMsg = true;
				this._tourDanceResultMsg = value;
			}
		}
		/// <summary>
		/// There are 25 flags, one per field, and all start false. Only the property setters set
		/// them, and Read never clears them, so a reused instance keeps flags from an earlier
		/// message.
		/// </summary>
		public SCDanceMarkResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool marks;
			public bool extraDropMsgId;
			public bool extraDropNullMsgId;
			public bool announcePassInfo;
			public bool appendCoupon;
			public bool appendExp;
			public bool avgGrade;
			public bool cardItemPrizes;
			public bool cardItemRestDropTimes;
			public bool coupon;
			public bool cup;
			public bool exp;
			public bool extarDropTimes;
			public bool extraDropPrize;
			public bool loversDanceResult;
			public bool totalGood;
			public bool totalGreat;
			public bool totalMark;
			public bool totalMarkRate;
			public bool totalMasterPerfectRate;
			public bool totalMaxCombo;
			public bool totalMaxPerfectCombo;
			public bool totalMiss;
			public bool totalPerfect;
			public bool tourDanceResultMsg;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each pass reads one field header. The Stop type ends the loop before any
				// dispatch.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					// A list arriving under ID 1 replaces Marks with a fresh list. If ID 1 arrives
					// twice, only the second list remains.
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.Marks = new System.Collections.Generic.List<DanceMarkInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop runs the count given in the list header. A count of 0 leaves
						// Marks empty but non-null, with its flag set.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							DanceMarkInfo _elem0;
							_elem0 = new DanceMarkInfo();
							// Each element reads its own nested struct from the shared stream, so
							// the next element starts where this one ended.
							_elem0.Read(iprot);
							this.Marks.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ExtraDropMsgId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ExtraDropNullMsgId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					// A fresh AnnouncePassInfo is created before its nested Read. A repeated ID 4
					// replaces the earlier instance.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.AnnouncePassInfo = new AnnouncePassInfo();
						this.AnnouncePassInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					// ID 5 accepts only I16. The same rule holds for IDs 6, 10, 11 and 12.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.AppendCoupon = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.AppendExp = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AvgGrade = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					// Same pattern as Marks. A new PrizeInfo list is built from the header count,
					// one nested Read per element.
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.CardItemPrizes = new System.Collections.Generic.List<PrizeInfo>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							PrizeInfo _elem1;
							_elem1 = new PrizeInfo();
							_elem1.Read(iprot);
							this.CardItemPrizes.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CardItemRestDropTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.Coupon = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.Cup = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 12:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.Exp = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 13:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ExtarDropTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 14:
					// ID 14 must be a map. Any other wire type is skipped and ExtraDropPrize keeps
					// its previous value.
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						this.ExtraDropPrize = new System.Collections.Generic.Dictionary<int, PrizeInfo>();
						Thrift.Protocol.TMap _map2 = iprot.ReadMapBegin();
						for (int _i2 = 0; _i2 < _map2.Count; ++_i2)
						{
							int _key2;
							PrizeInfo _val2;
							// Each entry is laid out as the key and then the value, so the I32 key
							// must be read before PrizeInfo.Read.
							_key2 = iprot.ReadI32();
							_val2 = new PrizeInfo();
							_val2.Read(iprot);
							// The indexer overwrites existing keys instead of throwing. Keys 3 and
							// 3 in one map give a single entry holding the second PrizeInfo, so
							// Count can be lower than the header count.
							this.ExtraDropPrize[_key2] = _val2;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 15:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new LoversTeamDanceResult list is filled one nested Read per element,
						// in wire order.
						this.LoversDanceResult = new System.Collections.Generic.List<LoversTeamDanceResult>();
						Thrift.Protocol.TList _list3 = iprot.ReadListBegin();
						for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
						{
							LoversTeamDanceResult _elem3;
							_elem3 = new LoversTeamDanceResult();
							_elem3.Read(iprot);
							this.LoversDanceResult.Add(_elem3);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 16:
					// IDs 16 to 24 are consecutive I32 totals. Each follows the same
					// accept-or-skip rule, and no relation among them is checked.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalGood = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 17:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalGreat = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 18:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalMark = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 19:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalMarkRate = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 20:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalMasterPerfectRate = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 21:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalMaxCombo = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 22:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalMaxPerfectCombo = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 23:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalMiss = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 24:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalPerfect = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 25:
					// A fresh TourDancePassResult is created for ID 25 and filled by its own Read.
					// A repeated ID replaces it.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.TourDanceResultMsg = new TourDancePassResult();
						this.TourDanceResultMsg.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// IDs above 25, or otherwise unknown, are skipped by wire type so the loop can
					// continue.
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// This call runs after every field, whether it was read or skipped, so each field
				// header is matched by an end call.
				iprot.ReadFieldEnd();
			}
			// This call is reached only after the Stop marker, and it closes the struct opened at
			// the start of Read.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
