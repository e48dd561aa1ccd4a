/*
 * Reads a server message that describes prize data for the share and presend features from a
 * Thrift stream. Field 1 holds the share prize, field 2 the presend prize and field 7 a second
 * share prize. Fields 3 and 4 are two "already drawn" booleans, and fields 5 and 6 are lists of
 * PrizeInfo. Read dispatches each encoded field by its ID until the stop marker. It creates a new
 * PrizeInfo or list for each struct or list it meets and delegates element decoding to
 * PrizeInfo.Read. Every property setter raises the matching __isset flag.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCVietnamFBDiffPrizeInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCVietnamFBDiffPrizeInfoMsg()
		{
		}

		private PrizeInfo _fbSharePrizeInfo;
		private PrizeInfo _fbPresendPrizeInfo;
		private bool _hasDrawFBShareAward;
		private bool _hasDrawZaloShareAward;
		/// <summary>
		/// Despite the Map suffix, both collections are ordered lists of PrizeInfo, and they keep
		/// the order in which the stream sent them.
		/// </summary>
		private System.Collections.Generic.List<PrizeInfo> _vietnamBoyPrizesMap;
		private System.Collections.Generic.List<PrizeInfo> _vietnamGirlPrizesMap;
		private PrizeInfo _zaloSharePrizeInfo;
		public PrizeInfo FbSharePrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fbSharePrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fbSharePrizeInfo = true;
				this._fbSharePrizeInfo = value;
			}
		}
		public PrizeInfo FbPresendPrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fbPresendPrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fbPresendPrizeInfo = true;
				this._fbPresendPrizeInfo = value;
			}
		}
		public bool HasDrawFBShareAward
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasDrawFBShareAward;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasDrawFBShareAward = true;
				this._hasDrawFBShareAward = value;
			}
		}
		public bool HasDrawZaloShareAward
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasDrawZaloShareAward;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasDrawZaloShareAward = true;
				this._hasDrawZaloShareAward = value;
			}
		}
		public System.Collections.Generic.List<PrizeInfo> VietnamBoyPrizesMap
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vietnamBoyPrizesMap;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vietnamBoyPrizesMap = true;
				this._vietnamBoyPrizesMap = value;
			}
		}
		public System.Collections.Generic.List<PrizeInfo> VietnamGirlPrizesMap
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vietnamGirlPrizesMap;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vietnamGirlPrizesMap = true;
				this._vietnamGirlPrizesMap = value;
			}
		}
		public PrizeInfo ZaloSharePrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._zaloSharePrizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.zaloSharePrizeInfo = true;
				this._zaloSharePrizeInfo = value;
			}
		}
		/// <summary>
		/// Seven presence flags, one per property. The booleans in fields 3 and 4 default to false,
		/// so their flags are the only way to tell "not sent" from "sent as false".
		/// </summary>
		public SCVietnamFBDiffPrizeInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool fbSharePrizeInfo;
			public bool fbPresendPrizeInfo;
			public bool hasDrawFBShareAward;
			public bool hasDrawZaloShareAward;
			public bool vietnamBoyPrizesMap;
			public bool vietnamGirlPrizesMap;
			public bool zaloSharePrizeInfo;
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
					// A new PrizeInfo is assigned before it is read. A repeated field 1 therefore
					// replaces the earlier object instead of merging into it.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.FbSharePrizeInfo = new PrizeInfo();
						this.FbSharePrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.FbPresendPrizeInfo = new PrizeInfo();
						this.FbPresendPrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Field types must match exactly. A field 3 sent as I32 is skipped, and
					// HasDrawFBShareAward is left unchanged.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasDrawFBShareAward = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.HasDrawZaloShareAward = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is replaced, not appended to, so a reused instance does not
						// accumulate elements from earlier reads.
						this.VietnamBoyPrizesMap = new System.Collections.Generic.List<PrizeInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop runs as many times as the count in the list header. With a
						// count of 0, the result is an empty list with its presence flag set, not
						// null. Example: a count of 3 means three PrizeInfo.Read calls, in stream
						// order.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							PrizeInfo _elem0;
							_elem0 = new PrizeInfo();
							_elem0.Read(iprot);
							this.VietnamBoyPrizesMap.Add(_elem0);
						}
						// ReadListEnd must follow the last element so that the protocol leaves
						// list mode before the next field header is read.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The same scheme as field 5, into a separate list, so the two lists never
						// share elements.
						this.VietnamGirlPrizesMap = new System.Collections.Generic.List<PrizeInfo>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							PrizeInfo _elem1;
							_elem1 = new PrizeInfo();
							_elem1.Read(iprot);
							this.VietnamGirlPrizesMap.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Field 7 has the highest known ID, but dispatch is by ID, so it may arrive
				// anywhere among the other fields.
				case 7:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.ZaloSharePrizeInfo = new PrizeInfo();
						this.ZaloSharePrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped whole, including any nested structs or lists, so the
				// fields after them still decode.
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
