/*
 * Holds one limited-time shop item as a Thrift struct with eight optional fields. Each field sits
 * behind a property whose setter also raises the matching flag in __isset, so callers can tell a
 * field that arrived on the wire from one left at its default. Read walks the incoming fields by
 * numeric ID, checks each wire type and assigns through the properties, so every field it accepts
 * is marked set. The nested purchase and prize structs are created fresh and filled recursively
 * from the same protocol before the loop moves on.
 */
namespace IxbeLix {
	/// <summary>
	/// Limit shop item in a limited time.
	/// 限时商店道具。
	/// </summary>
	[System.Serializable]
	public class SCLimitShop : Thrift.Protocol.TBase {
		/// <summary>
		/// One flag per field. A flag becomes true only when that property's setter runs, whether a
		/// caller or Read calls it. Fields never assigned keep false, so a zero price with a false
		/// flag means the price was absent, not sent as zero.
		/// </summary>
		[System.Serializable]
		public struct Isset{
			public bool appPurchaseInfo;
			public bool prizeInfo;
			public bool curPrice;
			public bool oldPrice;
			public bool discount;
			public bool endTime;
			public bool icon;
			public bool uiStyle;
		}

		private InAppPurchaseInfo _appPurchaseInfo;
		
		private PrizeInfo _prizeInfo;
		private double _curPrice;
		private double _oldPrice;
		private short _discount;
		private long _endTime;
		private string _icon;
		private byte _uiStyle;

		/// <summary>
		/// This is public and mutable, so callers can change flags directly. The setters only ever
		/// raise flags, and assigning null to AppPurchaseInfo, PrizeInfo or Icon still marks that
		/// field as set.
		/// </summary>
		public Isset __isset;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLimitShop() {
		}

		/// <summary>
		/// Purchase information.
		/// 购买信息。
		/// </summary>
		public InAppPurchaseInfo AppPurchaseInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _appPurchaseInfo;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.appPurchaseInfo = true;
				this._appPurchaseInfo = value;
			}
		}

		public PrizeInfo PrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _prizeInfo;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.prizeInfo = true;
				this._prizeInfo = value;
			}
		}

		/// <summary>
		/// Current price after discount.
		/// 折扣后的价格。
		/// </summary>
		public double CurPrice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _curPrice;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.curPrice = true;
				this._curPrice = value;
			}
		}

		/// <summary>
		/// Original price.
		/// 原本价格。
		/// </summary>
		public double OldPrice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _oldPrice;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.oldPrice = true;
				this._oldPrice = value;
			}
		}

		/// <summary>
		/// Discount.
		/// 折扣。
		/// </summary>
		public short Discount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _discount;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.discount = true;
				this._discount = value;
			}
		}

		public long EndTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _endTime;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.endTime = true;
				this._endTime = value;
			}
		}

		public string Icon
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _icon;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.icon = true;
				this._icon = value;
			}
		}

		/// <summary>
		/// UI style.
		/// 界面样式。
		/// </summary>
		public byte UiStyle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _uiStyle;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.uiStyle = true;
				this._uiStyle = value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			Thrift.Protocol.TField field;
			// Pairs with ReadStructEnd after the loop. The protocol expects begin and end calls to
			// nest, including inside the nested Read calls.
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// A Stop marker ends the struct. Fields not seen before it keep whatever value and
				// flag the instance already had, so reusing an instance can mix old and new data.
				if (field.Type == Thrift.Protocol.TType.Stop) { 
					break;
				}
				// IDs 1 to 8 map to the properties in declaration order. A matching ID with the
				// wrong wire type is skipped without error and leaves the field unset. For
				// example, if field 3 arrives as I32, Skip consumes its bytes, CurPrice stays 0
				// and __isset.curPrice stays false.
				switch (field.ID)
				{
					case 1:
						if (field.Type == Thrift.Protocol.TType.Struct) {
							// The new instance is assigned before its Read runs, so the flag is
							// already true even if the nested read throws partway.
							AppPurchaseInfo = new InAppPurchaseInfo();
							AppPurchaseInfo.Read(iprot);
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == Thrift.Protocol.TType.Struct) {
							PrizeInfo = new PrizeInfo();
							PrizeInfo.Read(iprot);
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == Thrift.Protocol.TType.Double) {
							CurPrice = iprot.ReadDouble();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == Thrift.Protocol.TType.Double) {
							OldPrice = iprot.ReadDouble();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == Thrift.Protocol.TType.I16) {
							Discount = iprot.ReadI16();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == Thrift.Protocol.TType.I64) {
							EndTime = iprot.ReadI64();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == Thrift.Protocol.TType.String) {
							Icon = iprot.ReadString();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == Thrift.Protocol.TType.Byte) {
							UiStyle = iprot.ReadByte();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs are consumed and dropped, so a sender with extra fields still
					// decodes.
					default: 
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// Runs after every field, skipped ones included, so the protocol's field state
				// stays in step.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
