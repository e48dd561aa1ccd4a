/*
 * Decodes a nine-field Thrift struct of two strings, two booleans and five nested structs: one
 * PlayerBaseInfo, three RecommendInfo and one PrizeInfo. Read loops over field headers until the
 * stop marker and dispatches on field IDs 1 to 9, checking each wire type. Matches are assigned
 * through property setters that also raise the matching __isset flag. Each nested struct is
 * created fresh and decoded by its own Read, which consumes it fully before the loop continues.
 * Fields with unknown IDs or unexpected types are skipped and leave their property at its default.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRecommendInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRecommendInfo()
		{
		}

		/// <summary>
		/// Backing fields start at null or false. The string and struct fields stay null unless
		/// their field arrives with the expected type.
		/// </summary>
		private string _recommendId;
		private bool _shareStatus;
		private bool _recommendPrizeReceiveStatus;
		private PlayerBaseInfo _myRecommender;
		private string _targetCode;
		private RecommendInfo _countRecommendList;
		private RecommendInfo _levelRecommendList;
		private RecommendInfo _vipRecommendList;
		private PrizeInfo _prizeInfo;
		public string RecommendId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._recommendId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.recommendId = true;
				this._recommendId = value;
			}
		}
		/// <summary>
		/// Both boolean properties default to false, so only their __isset flags show whether false
		/// was sent or the field was absent.
		/// </summary>
		public bool ShareStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._shareStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.shareStatus = true;
				this._shareStatus = value;
			}
		}
		public bool RecommendPrizeReceiveStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._recommendPrizeReceiveStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.recommendPrizeReceiveStatus = true;
				this._recommendPrizeReceiveStatus = value;
			}
		}
		public PlayerBaseInfo MyRecommender
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._myRecommender;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.myRecommender = true;
				this._myRecommender = value;
			}
		}
		public string TargetCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._targetCode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.targetCode = true;
				this._targetCode = value;
			}
		}
		/// <summary>
		/// CountRecommendList, LevelRecommendList and VipRecommendList share the RecommendInfo
		/// type. Only field IDs 6, 7 and 8 tell them apart on the wire.
		/// </summary>
		public RecommendInfo CountRecommendList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._countRecommendList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.countRecommendList = true;
				this._countRecommendList = value;
			}
		}
		public RecommendInfo LevelRecommendList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._levelRecommendList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.levelRecommendList = true;
				this._levelRecommendList = value;
			}
		}
		public RecommendInfo VipRecommendList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vipRecommendList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vipRecommendList = true;
				this._vipRecommendList = value;
			}
		}
		public PrizeInfo PrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeInfo = true;
				this._prizeInfo = value;
			}
		}
		/// <summary>
		/// There is one presence flag per property. Only the setters raise them and nothing here
		/// clears them, so an instance reused for a second Read keeps the flags from the first.
		/// </summary>
		public SCRecommendInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool recommendId;
			public bool shareStatus;
			public bool recommendPrizeReceiveStatus;
			public bool myRecommender;
			public bool targetCode;
			public bool countRecommendList;
			public bool levelRecommendList;
			public bool vipRecommendList;
			public bool prizeInfo;
		}


		/// <summary>
		/// Read must start at this struct's beginning and ends just after its end marker, leaving
		/// the protocol ready for whatever the caller reads next.
		/// </summary>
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
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.RecommendId = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.ShareStatus = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.RecommendPrizeReceiveStatus = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A repeated field 4 creates a new PlayerBaseInfo and replaces the earlier
						// one rather than updating it.
						this.MyRecommender = new PlayerBaseInfo();
						this.MyRecommender.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.TargetCode = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					// Field 6 is accepted only as a Struct. For example, a List sent under ID 6 is
					// skipped entirely, and CountRecommendList stays null with its flag unset.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.CountRecommendList = new RecommendInfo();
						this.CountRecommendList.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.LevelRecommendList = new RecommendInfo();
						this.LevelRecommendList.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.VipRecommendList = new RecommendInfo();
						this.VipRecommendList.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// PrizeInfo is decoded last in ID order, but fields can arrive in any
						// order because each one is dispatched by ID.
						this.PrizeInfo = new PrizeInfo();
						this.PrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs, for example anything above 9, are skipped whole, so decoding
					// carries on past them.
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
