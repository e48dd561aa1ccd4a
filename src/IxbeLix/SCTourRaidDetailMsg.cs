/*
 * Decodes a Thrift struct describing one raid into this object. It holds two prize structs, ids
 * for raid, music and chapter, two tip ids, a list of string arguments for the can't-play tip, and
 * four lists of pass conditions. Read loops over field headers until Stop, dispatches on ids 1 to
 * 12 and checks each wire type before reading. Every value goes through its property setter, which
 * raises the matching flag in __isset. Unknown ids and type mismatches are consumed with Skip,
 * leaving that property at its default with its flag false. Nested prizes and conditions decode
 * themselves from the same protocol.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTourRaidDetailMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTourRaidDetailMsg()
		{
		}

		/// <summary>
		/// Read maps ids in the order of the Isset flags: 1 and 2 are prize structs, 3 an I16, 4 to
		/// 6 I32 values, 7 a string list, 8 an I32, and 9 to 12 lists of PassCond.
		/// </summary>
		private PrizeInfo _extraPrizeInfos;
		private PrizeInfo _prizeInfos;
		private short _raidId;
		/// <summary>
		/// Held as an enum but carried on the wire as a plain I32 and cast on read.
		/// </summary>
		private MESSAGE_ID _cantPlayTipId;
		private int _musicId;
		private int _allPassTipId;
		/// <summary>
		/// Holds the strings in the order they arrive, one per list element.
		/// </summary>
		private System.Collections.Generic.List<string> _cantPlayTipArgvs;
		private int _chapterId;
		private System.Collections.Generic.List<PassCond> _extraPassConds;
		private System.Collections.Generic.List<PassCond> _oneSPassConds;
		private System.Collections.Generic.List<PassCond> _threeSPassConds;
		private System.Collections.Generic.List<PassCond> _twoSPassConds;
		public PrizeInfo ExtraPrizeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._extraPrizeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extraPrizeInfos = true;
				this._extraPrizeInfos = value;
			}
		}
		public PrizeInfo PrizeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeInfos = true;
				this._prizeInfos = value;
			}
		}
		public short RaidId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._raidId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.raidId = true;
				this._raidId = value;
			}
		}
		public MESSAGE_ID CantPlayTipId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cantPlayTipId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The setter accepts any value the cast in Read produces, including ints that
				// match no MESSAGE_ID member.
				this.__isset.cantPlayTipId = true;
				this._cantPlayTipId = value;
			}
		}
		public int MusicId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._musicId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.musicId = true;
				this._musicId = value;
			}
		}
		public int AllPassTipId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._allPassTipId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.allPassTipId = true;
				this._allPassTipId = value;
			}
		}
		public System.Collections.Generic.List<string> CantPlayTipArgvs
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cantPlayTipArgvs;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cantPlayTipArgvs = true;
				this._cantPlayTipArgvs = value;
			}
		}
		public int ChapterId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._chapterId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.chapterId = true;
				this._chapterId = value;
			}
		}
		public System.Collections.Generic.List<PassCond> ExtraPassConds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._extraPassConds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extraPassConds = true;
				this._extraPassConds = value;
			}
		}
		public System.Collections.Generic.List<PassCond> OneSPassConds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._oneSPassConds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.oneSPassConds = true;
				this._oneSPassConds = value;
			}
		}
		public System.Collections.Generic.List<PassCond> ThreeSPassConds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._threeSPassConds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.threeSPassConds = true;
				this._threeSPassConds = value;
			}
		}
		public System.Collections.Generic.List<PassCond> TwoSPassConds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._twoSPassConds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.twoSPassConds = true;
				this._twoSPassConds = value;
			}
		}
		/// <summary>
		/// One flag per property, raised only by setters; a property whose field never arrived, or
		/// arrived with the wrong type, keeps a false flag.
		/// </summary>
		public SCTourRaidDetailMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool extraPrizeInfos;
			public bool prizeInfos;
			public bool raidId;
			public bool cantPlayTipId;
			public bool musicId;
			public bool allPassTipId;
			public bool cantPlayTipArgvs;
			public bool chapterId;
			public bool extraPassConds;
			public bool oneSPassConds;
			public bool threeSPassConds;
			public bool twoSPassConds;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each pass consumes one field header; the loop ends only on the Stop type.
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
						// The prize object is assigned before its own Read runs, so a failure
						// inside that Read leaves a partly filled object with the flag already
						// set.
						this.ExtraPrizeInfos = new PrizeInfo();
						this.ExtraPrizeInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.PrizeInfos = new PrizeInfo();
						this.PrizeInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// The raid id must arrive as I16; an I32 on field 3 is skipped and RaidId
					// stays 0 with its flag false.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.RaidId = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// C# enum casts do no range check, so an incoming 9999 is stored as
						// (MESSAGE_ID)9999 even if no member has that value.
						this.CantPlayTipId = (MESSAGE_ID)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MusicId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AllPassTipId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A fresh list is created before the elements are read, so an empty list
						// on the wire gives an empty, non-null CantPlayTipArgvs with its flag set.
						this.CantPlayTipArgvs = new System.Collections.Generic.List<string>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							string _elem0;
							_elem0 = iprot.ReadString();
							this.CantPlayTipArgvs.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Field 8 is read as I32, unlike the I16 raid id in field 3; if field 8
						// arrives as I16, it is skipped and ChapterId stays 0.
						this.ChapterId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Ids 9 to 12 are decoded the same way, each into its own new list; every
						// PassCond reads its own struct in wire order.
						this.ExtraPassConds = new System.Collections.Generic.List<PassCond>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							PassCond _elem1;
							_elem1 = new PassCond();
							_elem1.Read(iprot);
							this.ExtraPassConds.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.OneSPassConds = new System.Collections.Generic.List<PassCond>();
						Thrift.Protocol.TList _list2 = iprot.ReadListBegin();
						for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
						{
							PassCond _elem2;
							_elem2 = new PassCond();
							_elem2.Read(iprot);
							this.OneSPassConds.Add(_elem2);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Id 11 fills ThreeSPassConds and id 12 fills TwoSPassConds, so the ids do
						// not follow the one-two-three order of the property names.
						this.ThreeSPassConds = new System.Collections.Generic.List<PassCond>();
						Thrift.Protocol.TList _list3 = iprot.ReadListBegin();
						for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
						{
							PassCond _elem3;
							_elem3 = new PassCond();
							_elem3.Read(iprot);
							this.ThreeSPassConds.Add(_elem3);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 12:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.TwoSPassConds = new System.Collections.Generic.List<PassCond>();
						Thrift.Protocol.TList _list4 = iprot.ReadListBegin();
						for (int _i4 = 0; _i4 < _list4.Count; ++_i4)
						{
							PassCond _elem4;
							_elem4 = new PassCond();
							_elem4.Read(iprot);
							this.TwoSPassConds.Add(_elem4);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Ids above 12, or any other unlisted id, are consumed and discarded without
					// error.
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Closes every field, skipped or read, keeping begin and end calls paired.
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
