/*
 * Decodes a Thrift struct of nine fields: a list of RankInfo structs, a nested RankMusicQueryParam
 * struct, six 32-bit integers and one 64-bit integer. Read dispatches on each field header's ID
 * and decodes a value only when the wire type matches. It skips unknown IDs and mismatched types,
 * so the stream stays aligned. Properties record presence in __isset, letting callers separate an
 * absent number from a zero.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRankListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRankListMsg()
		{
		}

		private System.Collections.Generic.List<RankInfo> _rankInfoList;
		private int _rankType;
		private int _startRank;
		/// <summary>
		/// The name is used as spelled. Read matches this field only by ID 4, so the member name
		/// plays no part in decoding.
		/// </summary>
		private RankMusicQueryParam _muiscQueryParam;
		private int _selfRank;
		private int _endRank;
		private int _rankCount;
		private int _validTime;
		private long _selfScore;
		public System.Collections.Generic.List<RankInfo> RankInfoList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rankInfoList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rankInfoList = true;
				this._rankInfoList = value;
			}
		}
		public int RankType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rankType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rankType = true;
				this._rankType = value;
			}
		}
		public int StartRank
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._startRank;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.startRank = true;
				this._startRank = value;
			}
		}
		public RankMusicQueryParam MuiscQueryParam
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._muiscQueryParam;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.muiscQueryParam = true;
				this._muiscQueryParam = value;
			}
		}
		public int SelfRank
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfRank;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selfRank = true;
				this._selfRank = value;
			}
		}
		public int EndRank
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._endRank;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.endRank = true;
				this._endRank = value;
			}
		}
		public int RankCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rankCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rankCount = true;
				this._rankCount = value;
			}
		}
		public int ValidTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._validTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}
		public long SelfScore
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfScore;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selfScore = true;
				this._selfScore = value;
			}
		}
		/// <summary>
		/// There is one flag per property, each set only through that property's setter. Read
		/// clears none of them, so a reused instance keeps flags and values from earlier messages
		/// for any field the new one omits.
		/// </summary>
		public SCRankListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool rankInfoList;
			public bool rankType;
			public bool startRank;
			public bool muiscQueryParam;
			public bool selfRank;
			public bool endRank;
			public bool rankCount;
			public bool validTime;
			public bool selfScore;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			// ReadStructBegin and ReadStructEnd bracket the loop. The nested Read calls for
			// RankInfo and RankMusicQueryParam do the same for their own structs inside it.
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				// The switch matches fields by ID, not by position. If field 9 arrives before
				// field 1, it still fills SelfScore.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.RankInfoList = new System.Collections.Generic.List<RankInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// RankInfoList gets a new list each time field 1 arrives. With a Count of
						// 3, three RankInfo objects are read in sequence, each consuming its own
						// fields up to its Stop marker.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							RankInfo _elem0;
							_elem0 = new RankInfo();
							_elem0.Read(iprot);
							this.RankInfoList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// All six int fields follow this pattern: an I32 type check, then ReadI32,
					// then the setter. Any other wire type under the same ID is skipped, and the
					// property keeps its prior value.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RankType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.StartRank = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The nested struct is assigned, and its flag set, before its Read runs.
						// If that Read throws partway, MuiscQueryParam holds a partly filled
						// object.
						this.MuiscQueryParam = new RankMusicQueryParam();
						this.MuiscQueryParam.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelfRank = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.EndRank = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RankCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ValidTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					// SelfScore requires wire type I64. A value encoded as I32 under ID 9 is
					// skipped and SelfScore stays unset.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.SelfScore = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// IDs outside 1 to 9 are consumed by type and discarded.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// ReadFieldEnd follows every field, whether decoded or skipped, keeping begin and
				// end calls paired.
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
